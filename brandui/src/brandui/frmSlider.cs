using System;
using System.Drawing;
using System.Windows.Forms;

namespace brandui
{
    /// <summary>
    /// Start-up splash that RunUI shows on its own thread. A timer started on that thread polls
    /// GblVal.SliderCompleted; once it is set the splash closes and ends the thread's message loop.
    /// </summary>
    public class frmSlider : Form
    {
        private Label lblText;
        private ProgressBar progressBar1;
        private Timer timer1;

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;

        public frmSlider()
        {
            InitializeComponent();
        }

        private void frmSlider_Load(object sender, EventArgs e)
        {
            // Mono's ExitThread does not end the message loop of a thread other than the one that
            // first used Windows Forms; as a background thread the splash thread then does not
            // keep the program running after it.
            System.Threading.Thread.CurrentThread.IsBackground = true;
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!GblVal.SliderCompleted) return;
            this.timer1.Stop();
            this.Close();
            Application.ExitThread();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblText = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblText.Location = new System.Drawing.Point(12, 20);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(336, 30);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "IxdeRo BRAND startar ...";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 62);
            this.progressBar1.MarqueeAnimationSpeed = 30;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(336, 18);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmSlider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 100);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSlider";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxdeRo BRAND";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmSlider_Load);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
