/*
 * Shows a borderless splash window on a background thread that runs its own message loop, and
 * fades it in and out with a 20 ms timer. ShowSplashScreen starts that thread, which creates the
 * form, forces its handle and stores it in the static field. SetStatus and CloseForm read that
 * field and, when called from another thread, post their work to the splash thread with
 * BeginInvoke. CloseForm only starts the fade-out; the timer closes the form once it is nearly
 * transparent.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using AbFlexTrans;
using DefragSuggestion;
using AbCommons.Enums;
using JalneRia.Commons;


namespace JalneRia {
  public class SplashScreen : Form{
        /// <summary>
        /// Set by ShowForm on the splash thread and never cleared, so calls made before it is set
        /// are dropped, and the splash can be shown only once per process.
        /// </summary>
        private static SplashScreen frmSplash = null;
        private static Thread ms_oThread = null;
        /// <summary>
        /// Switches the opacity timer from fading in to fading out; only CloseForm sets it, on the
        /// splash thread.
        /// </summary>
        private bool isClosing;
        private readonly LanguageInfo language;
        private IContainer components;
        private Panel panelLogo;
        private Label lblStatus;
        private System.Windows.Forms.Timer timerOpacity;
        private PictureBox pictureBoxLogo;
        private PictureBox pictureBox1;
        private Panel panel1;

        public static SplashScreen SplashForm
        {
            get { return frmSplash; }
        }


        /// <summary>
        /// Konstruktor, initialisiert den SplashScreen
        /// </summary>
        public SplashScreen(LanguageInfo languageInfo){
            this.InitializeComponent();
            // SetStatus and CloseForm are called from other threads and marshal onto the splash thread.
            // With this flag off, WinForms does not throw on cross-thread access.
            Control.CheckForIllegalCrossThreadCalls = false;

            this.language = languageInfo;

            this.lblStatus.Text = this.language.GetEntry(JetVersion.ProgramName+".SplashScreen.Start");

            // Professional and Full share one logo, Ultimate has its own, and any other license
            // type uses the default image.
            switch (DefragSuggestion.Suggestion.TypeKind)
            {
                case LicenseTypeEnum.Professional:
                    this.pictureBoxLogo.Image = global::JalneRia.Properties.Resources.splash_2010_professional;
                    break;
                case LicenseTypeEnum.Full:
                    this.pictureBoxLogo.Image = global::JalneRia.Properties.Resources.splash_2010_professional;
                    break;
                case LicenseTypeEnum.Ultimate:
                    this.pictureBoxLogo.Image = global::JalneRia.Properties.Resources.splash_2010_ultimate;
                    break;
                default:
                    this.pictureBoxLogo.Image = global::JalneRia.Properties.Resources.splash_2010;
                    break;
            }

            this.timerOpacity.Enabled = true;
        }

       

        private static void ShowForm(object languageInfo)
        {
            SplashScreen form = new SplashScreen((LanguageInfo)languageInfo);
            // Create the window handle on this thread so calls from other threads can be marshalled here.
            _ = form.Handle;
            frmSplash = form;
            
            Application.Run(frmSplash);
        }


        public static void CloseForm()
        {
            if (frmSplash == null || frmSplash.IsDisposed) return;
            if (frmSplash.InvokeRequired)
            {
                frmSplash.BeginInvoke(new MethodInvoker(CloseForm));
                return;
            }

            frmSplash.isClosing = true;
            frmSplash.timerOpacity.Enabled = true;
        }


        /// <summary>
        /// Zeigt den SplashScreen an
        /// </summary>
        public static void ShowSplashScreen(LanguageInfo languageInfo)
        {
            if (Program.RunMinimized) return;

            // Under Mono, windows drawn by two threads at once corrupt its drawing library, so
            // the splash, a window on a thread of its own, is not shown there.
            if (System.Type.GetType("Mono.Runtime") != null) return;

            //Wenn bereits eine Instanz existiert, nichts machen.
            if (frmSplash != null) return;

            //SplashScreen in einem neuen Thread starten
            ms_oThread = new Thread(new ParameterizedThreadStart(SplashScreen.ShowForm));
            ms_oThread.IsBackground = true;
            ms_oThread.Start(languageInfo);
        }


        /// <summary>
        /// Aktuellen Status im SplashScreen anzeigen.
        /// </summary>
        /// <param name="newStatus">Anzuzeigender Status</param>
        public static void SetStatus(string newStatus){
            if(frmSplash == null || frmSplash.IsDisposed) return;
            if(frmSplash.InvokeRequired)
            {
                frmSplash.BeginInvoke(new MethodInvoker(delegate { SetStatus(newStatus); }));
                return;
            }

            frmSplash.lblStatus.Text = newStatus;

            frmSplash.pictureBox1.Image = global::JalneRia.Properties.Resources.Analzye_Large;
        }

        /// <summary>
        /// Each 20 ms tick moves the opacity by 0.05. From 0 it reaches 0.95 after 19 ticks; the
        /// next tick stops the timer and still adds the last step, so the fade-in takes about 0.4
        /// s. While closing, it steps down and closes the form once the opacity is 0.05 or less.
        /// </summary>
        private void timerOpacity_Tick(object sender, System.EventArgs e){
            if(this.Opacity >= 0.95 && !this.isClosing) this.timerOpacity.Enabled = false;
            if(this.isClosing && this.Opacity <= 0.05) this.Close();

            if(!this.isClosing) this.Opacity += 0.05;
            else                this.Opacity -= 0.05;

            base.Activate();
        }


        #region Designercode

      
        protected override void Dispose( bool disposing ){
            if( disposing && this.components != null ){
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }



        /// <summary>
        /// The red form background matches TransparencyKey, so any uncovered part of the form is
        /// see-through, and the form starts at opacity 0 for the fade-in.
        /// </summary>
        private void InitializeComponent(){
            this.components = new System.ComponentModel.Container();
            this.panelLogo = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.panelLogo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLogo
            // 
            this.panelLogo.BackColor = System.Drawing.Color.White;
            this.panelLogo.Controls.Add(this.panel1);
            this.panelLogo.Controls.Add(this.lblStatus);
            this.panelLogo.Controls.Add(this.pictureBoxLogo);
            this.panelLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLogo.Location = new System.Drawing.Point(0, 0);
            this.panelLogo.Name = "panelLogo";
            this.panelLogo.Size = new System.Drawing.Size(427, 186);
            this.panelLogo.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(2, 108);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(59, 50);
            this.panel1.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::JalneRia.Properties.Resources.drive;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(59, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = global::System.Drawing.Color.Transparent;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(62, 141);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(69, 15);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Starting...";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLogo.Image = global::JalneRia.Properties.Resources.splash_2010;
            this.pictureBoxLogo.InitialImage = global::JalneRia.Properties.Resources.splash_2010;
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(427, 186);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 2;
            this.pictureBoxLogo.TabStop = false;
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 20;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(427, 186);
            this.Controls.Add(this.panelLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Red;
            this.panelLogo.ResumeLayout(false);
            this.panelLogo.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
