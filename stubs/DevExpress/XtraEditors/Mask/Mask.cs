// Stand-in for DevExpress XtraEditors.Mask (the edit mask of text and time editors).
using System;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        string editMask = "";

        internal event EventHandler Changed;

        public string EditMask
        {
            get { return editMask; }
            set
            {
                editMask = value ?? "";
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
