/*
 * Two WinForms settings panels for fire-alarm drawing data. Brand collects default layer names and
 * a detector scale factor, and BrandKlass collects the name, colours, line types and line width
 * for one fire-resistance class. Each constructor builds its panel through InitializeComponent,
 * which creates, places and tags every control inside a group box. The tags mark what kind of
 * value each control holds. In BrandKlass, each colour is shown by a hosted WPF control that sits
 * over a hidden AcColorComboBox.
 */
namespace brandui
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using iutility;
    using System.Windows.Forms.Integration;
    using MyNamespace;
    using Microsoft.VisualBasic.CompilerServices;

    /// <summary>
    /// Panel of fire-alarm layer-name boxes plus the detector scale factor. Every layer box carries
    /// Tag "layer" and the scale box Tag "number", so code reading the panel by tag depends on
    /// these values.
    /// </summary>
    public class Brand : UserControl
    {
        /// <summary>
        /// Each B_ text box starts with a default layer name that matches its field name with
        /// hyphens, e.g. B_64600 shows "B-64600", and the user can overwrite it.
        /// </summary>
        private TextBox B_64685;
        private TextBox B_64681;
        private TextBox B_64651;
        private Label label62;
        private Label label65;
        private TextBox B_64687;
        private TextBox B_64620;
        private Label label58;
        private Label label2;
        private Label label70;
        private TextBox B_64600_V;
        private Label label3;
        private Label label4;
        private Label label1;
        private TextBox B_64680;
        private TextBox B_64600;
        public GroupBox groupBox14;
        /// <summary>
        /// Editable list offering 0.1 to 1.0 in steps of 0.1; because it is not a drop-down list,
        /// typed values outside that range can still be entered.
        /// </summary>
        private ComboBox BRAND_BSD;
        private Label label5;
        private TextBox B_64690;
        private Label label6;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose goes straight to
        /// base.Dispose.
        /// </summary>
        private IContainer components = null;
        
        public Brand()
        {
            // Every control field stays null until this runs, so the constructor must call it
            // before anything reads the panel.
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Layout is suspended while the controls are configured and resumed once at the end, so
        /// the form does not re-layout after each property set.
        /// </summary>
        private void InitializeComponent()
        {
            this.B_64685 = new TextBox();
            this.B_64681 = new TextBox();
            this.B_64651 = new TextBox();
            this.label62 = new Label();
            this.label65 = new Label();
            this.groupBox14 = new GroupBox();
            this.BRAND_BSD = new ComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.B_64680 = new TextBox();
            this.B_64600 = new TextBox();
            this.B_64600_V = new TextBox();
            this.label3 = new Label();
            this.B_64687 = new TextBox();
            this.B_64620 = new TextBox();
            this.label58 = new Label();
            this.label2 = new Label();
            this.label70 = new Label();
            this.label6 = new Label();
            this.B_64690 = new TextBox();
            this.groupBox14.SuspendLayout();
            this.SuspendLayout();
            //
            // B_64685
            //
            this.B_64685.Location = new System.Drawing.Point(325, 146);
            this.B_64685.Name = "B_64685";
            this.B_64685.Size = new System.Drawing.Size(100, 20);
            this.B_64685.TabIndex = 6;
            this.B_64685.Tag = "layer";
            this.B_64685.Text = "B-64685";
            //
            // B_64681
            //
            this.B_64681.Location = new System.Drawing.Point(325, 121);
            this.B_64681.Name = "B_64681";
            this.B_64681.Size = new System.Drawing.Size(100, 20);
            this.B_64681.TabIndex = 5;
            this.B_64681.Tag = "layer";
            this.B_64681.Text = "B-64681";
            //
            // B_64651
            //
            this.B_64651.Location = new System.Drawing.Point(325, 71);
            this.B_64651.Name = "B_64651";
            this.B_64651.Size = new System.Drawing.Size(100, 20);
            this.B_64651.TabIndex = 3;
            this.B_64651.Tag = "layer";
            this.B_64651.Text = "B-64651";
            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(9, 125);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(222, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "Apparater i signalanläggn (V7.1) - Lagernamn:";
            //
            // label65
            //
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(9, 75);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(174, 13);
            this.label65.TabIndex = 0;
            this.label65.Text = "Ledningar, kablar (J4) - Lagernamn:";
            //
            // groupBox14
            //
            this.groupBox14.Controls.Add(this.B_64690);
            this.groupBox14.Controls.Add(this.label6);
            this.groupBox14.Controls.Add(this.BRAND_BSD);
            this.groupBox14.Controls.Add(this.label5);
            this.groupBox14.Controls.Add(this.label4);
            this.groupBox14.Controls.Add(this.label1);
            this.groupBox14.Controls.Add(this.B_64680);
            this.groupBox14.Controls.Add(this.B_64600);
            this.groupBox14.Controls.Add(this.B_64600_V);
            this.groupBox14.Controls.Add(this.label3);
            this.groupBox14.Controls.Add(this.B_64685);
            this.groupBox14.Controls.Add(this.B_64687);
            this.groupBox14.Controls.Add(this.B_64681);
            this.groupBox14.Controls.Add(this.B_64651);
            this.groupBox14.Controls.Add(this.B_64620);
            this.groupBox14.Controls.Add(this.label58);
            this.groupBox14.Controls.Add(this.label2);
            this.groupBox14.Controls.Add(this.label62);
            this.groupBox14.Controls.Add(this.label65);
            this.groupBox14.Controls.Add(this.label70);
            this.groupBox14.Location = new System.Drawing.Point(10, 9);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(431, 293);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Brand BR/OR/SR";
            //
            // BRAND_BSD
            //
            this.BRAND_BSD.FormattingEnabled = true;
            this.BRAND_BSD.Items.AddRange(new object[] {
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0"});
            this.BRAND_BSD.Location = new System.Drawing.Point(325, 246);
            this.BRAND_BSD.Name = "BRAND_BSD";
            this.BRAND_BSD.Size = new System.Drawing.Size(100, 21);
            this.BRAND_BSD.TabIndex = 10;
            this.BRAND_BSD.Tag = "number";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 250);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Skalfaktor detektorer 1021:2";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(172, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Platsutrustning Brand - Lagernamn:";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Sammansatt Brand - Lagernamn:";
            //
            // B_64680
            //
            this.B_64680.Location = new System.Drawing.Point(325, 96);
            this.B_64680.Name = "B_64680";
            this.B_64680.Size = new System.Drawing.Size(100, 20);
            this.B_64680.TabIndex = 4;
            this.B_64680.Tag = "layer";
            this.B_64680.Text = "B-64680";
            //
            // B_64600
            //
            this.B_64600.Location = new System.Drawing.Point(325, 21);
            this.B_64600.Name = "B_64600";
            this.B_64600.Size = new System.Drawing.Size(100, 20);
            this.B_64600.TabIndex = 1;
            this.B_64600.Tag = "layer";
            this.B_64600.Text = "B-64600";
            //
            // B_64600_V
            //
            this.B_64600_V.Location = new System.Drawing.Point(325, 221);
            this.B_64600_V.Name = "B_64600_V";
            this.B_64600_V.Size = new System.Drawing.Size(100, 20);
            this.B_64600_V.TabIndex = 8;
            this.B_64600_V.Tag = "layer";
            this.B_64600_V.Text = "B-64600-V";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Text för brand - Lagernamn:";
            //
            // B_64687
            //
            this.B_64687.Location = new System.Drawing.Point(325, 171);
            this.B_64687.Name = "B_64687";
            this.B_64687.Size = new System.Drawing.Size(100, 20);
            this.B_64687.TabIndex = 7;
            this.B_64687.Tag = "layer";
            this.B_64687.Text = "B-64687";
            //
            // B_64620
            //
            this.B_64620.Location = new System.Drawing.Point(325, 46);
            this.B_64620.Name = "B_64620";
            this.B_64620.Size = new System.Drawing.Size(100, 20);
            this.B_64620.TabIndex = 2;
            this.B_64620.Tag = "layer";
            this.B_64620.Text = "B-64620";
            //
            // label58
            //
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(9, 150);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(214, 13);
            this.label58.TabIndex = 0;
            this.label58.Text = "Apparater i larmanläggn (V7.6) - Lagernamn:";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(206, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Övervakningsapparater (U5) - Lagernamn:";
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(9, 50);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(182, 13);
            this.label70.TabIndex = 0;
            this.label70.Text = "Centralutrustning Brand - Lagernamn:";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Övrigt Teleteknik";
            //
            // B_64690
            //
            this.B_64690.Location = new System.Drawing.Point(325, 196);
            this.B_64690.Name = "B_64690";
            this.B_64690.Size = new System.Drawing.Size(100, 20);
            this.B_64690.TabIndex = 12;
            this.B_64690.Tag = "layer";
            this.B_64690.Text = "B-64690";
            //
            // Brand
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox14);
            this.Name = "Brand";
            this.Size = new System.Drawing.Size(453, 320);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Panel for one fire-resistance class: name, layer and line colour, layer and line line types,
    /// line width.
    /// </summary>
    public class BrandKlass : UserControl
    {
        public GroupBox groupBoxbrand;
        /// <summary>
        /// Starts empty and carries Tag "name", unlike the tagged combo boxes.
        /// </summary>
        public TextBox SysName;
        /// <summary>
        /// Kept hidden; the hosted WPF controls sit over the same spot and are what the user sees.
        /// </summary>
        public AcColorComboBox SysCol;
        /// <summary>
        /// Drop-down list, so only the listed widths 0 to 100 can be chosen.
        /// </summary>
        public ComboBox SysLTW;
        public AcColorComboBox LayCol;
        /// <summary>
        /// Unlike the layer line type list, this one also offers ByLayer and ByBlock.
        /// </summary>
        public ComboBox SysLT;
        /// <summary>
        /// Editable rather than a drop-down list, so a typed line type name not in the list is
        /// still accepted.
        /// </summary>
        public ComboBox LayLT;
        public Label lbllinewidth15;
        public Label lbllinetyp15;
        public Label lbllagelinetyp15;
        public Label lbllinecolor15;
        public Label lblstock15;
        public Label lblname15;
        /// <summary>
        /// Placed at (290, 89), just over the hidden SysCol at (293, 92); LayColWPF covers LayCol
        /// the same way.
        /// </summary>
        private ElementHost SysColWPF;
        private MyWPFUserControl SysColWPFChild;
        private ElementHost LayColWPF;
        private MyWPFUserControl LayColWPFChild;
        private IContainer components = null;
        
        public BrandKlass()
        {
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The labels hard-code "Brandklass E 15" but are public, so a host can relabel each
        /// instance for another class.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxbrand = new GroupBox();
            this.SysName = new TextBox();
            this.SysLTW = new ComboBox();
            this.SysLT = new ComboBox();
            this.LayLT = new ComboBox();
            this.lbllinewidth15 = new Label();
            this.lbllinetyp15 = new Label();
            this.lbllagelinetyp15 = new Label();
            this.lbllinecolor15 = new Label();
            this.lblstock15 = new Label();
            this.lblname15 = new Label();
            this.LayColWPF = new ElementHost();
            this.LayColWPFChild = new MyNamespace.MyWPFUserControl();
            this.SysColWPF = new ElementHost();
            this.SysColWPFChild = new MyNamespace.MyWPFUserControl();
            this.LayCol = new AcColorComboBox();
            this.SysCol = new AcColorComboBox();
            this.groupBoxbrand.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBoxbrand
            //
            this.groupBoxbrand.Controls.Add(this.SysName);
            this.groupBoxbrand.Controls.Add(this.SysLTW);
            this.groupBoxbrand.Controls.Add(this.SysLT);
            this.groupBoxbrand.Controls.Add(this.LayLT);
            this.groupBoxbrand.Controls.Add(this.lbllinewidth15);
            this.groupBoxbrand.Controls.Add(this.lbllinetyp15);
            this.groupBoxbrand.Controls.Add(this.lbllagelinetyp15);
            this.groupBoxbrand.Controls.Add(this.lbllinecolor15);
            this.groupBoxbrand.Controls.Add(this.lblstock15);
            this.groupBoxbrand.Controls.Add(this.lblname15);
            this.groupBoxbrand.Controls.Add(this.LayColWPF);
            this.groupBoxbrand.Controls.Add(this.SysColWPF);
            this.groupBoxbrand.Controls.Add(this.LayCol);
            this.groupBoxbrand.Controls.Add(this.SysCol);
            this.groupBoxbrand.Location = new System.Drawing.Point(3, 3);
            this.groupBoxbrand.Name = "groupBoxbrand";
            this.groupBoxbrand.Size = new System.Drawing.Size(420, 219);
            this.groupBoxbrand.TabIndex = 0;
            this.groupBoxbrand.TabStop = false;
            //
            // SysName
            //
            this.SysName.Location = new System.Drawing.Point(293, 27);
            this.SysName.Name = "SysName";
            this.SysName.Size = new System.Drawing.Size(121, 20);
            this.SysName.TabIndex = 1;
            this.SysName.Tag = "name";
            //
            // SysLTW
            //
            this.SysLTW.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.SysLTW.DrawMode = DrawMode.OwnerDrawFixed;
            this.SysLTW.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SysLTW.FormattingEnabled = true;
            this.SysLTW.Items.AddRange(new object[] {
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
            this.SysLTW.Location = new System.Drawing.Point(293, 184);
            this.SysLTW.Name = "SysLTW";
            this.SysLTW.Size = new System.Drawing.Size(121, 21);
            this.SysLTW.TabIndex = 6;
            this.SysLTW.Tag = "number";
            //
            // SysLT
            //
            this.SysLT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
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
            this.SysLT.Location = new System.Drawing.Point(293, 157);
            this.SysLT.Name = "SysLT";
            this.SysLT.Size = new System.Drawing.Size(121, 21);
            this.SysLT.TabIndex = 5;
            this.SysLT.Tag = "linetype";
            //
            // LayLT
            //
            this.LayLT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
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
            this.LayLT.Location = new System.Drawing.Point(293, 130);
            this.LayLT.Name = "LayLT";
            this.LayLT.Size = new System.Drawing.Size(121, 21);
            this.LayLT.TabIndex = 4;
            this.LayLT.Tag = "linetype";
            //
            // lbllinewidth15
            //
            this.lbllinewidth15.AutoSize = true;
            this.lbllinewidth15.Location = new System.Drawing.Point(16, 188);
            this.lbllinewidth15.Name = "lbllinewidth15";
            this.lbllinewidth15.Size = new System.Drawing.Size(156, 13);
            this.lbllinewidth15.TabIndex = 0;
            this.lbllinewidth15.Text = "Brandklass E 15 - Linjens bredd";
            //
            // lbllinetyp15
            //
            this.lbllinetyp15.AutoSize = true;
            this.lbllinetyp15.Location = new System.Drawing.Point(16, 161);
            this.lbllinetyp15.Name = "lbllinetyp15";
            this.lbllinetyp15.Size = new System.Drawing.Size(161, 13);
            this.lbllinetyp15.TabIndex = 0;
            this.lbllinetyp15.Text = "Brandklass E 15 - Linjens linjetyp";
            //
            // lbllagelinetyp15
            //
            this.lbllagelinetyp15.AutoSize = true;
            this.lbllagelinetyp15.Location = new System.Drawing.Point(16, 134);
            this.lbllagelinetyp15.Name = "lbllagelinetyp15";
            this.lbllagelinetyp15.Size = new System.Drawing.Size(169, 13);
            this.lbllagelinetyp15.TabIndex = 0;
            this.lbllagelinetyp15.Text = "Brandklass E 15 - Lagerets linjetyp";
            //
            // lbllinecolor15
            //
            this.lbllinecolor15.AutoSize = true;
            this.lbllinecolor15.Location = new System.Drawing.Point(16, 101);
            this.lbllinecolor15.Name = "lbllinecolor15";
            this.lbllinecolor15.Size = new System.Drawing.Size(133, 13);
            this.lbllinecolor15.TabIndex = 0;
            this.lbllinecolor15.Text = "Brandklass E 15 - Linjefärg";
            //
            // lblstock15
            //
            this.lblstock15.AutoSize = true;
            this.lblstock15.Location = new System.Drawing.Point(16, 62);
            this.lblstock15.Name = "lblstock15";
            this.lblstock15.Size = new System.Drawing.Size(138, 13);
            this.lblstock15.TabIndex = 0;
            this.lblstock15.Text = "Brandklass E 15 - Lagerfärg";
            //
            // lblname15
            //
            this.lblname15.AutoSize = true;
            this.lblname15.Location = new System.Drawing.Point(16, 31);
            this.lblname15.Name = "lblname15";
            this.lblname15.Size = new System.Drawing.Size(121, 13);
            this.lblname15.TabIndex = 0;
            this.lblname15.Text = "Brandklass E 15 - Namn";
            //
            // LayColWPF
            //
            this.LayColWPF.Location = new System.Drawing.Point(290, 50);
            this.LayColWPF.Name = "LayColWPF";
            this.LayColWPF.Size = new System.Drawing.Size(125, 37);
            this.LayColWPF.TabIndex = 7;
            this.LayColWPF.Text = "elementHost1";
            this.LayColWPF.Child = this.LayColWPFChild;
            //
            // SysColWPF
            //
            this.SysColWPF.Location = new System.Drawing.Point(290, 89);
            this.SysColWPF.Name = "SysColWPF";
            this.SysColWPF.Size = new System.Drawing.Size(125, 37);
            this.SysColWPF.TabIndex = 8;
            this.SysColWPF.Text = "elementHost1";
            this.SysColWPF.Child = this.SysColWPFChild;
            //
            // LayCol
            //
            this.LayCol.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LayCol.ColorIndex = 0;
            this.LayCol.DrawMode = DrawMode.OwnerDrawFixed;
            this.LayCol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.LayCol.FormattingEnabled = true;
            this.LayCol.Location = new System.Drawing.Point(293, 53);
            this.LayCol.Name = "LayCol";
            this.LayCol.Size = new System.Drawing.Size(121, 21);
            this.LayCol.TabIndex = 2;
            this.LayCol.Visible = false;
            //
            // SysCol
            //
            this.SysCol.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.SysCol.ColorIndex = 0;
            this.SysCol.DrawMode = DrawMode.OwnerDrawFixed;
            this.SysCol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SysCol.FormattingEnabled = true;
            this.SysCol.Location = new System.Drawing.Point(293, 92);
            this.SysCol.Name = "SysCol";
            this.SysCol.Size = new System.Drawing.Size(121, 21);
            this.SysCol.TabIndex = 3;
            this.SysCol.Visible = false;
            //
            // BrandKlass
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.groupBoxbrand);
            this.Name = "BrandKlass";
            this.Size = new System.Drawing.Size(437, 234);
            this.groupBoxbrand.ResumeLayout(false);
            this.groupBoxbrand.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
