/*
 * Reads file and volume cluster layouts through Windows file-system control codes and moves a
 * fragmented file's extents into one free run. GetFileBitmapList and GetFileBitmap fetch
 * FSCTL_GET_RETRIEVAL_POINTERS output in batches, resuming at the last extent's NextVcn while the
 * call reports ERROR_MORE_DATA. GetVolumeBitmap reads the volume bitmap in chunks of 32768
 * clusters and passes each chunk to ProcessBitmap, which turns clear bits into free runs and
 * carries the open run across chunks in instance fields. DefragmentFile takes a file's earlier
 * layout, picks the first large-enough run, moves each extent there with MoveFileExtent and
 * re-reads the layout.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Win32_API;
using System.Diagnostics;
using JalneRia.Helper;
using JalneRia.Defragmentation.Types;
using JalneRia.PremiumComponentInterfaces;
using JalneRia.Commons;
using JalneRia.Exceptions;


namespace JalneRia.Defragmentation.DefragmentDrives{
	public class DefragmentDrive
	{
		/// <summary>
		/// Length of the free run ProcessBitmap is currently counting; it is kept in a field so
		/// that a run crossing the end of one bitmap chunk continues into the next. It is reset to
		/// 0 only when a chunk starts at LCN 0.
		/// </summary>
		private int nClustersFree;
		/// <summary>
		/// Grows as ProcessBitmap scans and is not reset when a new scan starts at LCN 0, so
		/// repeated GetVolumeBitmap calls on one instance keep adding to it; ClusterFreeCount
		/// exposes it.
		/// </summary>
		private long clusterFreeCount;

		/// <summary>
		/// Next cluster number ProcessBitmap has not yet accounted for; a recorded free run starts
		/// here, so it advances by one per used bit and by the run length per recorded run.
		/// </summary>
		private int LCN;

        /// <summary>
        /// fills a FileClusters structure with the extents ( file parts) for each file
        /// 
        /// </summary>
        /// <param name="fileNames"></param>
        /// <returns> FileClusters</returns>
        public FileClusters[] GetFileBitmapList(string[] fileNames, BooleanSwitch bRunning, DriveObject.UpdateStatusInformationDelegate FilesAnalyzedChanged, statusBarProgressEvent statusBarEvent)
        {
			// Result slots line up with fileNames. A file that cannot be opened keeps its name
			// with Moveable false and no counted extents. A file with 500 or more extents in one
			// batch gets a placeholder named "unusable". Slots after a stop through bRunning, or
			// after an exception, stay at their default.
			int i=0;
			// RETRIEVAL_POINTERS_BUFFER to receive information about retrieval pointers returned by Win32 API 
			FileClusters[] fClustersList = new FileClusters[fileNames.Length];
					IntPtr fHandle;
					//fill base information in Buffer for dll 
					Int64 i64StartingVCN = 0;
					// Pins a boxed copy of the starting VCN. Its 8-byte address is the FSCTL input
					// buffer for every batch of every file, so the pin is released only in the
					// finally block.
					GCHandle gch = GCHandle.Alloc ( i64StartingVCN, GCHandleType.Pinned);
					IntPtr pNumberPtrs = gch.AddrOfPinnedObject();    //number of LARGE_INTEGER in STARTING_VCN_INPUT_BUFFER
					// The 8208-byte output buffer is shared by all files. basePtr keeps its start
					// because dllMemory is advanced while parsing; it must be rewound before each
					// call and freed through basePtr.
					const int size =8192 + 8 + 8;     //size of memory allocated to return to DLL
					IntPtr dllMemory = Marshal.AllocHGlobal(size);
					IntPtr basePtr = dllMemory;
            try
            {
                for (int j = 0; j < fileNames.Length; j++)
                {
                    // Checked before each file, so a caller can stop the scan by clearing the
                    // switch.
                    if (!bRunning.Enabled)
                    {
                        break;
                    }
                    // Reports progress once i reaches 50 and then restarts it at 0, so reports
                    // come at j = 50, 101, 152 and so on. With 1000 files, the first report passes
                    // "50" and 50 * 100 / 1000 = 5 percent.
                    if (i++ == 50)
                    {
                        if (FilesAnalyzedChanged != null)
                        { 
                            FilesAnalyzedChanged(j.ToString(), fileNames[j]); 
                        }
                        if (statusBarEvent != null)
                        {
                            statusBarEvent(j * 100 / fileNames.Length);
                        }
                        i = 0;
                    }
                    Logger.LogDebug("Analysing Phase 1");

                    // RETRIEVAL_POINTERS_BUFFER to receive information about retrieval pointers returned by Win32 API 
                    RETRIEVAL_POINTERS_BUFFER rPtr = new RETRIEVAL_POINTERS_BUFFER();
                    long nIndex = 0;     //Flag to store index till where buffer has been copied
                    LARGE_INTEGER oStartVCN;
                    int get;
                    Logger.LogDebug("Analysing Phase 2");


                    FileClusters fClusters = new FileClusters();
                    // Starts with 512 empty slots; the first non-empty batch replaces this array
                    // with one sized to the running extent count.
                    fClusters.Extents = new Extent[512];
                    fClusters.FileName = fileNames[j];
                    Logger.LogDebug("Analysing Phase 3");

                    fHandle = Win32.CreateFile(fileNames[j],
                                0x180,    // FILE_READ_ATTRIBUTES | FILE_WRITE_ATTRIBUTES
                                Win32.FILE_SHARE_READ | Win32.FILE_SHARE_WRITE,
                                IntPtr.Zero,
                                Win32.OPEN_EXISTING,
                                0,
                                IntPtr.Zero);
                    Logger.LogDebug("Analysing Phase 4");

                    // With attribute access the file is marked Moveable. If that open fails, a
                    // read-only open is tried so the layout can still be read, but the file is
                    // marked not Moveable.
                    if (fHandle.ToInt64() == Win32.INVALID_HANDLE_VALUE)    //Returned by CreateFile() on error    
                    {
                        Logger.LogDebug("Analysing Phase 4.1");

                        fClusters.Moveable = false;
                        fHandle = Win32.CreateFile(fileNames[j],
                                Win32.GENERIC_READ,
                                Win32.FILE_SHARE_READ | Win32.FILE_SHARE_WRITE,
                                IntPtr.Zero,
                                Win32.OPEN_EXISTING,
                                0,
                                IntPtr.Zero);
                        if (fHandle.ToInt64() == Win32.INVALID_HANDLE_VALUE)
                        {
                            Logger.LogError(String.Format("Failed to open system file {0}, ErrorNo: {1}", fileNames[j], Marshal.GetLastWin32Error()));
                            // The stored entry records the file name and Moveable false, with
                            // ExtentsCount left unchanged.
                            fClustersList[j] = fClusters;
                            continue;
                        }
                    }
                    else
                    {
                        Logger.LogDebug("Analysing Phase 4.2");

                        fClusters.Moveable = true;
                    }
                    oStartVCN.HighWORD = 0;
                    oStartVCN.LowWORD = 0;
                    Logger.LogDebug("Analysing Phase 5");

                    do                          //Will be iterated atleast once to catch output
                    {
                        Logger.LogDebug("Analysing Phase 6");

                        uint size1 = 0;
                        // Rewinds to the start of the shared buffer, because the parsing below
                        // advanced dllMemory during the previous batch.
                        dllMemory = basePtr;
                        // The resume VCN is copied into the boxed value that gch pins, so the next call
                        // starts after the extents already read.
                        i64StartingVCN = Helpers.Int64FromLargeInteger(oStartVCN);
                        Marshal.WriteInt64(pNumberPtrs, i64StartingVCN);
                        //Calling DLL to populate dllMemory buffer
                        Win32.DeviceIoControl(
                                        fHandle,
                                        Win32.FSCTL_GET_RETRIEVAL_POINTERS,
                                        pNumberPtrs,
                                        (uint)Marshal.SizeOf(i64StartingVCN),
                                        dllMemory,
                                        size,
                                        out size1,
                                        IntPtr.Zero
                                        );

                        // The loop condition uses this code: ERROR_MORE_DATA means the output
                        // filled before the last extent, so another batch is requested from the
                        // updated resume VCN.
                        get = Marshal.GetLastWin32Error();
                        // Marshaling unmanaged memory to managed one
                        rPtr.ExtentCount = (int)Marshal.PtrToStructure(dllMemory, typeof(int));
                        dllMemory = (IntPtr)((long)dllMemory + 4);
                        Logger.LogDebug("Analysing Phase 7");

                        long temp = (long)Marshal.PtrToStructure(dllMemory, typeof(long));
                        rPtr.StartingVcn = Helpers.LargeIntegerFromInt64(temp);
                        // Stores the batch's starting VCN only while the stored value is zero;
                        // once a nonzero value is stored, later batches leave it unchanged.
                        if (fClusters.StartingVcn.HighWORD == 0 && fClusters.StartingVcn.LowWORD == 0)
                        {
                            fClusters.StartingVcn = rPtr.StartingVcn;
                        }

                        Logger.LogDebug("Analysing Phase 8");
                        dllMemory = (IntPtr)((long)dllMemory + 8);
                        // Files with 500 or more extents in one batch are not collected. The
                        // handle is closed, the slot gets a fresh FileClusters named "unusable",
                        // and the goto skips the normal close and store at the end of this file's
                        // loop.
                        if (rPtr.ExtentCount >= 500)
                        {
                            Win32.CloseHandle(fHandle);
                            FileClusters fClusterDummy = new FileClusters();
                            fClusterDummy.FileName = "unusable";

                            fClustersList[j] = fClusterDummy;
                            goto NextFile;
                        }
                            rPtr.Extents = new Extent[rPtr.ExtentCount];

                            Logger.LogDebug("Analysing Phase 9" + rPtr.ExtentCount);

                            // Each extent is read as NextVcn and then LCN, 8 bytes each.
                            // InterchangeLoHi swaps the two 32-bit halves of each value after the
                            // read, so LowWORD ends up holding the four bytes that follow the
                            // first four read.
                            for (int i1 = 0; i1 < rPtr.ExtentCount; i1++)
                            {
                                Logger.LogDebug("Analysing Phase 10 " + fileNames[j]);
                                temp = (long)Marshal.PtrToStructure(dllMemory, typeof(long));
                                rPtr.Extents[i1].NextVcn = Helpers.LargeIntegerFromInt64(temp);
                                dllMemory = (IntPtr)((long)dllMemory + 8);
                                Helpers.InterchangeLoHi(ref rPtr.Extents[i1].NextVcn);
                                temp = (long)Marshal.PtrToStructure(dllMemory, typeof(long));
                                rPtr.Extents[i1].LCN = Helpers.LargeIntegerFromInt64(temp);
                                dllMemory = (IntPtr)((long)dllMemory + 8);
                                Helpers.InterchangeLoHi(ref rPtr.Extents[i1].LCN);
                            }
                            Logger.LogDebug("Analysing Phase 11");


                            // A batch with no extents leaves the collected extents and the resume
                            // VCN unchanged.
                            if (rPtr.ExtentCount > 0)
                            {
                                Logger.LogDebug("Analysing Phase 12");
                                // The array is regrown to the running total. After batches of 300
                                // and 200 extents it has 500 slots: the first 300 are copied from
                                // the old array, and the new 200 are written from nIndex 300.
                                fClusters.ExtentsCount = fClusters.ExtentsCount + rPtr.ExtentCount;

                                Extent[] temp1 = new Extent[fClusters.ExtentsCount];
                                if (fClusters.Extents != null)  //Copy data from old array to the new one
                                    Array.Copy(fClusters.Extents, temp1, Math.Min(fClusters.Extents.Length, temp1.Length));
                                fClusters.Extents = temp1;

                                Logger.LogDebug("Analysing Phase 13");
                                if (rPtr.ExtentCount > 512)
                                {
                                    Array.Copy(rPtr.Extents, 0, fClusters.Extents, nIndex, 8192);
                                    nIndex += 512;
                                }
                                else if (rPtr.ExtentCount != 0)
                                {
                                    Array.Copy(rPtr.Extents, 0, fClusters.Extents, nIndex, rPtr.ExtentCount);
                                    nIndex += rPtr.ExtentCount;

                                }

                                Logger.LogDebug("Analysing Phase 14");
                                // The next batch resumes at the NextVcn of the last extent just
                                // read, which is where this batch's mapping ends.
                                oStartVCN.LowWORD = rPtr.Extents[rPtr.Extents.Length - 1].NextVcn.LowWORD;
                                oStartVCN.HighWORD = rPtr.Extents[rPtr.Extents.Length - 1].NextVcn.HighWORD;


                            }
                            Logger.LogDebug("Analysing Phase 15");

                    } while (get == Win32.ERROR_MORE_DATA);

					// Reached only by files that were opened and fully read; the "unusable" path
					// closes its own handle before jumping past this point.
					Win32.CloseHandle(fHandle);
                    fClustersList[j] = fClusters;
                    Logger.LogDebug("Analysing Phase 16");
                NextFile: ;
                      
				}
            }
            catch (Exception e)
            {
                // Any exception ends the whole scan. It is written to the console, and the array
                // is returned with the slots filled so far.
                Console.WriteLine(e.ToString());
            }
            finally
            {
                // Both the buffer and the pinned handle are released whatever the outcome, and
                // errors from the release are ignored.
                try
                {
                    Marshal.FreeHGlobal(basePtr);
                    gch.Free();
                }
                catch
                {
                }
            }
			return fClustersList;
		}



		/*
		 * fills a FileClusters structure with the extents ( file parts) 
		 * 
		 * input fileName 
		 * output: FileClusters
		 */
		public FileClusters GetFileBitmap(string fileName)
		{
            // Reads one file the same way GetFileBitmapList does, but each batch gets its own
            // buffer from InvokeDeviceIOControl, and a batch with 500 or more extents throws
            // instead of producing a placeholder.
            Logger.LogDebug("Analysing Phase 1");

            // RETRIEVAL_POINTERS_BUFFER to receive information about retrieval pointers returned by Win32 API 
			RETRIEVAL_POINTERS_BUFFER rPtr = new RETRIEVAL_POINTERS_BUFFER ();
			long nIndex = 0;     //Flag to store index till where buffer has been copied
			LARGE_INTEGER oStartVCN;
			int nError = 0;
            Logger.LogDebug("Analysing Phase 2");


			FileClusters fClusters = new FileClusters();
			fClusters.Extents = new Extent[512];
			fClusters.FileName = fileName;
            Logger.LogDebug("Analysing Phase 3");

			IntPtr fHandle = Win32.CreateFile(fileName,
						0x180,    // FILE_READ_ATTRIBUTES | FILE_WRITE_ATTRIBUTES
						Win32.FILE_SHARE_READ | Win32.FILE_SHARE_WRITE,
						IntPtr.Zero,
						Win32.OPEN_EXISTING,
						0,
						IntPtr.Zero);
            Logger.LogDebug("Analysing Phase 4");

			if (fHandle.ToInt64() == Win32.INVALID_HANDLE_VALUE)    //Returned by CreateFile() on error    
			{
                Logger.LogDebug("Analysing Phase 4.1");

				fClusters.Moveable = false;
				fHandle = Win32.CreateFile(fileName,
						Win32.GENERIC_READ,
						Win32.FILE_SHARE_READ | Win32.FILE_SHARE_WRITE,
						IntPtr.Zero,
						Win32.OPEN_EXISTING,
						0,
						IntPtr.Zero);
				if (fHandle.ToInt64() == Win32.INVALID_HANDLE_VALUE)
				{
					Logger.LogError(String.Format("Failed to open system file {0}, ErrorNo: {1}", fileName, Marshal.GetLastWin32Error()));
					// When neither open succeeds, this returns the name and Moveable false without
					// throwing; there is no handle to close.
					return fClusters;
				}
			}
			else
			{
                Logger.LogDebug("Analysing Phase 4.2");

				fClusters.Moveable = true;
			}
			oStartVCN.HighWORD=0;
			oStartVCN.LowWORD =0;
            Logger.LogDebug("Analysing Phase 5");

			do                          //Will be iterated atleast once to catch output
			{
                Logger.LogDebug("Analysing Phase 6");
				uint nSize = 0;
				// Each call allocates a new 8208-byte block owned by this method. value keeps its
				// start address because dllMemory is walked forward while parsing, and the block
				// is freed through that address at the end of the iteration.
				IntPtr dllMemory = InvokeDeviceIOControl(fHandle
						, Win32.FSCTL_GET_RETRIEVAL_POINTERS
						, oStartVCN
						, ref nSize
						, ref nError
						, 8192 + 8 + 8);

				long value = dllMemory.ToInt64();

				// Marshaling unmanaged memory to managed one
				rPtr.ExtentCount = (int)Marshal.PtrToStructure (dllMemory, typeof(int ));
				dllMemory = (IntPtr) ((long) dllMemory + 4);

                Logger.LogDebug("Analysing Phase 7");

				long temp = (long) Marshal.PtrToStructure(dllMemory, typeof(long));
				rPtr.StartingVcn = Helpers.LargeIntegerFromInt64(temp); 
				if ( fClusters.StartingVcn.HighWORD == 0 && fClusters.StartingVcn.LowWORD == 0 )
				{
					fClusters.StartingVcn = rPtr.StartingVcn;
				}
																							
                Logger.LogDebug("Analysing Phase 8");
                dllMemory = (IntPtr)((long)dllMemory + 8);
                if (rPtr.ExtentCount >= 500)
                {
                    // Callers see this as an exception rather than a placeholder entry.
                    // DefragmentFile calls this method inside try/finally, so its own file handle
                    // is still closed.
                    throw new Exception("too much fragments.");
                }
                rPtr.Extents = new Extent[rPtr.ExtentCount];

                Logger.LogDebug("Analysing Phase 9" + rPtr.ExtentCount);

                for (int i = 0; i < rPtr.ExtentCount; i++)
                {
                    Logger.LogDebug("Analysing Phase 10 " + fileName);
                    temp = (long)Marshal.PtrToStructure(dllMemory, typeof(long));
                    rPtr.Extents[i].NextVcn = Helpers.LargeIntegerFromInt64(temp);
                    dllMemory = (IntPtr)((long)dllMemory + 8);
                    Helpers.InterchangeLoHi(ref rPtr.Extents[i].NextVcn);
                    temp = (long)Marshal.PtrToStructure(dllMemory, typeof(long));
                    rPtr.Extents[i].LCN = Helpers.LargeIntegerFromInt64(temp);
                    dllMemory = (IntPtr)((long)dllMemory + 8);
                    Helpers.InterchangeLoHi(ref rPtr.Extents[i].LCN);
                }
                Logger.LogDebug("Analysing Phase 11");


                if (rPtr.ExtentCount > 0)
                {
                    Logger.LogDebug("Analysing Phase 12");
                    fClusters.ExtentsCount = fClusters.ExtentsCount + rPtr.ExtentCount;

                    Extent[] temp1 = new Extent[fClusters.ExtentsCount];
                    if (fClusters.Extents != null)  //Copy data from old array to the new one
                        Array.Copy(fClusters.Extents, temp1, Math.Min(fClusters.Extents.Length, temp1.Length));
                    fClusters.Extents = temp1;

                    Logger.LogDebug("Analysing Phase 13");
                    if (rPtr.ExtentCount > 512)
                    {
                        Array.Copy(rPtr.Extents, 0, fClusters.Extents, nIndex, 8192);
                        nIndex += 512;
                    }
                    else if (rPtr.ExtentCount != 0)
                    {
                        Array.Copy(rPtr.Extents, 0, fClusters.Extents, nIndex, rPtr.ExtentCount);
                        nIndex += rPtr.ExtentCount;

                    }

                    Logger.LogDebug("Analysing Phase 14");
                    oStartVCN.LowWORD = rPtr.Extents[rPtr.Extents.Length - 1].NextVcn.LowWORD;
                    oStartVCN.HighWORD = rPtr.Extents[rPtr.Extents.Length - 1].NextVcn.HighWORD;
                }

                // Restores the start address saved in value, since FreeHGlobal needs the pointer
                // that AllocHGlobal returned.
                dllMemory = (IntPtr)value;
				Marshal.FreeHGlobal(dllMemory);
                Logger.LogDebug("Analysing Phase 15");

			} while ( nError == Win32.ERROR_MORE_DATA );
            

			Win32.CloseHandle(fHandle);
            Logger.LogDebug("Analysing Phase 16");

			return fClusters;
		}


		/// <summary>
		/// Asks the file system, through FSCTL_MOVE_FILE on the volume handle, to move
		/// fClusterCount clusters of the file, starting at virtual cluster fStartingVCN, to the
		/// volume clusters starting at newLCN. Returns 1 if DeviceIoControl reported success and 0
		/// otherwise, leaving the Win32 error for the caller to read.
		/// </summary>
		private static int MoveFileExtent
			(IntPtr volHandle, 
			IntPtr fHandle,
			LARGE_INTEGER fStartingVCN,
			uint fClusterCount,
			LARGE_INTEGER newLCN)
		{
			MOVE_FILE_DATA moveData = new MOVE_FILE_DATA();
			moveData.hFile=fHandle;
			moveData.ClusterCount=(int)fClusterCount;
			moveData.StartingLCN =Helpers.Int64FromLargeInteger(newLCN);
			moveData.StartingVCN =Helpers.Int64FromLargeInteger( fStartingVCN);

			// Pins a boxed copy of moveData, so its fields must be set before this point; the pin
			// is released right after the call.
			GCHandle gch = GCHandle.Alloc (moveData, GCHandleType.Pinned);
			IntPtr pMoveData = gch.AddrOfPinnedObject();
			uint nSize = (uint)Marshal.SizeOf(moveData);
			uint retSize =0;
			// call MoveFileExtent
			bool bStatus = Win32.DeviceIoControl
				(
				volHandle,            // handle to file
				Win32.FSCTL_MOVE_FILE,            // dwIoControlCode
				pMoveData,            // input buffer
				nSize,            // size of input buffer
				IntPtr.Zero,            // lpOutBuffer
				0,						// nOutBufferSize
				out retSize,               // number of bytes returned
				IntPtr.Zero			// OVERLAPPED structure
				);
			gch.Free();
			if (bStatus)
				return 1;
			else
				return 0;
		}



		/// <summary>
		/// Returns true only when the file had more than one extent and every extent was moved into
		/// one free run. fClustersAfter is re-read from disk whenever the file was opened, whether
		/// or not a move happened, and clusterMoved grows by one per moved extent.
		/// </summary>
		public bool DefragmentFile(string fileName, ref FileClusters fClustersBefore, ref FileClusters fClustersAfter, ref long clusterMoved, bool jetSmart)
		{
			int nError;
			bool bStatus = false;
			bool nFirstSegmentOneTime = true;
			long volumeTotalClusterCount = 0;
			LARGE_INTEGER lFileLLN, lVCN;
			// The volume is taken from the first two characters of the path, so "C:\data\a.txt"
			// opens "\\.\C:".
			IntPtr hVolume = OpenVolume(fileName.Substring(0,2));
			if (hVolume == IntPtr.Zero || hVolume.ToInt64() == Win32.INVALID_HANDLE_VALUE)
			{
				nError = Marshal.GetLastWin32Error();
				Logger.LogError(String.Format("Failed to open volume; ErrorNumber: {0}", nError));
				return false;
			}
			IntPtr fHandle;
			List<VolumeFreeClusters> freeClusters;
            freeClusters = GetVolumeBitmap(fileName.Substring(0, 2), ref volumeTotalClusterCount);

            if (fClustersBefore.ExtentsCount > 1)
            {
                // Free runs are reordered by JetSmart only when jetSmart is requested, the
                // suggestion check passes and the full-version assembly loads. A LoadException
                // marks the product as evaluation and keeps the volume order.
                if (jetSmart && DefragSuggestion.Suggestion.checkInitAuto())
                {
                    bool isProductVersionEvaluation = false;
                    try
                    {
                        JetVersion.LoadAssemblyForFullVersion(null);
                    }
                    catch (LoadException)
                    {
                        isProductVersionEvaluation = true;
                    }
                    if (!isProductVersionEvaluation)
                    {
                        IJetSmart jsmart = new JetSmart();
                        freeClusters = jsmart.OrderFreeClusters(freeClusters);
                    }
                }



                fHandle = Win32.CreateFile(fileName,
                            Win32.GENERIC_READ,
                            Win32.FILE_SHARE_READ | Win32.FILE_SHARE_WRITE,
                            IntPtr.Zero,
                            Win32.OPEN_EXISTING,
                            0,
                            IntPtr.Zero);

                if (fHandle.ToInt32() == Win32.INVALID_HANDLE_VALUE)
                {
                    nError = Marshal.GetLastWin32Error();
                    CloseVolume(hVolume);
                    Logger.LogError(String.Format("Failed to open volume; ErrorNumber: {0}", nError));
                    return false;
                }
                for (int j = 0; j < freeClusters.Count; j++)
                {
                    // Once one run has received the file, bStatus stops the search at the next
                    // iteration.
                    if (bStatus)
                    {
                        break;
                    }
                    // The last extent's NextVcn is the file's length in clusters, so the first
                    // free run at least that long is chosen; a file ending at VCN 40 needs a run
                    // of 40 or more. Only LowWORD is compared.
                    if (freeClusters[j].ClusterCount >= fClustersBefore.Extents[fClustersBefore.ExtentsCount - 1].NextVcn.LowWORD)
                    {
                        if (nFirstSegmentOneTime)
                        {
                            Logger.LogDebug(String.Format("Defragging file {0}", fileName));
                            nFirstSegmentOneTime = false;
                        }
                        lFileLLN = freeClusters[j].startLCN;
                        lVCN.LowWORD = 0;
                        lVCN.HighWORD = 0;

                        // Extents are moved in VCN order into consecutive clusters of the chosen
                        // run, and each extent's length is its NextVcn minus the previous NextVcn.
                        // With NextVcn values 10, 25 and 40 and a run at LCN 5000, the moves are
                        // 10 clusters to 5000, 15 to 5010 and 15 to 5025.
                        for (int i = 0; i < fClustersBefore.ExtentsCount; i++)
                        {
                            int nClustersToMove = fClustersBefore.Extents[i].NextVcn.LowWORD - lVCN.LowWORD;
                            // On any failed move, both handles are closed and false is returned,
                            // so fClustersAfter is not refreshed and extents already moved stay
                            // where they are.
                            if (MoveFileExtent(hVolume, fHandle, lVCN, (uint)nClustersToMove, lFileLLN) == 0)
                            {
                                nError = Marshal.GetLastWin32Error();
                                Logger.LogError(String.Format("Failed to move file; ErrorNo: {0}", nError));
                                Win32.CloseHandle(fHandle);
                                Win32.CloseHandle(hVolume);
                                return false;
                            }
                            clusterMoved++;
                            lVCN = fClustersBefore.Extents[i].NextVcn;
                            lFileLLN.LowWORD += nClustersToMove;
                        }

                        bStatus = true;
                    }
                }
                // GetFileBitmap opens its own handle; the finally closes this one even if
                // GetFileBitmap throws for 500 or more extents.
                try
                {
                    fClustersAfter = GetFileBitmap(fileName);
                }
                finally
                {
                    Win32.CloseHandle(fHandle);
                }
            }
			Win32.CloseHandle(hVolume);
			return bStatus;
		}



		/*
		 * Opens volume and returns handle
		 * 
		 * input: volumeName
		 * output: handle of volume
		 */
			
		private IntPtr OpenVolume(string volumeName)
		{
			IntPtr hVolume;
			// The \\.\ prefix opens the volume device itself, for example \\.\C:. The handle is
			// returned unchecked, and callers test it for IntPtr.Zero and INVALID_HANDLE_VALUE.
			hVolume = Win32.CreateFile( @"\\.\"+volumeName, Win32.GENERIC_READ, 
				Win32.FILE_SHARE_READ | Win32.FILE_SHARE_WRITE, IntPtr.Zero, 
				Win32.OPEN_EXISTING, 0, IntPtr.Zero);
			return hVolume;
		}

		/* 
		 * Closes volume for invalid functions
		 * 
		 * input: Volume handle
		 * output : void
		 */
		private void CloseVolume(IntPtr hVolume)
		{
			Win32.CloseHandle(hVolume);
		}

		public long ClusterFreeCount
		{
			get
			{
				return clusterFreeCount;
			}
		}

		/// <summary>
		/// Scans one chunk of the volume bitmap, where a set bit is a used cluster and a clear bit
		/// a free one, and appends a VolumeFreeClusters entry for each free run that ends at a used
		/// cluster. LCN and nClustersFree carry over from the previous chunk.
		/// </summary>
		private void ProcessBitmap(VOLUME_BITMAP_BUFFER bitmapMap, IList<VolumeFreeClusters> freeClusters)
		{
			
			// bBuffer holds the masks 1, 2, 4 up to 128. Bit i of the chunk is tested as byte i /
			// 8 against mask i % 8, least significant bit first.
			byte[] bBuffer = new byte[8];
			long nMapSize;
			//canculate bits used in damn 
			for (int k = 0 ; k < 8 ; k++)
				bBuffer [k] = (byte) Math.Pow(2, k);
			// A chunk holds at most 32768 bits, the 4096 bytes GetVolumeBitmap copies. A smaller
			// remaining BitmapSize marks the last chunk, and its bit count is used instead.
			if (bitmapMap.BitmapSize.LowWORD / 8 < 4096)
				nMapSize = bitmapMap.BitmapSize.LowWORD;
			else
				nMapSize = 32768;
			// A chunk starting at LCN 0 begins a new scan, so the carried run and position are
			// reset.
			if (bitmapMap.StartingLcn.HighWORD == 0 && bitmapMap.StartingLcn.LowWORD == 0 )
			{
				LCN = 0;
				nClustersFree=0;
			}
							
			int nCluster = freeClusters.Count;
			int clusterUsed=0;
			int nChanged = 0;
			// For a first byte of 0x0D starting at LCN 0 (bits 1, 0, 1, 1, 0, 0, 0, 0 from bit 0):
			// cluster 1 is free; used cluster 2 records a run of 1 at LCN 1; clusters 4 to 7 leave
			// nClustersFree at 4 for the next used bit or the final flush.
			for ( int  i = 0 ; i < nMapSize ; i++ )
			{
				if ((bitmapMap.Buffer[i / 8] & bBuffer[i % 8]) == bBuffer[i % 8])
				{
					clusterUsed ++;
					if (nClustersFree != 0)
					{
						nChanged++;
						VolumeFreeClusters clusterNew = new VolumeFreeClusters();
						clusterNew.ClusterCount = nClustersFree;
						// The run's high half comes from the chunk's starting LCN and its low half
						// from LCN, so positions are tracked as 32-bit values within that high
						// half.
						clusterNew.startLCN.HighWORD = bitmapMap.StartingLcn.HighWORD;
						clusterNew.startLCN.LowWORD =LCN;
						freeClusters.Add(clusterNew);
						nCluster ++;
						clusterFreeCount ++;
						LCN += nClustersFree;
						nClustersFree  = 0;
						
					}
					LCN++;
				}
				else
				{
					nClustersFree ++;
					clusterFreeCount ++;
				}
			}

			// Only the last chunk flushes a free run still open at the end of the bitmap, so a
			// trailing run is recorded as well.
			if (bitmapMap.BitmapSize.LowWORD / 8 < 4096)
			{
				if (nClustersFree != 0)
				{
					VolumeFreeClusters clusterNew=new VolumeFreeClusters();
					clusterNew.ClusterCount = nClustersFree;
					clusterNew.startLCN.HighWORD=bitmapMap.StartingLcn.HighWORD;
					clusterNew.startLCN.LowWORD =LCN;
					freeClusters.Add (clusterNew);
					LCN += nClustersFree;
				}
				else if (freeClusters.Count >0)
				{
					freeClusters.RemoveAt(freeClusters.Count-1);
				}
			}
		}




		/*
		 * Returns a struct list containing clusters which are free
		 * 
		 * input: volume name
		 * output: struct list with clusters
		 */
		public List<VolumeFreeClusters> GetVolumeBitmap(string volumeName, ref long volumeTotalClusterCount)
		{
            // Returns null when the volume cannot be opened. Otherwise volumeTotalClusterCount is
            // set from the first chunk's BitmapSize, which counts clusters from LCN 0 to the end
            // of the volume.
            List<VolumeFreeClusters> volumeFreeClusters = new List<VolumeFreeClusters>();
			LARGE_INTEGER pVCN = new LARGE_INTEGER();
			uint nSize = 0;
			int nError = 0;



            IntPtr hVolume = OpenVolume(volumeName);
            if (hVolume == IntPtr.Zero || hVolume.ToInt64() == Win32.INVALID_HANDLE_VALUE)
            {
                return null;
            }

			volumeTotalClusterCount = 0;

			do
			{
				VOLUME_BITMAP_BUFFER bitmapMap = new VOLUME_BITMAP_BUFFER();
				// The output is 4096 + 16 bytes: an 8-byte starting LCN, an 8-byte bitmap size,
				// and 4096 bitmap bytes covering 32768 clusters. This matches the 32768 step below
				// and the cap in ProcessBitmap, so changing one requires changing all three.
				IntPtr nBaseAddress = InvokeDeviceIOControl(hVolume,
					Win32.FSCTL_GET_VOLUME_BITMAP,
					pVCN,
					ref nSize,
					ref nError,
					4096+16);
				bitmapMap.StartingLcn = Helpers.LargeIntegerFromInt64((long) Marshal.PtrToStructure(nBaseAddress, typeof(long)));
				nBaseAddress = (IntPtr) ((long) nBaseAddress + 8);

				long nMapSize = (long) Marshal.PtrToStructure(nBaseAddress, typeof(long));
				bitmapMap.BitmapSize = Helpers.LargeIntegerFromInt64(nMapSize);
				if (volumeTotalClusterCount == 0)
				{
					volumeTotalClusterCount = nMapSize;
				}
				if (nMapSize > int.MaxValue)
					nMapSize = int.MaxValue;
				// Copies the bytes the remaining bitmap needs, up to 4096. A BitmapSize of 10000
				// gives 10000 / 8 + 1 = 1251 bytes, and 1000000 gives 4096.
				int nSize2= Math.Min(((int) (nMapSize/ 8 ) + 1 ), 4096);
				//Start of actual bitmap.
				IntPtr nDatabase = (IntPtr) ((long) nBaseAddress + 8);
				bitmapMap.Buffer = new byte[nSize2];
                Marshal.Copy(nDatabase, bitmapMap.Buffer, 0, nSize2);
                ProcessBitmap(bitmapMap, volumeFreeClusters);
                // Only the low 32 bits of the next starting LCN are advanced.
                pVCN.LowWORD = pVCN.LowWORD + 32768;
                // Steps back to the block's start, because nBaseAddress was advanced 8 bytes past
                // it and FreeHGlobal needs the address AllocHGlobal returned.
                nBaseAddress = (IntPtr)((long)nBaseAddress - 8);
                Marshal.FreeHGlobal(nBaseAddress);

			} while (nError == Win32.ERROR_MORE_DATA);

            if (volumeFreeClusters.Count > 0)
            {
                volumeFreeClusters.RemoveAt(volumeFreeClusters.Count - 1);
            }

			CloseVolume(hVolume);
            return volumeFreeClusters;
		}

		/// <summary>
		/// Sends the 8-byte starting position in li as the input buffer and returns a new
		/// AllocHGlobal block of inSize bytes holding the output; the caller owns that block and
		/// frees it with FreeHGlobal at its start address. size receives the bytes written, and
		/// status receives the last Win32 error, which callers compare with ERROR_MORE_DATA.
		/// </summary>
		private IntPtr InvokeDeviceIOControl(IntPtr hFile, 
			uint constant, LARGE_INTEGER li, ref uint size, ref int status, uint inSize)
		{
			long i64StartingVCN=0;
			i64StartingVCN = Helpers.Int64FromLargeInteger(li);

			GCHandle gch = GCHandle.Alloc ( i64StartingVCN, GCHandleType.Pinned);
			IntPtr pNumberPtrs = gch.AddrOfPinnedObject();    //number of LARGE_INTEGER in STARTING_VCN_INPUT_BUFFER
			
			uint size1 = inSize;

			IntPtr dllMemory = Marshal.AllocHGlobal((int)size1);
			Win32.DeviceIoControl(
				hFile,
				constant,
				pNumberPtrs,
				(uint)Marshal.SizeOf(i64StartingVCN),
				dllMemory,
				size1,
				out size,
				IntPtr.Zero
				);

			status = Marshal.GetLastWin32Error();
			
			gch.Free();
			return dllMemory;
		}
	}

}
