using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using brandui;
using iutility;
using MyNamespace;
using WPFControlsBRAND;
using Xunit;

/// <summary>
/// What of the settings dialog runs without WPF: the settings of the rescue-plan groups and the
/// Brand panel through the calls of the Reset, OK, Save and Import buttons, and the colour lists
/// kept between two openings. frmMain itself (IsValidNumber too) does not load under Mono: its
/// ElementHost fields need WindowsFormsIntegration.
/// </summary>
[Collection("Global")]
public class FrmMainTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "frmmain-" + Guid.NewGuid().ToString("N"));

    public FrmMainTests()
    {
        var bin = Path.GetDirectoryName(new Uri(typeof(FrmMainTests).Assembly.CodeBase).LocalPath);
        Directory.CreateDirectory(dir);
        foreach (var name in new[] { "properties.config", "B646.xml", "B6466.xml", "ytor.xml", "IxdeRoBRAND.in", "IxdeRoBRANDLine.config" })
        {
            File.Copy(Path.Combine(bin, name), Path.Combine(dir, name));
        }
        brandui.GblVal.AppPath = dir;
        brandui.GblVal.ParentModuleName = "acad";
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    [Fact]
    public void InsatsplanAndBrandPanel_ResetOkSaveImport()
    {
        // The groups as frmMain lays them out, without the colour pickers.
        var lager = Group("LagerINST", "Insatsplan - Lager", new TextBox { Name = "LayNameINST" }, new TextBox { Name = "INST_USIGN" }, new TextBox { Name = "INST_ULIN" });
        var symbol = Group("symbolinst", "Insatsplan", new TextBox { Name = "SysNameINST" }, new ComboBox { Name = "LayLTINST" }, new TextBox { Name = "SymbSizeINST" });
        var brand = new Brand();
        var properties = Path.Combine(dir, "properties.config");

        // Reset: the defaults into the panels.
        iutility.Properties.Load(properties);
        var defaults = new GetEnvBL();
        defaults.GetEnvValues(properties);
        foreach (var group in new[] { lager, symbol, brand.groupBox14 })
            DataConverter.DataMapToCtls(defaults.data, group.Controls);
        Assert.Equal("A-B-A-----A", lager.Controls["LayNameINST"].Text);
        Assert.Equal("Continuous", symbol.Controls["LayLTINST"].Text);
        Assert.Equal("B-64690", brand.groupBox14.Controls["B_64690"].Text);

        // Edit, then OK: the panels' keys into the host.
        lager.Controls["LayNameINST"].Text = "A-B-A---INS";
        symbol.Controls["SymbSizeINST"].Text = "2";
        brand.groupBox14.Controls["B_64690"].Text = "B-64690-X";
        var data = DataConverter.CtlsToDataMap(lager.Controls);
        data.Append(DataConverter.CtlsToDataMap(symbol.Controls));
        data.Append(DataConverter.CtlsToDataMap(brand.groupBox14.Controls));
        // The Brand panel's group keeps its controls' plain names as keys.
        Assert.Equal("0.5", data.GetStrParam("BRAND_BSD"));
        // A colour picker's key, as frmMain.CtlsToDataMap gives it.
        data["AreaColorRTS5"] = "33";
        new SetEnvBL().SetEnv(data);
        Assert.Equal("A-B-A---INS", HostEnv("LayNameINST"));
        Assert.Equal("33", HostEnv("AreaColorRTS5"));
        Assert.Equal("B-64690-X", HostEnv("B_64690"));

        // Save, then Import.
        var file = Path.Combine(dir, "egen.config");
        SaveBL.SaveProperties(file, data);
        var imported = new GetEnvBL();
        imported.GetEnvValues(file);
        Assert.Equal(new object[] { "A-B-A---INS", "2", "33", "B-64690-X", "142" },
            new object[] { imported.data["LayNameINST"], imported.data["SymbSizeINST"], imported.data["AreaColorRTS5"], imported.data["B_64690"], imported.data["AreaColorBSF1"] });
    }

    [Fact]
    public void ColourLists_SurviveClosingAndOpeningTheDialog()
    {
        // frmMain_FormClosing writes the lists, frmMain_Load reads them back.
        var path = Path.Combine(dir, "viewmodels.xml");
        var colours = new AcadColors { new AcadColor { Name = "Color 33" }, new AcadColor { Name = "10,20,30" } };
        brandui.GblVal.SerialiseObject(new Dictionary<string, AcadColors> { { "AreaColorRTS5WPF", colours } }, path);

        var read = brandui.GblVal.DeserialiseObject<Dictionary<string, AcadColors>>(path);

        Assert.Equal(new[] { "Color 33", "10,20,30" }, new[] { read["AreaColorRTS5WPF"][0].Name, read["AreaColorRTS5WPF"][1].Name });
    }

    private static GroupBox Group(string name, string text, params Control[] controls)
    {
        var group = new GroupBox { Name = name, Text = text };
        group.Controls.AddRange(controls);
        return group;
    }

    private static string HostEnv(string name)
    {
        var value = new StringBuilder(1000);
        GetEnvBL.acedGetEnv15(name, value, new UIntPtr(1000));
        return value.ToString();
    }
}
