/*
 * Reads three environment values through the sds_getenv export into the value labels, which sit
 * beside fixed captions. Nothing is refreshed after the form is constructed.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using brandui;

namespace NorraVex
{
    /// <summary>
    /// Shows the add-in's load status as BrandUIClass.setApplicationStatus left it in the CAD
    /// program's environment: UI loaded, licence validated, and the failure reason. The values are
    /// read once, when the form is created.
    /// </summary>
    public class frmStatus : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        public Label lblUILoaded;
        public Label lblValidationLoaded;
        public Label lblFailedReason;
        private Button btnOK;
        private System.ComponentModel.IContainer components = null;

        public frmStatus()
        {
            // The value labels are created only by this call, so the reads must come after it.
            InitializeComponent();
            lblUILoaded.Text = GetEnv("brand_ui_loaded");
            lblValidationLoaded.Text = GetEnv("brand_validation_loaded");
            lblFailedReason.Text = GetEnv("brand_validation_failed_reason");
        }

        /// <summary>
        /// Reads one variable through the IntelliCAD export; the buffer is sized as the other
        /// callers size theirs, since sds_getenv takes no length.
        /// </summary>
        private static string GetEnv(string name)
        {
            // A capacity of 1000 characters is set before the call fills the builder, and the
            // returned string is whatever the builder holds afterwards.
            StringBuilder val = new StringBuilder(1000);
            GetEnvBL.sds_getenv(name, val);
            return val.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton both point at btnOK below, so Enter and Esc close the form
        /// just as a click does.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblUILoaded = new System.Windows.Forms.Label();
            this.lblValidationLoaded = new System.Windows.Forms.Label();
            this.lblFailedReason = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Gränssnitt laddat:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Licens validerad:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 65);
            this.label3.Name = "label3";
            this.label3.Text = "Orsak till fel:";
            // 
            // lblUILoaded
            // 
            this.lblUILoaded.AutoSize = true;
            this.lblUILoaded.Location = new System.Drawing.Point(140, 15);
            this.lblUILoaded.Name = "lblUILoaded";
            // 
            // lblValidationLoaded
            // 
            this.lblValidationLoaded.AutoSize = true;
            this.lblValidationLoaded.Location = new System.Drawing.Point(140, 40);
            this.lblValidationLoaded.Name = "lblValidationLoaded";
            // 
            // lblFailedReason
            // 
            this.lblFailedReason.AutoSize = true;
            this.lblFailedReason.Location = new System.Drawing.Point(140, 65);
            this.lblFailedReason.Name = "lblFailedReason";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(257, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmStatus
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(344, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblUILoaded);
            this.Controls.Add(this.lblValidationLoaded);
            this.Controls.Add(this.lblFailedReason);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Status";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
