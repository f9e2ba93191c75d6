/*
 * Shows a wait message while timing a single probe of the licence server, then closes with a
 * result the caller reads from ShowDialog.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace brandui
{
    /// <summary>
    /// Times one call to the licence server once the form is shown and closes itself: OK when
    /// the server answered within GblVal.SlowSpeedCutOff milliseconds, Cancel when it did not
    /// answer, answered later, or the setting is not a number.
    /// </summary>
    public class frmInternetSpeed : Form
    {
        private Label lblMessage;

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;

        public frmInternetSpeed()
        {
            InitializeComponent();
        }

        private void frmInternetSpeed_Shown(object sender, EventArgs e)
        {
            // Paints the label before the blocking call, since the Shown handler holds the UI
            // thread until the probe ends.
            this.Refresh();
            Stopwatch watch = Stopwatch.StartNew();
            bool answered = new GetLicenseBL().IsAddressAvailable();
            watch.Stop();
            int cutoff;
            // With SlowSpeedCutOff "3000", an answer after 1200 ms gives OK and one after 3500 ms
            // gives Cancel; a reply with an error status still counts as answered.
            if (answered && int.TryParse(GblVal.SlowSpeedCutOff, out cutoff) && watch.ElapsedMilliseconds <= cutoff)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(360, 70);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Kontrollerar förbindelsen med licensservern ...";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmInternetSpeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(360, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmInternetSpeed";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxdeRo BRAND";
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.Shown += new System.EventHandler(this.frmInternetSpeed_Shown);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
