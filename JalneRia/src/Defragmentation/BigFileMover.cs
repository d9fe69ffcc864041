/*
 * Frees space on a drive by moving up to ten of its largest video, audio, image and archive files
 * to another fixed drive, and later moves them back. PerformMove chooses the other drive with the
 * most free space, scans the source recursively, and copies each file into a jalneria.temp folder
 * under a random name. Beside each copy it writes a .protocol file holding the original path, then
 * deletes the original. The returned drive letter is what PerformUnMove takes to copy files back
 * and clean up. Both methods set _isMoving, which a thread-pool work item reads to decide whether
 * to show the moving form.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using JalneRia.GUI.DriveInfo;

namespace JalneRia.Defragmentation
{
    public class BigFileMover
    {
        /// <summary>
        /// This flag is shared with the work item queued by ShowMovingFormAfterTimeout, and it is
        /// cleared in each finally block.
        /// </summary>
        private bool _isMoving;
        private object SyncLock = new object();
        /// <summary>
        /// The lock is static, so PerformUnMove calls are serialised across all instances.
        /// </summary>
        private static object SyncLockUnmove = new object();

        public string PerformMove(string currentDriveLetter)
        {
            // The form is fetched before the try so the finally block can hide it.
            FileMovingForm movingForm = MainForm.Instance.GetMovingForm();
            try
            {
				lock (SyncLock)
                    _isMoving = true;
                // Returns only after the work item has checked _isMoving and signalled, followed
                // by a 500 ms pause.
                ShowMovingFormAfterTimeout(10, movingForm);
                string newDriveLetter = GetGoodDriveLetter(currentDriveLetter);
                // null means no other fixed drive qualified, and nothing is moved.
                if (newDriveLetter == null)
                    return null;
                // Files are keyed by length, so two files of equal size cannot both be kept. The
                // second Add throws and that file is skipped.
                SortedDictionary<Int64, string> topFiles = new SortedDictionary<Int64, string>();
                GetTop10Files(new DirectoryInfo(currentDriveLetter + @":\"), topFiles);
                // The new letter is returned even if some files were skipped during copying.
                CopyFilesToSpace(topFiles, newDriveLetter);
                return newDriveLetter;
            }
            catch (Exception) { }
            finally
            {
                _isMoving = false;
                if (movingForm != null && movingForm.Visible)
                    movingForm.SetInVisible();
            }
            // Reached after any exception in the try block.
            return null;
        }

        private void ShowMovingFormAfterTimeout(int timoutInSec, FileMovingForm movingForm)
        {
            // The finally block in the work item always sets the event, so WaitOne below returns
            // even when the item returns early or throws.
            AutoResetEvent finSignal = new AutoResetEvent(false);
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
					lock (SyncLock)
					{
						if (!_isMoving)
							return;
					}
                    if (movingForm != null && !movingForm.Visible && _isMoving)
                    {
                        finSignal.Set();
                        movingForm.SetVisible();
                    }
                }
                finally
                {
                    finSignal.Set();
                }
            });
            finSignal.WaitOne();
            Thread.Sleep(500);
        }

        public bool PerformUnMove(string tempDriveLetter)
        {
			lock (SyncLockUnmove)
            {
                FileMovingForm movingForm = MainForm.Instance.GetMovingForm();
                try
                {
                    // A null letter, as returned by a failed PerformMove, gives false. The form is
                    // still hidden by the finally block.
                    if (tempDriveLetter == null)
                        return false;
					lock (SyncLock)
                        _isMoving = true;
                    ShowMovingFormAfterTimeout(1, movingForm);
                    DirectoryInfo jalneRiaFolder = new DirectoryInfo(tempDriveLetter + @":\jalneria.temp");
                    foreach (FileInfo file in jalneRiaFolder.GetFiles())
                    {
                        // Each protocol file sits beside its temporary copy, whose name is the
                        // protocol name without ".protocol".
                        if (file.FullName.EndsWith(".protocol"))
                        {
                            StreamReader sr = new StreamReader(file.FullName);
                            // The first line holds the original full path written by
                            // CopyFilesToSpace.
                            string origPath = sr.ReadLine();
                            sr.Close();
                            
                            try
                            {
                                FileInfo origFile = new FileInfo(origPath);
                                FileInfo tempOrigFile = new FileInfo(file.FullName.Substring(0,
                                                                                             file.FullName.Length -
                                                                                             ".protocol".Length));
                                Console.WriteLine(@"copy " + tempOrigFile.FullName + @" to " + origFile.FullName);
                                if (!tempOrigFile.Exists) continue;
                                // File.Copy does not overwrite, so it throws if the original path
                                // exists again. The throw is caught, and the temporary copy and
                                // protocol file stay.
                                File.Copy(tempOrigFile.FullName, origFile.FullName);
                                // The temporary copy and protocol file are deleted only when the
                                // restored file exists and its length matches.
                                if (tempOrigFile.Length != origFile.Length || !origFile.Exists) continue;
                                File.Delete(tempOrigFile.FullName);
                                File.Delete(file.FullName);
                            }
                            catch (Exception) { }
                        }
                    }
                    // DirectoryInfo.Delete() without arguments throws on a non-empty folder.
                    // Leftover files therefore keep the folder, and the exception is caught.
                    new DirectoryInfo(tempDriveLetter + @":\jalneria.temp").Delete();
                }
                catch (Exception) { }
                finally
                {
                    _isMoving = false;
                    if (movingForm != null)
                        movingForm.SetInVisible();
                }
                // Returns true for any non-null letter, even when some files could not be
                // restored.
                return true;
            }
        }
	
        private void CopyFilesToSpace(SortedDictionary<long, string> topFiles, string dl)
        {
            Directory.CreateDirectory(dl + @":\jalneria.temp");
            foreach (KeyValuePair<long, string> kvp in topFiles)
            {
                try
                {
                    // Keeps 1 MiB (1048576 bytes) spare. With 5 GiB free, only files smaller than
                    // 5 GiB minus 1 MiB are copied.
                    if (new DriveInfo(dl).TotalFreeSpace - 1048576L <= kvp.Key)
                        continue;
                    string tempPath;
                    do
                    {
                        // Random names are tried until one is unused in the folder.
                        tempPath = dl + @":\jalneria.temp\" + new Random().Next(int.MaxValue - 1);
                    } while (File.Exists(tempPath));
                    Console.WriteLine(@"copy " + kvp.Value + @" to " + tempPath);
                    File.Copy(kvp.Value, tempPath);
                    FileInfo tempFile = new FileInfo(tempPath);
                    FileInfo origFile = new FileInfo(kvp.Value);
                    // A copy whose length differs from the original is discarded, and the original
                    // is kept.
                    if (tempFile.Length != origFile.Length)
                    {
                        tempFile.Delete();
                        continue;
                    }
                    // The protocol file is written before the original is deleted, so every
                    // deleted original has a record for PerformUnMove.
                    StreamWriter copied = new StreamWriter(tempFile.FullName + @".protocol");
                    copied.WriteLine(origFile.FullName);
                    copied.Close();
                    try
                    {
                        origFile.Delete();
                        // After a 3-second wait, an original that still exists counts as a failed
                        // delete and leads to the catch below.
                        Thread.Sleep(3000);
                        FileInfo tmpOrigFile = new FileInfo(origFile.FullName);
                        if (tmpOrigFile.Exists)
                            throw new Exception();
                    }
                    catch (Exception)
                    {
                        // On a failed delete, the copy and its protocol file are removed, leaving
                        // the original as the only version.
                        if (tempFile.Length == origFile.Length)
                        {
                            FileInfo prevCpFile =
                                new FileInfo(tempFile.FullName + @".protocol");
                            prevCpFile.Delete();
                            tempFile.Delete();
                        }
                    }
                }
                catch (Exception){}
            }
        }

        /// <summary>
        /// Recursively collects the ten largest matching files. topFiles is sorted ascending, so
        /// its first key is the smallest one held. For example, with sizes 100..1000 held, a
        /// 150-byte file is added and 100 is removed, while a 100-byte file is skipped. Add runs
        /// before Remove, so an equal-length file that throws on Add leaves the set unchanged.
        /// </summary>
        private void GetTop10Files(DirectoryInfo directory, SortedDictionary<long, string> topFiles)
        {
            // An error while listing a folder ends the scan of that folder and of its remaining
            // subfolders. The scan continues in the caller's loop.
            try
            {
                Console.WriteLine(@"Scanning: " + directory.FullName + @"...");
                foreach (FileInfo file in directory.GetFiles())
                {

                    if (file.Name.ToLower().EndsWith(".sys")) continue;

                    if (!file.Name.ToLower().EndsWith(".avi") && !file.Name.ToLower().EndsWith(".mpg") &&
                        !file.Name.ToLower().EndsWith(".mov") && !file.Name.ToLower().EndsWith(".mkf") &&
                        !file.Name.ToLower().EndsWith(".mkv") && !file.Name.ToLower().EndsWith(".mk3d") &&
                        !file.Name.ToLower().EndsWith(".ts") && !file.Name.ToLower().EndsWith(".rar") &&
                        !file.Name.ToLower().EndsWith(".zip") && !file.Name.ToLower().EndsWith(".bin") &&
                        !file.Name.ToLower().EndsWith(".iso") && !file.Name.ToLower().EndsWith(".mp4") &&
                        !file.Name.ToLower().EndsWith(".flv") && !file.Name.ToLower().EndsWith(".rm") &&
                        !file.Name.ToLower().EndsWith(".vmdk") && !file.Name.ToLower().EndsWith(".wav") &&
                        !file.Name.ToLower().EndsWith(".wmv"))
                        continue;
                    // Ten entries are already held.
                    if (topFiles.Count > 9)
                    {
                        SortedDictionary<long, string>.KeyCollection.Enumerator keysEnumerator = topFiles.Keys.GetEnumerator();
                        keysEnumerator.MoveNext();
                        long key1 = keysEnumerator.Current;
                        if (file.Length <= key1) continue;
                        try
                        {
                            topFiles.Add(file.Length, file.FullName);
                            topFiles.Remove(key1);
                        }
                        catch(Exception) { Console.WriteLine(@""); }
                    }
                    else
                    {
                        try
                        {
                            topFiles.Add(file.Length, file.FullName);
                        }
                        catch (Exception) { }
                    }
                }
                DirectoryInfo[] dirs = directory.GetDirectories();
                foreach (DirectoryInfo di in dirs)
                {
                    // Junctions and symbolic links are not followed, so the recursion does not
                    // revisit folders through links.
                    if ((File.GetAttributes(di.FullName) & FileAttributes.ReparsePoint) ==
                        FileAttributes.ReparsePoint) continue;

                    // Folders whose names start with "program", "windows" or ".svn" are skipped,
                    // in any letter case.
                    if (di.Name.ToLower().StartsWith(@"program")) continue;

                    if (di.Name.ToLower().StartsWith(@"windows")) continue;

                    if (di.Name.ToLower().StartsWith(@".svn")) continue;

                    GetTop10Files(di, topFiles);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks a ready fixed drive, other than the current one, that has more than 0xC0000000
        /// bytes (3 GiB) free and the most free space. A drive counts only if a jalneria.temp
        /// folder can be created and deleted on it. Returns null when none qualifies.
        /// </summary>
        private string GetGoodDriveLetter(string currentDriveLetter)
        {
            string bestDriveLetter = null;
            DriveInfo[] drives = DriveInfo.GetDrives();
            long biggestFreeSpace = -1;
            foreach (DriveInfo drive in drives)
            {
                try
                {
                    // currentDriveLetter is compared as a single letter without its colon,
                    // ignoring case.
                    if (!currentDriveLetter.ToLower().Equals(drive.Name[0].ToString().ToLower()) &&
                        drive.IsReady && drive.DriveType == DriveType.Fixed &&
                        drive.TotalFreeSpace > 0xC0000000L && drive.TotalFreeSpace > biggestFreeSpace)
                    {
                        Directory.CreateDirectory(drive.Name + @"jalneria.temp");
                        if (Directory.Exists(drive.Name + @"jalneria.temp"))
                        {
                            Directory.Delete(drive.Name + @"jalneria.temp");
                            biggestFreeSpace = drive.TotalFreeSpace;
                            bestDriveLetter = drive.Name[0].ToString();
                        }
                    }
                }
                catch (Exception) {}
            }
            return bestDriveLetter;
        }
    }
}
