using JalneRia.Defragmentation.Types;

namespace JalneRia.GUI.DefragWizardControls
{
    /// <summary>
    /// Simple container to store a list of DriveObjects used in DefragmentationWizard class
    /// in combination with the Drive info text
    /// </summary>
    class SsdDriveChoiceItem
    {
        private readonly string _desc;
        public SsdDriveChoiceItem(DriveObject drive, string desciption)
        {
            Drive = drive;
            _desc = desciption;
        }
        
		#region Properties
        public DriveObject Drive {get; private set;}
		#endregion		
        
        /// <summary>
        /// Choice lists display ToString, so the description is the visible caption while Drive
        /// carries the selected drive.
        /// </summary>
        public override string ToString()
        {
            return _desc;
        }
    }
}
