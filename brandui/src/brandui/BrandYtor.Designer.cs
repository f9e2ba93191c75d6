namespace brandui
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using iutility;

    public class BrandYtor : UserControl
    {
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.ComboBox BSD;
        private System.Windows.Forms.Label label5;
        public AcColorComboBox SysColB646A;
        public AcColorComboBox SysColB646B;
        public System.Windows.Forms.ComboBox SysScaleB646B;
        public AcColorComboBox SysColB646C;
        public AcColorComboBox SysColB646D;
        public AcColorComboBox SysColB646E;
        public AcColorComboBox SysColB646F;
        public AcColorComboBox SysColB646G;
        public AcColorComboBox SysColB646H;
        public System.Windows.Forms.Label lblLTSQuestion;
        public System.Windows.Forms.TextBox SysScaleB646BNEW;
        private System.Windows.Forms.Integration.ElementHost SysColB646AWPF;
        private MyNamespace.MyWPFUserControl SysColB646AWPFChild;
        private System.Windows.Forms.Integration.ElementHost SysColB646CWPF;
        private MyNamespace.MyWPFUserControl SysColB646CWPFChild;
        private System.Windows.Forms.Integration.ElementHost SysColB646BWPF;
        private MyNamespace.MyWPFUserControl SysColB646BWPFChild;
        private System.Windows.Forms.Integration.ElementHost SysColB646FWPF;
        private MyNamespace.MyWPFUserControl SysColB646FWPFChild;
        private System.Windows.Forms.Integration.ElementHost SysColB646EWPF;
        private MyNamespace.MyWPFUserControl SysColB646EWPFChild;
        private System.Windows.Forms.Integration.ElementHost SysColB646DWPF;
        private MyNamespace.MyWPFUserControl SysColB646DWPFChild;
        private System.Windows.Forms.Integration.ElementHost SysColB646HWPF;
        private System.Windows.Forms.Integration.ElementHost SysColB646GWPF;
        private MyNamespace.MyWPFUserControl SysColB646GWPFChild;
        private MyNamespace.MyWPFUserControl SysColB646HWPFChild;
        private System.ComponentModel.IContainer components = null;

        public BrandYtor()
        {
            this.InitializeComponent();
        }

        private void SysColB646A_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SysScaleB646B_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GblVal.Manual)
                return;
            if (this.SysScaleB646B.Text == "?")
            {
                string currentScale = string.Empty;
                if (this.SysScaleB646BNEW.Text.Contains("."))
                    currentScale = this.SysScaleB646BNEW.Text.Trim().TrimEnd(new char[1] { '0'
            }).TrimEnd(new char[1] {
            '.'
            });
                else
                    currentScale = this.SysScaleB646BNEW.Text.Trim();
                using (frmNewDialog dialog = new frmNewDialog(currentScale))
                {
                    dialog.TopMost = true;
                    dialog.lblLTSCALE.Text = "Skala mönster släcksystem";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        if (frmMain.IsValidNumber("SysScaleB646B", dialog.txtLTSCALE.Text))
                        {
                            this.SysScaleB646BNEW.Text = dialog.txtLTSCALE.Text;
                            if (!this.SysScaleB646B.Items.Contains(dialog.txtLTSCALE.Text))
                            {
                                this.SysScaleB646B.Text = "?";
                                this.lblLTSQuestion.Text = "= " + dialog.txtLTSCALE.Text;
                                this.lblLTSQuestion.Visible = true;
                            }
                            else
                            {
                                this.SysScaleB646B.Text = dialog.txtLTSCALE.Text;
                                this.lblLTSQuestion.Visible = false;
                            }
                        }
                    }
                }
            }
            else
            {
                this.SysScaleB646BNEW.Text = this.SysScaleB646B.Text;
                this.lblLTSQuestion.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label62 = new Label();
            this.label65 = new Label();
            this.groupBox14 = new GroupBox();
            this.SysColB646HWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColB646HWPFChild = new MyNamespace.MyWPFUserControl();
            this.SysColB646GWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColB646GWPFChild = new MyNamespace.MyWPFUserControl();
            this.SysColB646FWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColB646FWPFChild = new MyNamespace.MyWPFUserControl();
            this.SysColB646EWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColB646EWPFChild = new MyNamespace.MyWPFUserControl();
            this.SysColB646DWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColB646DWPFChild = new MyNamespace.MyWPFUserControl();
            this.SysColB646CWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColB646CWPFChild = new MyNamespace.MyWPFUserControl();
            this.SysColB646BWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColB646BWPFChild = new MyNamespace.MyWPFUserControl();
            this.SysColB646AWPF = new System.Windows.Forms.Integration.ElementHost();
            this.SysColB646AWPFChild = new MyNamespace.MyWPFUserControl();
            this.SysScaleB646BNEW = new TextBox();
            this.lblLTSQuestion = new Label();
            this.SysColB646A = new AcColorComboBox();
            this.SysColB646B = new AcColorComboBox();
            this.SysScaleB646B = new ComboBox();
            this.SysColB646C = new AcColorComboBox();
            this.SysColB646D = new AcColorComboBox();
            this.SysColB646E = new AcColorComboBox();
            this.SysColB646F = new AcColorComboBox();
            this.SysColB646G = new AcColorComboBox();
            this.SysColB646H = new AcColorComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label58 = new Label();
            this.label2 = new Label();
            this.label70 = new Label();
            this.BSD = new ComboBox();
            this.groupBox14.SuspendLayout();
            this.SuspendLayout();
            this.label62.AutoSize = true;
            this.label62.Location = new Point(4, 163);
            this.label62.Name = "label62";
            this.label62.Size = new Size(142, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "Färg situationsplan byggnad:";
            this.label65.AutoSize = true;
            this.label65.Location = new Point(4, 91);
            this.label65.Name = "label65";
            this.label65.Size = new Size(137, 13);
            this.label65.TabIndex = 0;
            this.label65.Text = "Skala mönster släcksystem:";
            this.groupBox14.Controls.Add(this.SysColB646HWPF);
            this.groupBox14.Controls.Add(this.SysColB646GWPF);
            this.groupBox14.Controls.Add(this.SysColB646FWPF);
            this.groupBox14.Controls.Add(this.SysColB646EWPF);
            this.groupBox14.Controls.Add(this.SysColB646DWPF);
            this.groupBox14.Controls.Add(this.SysColB646CWPF);
            this.groupBox14.Controls.Add(this.SysColB646BWPF);
            this.groupBox14.Controls.Add(this.SysColB646AWPF);
            this.groupBox14.Controls.Add(this.SysScaleB646BNEW);
            this.groupBox14.Controls.Add(this.lblLTSQuestion);
            this.groupBox14.Controls.Add(this.SysColB646A);
            this.groupBox14.Controls.Add(this.SysColB646B);
            this.groupBox14.Controls.Add(this.SysScaleB646B);
            this.groupBox14.Controls.Add(this.SysColB646C);
            this.groupBox14.Controls.Add(this.SysColB646D);
            this.groupBox14.Controls.Add(this.SysColB646E);
            this.groupBox14.Controls.Add(this.SysColB646F);
            this.groupBox14.Controls.Add(this.SysColB646G);
            this.groupBox14.Controls.Add(this.SysColB646H);
            this.groupBox14.Controls.Add(this.label5);
            this.groupBox14.Controls.Add(this.label4);
            this.groupBox14.Controls.Add(this.label1);
            this.groupBox14.Controls.Add(this.label3);
            this.groupBox14.Controls.Add(this.label58);
            this.groupBox14.Controls.Add(this.label2);
            this.groupBox14.Controls.Add(this.label62);
            this.groupBox14.Controls.Add(this.label65);
            this.groupBox14.Controls.Add(this.label70);
            this.groupBox14.Location = new Point(10, 9);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new Size(504, 357);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Brand Ytor";
            this.SysColB646HWPF.Location = new Point(334, 307);
            this.SysColB646HWPF.Name = "SysColB646HWPF";
            this.SysColB646HWPF.Size = new Size(125, 37);
            this.SysColB646HWPF.TabIndex = 26;
            this.SysColB646HWPF.Text = "elementHost1";
            this.SysColB646HWPF.Child = this.SysColB646HWPFChild;
            this.SysColB646GWPF.Location = new Point(334, 268);
            this.SysColB646GWPF.Name = "SysColB646GWPF";
            this.SysColB646GWPF.Size = new Size(125, 37);
            this.SysColB646GWPF.TabIndex = 25;
            this.SysColB646GWPF.Text = "elementHost1";
            this.SysColB646GWPF.Child = this.SysColB646GWPFChild;
            this.SysColB646FWPF.Location = new Point(334, 229);
            this.SysColB646FWPF.Name = "SysColB646FWPF";
            this.SysColB646FWPF.Size = new Size(125, 37);
            this.SysColB646FWPF.TabIndex = 24;
            this.SysColB646FWPF.Text = "elementHost1";
            this.SysColB646FWPF.Child = this.SysColB646FWPFChild;
            this.SysColB646EWPF.Location = new Point(334, 189);
            this.SysColB646EWPF.Name = "SysColB646EWPF";
            this.SysColB646EWPF.Size = new Size(125, 37);
            this.SysColB646EWPF.TabIndex = 23;
            this.SysColB646EWPF.Text = "elementHost1";
            this.SysColB646EWPF.Child = this.SysColB646EWPFChild;
            this.SysColB646DWPF.Location = new Point(334, 151);
            this.SysColB646DWPF.Name = "SysColB646DWPF";
            this.SysColB646DWPF.Size = new Size(125, 37);
            this.SysColB646DWPF.TabIndex = 22;
            this.SysColB646DWPF.Text = "elementHost1";
            this.SysColB646DWPF.Child = this.SysColB646DWPFChild;
            this.SysColB646CWPF.Location = new Point(334, 113);
            this.SysColB646CWPF.Name = "SysColB646CWPF";
            this.SysColB646CWPF.Size = new Size(125, 37);
            this.SysColB646CWPF.TabIndex = 21;
            this.SysColB646CWPF.Text = "elementHost1";
            this.SysColB646CWPF.Child = this.SysColB646CWPFChild;
            this.SysColB646BWPF.Location = new Point(334, 46);
            this.SysColB646BWPF.Name = "SysColB646BWPF";
            this.SysColB646BWPF.Size = new Size(125, 37);
            this.SysColB646BWPF.TabIndex = 20;
            this.SysColB646BWPF.Text = "elementHost1";
            this.SysColB646BWPF.Child = this.SysColB646BWPFChild;

            this.SysColB646AWPF.Location = new Point(334, 10);
            this.SysColB646AWPF.Name = "SysColB646AWPF";
            this.SysColB646AWPF.Size = new Size(125, 37);
            this.SysColB646AWPF.TabIndex = 19;
            this.SysColB646AWPF.Text = "elementHost1";
            this.SysColB646AWPF.Child = this.SysColB646AWPFChild;
            this.SysScaleB646BNEW.Location = new Point(151, 87);
            this.SysScaleB646BNEW.Name = "SysScaleB646BNEW";
            this.SysScaleB646BNEW.Size = new Size(100, 20);
            this.SysScaleB646BNEW.TabIndex = 18;
            this.SysScaleB646BNEW.Tag = "number";
            this.SysScaleB646BNEW.Visible = false;
            this.lblLTSQuestion.AutoSize = true;
            this.lblLTSQuestion.Location = new Point(463, 91);
            this.lblLTSQuestion.Name = "lblLTSQuestion";
            this.lblLTSQuestion.Size = new Size(35, 13);
            this.lblLTSQuestion.TabIndex = 17;
            this.lblLTSQuestion.Text = "label1";
            this.lblLTSQuestion.Visible = false;
            this.SysColB646A.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.SysColB646A.ColorIndex = 0;
            this.SysColB646A.DrawMode = DrawMode.OwnerDrawFixed;
            this.SysColB646A.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SysColB646A.FormattingEnabled = true;
            this.SysColB646A.Location = new Point(335, 15);
            this.SysColB646A.Name = "SysColB646A";
            this.SysColB646A.Size = new Size(121, 21);
            this.SysColB646A.TabIndex = 0;
            this.SysColB646A.Visible = false;
            this.SysColB646A.SelectedIndexChanged += new EventHandler(this.SysColB646A_SelectedIndexChanged);
            this.SysColB646B.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.SysColB646B.ColorIndex = 0;
            this.SysColB646B.DrawMode = DrawMode.OwnerDrawFixed;
            this.SysColB646B.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SysColB646B.FormattingEnabled = true;
            this.SysColB646B.Location = new Point(335, 51);
            this.SysColB646B.Name = "SysColB646B";
            this.SysColB646B.Size = new Size(121, 21);
            this.SysColB646B.TabIndex = 1;
            this.SysColB646B.Visible = false;
            this.SysScaleB646B.FormattingEnabled = true;
            this.SysScaleB646B.Items.AddRange(new object[21]
      {
        "1",
        "2",
        "5",
        "10",
        "20",
        "30",
        "40",
        "50",
        "60",
        "70",
        "75",
        "80",
        "90",
        "100",
        "150",
        "200",
        "250",
        "300",
        "400",
        "500",
        "?"
      });
            this.SysScaleB646B.Location = new Point(336, 87);
            this.SysScaleB646B.Name = "SysScaleB646B";
            this.SysScaleB646B.Size = new Size(122, 21);
            this.SysScaleB646B.TabIndex = 2;
            this.SysScaleB646B.Tag = "";
            this.SysScaleB646B.SelectedIndexChanged += new EventHandler(this.SysScaleB646B_SelectedIndexChanged);
            this.SysColB646C.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.SysColB646C.ColorIndex = 0;
            this.SysColB646C.DrawMode = DrawMode.OwnerDrawFixed;
            this.SysColB646C.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SysColB646C.FormattingEnabled = true;
            this.SysColB646C.Location = new Point(335, 119);
            this.SysColB646C.Name = "SysColB646C";
            this.SysColB646C.Size = new Size(121, 21);
            this.SysColB646C.TabIndex = 3;
            this.SysColB646C.Visible = false;
            this.SysColB646D.ColorIndex = 0;
            this.SysColB646D.DrawMode = DrawMode.OwnerDrawFixed;
            this.SysColB646D.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SysColB646D.Location = new Point(335, 156);
            this.SysColB646D.Name = "SysColB646D";
            this.SysColB646D.Size = new Size(121, 21);
            this.SysColB646D.TabIndex = 4;
            this.SysColB646D.Visible = false;
            this.SysColB646E.ColorIndex = 0;
            this.SysColB646E.DrawMode = DrawMode.OwnerDrawFixed;
            this.SysColB646E.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SysColB646E.Location = new Point(335, 195);
            this.SysColB646E.Name = "SysColB646E";
            this.SysColB646E.Size = new Size(121, 21);
            this.SysColB646E.TabIndex = 5;
            this.SysColB646E.Visible = false;
            this.SysColB646F.ColorIndex = 0;
            this.SysColB646F.DrawMode = DrawMode.OwnerDrawFixed;
            this.SysColB646F.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SysColB646F.Location = new Point(335, 237);
            this.SysColB646F.Name = "SysColB646F";
            this.SysColB646F.Size = new Size(121, 21);
            this.SysColB646F.TabIndex = 6;
            this.SysColB646F.Visible = false;
            this.SysColB646G.ColorIndex = 0;
            this.SysColB646G.DrawMode = DrawMode.OwnerDrawFixed;
            this.SysColB646G.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SysColB646G.Location = new Point(335, 279);
            this.SysColB646G.Name = "SysColB646G";
            this.SysColB646G.Size = new Size(121, 21);
            this.SysColB646G.TabIndex = 7;
            this.SysColB646G.Visible = false;
            this.SysColB646H.ColorIndex = 0;
            this.SysColB646H.DrawMode = DrawMode.OwnerDrawFixed;
            this.SysColB646H.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SysColB646H.Location = new Point(335, 304);
            this.SysColB646H.Name = "SysColB646H";
            this.SysColB646H.Size = new Size(121, 21);
            this.SysColB646H.TabIndex = 8;
            this.SysColB646H.Visible = false;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(4, 319);
            this.label5.Name = "label5";
            this.label5.Size = new Size(234, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Färg släckanläggning vatten, dimma, gas, skum:";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(4, 125);
            this.label4.Name = "label4";
            this.label4.Size = new Size(128, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Färg situationsplan vägar:";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(163, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Färg lokalfigur, höjdgraf, snittlinje:";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(4, 280);
            this.label3.Name = "label3";
            this.label3.Size = new Size(157, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Färg tillträdesväg/angreppsväg:";
            this.label58.AutoSize = true;
            this.label58.Location = new Point(4, 201);
            this.label58.Name = "label58";
            this.label58.Size = new Size(203, 13);
            this.label58.TabIndex = 0;
            this.label58.Text = "Färg situationsplan undermarkanläggning:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(4, 241);
            this.label2.Name = "label2";
            this.label2.Size = new Size(75, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Färg trapphus:";
            this.label70.AutoSize = true;
            this.label70.Location = new Point(4, 58);
            this.label70.Name = "label70";
            this.label70.Size = new Size(91, 13);
            this.label70.TabIndex = 0;
            this.label70.Text = "Färg släcksystem:";
            this.BSD.FormattingEnabled = true;
            this.BSD.Items.AddRange(new object[10]
      {
        "0.1",
        "0.2",
        "0.3",
        "0.4",
        "0.5",
        "0.6",
        "0.7",
        "0.8",
        "0.9",
        "1.0"
      });
            this.BSD.Location = new Point(304, 71);
            this.BSD.Name = "BSD";
            this.BSD.Size = new Size(121, 21);
            this.BSD.TabIndex = 10;
            this.BSD.Tag = "number";
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox14);
            this.Name = "BrandYtor";
            this.Size = new Size(517, 380);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    [System.Runtime.Serialization.DataContract(Name = "direktdata", Namespace = "")]
    public class direktdata
    {
        [System.Runtime.Serialization.DataMember]
        public string AuthCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string ProductName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string SerialKey { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string HardwareSerial { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string MACAddress { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string UserName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string Password { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string ApplicationCode { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string Email { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string Phone { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string Address { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string CompanyName { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string Version { get; set; }
    }

    internal class EncDec
    {
        public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream memoryStream = new MemoryStream();
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = Key;
            rijndael.IV = IV;
            CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, rijndael.CreateEncryptor(), CryptoStreamMode.Write);
            cryptoStream.Write(clearData, 0, clearData.Length);
            cryptoStream.Close();
            byte[] array = memoryStream.ToArray();
            return array;
        }

        public static string Encrypt(string clearText, string Password)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(clearText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 });
            byte[] cipherData = EncDec.Encrypt(bytes, pdb.GetBytes(32), pdb.GetBytes(16));
            return Convert.ToBase64String(cipherData);
        }

        public static byte[] Encrypt(byte[] clearData, string Password)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 });
            return EncDec.Encrypt(clearData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

        public static void Encrypt(string fileIn, string fileOut, string Password)
        {
            FileStream fileStream1 = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            FileStream fileStream2 = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
            PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(Password, new byte[13] { 1, 2, 3, 4, 5, 6,
        7, 8, 9, 10, 11, 12, 13 });
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = passwordDeriveBytes.GetBytes(32);
            rijndael.IV = passwordDeriveBytes.GetBytes(16);
            CryptoStream cryptoStream = new CryptoStream((Stream)fileStream2, rijndael.CreateEncryptor(), CryptoStreamMode.Write);
            int count1 = 4096;
            byte[] buffer = new byte[count1];
            int count2;
            do
            {
                count2 = fileStream1.Read(buffer, 0, count1);
                cryptoStream.Write(buffer, 0, count2);
            }
            while (count2 != 0);
            cryptoStream.Close();
            fileStream1.Close();
        }

        public static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream memoryStream = new MemoryStream();
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = Key;
            rijndael.IV = IV;
            CryptoStream cryptoStream = new CryptoStream((Stream)memoryStream, rijndael.CreateDecryptor(), CryptoStreamMode.Write);
            cryptoStream.Write(cipherData, 0, cipherData.Length);
            cryptoStream.Close();
            byte[] array = memoryStream.ToArray();
            return array;
        }

        public static string Decrypt(string cipherText, string Password)
        {
            byte[] cipherText1 = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 });
            byte[] bytes = EncDec.Decrypt(cipherText1, pdb.GetBytes(32), pdb.GetBytes(16));
            return Encoding.Unicode.GetString(bytes);
        }

        public static byte[] Decrypt(byte[] cipherData, string Password)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 });
            return EncDec.Decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

        public static void Decrypt(string fileIn, string fileOut, string Password)
        {
            FileStream fileStream1 = new FileStream(fileIn, FileMode.Open, FileAccess.Read);
            FileStream fileStream2 = new FileStream(fileOut, FileMode.Create, FileAccess.Write);
            PasswordDeriveBytes passwordDeriveBytes = new PasswordDeriveBytes(Password, new byte[13] { 1, 2, 3, 4, 5, 6,
        7, 8, 9, 10, 11, 12, 13 });
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = passwordDeriveBytes.GetBytes(32);
            rijndael.IV = passwordDeriveBytes.GetBytes(16);
            CryptoStream cryptoStream = new CryptoStream((Stream)fileStream2, rijndael.CreateDecryptor(), CryptoStreamMode.Write);
            int count1 = 4096;
            byte[] buffer = new byte[count1];
            int count2;
            do
            {
                count2 = fileStream1.Read(buffer, 0, count1);
                cryptoStream.Write(buffer, 0, count2);
            }
            while (count2 != 0);
            cryptoStream.Close();
            fileStream1.Close();
        }
    }
}
