/*
 * Starts a background thread that allocates up to 300 one-MiB arrays and keeps them in a list. It
 * then forces garbage collection twice, after 5 and 15 seconds. An allocation failure stops the
 * loop early, and the collections still run.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace JalneRia.Defragmentation
{
    internal class DefragMemory
    {
        public static void DefragRam()
        {
            new Thread(DefragRAMThread).Start();
        }
                
        private static void DefragRAMThread()
        {
            List<byte[]> byteArray = new List<byte[]>();
            const int amount = 300;
            try
            {
                for (int i = 0; i < amount; i++)
                {
                    byte[] temp = new byte[1024 * 1024];
                    for (int j = 0; j < temp.Length; j++)
                    {
                        temp[j] = 0;
                    }
                    byteArray.Add(temp);
                }
               
            }
            catch{}
            finally
            {
                Thread.Sleep(5000);
                GC.Collect();
                Thread.Sleep(10000);
                GC.Collect();
            }
        }
    }
}
