/*
 * Keeps the file count text passed to the constructor in a private field.
 */
namespace JalneRia.Commons.Helper
{
    public class FileCountChangedEventArgs
    {
        private string filesCount;

        public FileCountChangedEventArgs(string filesCount)
        {
            this.filesCount = filesCount;
        }
    }
}
