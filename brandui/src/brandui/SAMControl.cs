/*
 * Lays out a WinForms settings panel with two group boxes. The upper "SAM" box holds a name, two
 * colors, two linetypes and a line width. The lower "SAM symboler" box holds two symbol colors and
 * a symbol size. Each color has a hidden AcColorComboBox and, at almost the same spot, a visible
 * ElementHost that shows a MyWPFUserControl. The Tag strings "name", "number" and "linetype" label
 * the input fields, and the public fields let the owning code read and set the values.
 */
#define WPF

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using iutility;

namespace brandui
{
    public class SAMControl : UserControl
    {
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label24;
        private Label label25;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        public GroupBox symbolsamulin;
        public GroupBox symbolsam;
        public TextBox SymbSizeSAM;
        public AcColorComboBox SysColSAMULIN;
        public AcColorComboBox LayColSAMULIN;
        public TextBox SysNameSAM;
        public ComboBox SysLTWSAM;
        public ComboBox SysLTSAM;
        public ComboBox LayLTSAM;
        public AcColorComboBox SysColSAM;
        public AcColorComboBox LayColSAM;
        private System.Windows.Forms.Integration.ElementHost SysColSAMWPF;
        private MyNamespace.MyWPFUserControl SysColSAMWPFChild;
        private System.Windows.Forms.Integration.ElementHost LayColSAMWPF;
        private MyNamespace.MyWPFUserControl LayColSAMWPFChild;
        private System.Windows.Forms.Integration.ElementHost SysColSAMULINWPF;
        private MyNamespace.MyWPFUserControl SysColSAMULINWPFChild;
        private System.Windows.Forms.Integration.ElementHost LayColSAMULINWPF;
        private MyNamespace.MyWPFUserControl LayColSAMULINWPFChild;

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;

        public SAMControl()
        {
            InitializeComponent();
        }

