/*
 * Fixed-size, always-on-top dialog: the constructor puts the caller's text in a docked label, and
 * each button sets the form's DialogResult, which closes it when shown with ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SecureApp
{
    /// <summary>
    /// Shows the caller's message with three answers: Registrera licens gives Yes, Köp gives
    /// Retry, Stäng gives No.
    /// </summary>
    public class frmYesNo : Form
    {
        private Label lblMessage;
        private Panel panelButtons;
        private Button btnRegister;
        private Button btnBuy;
        private Button btnNo;

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;

        public frmYesNo(string message)
        {
            // Must run before the text is set, since it creates lblMessage.
            InitializeComponent();
            this.lblMessage.Text = message;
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
        /// Enter gives Yes and Esc gives No.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnBuy = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(12);
            this.lblMessage.Size = new System.Drawing.Size(500, 285);
            this.lblMessage.TabIndex = 0;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnRegister);
            this.panelButtons.Controls.Add(this.btnBuy);
            this.panelButtons.Controls.Add(this.btnNo);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 285);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(500, 45);
            this.panelButtons.TabIndex = 1;
            // 
            // btnRegister
            // 
            this.btnRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegister.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnRegister.Location = new System.Drawing.Point(204, 10);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(110, 23);
            this.btnRegister.TabIndex = 0;
            this.btnRegister.Text = "Registrera licens";
            this.btnRegister.UseVisualStyleBackColor = true;
            // 
            // btnBuy
            // 
            this.btnBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuy.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btnBuy.Location = new System.Drawing.Point(326, 10);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Size = new System.Drawing.Size(75, 23);
            this.btnBuy.TabIndex = 1;
            this.btnBuy.Text = "Köp";
            this.btnBuy.UseVisualStyleBackColor = true;
            // 
            // btnNo
            // 
            this.btnNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(413, 10);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 2;
            this.btnNo.Text = "Stäng";
            this.btnNo.UseVisualStyleBackColor = true;
            // 
            // frmYesNo
            // 
            this.AcceptButton = this.btnRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(500, 330);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYesNo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxdeRo BRAND";
            this.TopMost = true;
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
