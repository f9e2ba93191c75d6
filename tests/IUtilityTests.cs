/*
 * Exercises iutility's control-to-data mapping, its settings loader and the list and drawing
 * helpers of DLLWrapper, each test in a fresh folder assigned to GblVal.AppPath. The constructor
 * copies the shipped line and height config into that folder. Several tests then change it through
 * DLLWrapper's add, update and remove calls, and one deletes or truncates it to reach the built-in
 * defaults. Dispose deletes the folder and restores the previous AppPath, because GblVal is static
 * and other classes in the same collection rely on it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using iutility;
using Xunit;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

namespace Tests
{
    /// <summary>
    /// iutility's jobs: control/data mapping, settings files, the width and height lists, and the
    /// drawing helpers of DLLWrapper (through the AutoCAD stand-in).
    /// </summary>
    [Collection("Global")]
    public class IUtilityTests : IDisposable
    {
        /// <summary>
        /// Climbs four levels from the test output directory to the source tree's install folder,
        /// so it depends on where the build places the test binaries.
        /// </summary>
        private static readonly string Install = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "brandui", "install");
        /// <summary>
        /// Saved when the instance is built so that Dispose can put back the AppPath another test
        /// class may rely on.
        /// </summary>
        private readonly string oldAppPath = GblVal.AppPath;

        public IUtilityTests()
        {
            GblVal.AppPath = Path.Combine(Path.GetTempPath(), "iutility-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(GblVal.AppPath);
            // Every test starts from the unmodified shipped file, so counts such as 29 default
            // widths and 7 heights hold regardless of what earlier tests added.
            File.Copy(Path.Combine(Install, "IxdeRoBRANDLine.config"), LineFile);
        }

        public void Dispose()
        {
            File.Delete(LineFile);
            Directory.Delete(GblVal.AppPath, true);
            GblVal.AppPath = oldAppPath;
        }

        // The same path string DLLWrapper builds.
        private static string LineFile { get { return GblVal.AppPath + "\\IxdeRoBRANDLine.config"; } }

        [Fact]
        public void ControlsRoundTripThroughDataMapWithGroupCaptions()
        {
            using (Form form = new Form())
            {
                Label std = new Label { Name = "BLAYSTANDARD", Text = "0" };
                Label other = new Label { Name = "label1", Text = "x" };
                GroupBox klass = new GroupBox { Name = "groupBox1", Text = "Brandklass E15" };
                TextBox name = new TextBox { Name = "SysName", Text = "BR-E15" };
                AcColorComboBox col = new AcColorComboBox { Name = "SysCol", ColorIndex = 1 };
                ComboBox lt = new ComboBox { Name = "SysLT", Text = "BD-E15" };
                CheckBox chk = new CheckBox { Name = "chkVisa", Checked = true };
                RadioButton rdo = new RadioButton { Name = "rdoVisa", Checked = true };
                klass.Controls.AddRange(new Control[] { name, col, lt, chk, rdo });
                GroupBox br = new GroupBox { Name = "groupBox2", Text = "Brand BR/OR/SR 60" };
                ComboBox wb6 = new ComboBox { Name = "WB6" };
                TextBox bgr = new TextBox { Name = "bgr_x", Text = "12" };
                br.Controls.AddRange(new Control[] { wb6, bgr });
                form.Controls.AddRange(new Control[] { std, other, klass, br });
                wb6.Text = "0.5";

                // The top-level call maps only controls directly on the form, and group contents
                // come from the two Append calls. As the expected keys show, label1 gives no key
                // while BLAYSTANDARD does. Controls inside a group get a suffix from its caption
                // (E15, 60), and bgr_x comes out as bgr-xB64660.
                DataMap dm = DataConverter.CtlsToDataMap(form.Controls);
                dm.Append(DataConverter.CtlsToDataMap(klass.Controls));
                dm.Append(DataConverter.CtlsToDataMap(br.Controls));

                // Keys is compared as a sequence, so the insertion order of the mapping is checked
                // as well as the names.
                Assert.Equal(new[] { "BLAYSTANDARD", "SysNameE15", "SysColE15", "SysLTE15", "chkVisaE15", "rdoVisaE15", "WB660", "bgr-xB64660" }, dm.Keys);
                Assert.Equal("Red", dm.GetStrParam("SysColE15"));
                // Mapping also registers each control in the static GblVal.ControlsCollection
                // under its suffixed key, and that entry is the same instance.
                Assert.Same(name, GblVal.ControlsCollection["SysNameE15"]);

                // Every value is blanked or changed first so that the assertions below can only
                // pass if DataMapToCtls restores each one from the map.
                std.Text = name.Text = bgr.Text = lt.Text = "";
                col.ColorIndex = 5;
                chk.Checked = rdo.Checked = false;
                DataConverter.DataMapToCtls(dm, form.Controls);
                DataConverter.DataMapToCtls(dm, klass.Controls);
                DataConverter.DataMapToCtls(dm, br.Controls);

                // ColorIndex is compared as a short because Assert.Equal on object arrays compares
                // boxed values, and a boxed int would not equal a boxed short.
                Assert.Equal(new object[] { "0", "BR-E15", (short)1, "BD-E15", true, true, "0.5", "12" },
                    new object[] { std.Text, name.Text, col.ColorIndex, lt.Text, chk.Checked, rdo.Checked, wb6.Text, bgr.Text });

                // This stored value is expected to set the colour combo to the index whose name is
                // ByLayer.
                dm["SysColE15"] = "BYLAYERBYLAYER";
                DataConverter.DataMapToCtls(dm, klass.Controls);
                Assert.Equal("ByLayer", AcColorComboBox.ColorNameOf(col.ColorIndex));
            }
        }

        [Fact]
        public void ControlsRoundTripThroughDataTableIntoGroupsAndPanels()
        {
            using (Form form = new Form())
            {
                TextBox top = new TextBox { Name = "BPROFILE", Text = "Egen" };
                GroupBox group = new GroupBox { Name = "groupBox1" };
                RadioButton rdo = new RadioButton { Name = "rdoVisa", Checked = true };
                group.Controls.Add(rdo);
                Panel panel = new Panel { Name = "panel1" };
                TextBox name = new TextBox { Name = "SysName", Text = "BR-E15" };
                CheckBox chk = new CheckBox { Name = "chkVisa", Checked = true };
                panel.Controls.AddRange(new Control[] { name, chk });
                form.Controls.AddRange(new Control[] { top, group, panel });

                // A single table call covers the group and the panel nested in the form, whereas
                // the DataMap path needs one call per container.
                var table = DataConverter.CtlsToDataTable(form.Controls);
                top.Text = name.Text = "";
                rdo.Checked = chk.Checked = false;
                DataConverter.DataTableToCtls(table, form.Controls);

                Assert.Equal(new object[] { "Egen", true, "BR-E15", true }, new object[] { top.Text, rdo.Checked, name.Text, chk.Checked });
            }
        }

        [Fact]
        public void LogEntriesAreAppendedWhereverTheCaretIs()
        {
            using (Form form = new Form())
            {
                RichTextBox log = new RichTextBox();
                form.Controls.Add(log);
                // DelegateClass is not reachable directly, so it is created and invoked through
                // reflection from the assembly that holds DataMap.
                object delegates = Activator.CreateInstance(typeof(DataMap).Assembly.GetType("iutility.DelegateClass"));
                Action<string> add = text => delegates.GetType().GetMethod("AddNewTextToControl").Invoke(delegates, new object[] { log, text });

                add("first");
                // Selects text at the start; the next entry must still be appended at the end, not
                // inserted at the selection.
                log.Select(0, 3);
                add("second error");

                // Each entry is expected to start with a newline, so the text splits into an empty
                // first line followed by one line per entry, each ending in " - " plus its
                // message.
                string[] lines = log.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Equal(3, lines.Length);
                Assert.EndsWith(" - first", lines[1]);
                Assert.EndsWith(" - second error", lines[2]);
            }
        }

        [Fact]
        public void ColorNamesAndIndexesAreInverse()
        {
            // Covers indexes 0 to 256 inclusive. The loop variable is a short so that it equals
            // IndexOf's result. The "yellow" case shows that name lookup ignores case.
            for (short i = 0; i <= 256; i++)
            {
                Assert.Equal(i, AcColorComboBox.IndexOf(AcColorComboBox.ColorNameOf(i)));
            }
            Assert.Equal((short)2, AcColorComboBox.IndexOf("yellow"));
        }

        [Fact]
        public void PropertiesLoadFileAndAppendMissingDefaults()
        {
            string file = Path.Combine(GblVal.AppPath, "settings.config");
            // The file omits BRAND_BSD, which is expected to be appended from the defaults as
            // "0.5". Each ENV entry can be read under its element name plus VALUE, both through
            // Get and as a static property, and a plain element such as Antal reads as an int.
            File.WriteAllText(file, "<configuration><BRAND_16 ENV=\"BRAND_16\" VALUE=\"1\" /><BRAND_WB6 ENV=\"BRAND_WB6\" VALUE=\"0\" />" +
                "<BRAND_SysColB646A ENV=\"SysColB646A\" VALUE=\"Red\" /><BTEXTHOJD ENV=\"BTEXTHOJD\" VALUE=\"Texthöjd 2,5 mm\" /><Antal>7</Antal></configuration>");

            Properties.Load(file);

            Assert.Equal("Texthöjd 2,5 mm", Properties.Get("BTEXTHOJDVALUE"));
            Assert.Equal("Texthöjd 2,5 mm", Properties.BTEXTHOJDVALUE);
            Assert.Equal(7, Properties.GetInt("Antal"));
            Assert.Equal("0.5", Properties.Get("BRAND_BSDVALUE"));
        }

        [Theory]
        [InlineData(null, "HTWPCE002")]
        [InlineData("<configuration><open></configuration>", "HTWPCE003")]
        public void PropertiesLoadErrorsCarryTheirCodes(string content, string code)
        {
            string file = Path.Combine(GblVal.AppPath, "settings.config");
            // A null row leaves the file absent, and the other row writes malformed XML. Each
            // failure is a SystemException whose message is only its code.
            if (content != null) File.WriteAllText(file, content);

            SystemException e = Assert.Throws<SystemException>(() => Properties.Load(file));

            Assert.Equal(code, e.Message);
        }

        [Fact]
        public void PlineWidthsAreAddedUpdatedAndRemoved()
        {
            // The middle text is not stored as a width: 29 defaults plus 0.25 and 0.75 make the 31
            // asserted below.
            DLLWrapper.AddPlineW("0.25");
            DLLWrapper.AddPlineW("Redigera / Tabort");
            DLLWrapper.AddPlineW("0.75");
            // Single also proves that 0.25 was added once and flagged as custom.
            PlineWItem added = DLLWrapper.GetPlineWList().Single(v => v.IsCustom && v.ValueMember == "0.25");
            Assert.Equal(31, DLLWrapper.currentPlineWList.Count);

            // Updates and removals look an entry up by Id, and the removal also passes the entry's
            // current value.
            Assert.True(DLLWrapper.UpdatePlineW(added.Id, "0.35"));
            Assert.Equal("0.35", DLLWrapper.GetPlineWList().Single(v => v.Id == added.Id).ValueMember);

            Assert.True(DLLWrapper.RemovePlineW(added.Id, "0.35"));
            var left = DLLWrapper.GetPlineWList();
            Assert.DoesNotContain(left, v => v.Id == added.Id);
            Assert.Contains(left, v => v.ValueMember == "0.75");
            // Removing a custom width leaves all 29 defaults in place.
            Assert.Equal(29, left.Count(v => !v.IsCustom));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void WidthsAndHeightsFallBackToDefaultsWhenFileIsMissingOrBroken(bool broken)
        {
            File.Delete(LineFile);
            // A truncated document must fall back to the defaults just as a missing file does.
            if (broken) File.WriteAllText(LineFile, "<configuration><PlineWidths>");

            var list = DLLWrapper.GetPlineWList();
            DataMap heights = DLLWrapper.GetTexHeightList();

            // The defaults run from "0", through "0.1", to "100" as the last of 29 widths,
            // alongside 7 text heights.
            Assert.Equal(29, list.Count);
            Assert.Equal(new[] { "0", "0.1", "100" }, new[] { list[0].ValueMember, list[1].ValueMember, list[28].ValueMember });
            Assert.Equal(7, DLLWrapper.currentHeightList.Count);
            Assert.Equal("1.8", heights.GetStrParam("Texthöjd 1,8 mm"));
        }

        [Fact]
        public void TextHeightsAreAddedUpdatedAndRemoved()
        {
            // Heights are keyed by label. The second label already exists among the defaults, so
            // the count goes from 7 to only 8.
            DLLWrapper.AddTextHeight("Texthöjd 4,0 mm", "4");
            DLLWrapper.AddTextHeight("Texthöjd 2,5 mm", "2,5");
            Assert.Equal("4", DLLWrapper.GetTexHeightList().GetStrParam("Texthöjd 4,0 mm"));
            Assert.Equal(8, DLLWrapper.currentHeightList.Count);

            // The label is given in lower case and still matches. The entry's label is rewritten
            // to follow the new value, which is why it is found below as 4,5 mm.
            Assert.True(DLLWrapper.UpdateTextHeight("texthöjd 4,0 mm", "4.5"));
            DataMap heights = DLLWrapper.GetTexHeightList();
            Assert.Equal("4.5", heights.GetStrParam("Texthöjd 4,5 mm"));
            Assert.True(DLLWrapper.currentHeightList.Single(v => v.ValueMember == "4.5").IsCustom);

            Assert.True(DLLWrapper.RemoveTextHeight("Texthöjd 4,5 mm"));
            Assert.Equal(7, DLLWrapper.GetTexHeightList().Count);
        }

        [Fact]
        public void TextStyleListAddsArialAndIsocpOnce()
        {
            // The first call's result is discarded; the list is fetched twice to show that the
            // added styles do not pile up on repeated calls.
            DLLWrapper.GetTextStyleList();
            var styles = DLLWrapper.GetTextStyleList();

            Assert.Contains("Standard", styles);
            foreach (string style in new[] { "Arial", "Isocp", "Isocp2" })
            {
                Assert.Single(styles, style);
            }
        }

        [Fact]
        public void XrecordRoundTripOnAnEntity()
        {
            // Adding the entity to the working database gives an ObjectId that SetXrecord can
            // resolve.
            ObjectId id = HostApplicationServices.WorkingDatabase.AddDBObject(new Entity());
            TypedValue[] data = { new TypedValue(1, "BR-E15"), new TypedValue(40, 2.5) };

            DLLWrapper.SetXrecord(id, "BRAND", new ResultBuffer(data));

            Assert.Equal(data, DLLWrapper.GetXrecord(id, "BRAND").AsArray());
            // A key that was never set gives null rather than an empty buffer.
            Assert.Null(DLLWrapper.GetXrecord(id, "OTHER"));
        }

        [Fact]
        public void SupportPathGetsAppPathOnce()
        {
            // The application object is cast to its COM interface to reach
            // Preferences.Files.SupportPath.
            var files = ((Autodesk.AutoCAD.Interop.AcadApplication)AcadApp.AcadApplication).Preferences.Files;
            files.SupportPath = "C:\\Support";

            Assert.True(DLLWrapper.AddSupportPath());
            // The second call also reports true but must not append AppPath again.
            Assert.True(DLLWrapper.AddSupportPath());

            Assert.Equal("C:\\Support;" + GblVal.AppPath, files.SupportPath);
        }

        [Theory]
        [InlineData("255,0,0", 1)]
        [InlineData("255, 255, 255", 7)]
        [InlineData("165,82,82", 13)]
        [InlineData("250,60,10", 20)]
        public void RGBtoACIGivesNearestIndex(string rgb, int aci)
        {
            // Spaces after the commas are accepted, and each triple maps to the nearest colour
            // index, for example white to 7.
            Assert.Equal(aci, DLLWrapper.RGBtoACI(rgb));
        }
    }
}
