namespace brandui
{
    partial class SystemSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxbrand = new System.Windows.Forms.GroupBox();
            this.WB6 = new System.Windows.Forms.ComboBox();
            this.lbllinewidth15 = new System.Windows.Forms.Label();
            this.lbllayerdetail2 = new System.Windows.Forms.Label();
            this.lbllayerdetail1 = new System.Windows.Forms.Label();
            this.SysName = new System.Windows.Forms.TextBox();
            this.SysLT = new System.Windows.Forms.ComboBox();
            this.LayLT = new System.Windows.Forms.ComboBox();
            this.lbllinetyp15 = new System.Windows.Forms.Label();
            this.lbllagelinetyp15 = new System.Windows.Forms.Label();
            this.lbllinecolor15 = new System.Windows.Forms.Label();
            this.lblstock15 = new System.Windows.Forms.Label();
            this.lblname15 = new System.Windows.Forms.Label();
            this.LayDetDWPF = new System.Windows.Forms.Integration.ElementHost();
            this.LayDetDWPFChild = new MyNamespace.MyWPFUserControl();
            this.LayColDWPF = new System.Windows.Forms.Integration.ElementHost();
            this.LayColDWPFChild = new MyNamespace.MyWPFUserControl();
            this.SysColWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColWPFChild = new MyNamespace.MyWPFUserControl();
            this.LayColWPF = new System.Windows.Forms.Integration.ElementHost();
            this.LayColWPFChild = new MyNamespace.MyWPFUserControl();
            this.LayDetD = new iutility.AcColorComboBox();
            this.LayColD = new iutility.AcColorComboBox();
            this.SysCol = new iutility.AcColorComboBox();
            this.LayCol = new iutility.AcColorComboBox();
            this.groupBoxbrand.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxbrand
            // 
            this.groupBoxbrand.Controls.Add(this.WB6);
            this.groupBoxbrand.Controls.Add(this.lbllinewidth15);
            this.groupBoxbrand.Controls.Add(this.lbllayerdetail2);
            this.groupBoxbrand.Controls.Add(this.lbllayerdetail1);
            this.groupBoxbrand.Controls.Add(this.SysName);
            this.groupBoxbrand.Controls.Add(this.SysLT);
            this.groupBoxbrand.Controls.Add(this.LayLT);
            this.groupBoxbrand.Controls.Add(this.lbllinetyp15);
            this.groupBoxbrand.Controls.Add(this.lbllagelinetyp15);
            this.groupBoxbrand.Controls.Add(this.lbllinecolor15);
            this.groupBoxbrand.Controls.Add(this.lblstock15);
            this.groupBoxbrand.Controls.Add(this.lblname15);
            this.groupBoxbrand.Controls.Add(this.LayDetDWPF);
            this.groupBoxbrand.Controls.Add(this.LayColDWPF);
            this.groupBoxbrand.Controls.Add(this.SysColWPF);
            this.groupBoxbrand.Controls.Add(this.LayColWPF);
            this.groupBoxbrand.Controls.Add(this.LayDetD);
            this.groupBoxbrand.Controls.Add(this.LayColD);
            this.groupBoxbrand.Controls.Add(this.SysCol);
            this.groupBoxbrand.Controls.Add(this.LayCol);
            this.groupBoxbrand.Location = new System.Drawing.Point(3, 3);
            this.groupBoxbrand.Name = "groupBoxbrand";
            this.groupBoxbrand.Size = new System.Drawing.Size(373, 311);
            this.groupBoxbrand.TabIndex = 0;
            this.groupBoxbrand.TabStop = false;
            this.groupBoxbrand.Text = "test";
            // 
            // WB6
            // 
            this.WB6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WB6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.WB6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WB6.FormattingEnabled = true;
            this.WB6.Items.AddRange(new object[] {
            "0",
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.WB6.Location = new System.Drawing.Point(240, 191);
            this.WB6.Name = "WB6";
            this.WB6.Size = new System.Drawing.Size(121, 21);
            this.WB6.TabIndex = 16;
            this.WB6.Tag = "number";
            // 
            // lbllinewidth15
            // 
            this.lbllinewidth15.AutoSize = true;
            this.lbllinewidth15.Location = new System.Drawing.Point(16, 195);
            this.lbllinewidth15.Name = "lbllinewidth15";
            this.lbllinewidth15.Size = new System.Drawing.Size(156, 13);
            this.lbllinewidth15.TabIndex = 15;
            this.lbllinewidth15.Text = "Brandklass E 15 - Linjens bredd";
            // 
            // lbllayerdetail2
            // 
            this.lbllayerdetail2.AutoSize = true;
            this.lbllayerdetail2.Location = new System.Drawing.Point(16, 230);
            this.lbllayerdetail2.Name = "lbllayerdetail2";
            this.lbllayerdetail2.Size = new System.Drawing.Size(135, 13);
            this.lbllayerdetail2.TabIndex = 10;
            this.lbllayerdetail2.Text = "Avloppsystem 1 - Lagerfärg";
            // 
            // lbllayerdetail1
            // 
            this.lbllayerdetail1.AutoSize = true;
            this.lbllayerdetail1.Location = new System.Drawing.Point(16, 270);
            this.lbllayerdetail1.Name = "lbllayerdetail1";
            this.lbllayerdetail1.Size = new System.Drawing.Size(135, 13);
            this.lbllayerdetail1.TabIndex = 8;
            this.lbllayerdetail1.Text = "Avloppsystem 1 - Lagerfärg";
            // 
            // SysName
            // 
            this.SysName.Location = new System.Drawing.Point(240, 26);
            this.SysName.Name = "SysName";
            this.SysName.Size = new System.Drawing.Size(121, 20);
            this.SysName.TabIndex = 1;
            this.SysName.Tag = "name";
            // 
            // SysLT
            // 
            this.SysLT.FormattingEnabled = true;
            this.SysLT.Items.AddRange(new object[] {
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
            this.SysLT.Location = new System.Drawing.Point(240, 160);
            this.SysLT.Name = "SysLT";
            this.SysLT.Size = new System.Drawing.Size(121, 21);
            this.SysLT.TabIndex = 5;
            this.SysLT.Tag = "linetype";
            // 
            // LayLT
            // 
            this.LayLT.FormattingEnabled = true;
            this.LayLT.Items.AddRange(new object[] {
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
            this.LayLT.Location = new System.Drawing.Point(240, 133);
            this.LayLT.Name = "LayLT";
            this.LayLT.Size = new System.Drawing.Size(121, 21);
            this.LayLT.TabIndex = 4;
            this.LayLT.Tag = "linetype";
            // 
            // lbllinetyp15
            // 
            this.lbllinetyp15.AutoSize = true;
            this.lbllinetyp15.Location = new System.Drawing.Point(16, 164);
            this.lbllinetyp15.Name = "lbllinetyp15";
            this.lbllinetyp15.Size = new System.Drawing.Size(156, 13);
            this.lbllinetyp15.TabIndex = 0;
            this.lbllinetyp15.Text = "Avloppsystem 1 - Rörets linjetyp";
            // 
            // lbllagelinetyp15
            // 
            this.lbllagelinetyp15.AutoSize = true;
            this.lbllagelinetyp15.Location = new System.Drawing.Point(16, 137);
            this.lbllagelinetyp15.Name = "lbllagelinetyp15";
            this.lbllagelinetyp15.Size = new System.Drawing.Size(166, 13);
            this.lbllagelinetyp15.TabIndex = 0;
            this.lbllagelinetyp15.Text = "Avloppsystem 1 - Lagerets linjetyp";
            // 
            // lbllinecolor15
            // 
            this.lbllinecolor15.AutoSize = true;
            this.lbllinecolor15.Location = new System.Drawing.Point(16, 104);
            this.lbllinecolor15.Name = "lbllinecolor15";
            this.lbllinecolor15.Size = new System.Drawing.Size(125, 13);
            this.lbllinecolor15.TabIndex = 0;
            this.lbllinecolor15.Text = "Avloppsystem 1 - Rörfärg";
            // 
            // lblstock15
            // 
            this.lblstock15.AutoSize = true;
            this.lblstock15.Location = new System.Drawing.Point(16, 64);
            this.lblstock15.Name = "lblstock15";
            this.lblstock15.Size = new System.Drawing.Size(135, 13);
            this.lblstock15.TabIndex = 0;
            this.lblstock15.Text = "Avloppsystem 1 - Lagerfärg";
            // 
            // lblname15
            // 
            this.lblname15.AutoSize = true;
            this.lblname15.Location = new System.Drawing.Point(16, 30);
            this.lblname15.Name = "lblname15";
            this.lblname15.Size = new System.Drawing.Size(118, 13);
            this.lblname15.TabIndex = 0;
            this.lblname15.Text = "Avloppsystem 1 - Namn";
            // 
            // LayDetDWPF
            // 
            this.LayDetDWPF.Location = new System.Drawing.Point(239, 258);
            this.LayDetDWPF.Name = "LayDetDWPF";
            this.LayDetDWPF.Size = new System.Drawing.Size(124, 37);
            this.LayDetDWPF.TabIndex = 14;
            this.LayDetDWPF.Text = "elementHost1";
            this.LayDetDWPF.Child = this.LayDetDWPFChild;
            // 
            // LayColDWPF
            // 
            this.LayColDWPF.Location = new System.Drawing.Point(239, 218);
            this.LayColDWPF.Name = "LayColDWPF";
            this.LayColDWPF.Size = new System.Drawing.Size(124, 37);
            this.LayColDWPF.TabIndex = 13;
            this.LayColDWPF.Text = "elementHost1";
            this.LayColDWPF.Child = this.LayColDWPFChild;
            // 
            // SysColWPF
            // 
            this.SysColWPF.Location = new System.Drawing.Point(238, 92);
            this.SysColWPF.Name = "SysColWPF";
            this.SysColWPF.Size = new System.Drawing.Size(125, 37);
            this.SysColWPF.TabIndex = 12;
            this.SysColWPF.Text = "elementHost1";
            this.SysColWPF.Child = this.SysColWPFChild;
            // 
            // LayColWPF
            // 
            this.LayColWPF.Location = new System.Drawing.Point(238, 52);
            this.LayColWPF.Name = "LayColWPF";
            this.LayColWPF.Size = new System.Drawing.Size(125, 37);
            this.LayColWPF.TabIndex = 11;
            this.LayColWPF.Text = "elementHost1";
            this.LayColWPF.Child = this.LayColWPFChild;
            // 
            // LayDetD
            // 
            this.LayDetD.ColorIndex = ((short)(0));
            this.LayDetD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LayDetD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LayDetD.FormattingEnabled = true;
            this.LayDetD.Location = new System.Drawing.Point(240, 261);
            this.LayDetD.Name = "LayDetD";
            this.LayDetD.Size = new System.Drawing.Size(121, 21);
            this.LayDetD.TabIndex = 7;
            this.LayDetD.Visible = false;
            // 
            // LayColD
            // 
            this.LayColD.ColorIndex = ((short)(0));
            this.LayColD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LayColD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LayColD.FormattingEnabled = true;
            this.LayColD.Location = new System.Drawing.Point(240, 226);
            this.LayColD.Name = "LayColD";
            this.LayColD.Size = new System.Drawing.Size(121, 21);
            this.LayColD.TabIndex = 6;
            this.LayColD.Visible = false;
            // 
            // SysCol
            // 
            this.SysCol.ColorIndex = ((short)(0));
            this.SysCol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SysCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SysCol.FormattingEnabled = true;
            this.SysCol.Location = new System.Drawing.Point(240, 94);
            this.SysCol.Name = "SysCol";
            this.SysCol.Size = new System.Drawing.Size(121, 21);
            this.SysCol.TabIndex = 3;
            this.SysCol.Visible = false;
            // 
            // LayCol
            // 
            this.LayCol.ColorIndex = ((short)(0));
            this.LayCol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LayCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LayCol.FormattingEnabled = true;
            this.LayCol.Location = new System.Drawing.Point(240, 53);
            this.LayCol.Name = "LayCol";
            this.LayCol.Size = new System.Drawing.Size(121, 21);
            this.LayCol.TabIndex = 2;
            this.LayCol.Visible = false;
            this.LayCol.SelectedIndexChanged += new System.EventHandler(this.LayCol_SelectedIndexChanged);
            // 
            // SystemSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.groupBoxbrand);
            this.Name = "SystemSettings";
            this.Size = new System.Drawing.Size(385, 317);
            this.Load += new System.EventHandler(this.SystemSettings_Load);
            this.groupBoxbrand.ResumeLayout(false);
            this.groupBoxbrand.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.GroupBox groupBoxbrand;
        public System.Windows.Forms.Label lbllinetyp15;
        public System.Windows.Forms.Label lbllagelinetyp15;
        public System.Windows.Forms.Label lbllinecolor15;
        public System.Windows.Forms.Label lblstock15;
        public System.Windows.Forms.Label lblname15;
        public System.Windows.Forms.TextBox SysName;
        public System.Windows.Forms.ComboBox SysLT;
        public System.Windows.Forms.ComboBox LayLT;
        public iutility.AcColorComboBox SysCol;
        public iutility.AcColorComboBox LayCol;
        public iutility.AcColorComboBox LayColD;
        public System.Windows.Forms.Label lbllayerdetail2;
        public iutility.AcColorComboBox LayDetD;
        public System.Windows.Forms.Label lbllayerdetail1;
        private System.Windows.Forms.Integration.ElementHost LayDetDWPF;
        private MyNamespace.MyWPFUserControl LayDetDWPFChild;
        private System.Windows.Forms.Integration.ElementHost LayColDWPF;
        private MyNamespace.MyWPFUserControl LayColDWPFChild;
        private System.Windows.Forms.Integration.ElementHost SysColWPF;
        private MyNamespace.MyWPFUserControl SysColWPFChild;
        private System.Windows.Forms.Integration.ElementHost LayColWPF;
        private MyNamespace.MyWPFUserControl LayColWPFChild;
        public System.Windows.Forms.ComboBox WB6;
        public System.Windows.Forms.Label lbllinewidth15;
    }
}
