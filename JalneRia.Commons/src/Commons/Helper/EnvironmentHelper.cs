/*
 * Tests whether a drive can be used by reading its format and total size and listing every folder
 * and file name in its root. Any exception, such as one from a drive that is not ready, returns
 * false.
 */
namespace JalneRia.Commons.Helper
{
    public class EnvironmentHelper
    {
        // Quick and dirty drive check.
        public static bool IsDriveOK(System.IO.DriveInfo di)
        {
            try
            {
                string driveFormat = di.DriveFormat;
                long dummy = di.TotalSize;
                System.IO.DirectoryInfo r = di.RootDirectory;
                System.IO.DirectoryInfo[] dis = r.GetDirectories();
                foreach (System.IO.DirectoryInfo d in dis)
                {
                    string dummyName = d.Name;
                }
                System.IO.FileInfo[] fis = r.GetFiles();
                foreach (System.IO.FileInfo f in fis)
                {
                    string dummyName = f.Name;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
