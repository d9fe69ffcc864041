/*
 * Hosts the defragmenter library's message traffic in a window that is kept hidden. The
 * constructor registers the window handle with DllWrapper, and WndProc then routes each incoming
 * message by the type that DllWrapper.TranslateMessage returns. Type 1 messages can raise
 * DefragCoreInterface working-on-file events, and type 2 messages set the fatal flag that makes
 * Close wait ten seconds. A timer keeps the form transparent, 10 by 10 pixels, invisible and
 * untitled.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Security.Permissions;
using System.Windows.Forms;
using JalneRia.Helper;
using JalneRia.DefragCore.DllHandling;

namespace JalneRia.DefragCore.GUI
{
    /// <summary>
    /// Console Window which uses the defragmenter dll
    /// </summary>
    public partial class JalneRiaConsole : Form
    {
        #region variables

        private int count = 0;
        /// <summary>
        /// Set by a type 2 message and read only by Close, which then delays closing.
        /// </summary>
        private bool _fatalErrorOccured = false;

        public delegate void d_WriteOutputLine(string message);

        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public JalneRiaConsole() {
            InitializeComponent();
            // Reading Handle creates the native window if it does not exist yet, so the library
            // gets a valid target for its messages.
            DllWrapper.AttachWindow(Handle);
            timerSetBackTitle.Start();
        }

        #region write output methods

        public void WriteOutputLine(string message)
        {
            if (InvokeRequired)
            {
                // Runs this method again on the UI thread and blocks the caller until the line is
                // added.
                Invoke(new d_WriteOutputLine(WriteOutputLine), new object[] { message });
                return;
            }

            // Once the list holds more than 1000 items it is emptied before the add, so the 1002nd
            // message starts a fresh one-item list.
            if (listBox1.Items.Count > 1000)
                listBox1.Items.Clear();

            listBox1.Items.Add(message);
            int index = listBox1.Items.Count - 1;
            if (index > 0)
            {
                // Selecting and then deselecting the newest item scrolls it into view without
                // leaving it highlighted; a single item needs no scrolling.
                listBox1.SetSelected(index, true);
                listBox1.SetSelected(index, false);
            }
        }

        #endregion

        private void btnStop_Click(object sender, EventArgs e) {
            DllWrapper.Stop();
        }

        private void btnPause_Click(object sender, EventArgs e) {
            DllWrapper.Pause(null);
        }

        #region wind proc etc

        /// <summary>
        /// message manager for the dll communication
        /// </summary>
        /// <param name="m"></param>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m) {
            try {
                int messageType = DllWrapper.TranslateMessage(ref m);

                // Type 3 is swallowed, type 0 gets normal form processing, and every other type
                // goes to HandleMessage.
                switch (messageType) {
                case 3: break;
                case 0: base.WndProc(ref m); break;
                default: HandleMessage(m, messageType); break;

                }

                // LParam is cleared after every handled message, including in the catch path.
                m.LParam = IntPtr.Zero;

            }

            catch (Exception ex) {
                Logger.LogError(ex + " : " + ex.StackTrace);
                // A message that threw is logged and then given default form processing.
                base.WndProc(ref m);
                m.LParam = IntPtr.Zero;
            }
        }

        /// <summary>
        /// handles the messages which are received from the dll
        /// </summary>
        /// <param name="m"></param>
        /// <param name="messageType"></param>
        private void HandleMessage(Message m, int messageType) {
            InvokeMessageEvent("Mayor message number: " + messageType);
            if (messageType == 1) {
                int i = m.WParam.ToInt32();
                // The message text is read only when WParam is between 0 and 10 and LParam is
                // positive; otherwise just a blank console line is written.
                if (i >= 0 && i <= 10 && m.LParam.ToInt32() > 0) {
                    string messageString = MessageHelper.GetMyDefragMessage(messageType, m);
                    if (messageString.StartsWith("Moving"))
                        DefragCoreInterface.InvokeWorkingOnFileEvent();
                    InvokeMessageEvent("\"" + messageString + "\"");
                    // Text whose second character is a colon is passed on to the working-on-file
                    // event.
                    if (messageString.Length > 1 && messageString[1] == ':') {
                        DefragCoreInterface.InvokeWorkingOnFileEvent(messageString);
                    }
                }
                else {
                    Console.WriteLine();
                }
            }

            if (messageType == 2) {
                InvokeMessageEvent("Minor message number: " + m.WParam);
                string messageString = MessageHelper.GetMyDefragMessage(messageType, m);
                InvokeMessageEvent("Fatal Error: \"" + messageString + "\"");
                _fatalErrorOccured = true;
            }
            if (messageType == 3) {
                Console.WriteLine("message type 3");
            }
        }

        private void InvokeMessageEvent(string message) {
        }

        #endregion
        bool _settingBack = false;
        /// <summary>
        /// Any change to the title is reverted to an empty string.
        /// </summary>
        private void JalneRiaConsole_TextChanged(object sender, EventArgs e) {
            if (_settingBack)
                return;
            SetBackText();
            _settingBack = false;
        }

        private delegate void d_SetBackText();
        private void SetBackText() {
            if (InvokeRequired) {
                Invoke(new d_SetBackText(SetBackText));
                return;
            }
            Text = "";
        }

        #region overloaded methods of form

        /// <summary>
        /// Hides Form.Close with new, so the delay applies only when Close is called through this
        /// type, and it blocks the calling thread.
        /// </summary>
        public new void Close() {
            if (_fatalErrorOccured)
                Thread.Sleep(10 * 1000);
            base.Close();

        }

        /// <summary>
        /// Each tick re-applies zero opacity, the 10 by 10 size, invisibility and an empty title.
        /// </summary>
        private void timerSetBackTitle_Tick(object sender, EventArgs e) {
            if (Opacity > 0.0)
                Opacity = 0.0;
            if (Size.Width > 10 || Size.Height > 10)
                Size = new Size(10, 10);
            if (Visible)
                Visible = false;
            if (!_settingBack && !string.IsNullOrEmpty(Text)) {
                try {
                    SetBackText();
                }
                finally {
                    _settingBack = false;
                }
            }

        }
        #endregion

    }


}