        private void SysColSAM_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void symbolsamulin_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container only when disposing is true; base.Dispose then
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on both group boxes and on the control itself while the controls are
        /// added and placed, then resumed in the same order, so layout runs once at the end. Each
        /// 125x37 ElementHost at x=214 overlaps a hidden 121-wide color combo at x=216.
        /// </summary>
        private void InitializeComponent()
        {
            this.symbolsamulin = new System.Windows.Forms.GroupBox();
            this.SymbSizeSAM = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.SysColSAMULINWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColSAMULINWPFChild = new MyNamespace.MyWPFUserControl();
            this.LayColSAMULINWPF = new System.Windows.Forms.Integration.ElementHost();
            this.LayColSAMULINWPFChild = new MyNamespace.MyWPFUserControl();
            this.LayColSAMULIN = new AcColorComboBox();
            this.SysColSAMULIN = new AcColorComboBox();
            this.symbolsam = new System.Windows.Forms.GroupBox();
            this.SysNameSAM = new System.Windows.Forms.TextBox();
            this.SysLTWSAM = new System.Windows.Forms.ComboBox();
            this.SysLTSAM = new System.Windows.Forms.ComboBox();
            this.LayLTSAM = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.SysColSAMWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColSAMWPFChild = new MyNamespace.MyWPFUserControl();
            this.LayColSAMWPF = new System.Windows.Forms.Integration.ElementHost();
            this.LayColSAMWPFChild = new MyNamespace.MyWPFUserControl();
            this.LayColSAM = new AcColorComboBox();
            this.SysColSAM = new AcColorComboBox();
            this.symbolsamulin.SuspendLayout();
            this.symbolsam.SuspendLayout();
            this.SuspendLayout();
            // 
            // symbolsamulin
            // 
            this.symbolsamulin.Controls.Add(this.SymbSizeSAM);
            this.symbolsamulin.Controls.Add(this.label31);
            this.symbolsamulin.Controls.Add(this.label32);
            this.symbolsamulin.Controls.Add(this.label33);
            this.symbolsamulin.Controls.Add(this.SysColSAMULINWPF);
            this.symbolsamulin.Controls.Add(this.LayColSAMULINWPF);
            this.symbolsamulin.Controls.Add(this.LayColSAMULIN);
            this.symbolsamulin.Controls.Add(this.SysColSAMULIN);
            this.symbolsamulin.Location = new System.Drawing.Point(10, 233);
            this.symbolsamulin.Name = "symbolsamulin";
            this.symbolsamulin.Size = new System.Drawing.Size(342, 131);
            this.symbolsamulin.TabIndex = 7;
            this.symbolsamulin.TabStop = false;
            this.symbolsamulin.Text = "SAM symboler";
            this.symbolsamulin.Enter += new System.EventHandler(this.symbolsamulin_Enter);
            // 
            // SymbSizeSAM
            // 
            this.SymbSizeSAM.Location = new System.Drawing.Point(216, 93);
            this.SymbSizeSAM.Name = "SymbSizeSAM";
            this.SymbSizeSAM.Size = new System.Drawing.Size(121, 20);
            this.SymbSizeSAM.TabIndex = 10;
            this.SymbSizeSAM.Tag = "number";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(11, 97);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(116, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "SAM symboler - Storlek";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(11, 64);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(135, 13);
            this.label32.TabIndex = 5;
            this.label32.Text = "SAM symboler - Symbolfärg";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(128, 13);
            this.label33.TabIndex = 7;
            this.label33.Text = "SAM symboler - Lagerfärg";
            // 
            // SysColSAMULINWPF
            // 
            this.SysColSAMULINWPF.Location = new System.Drawing.Point(214, 52);
            this.SysColSAMULINWPF.Name = "SysColSAMULINWPF";
            this.SysColSAMULINWPF.Size = new System.Drawing.Size(125, 37);
            this.SysColSAMULINWPF.TabIndex = 12;
            this.SysColSAMULINWPF.Text = "elementHost1";
            this.SysColSAMULINWPF.Child = this.SysColSAMULINWPFChild;
            // 
            // LayColSAMULINWPF
            // 
            this.LayColSAMULINWPF.Location = new System.Drawing.Point(214, 11);
            this.LayColSAMULINWPF.Name = "LayColSAMULINWPF";
            this.LayColSAMULINWPF.Size = new System.Drawing.Size(125, 37);
            this.LayColSAMULINWPF.TabIndex = 11;
            this.LayColSAMULINWPF.Text = "elementHost1";
            this.LayColSAMULINWPF.Child = this.LayColSAMULINWPFChild;
            // 
            // LayColSAMULIN
            // 
            this.LayColSAMULIN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LayColSAMULIN.ColorIndex = ((short)(0));
            this.LayColSAMULIN.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LayColSAMULIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LayColSAMULIN.FormattingEnabled = true;
            this.LayColSAMULIN.Location = new System.Drawing.Point(216, 17);
            this.LayColSAMULIN.Name = "LayColSAMULIN";
            this.LayColSAMULIN.Size = new System.Drawing.Size(121, 21);
            this.LayColSAMULIN.TabIndex = 8;
            this.LayColSAMULIN.Visible = false;
            // 
            // SysColSAMULIN
            // 
            this.SysColSAMULIN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SysColSAMULIN.ColorIndex = ((short)(0));
            this.SysColSAMULIN.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SysColSAMULIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SysColSAMULIN.FormattingEnabled = true;
            this.SysColSAMULIN.Location = new System.Drawing.Point(216, 57);
            this.SysColSAMULIN.Name = "SysColSAMULIN";
            this.SysColSAMULIN.Size = new System.Drawing.Size(121, 21);
            this.SysColSAMULIN.TabIndex = 9;
            this.SysColSAMULIN.Visible = false;
            // 
            // symbolsam
            // 
            this.symbolsam.Controls.Add(this.SysNameSAM);
            this.symbolsam.Controls.Add(this.SysLTWSAM);
            this.symbolsam.Controls.Add(this.SysLTSAM);
            this.symbolsam.Controls.Add(this.LayLTSAM);
            this.symbolsam.Controls.Add(this.label24);
            this.symbolsam.Controls.Add(this.label25);
            this.symbolsam.Controls.Add(this.label27);
            this.symbolsam.Controls.Add(this.label28);
            this.symbolsam.Controls.Add(this.label29);
            this.symbolsam.Controls.Add(this.label30);
            this.symbolsam.Controls.Add(this.SysColSAMWPF);
            this.symbolsam.Controls.Add(this.LayColSAMWPF);
            this.symbolsam.Controls.Add(this.LayColSAM);
            this.symbolsam.Controls.Add(this.SysColSAM);
            this.symbolsam.Location = new System.Drawing.Point(10, 11);
            this.symbolsam.Name = "symbolsam";
            this.symbolsam.Size = new System.Drawing.Size(343, 213);
            this.symbolsam.TabIndex = 0;
            this.symbolsam.TabStop = false;
            this.symbolsam.Text = "SAM";
            // 
            // SysNameSAM
            // 
            this.SysNameSAM.Location = new System.Drawing.Point(216, 26);
            this.SysNameSAM.Name = "SysNameSAM";
            this.SysNameSAM.Size = new System.Drawing.Size(121, 20);
            this.SysNameSAM.TabIndex = 1;
            this.SysNameSAM.Tag = "name";
            // 
            // SysLTWSAM
            // 
            this.SysLTWSAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SysLTWSAM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SysLTWSAM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SysLTWSAM.FormattingEnabled = true;
            this.SysLTWSAM.Items.AddRange(new object[] {
            "0.00",
            "0.05",
            "0.15",
            "0.20",
            "0.25"});
            this.SysLTWSAM.Location = new System.Drawing.Point(216, 183);
            this.SysLTWSAM.Name = "SysLTWSAM";
            this.SysLTWSAM.Size = new System.Drawing.Size(121, 21);
            this.SysLTWSAM.TabIndex = 6;
            this.SysLTWSAM.Tag = "number";
            // 
            // SysLTSAM
            // 
            this.SysLTSAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SysLTSAM.FormattingEnabled = true;
            this.SysLTSAM.Items.AddRange(new object[] {
            "ByLayer",
            "ByBlock",
            "Continuous",
            "BD-E120",
            "BD-E15",
            "BD-E180",
            "BD-E240",
            "BD-E30",
            "BD-E360",
            "BD-E45",
            "BD-E60",
            "BD-E90",
            "BD-EI120",
            "BD-EI15",
            "BD-EI180",
            "BD-EI240",
            "BD-EI30",
            "BD-EI360",
            "BD-EI45",
            "BD-EI60",
            "BD-EI90",
            "BD-EW120",
            "BD-EW15",
            "BD-EW180",
            "BD-EW240",
            "BD-EW30",
            "BD-EW360",
            "BD-EW45",
            "BD-EW60",
            "BD-EW90",
            "BD-R120",
            "BD-R15",
            "BD-R180",
            "BD-R240",
            "BD-R30",
            "BD-R360",
            "BD-R45",
            "BD-R60",
            "BD-R90",
            "BD-RE120",
            "BD-RE15",
            "BD-RE180",
            "BD-RE240",
            "BD-RE30",
            "BD-RE360",
            "BD-RE45",
            "BD-RE60",
            "BD-RE90",
            "BD-REI120",
            "BD-REI15",
            "BD-REI180",
            "BD-REI240",
            "BD-REI30",
            "BD-REI360",
            "BD-REI45",
            "BD-REI60",
            "BD-REI90",
            "HIDDEN2",
            "DASHDOT1",
            "DASHDOT2",
            "DASHDOT3",
            "DASHDOT4",
            "DASHED_2",
            "DASHED_3",
            "DASHED_4",
            "DASHED_1",
            "PHANTOM2",
            "CENTER2",
            "DASHED",
            "Demolish Line1",
            "BD-E",
            "BD-EI",
            "BD-EW",
            "BD-R",
            "BD-RE",
            "BD-REI"});
            this.SysLTSAM.Location = new System.Drawing.Point(216, 156);
            this.SysLTSAM.Name = "SysLTSAM";
            this.SysLTSAM.Size = new System.Drawing.Size(121, 21);
            this.SysLTSAM.TabIndex = 5;
            this.SysLTSAM.Tag = "linetype";
            this.SysLTSAM.Text = "ByLayer";
            // 
            // LayLTSAM
            // 
            this.LayLTSAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LayLTSAM.FormattingEnabled = true;
            this.LayLTSAM.Items.AddRange(new object[] {
            "Continuous",
            "BD-E120",
            "BD-E15",
            "BD-E180",
            "BD-E240",
            "BD-E30",
            "BD-E360",
            "BD-E45",
            "BD-E60",
            "BD-E90",
            "BD-EI120",
            "BD-EI15",
            "BD-EI180",
            "BD-EI240",
            "BD-EI30",
            "BD-EI360",
            "BD-EI45",
            "BD-EI60",
            "BD-EI90",
            "BD-EW120",
            "BD-EW15",
            "BD-EW180",
            "BD-EW240",
            "BD-EW30",
            "BD-EW360",
            "BD-EW45",
            "BD-EW60",
            "BD-EW90",
            "BD-R120",
            "BD-R15",
            "BD-R180",
            "BD-R240",
            "BD-R30",
            "BD-R360",
            "BD-R45",
            "BD-R60",
            "BD-R90",
            "BD-RE120",
            "BD-RE15",
            "BD-RE180",
            "BD-RE240",
            "BD-RE30",
            "BD-RE360",
            "BD-RE45",
            "BD-RE60",
            "BD-RE90",
            "BD-REI120",
            "BD-REI15",
            "BD-REI180",
            "BD-REI240",
            "BD-REI30",
            "BD-REI360",
            "BD-REI45",
            "BD-REI60",
            "BD-REI90",
            "HIDDEN2",
            "DASHDOT1",
            "DASHDOT2",
            "DASHDOT3",
            "DASHDOT4",
            "DASHED_2",
            "DASHED_3",
            "DASHED_4",
            "DASHED_1",
            "PHANTOM2",
            "CENTER2",
            "DASHED",
            "Demolish Line1",
            "BD-E",
            "BD-EI",
            "BD-EW",
            "BD-R",
            "BD-RE",
            "BD-REI"});
            this.LayLTSAM.Location = new System.Drawing.Point(216, 129);
            this.LayLTSAM.Name = "LayLTSAM";
            this.LayLTSAM.Size = new System.Drawing.Size(121, 21);
            this.LayLTSAM.TabIndex = 4;
            this.LayLTSAM.Tag = "linetype";
            this.LayLTSAM.Text = "ByLayer";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 187);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(102, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "SAM - Linjens bredd";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(16, 160);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(107, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "SAM - Linjens linjetyp";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 133);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(115, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "SAM - Lagerets linjetyp";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(16, 100);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(79, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "SAM - Linjefärg";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(16, 61);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(84, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "SAM - Lagerfärg";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(16, 30);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(67, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "SAM - Namn";
            // 
            // SysColSAMWPF
            // 
            this.SysColSAMWPF.Location = new System.Drawing.Point(214, 88);
            this.SysColSAMWPF.Name = "SysColSAMWPF";
            this.SysColSAMWPF.Size = new System.Drawing.Size(125, 37);
            this.SysColSAMWPF.TabIndex = 9;
            this.SysColSAMWPF.Text = "elementHost1";
            this.SysColSAMWPF.Child = this.SysColSAMWPFChild;
            // 
            // LayColSAMWPF
            // 
            this.LayColSAMWPF.Location = new System.Drawing.Point(214, 49);
            this.LayColSAMWPF.Name = "LayColSAMWPF";
            this.LayColSAMWPF.Size = new System.Drawing.Size(125, 37);
            this.LayColSAMWPF.TabIndex = 8;
            this.LayColSAMWPF.Text = "elementHost1";
            this.LayColSAMWPF.Child = this.LayColSAMWPFChild;
            // 
            // LayColSAM
            // 
            this.LayColSAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LayColSAM.ColorIndex = ((short)(0));
            this.LayColSAM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LayColSAM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LayColSAM.FormattingEnabled = true;
            this.LayColSAM.Location = new System.Drawing.Point(216, 53);
            this.LayColSAM.Name = "LayColSAM";
            this.LayColSAM.Size = new System.Drawing.Size(121, 21);
            this.LayColSAM.TabIndex = 2;
            this.LayColSAM.Visible = false;
            // 
            // SysColSAM
            // 
            this.SysColSAM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SysColSAM.ColorIndex = ((short)(0));
            this.SysColSAM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SysColSAM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SysColSAM.FormattingEnabled = true;
            this.SysColSAM.Location = new System.Drawing.Point(216, 91);
            this.SysColSAM.Name = "SysColSAM";
            this.SysColSAM.Size = new System.Drawing.Size(121, 21);
            this.SysColSAM.TabIndex = 3;
            this.SysColSAM.Visible = false;
            this.SysColSAM.SelectedIndexChanged += new System.EventHandler(this.SysColSAM_SelectedIndexChanged);
            // 
            // SAMControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.symbolsamulin);
            this.Controls.Add(this.symbolsam);
            this.Name = "SAMControl";
            this.Size = new System.Drawing.Size(361, 367);
            this.symbolsamulin.ResumeLayout(false);
            this.symbolsamulin.PerformLayout();
            this.symbolsam.ResumeLayout(false);
            this.symbolsam.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
