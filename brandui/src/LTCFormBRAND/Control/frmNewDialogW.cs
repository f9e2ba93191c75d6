/*
 * Binds the combo box to the list GetPlineWList returns and keeps the value box and the three
 * action buttons in step with the pick. Both loading and removal go through LoadList, which binds
 * a fresh list and then runs the selection handler by hand.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iutility;

namespace LTCFormBRAND.Control
{
    /// <summary>
    /// Edits the stored line widths. PLINEWIDTH lists them and a pick copies its value to
    /// txtLTSCALE. Lägg till closes with OK and Ändra with Retry (only for a custom width),
    /// leaving the storing to the caller; Ta bort removes the picked custom width at once and
    /// keeps the dialog open; Stäng closes with Cancel.
    /// </summary>
    public class frmNewDialogW : Form
    {
        private Label label1;
        public ComboBox PLINEWIDTH;
        private Label lblLTSCALE;
        public TextBox txtLTSCALE;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnRemove;
        private Button btnCancel;

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;

        public frmNewDialogW()
        {
            InitializeComponent();
        }

        private void frmNewDialogW_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        private void LoadList()
        {
            // ToList makes a new list on each call, so assigning it rebinds the combo box after a
            // removal.
            this.PLINEWIDTH.DataSource = DLLWrapper.GetPlineWList().ToList();
            this.PLINEWIDTH.DisplayMember = "DisplayMember";
            this.PLINEWIDTH.ValueMember = "ValueMember";
            // The handler is called directly so the buttons match the bound list. With nothing
            // selected, all three action buttons end disabled.
            PLINEWIDTH_SelectedIndexChanged(this.PLINEWIDTH, EventArgs.Empty);
        }

        private void PLINEWIDTH_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlineWItem item = this.PLINEWIDTH.SelectedItem as PlineWItem;
            // The box gets the item's DisplayMember here, not its ValueMember.
            if (item != null) this.txtLTSCALE.Text = item.DisplayMember;
            this.btnAdd.Enabled = item != null;
            this.btnUpdate.Enabled = item != null && item.IsCustom;
            this.btnRemove.Enabled = item != null && item.IsCustom;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Ta bort is enabled only for a custom item, so the cast always finds one. Removal
            // passes both the item's Id and its ValueMember.
            PlineWItem item = (PlineWItem)this.PLINEWIDTH.SelectedItem;
            DLLWrapper.RemovePlineW(item.Id, item.ValueMember);
            LoadList();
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
            this.PLINEWIDTH = new System.Windows.Forms.ComboBox();
            this.lblLTSCALE = new System.Windows.Forms.Label();
            this.txtLTSCALE = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Linjebredd";
            // 
            // PLINEWIDTH
            // 
            this.PLINEWIDTH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PLINEWIDTH.FormattingEnabled = true;
            this.PLINEWIDTH.Location = new System.Drawing.Point(170, 15);
            this.PLINEWIDTH.Name = "PLINEWIDTH";
            this.PLINEWIDTH.Size = new System.Drawing.Size(151, 21);
            this.PLINEWIDTH.TabIndex = 1;
            this.PLINEWIDTH.SelectedIndexChanged += new System.EventHandler(this.PLINEWIDTH_SelectedIndexChanged);
            // 
            // lblLTSCALE
            // 
            this.lblLTSCALE.AutoSize = true;
            this.lblLTSCALE.Location = new System.Drawing.Point(12, 48);
            this.lblLTSCALE.Name = "lblLTSCALE";
            this.lblLTSCALE.Size = new System.Drawing.Size(34, 13);
            this.lblLTSCALE.TabIndex = 2;
            this.lblLTSCALE.Text = "Värde";
            // 
            // txtLTSCALE
            // 
            this.txtLTSCALE.Location = new System.Drawing.Point(170, 45);
            this.txtLTSCALE.Name = "txtLTSCALE";
            this.txtLTSCALE.Size = new System.Drawing.Size(151, 20);
            this.txtLTSCALE.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAdd.Location = new System.Drawing.Point(12, 80);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(72, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Lägg till";
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btnUpdate.Location = new System.Drawing.Point(90, 80);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(72, 23);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "Ändra";
            this.btnUpdate.UseVisualStyleBackColor = true;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(168, 80);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(72, 23);
            this.btnRemove.TabIndex = 6;
            this.btnRemove.Text = "Ta bort";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(249, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Stäng";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmNewDialogW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(333, 115);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PLINEWIDTH);
            this.Controls.Add(this.lblLTSCALE);
            this.Controls.Add(this.txtLTSCALE);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewDialogW";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Redigera / Tabort linjebredd";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmNewDialogW_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
