/*
 * Read-only pair of a drive letter and a decimal size, both set once in the constructor; the field
 * Size is exposed through the Size_ property.
 */
namespace JalneRia.GUI
{
    public class DriveChartObject
    {
        private string driveLetter;
        private decimal Size;

        public DriveChartObject(string driveLetter, decimal size)
        {
            this.driveLetter = driveLetter;
            Size = size;
        }

        public string DriveLetter
        {
            get { return driveLetter; }
        }

        public decimal Size_
        {
            get { return Size; }
        }
    }
}
