/*
 * Fixed-size dialog that lists the caller's programs in a read-only drop-down. The Load handler
 * fills the list and preselects the first entry. OK or Avbryt, also reached by Enter and Esc,
 * closes it with that DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxdeRoBRANDManual
{
    /// <summary>
    /// Lets the user pick the program that opens the manual. The caller sets programs before
    /// showing it and, on OK, starts programlist.Text with the manual.
    /// </summary>
    public class frmOpenWith : Form
    {
        /// <summary>The candidate programs, listed in programlist when the form loads.</summary>
        public string[] programs;
        public ComboBox programlist;
        private Label label1;
        private Button btnOK;
        private Button btnCancel;

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;

        public frmOpenWith()
        {
            InitializeComponent();
        }

        private void frmOpenWith_Load(object sender, EventArgs e)
        {
            this.programlist.Items.AddRange(programs);
            // programs must be set and non-empty before showing: null makes AddRange throw, and
            // with no items index 0 is out of range.
            this.programlist.SelectedIndex = 0;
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
            this.label1 = new System.Windows.Forms.Label();
            this.programlist = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Välj programmet som öppnar manualen:";
            // 
            // programlist
            // 
            this.programlist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.programlist.FormattingEnabled = true;
            this.programlist.Location = new System.Drawing.Point(15, 36);
            this.programlist.Name = "programlist";
            this.programlist.Size = new System.Drawing.Size(330, 21);
            this.programlist.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(189, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(270, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Avbryt";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmOpenWith
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 107);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.programlist);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpenWith";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Öppna med";
            this.Load += new System.EventHandler(this.frmOpenWith_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
