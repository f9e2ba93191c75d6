/*
 * Only lays out one box and the OK and Avbryt buttons. Each button carries a DialogResult, so
 * closing needs no code here: Enter counts as OK, Esc counts as Avbryt, and the form stays on top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LTCFormBRAND.Control
{
    /// <summary>
    /// Asks for a line width not in the list. The caller checks and stores txtLTSCALE on OK.
    /// </summary>
    public class frmNewDialogWQ : Form
    {
        private Label lblLTSCALE;
        public TextBox txtLTSCALE;
        private Button btnOK;
        private Button btnCancel;

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;

        public frmNewDialogWQ()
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

        private void InitializeComponent()
        {
            this.lblLTSCALE = new System.Windows.Forms.Label();
            this.txtLTSCALE = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLTSCALE
            // 
            this.lblLTSCALE.AutoSize = true;
            this.lblLTSCALE.Location = new System.Drawing.Point(12, 18);
            this.lblLTSCALE.Name = "lblLTSCALE";
            this.lblLTSCALE.Size = new System.Drawing.Size(57, 13);
            this.lblLTSCALE.TabIndex = 0;
            this.lblLTSCALE.Text = "Linjebredd";
            // 
            // txtLTSCALE
            // 
            this.txtLTSCALE.Location = new System.Drawing.Point(170, 15);
            this.txtLTSCALE.Name = "txtLTSCALE";
            this.txtLTSCALE.Size = new System.Drawing.Size(121, 20);
            this.txtLTSCALE.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(129, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(216, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmNewDialogWQ
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(303, 85);
            this.Controls.Add(this.lblLTSCALE);
            this.Controls.Add(this.txtLTSCALE);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewDialogWQ";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ny linjebredd";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
