/*
 * Fixed-size, always-on-top dialog whose two buttons set the form's DialogResult to Yes or No,
 * which closes it when shown with ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace brandui
{
    /// <summary>
    /// Tells that no valid licence is in force and asks whether to register now: Ja gives Yes
    /// (the caller opens the registration), Nej gives No. The parameterless form shows its own
    /// text, the other the caller's.
    /// </summary>
    public class FrmDateInterrupt : Form
    {
        private Label lblMessage;
        private Panel panelButtons;
        private Button btnYes;
        private Button btnNo;

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;

        public FrmDateInterrupt()
        {
            // Keeps the Swedish default text that InitializeComponent sets on lblMessage.
            InitializeComponent();
        }

        public FrmDateInterrupt(string message)
        {
            InitializeComponent();
            // Replaces that default text, so it must run after InitializeComponent.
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
            this.btnYes = new System.Windows.Forms.Button();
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
            this.lblMessage.Size = new System.Drawing.Size(464, 155);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Giltig licens saknas för IxdeRo BRAND på denna dator.\r\n\r\nVill ni registrera licensen? Klicka på knappen JA och genomför registreringen.\r\n\r\nVill ni öppna CAD programmet utan att IxdeRo BRAND är aktivt klicka på knappen NEJ.";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnYes);
            this.panelButtons.Controls.Add(this.btnNo);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 155);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(464, 45);
            this.panelButtons.TabIndex = 1;
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(290, 10);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 23);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "Ja";
            this.btnYes.UseVisualStyleBackColor = true;
            // 
            // btnNo
            // 
            this.btnNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(377, 10);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "Nej";
            this.btnNo.UseVisualStyleBackColor = true;
            // 
            // FrmDateInterrupt
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(464, 200);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDateInterrupt";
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
