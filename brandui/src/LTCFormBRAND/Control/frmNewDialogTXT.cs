/*
 * Only lays out the two boxes and the OK and Avbryt buttons. Both buttons carry a DialogResult, so
 * either one ends a modal showing without any code here, and Enter counts as OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LTCFormBRAND.Control
{
    /// <summary>
    /// Asks for a text height not in the list and the name it is listed under. The caller sets
    /// lblLTSCALE, and checks and stores txtLTSCALE and txtDisplayName on OK.
    /// </summary>
    public class frmNewDialogTXT : Form
    {
        public Label lblLTSCALE;
        public TextBox txtLTSCALE;
        private Label lblDisplayName;
        public TextBox txtDisplayName;
        private Button btnOK;
        private Button btnCancel;

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;

        public frmNewDialogTXT()
        {
            InitializeComponent();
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
        /// lblLTSCALE reads Texthöjd until the caller replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLTSCALE = new System.Windows.Forms.Label();
            this.txtLTSCALE = new System.Windows.Forms.TextBox();
            this.lblDisplayName = new System.Windows.Forms.Label();
            this.txtDisplayName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLTSCALE
            // 
            this.lblLTSCALE.AutoSize = true;
            this.lblLTSCALE.Location = new System.Drawing.Point(12, 18);
            this.lblLTSCALE.Name = "lblLTSCALE";
            this.lblLTSCALE.Size = new System.Drawing.Size(51, 13);
            this.lblLTSCALE.TabIndex = 0;
            this.lblLTSCALE.Text = "Texthöjd";
            // 
            // txtLTSCALE
            // 
            this.txtLTSCALE.Location = new System.Drawing.Point(170, 15);
            this.txtLTSCALE.Name = "txtLTSCALE";
            this.txtLTSCALE.Size = new System.Drawing.Size(121, 20);
            this.txtLTSCALE.TabIndex = 1;
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.AutoSize = true;
            this.lblDisplayName.Location = new System.Drawing.Point(12, 48);
            this.lblDisplayName.Name = "lblDisplayName";
            this.lblDisplayName.Size = new System.Drawing.Size(35, 13);
            this.lblDisplayName.TabIndex = 2;
            this.lblDisplayName.Text = "Namn";
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Location = new System.Drawing.Point(170, 45);
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(121, 20);
            this.txtDisplayName.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(216, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmNewDialogTXT
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(303, 115);
            this.Controls.Add(this.lblLTSCALE);
            this.Controls.Add(this.txtLTSCALE);
            this.Controls.Add(this.lblDisplayName);
            this.Controls.Add(this.txtDisplayName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewDialogTXT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ny texthöjd";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
