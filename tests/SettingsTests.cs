/*
 * Each test copies the shipped settings files into a fresh temp folder, points GblVal.AppPath at
 * it with "acad" as host, and loads properties.config into iutility.Properties. The tests then
 * drive GetEnvBL, SaveBL, SetEnvBL and SetDefaultSettingsBL. They check the results either in the
 * XML files or in the host environment, which HostEnv reads through sds_getenv for "icad" and
 * acedGetEnv15 otherwise. Settings elements are looked up by their ENV attribute, not by element
 * name.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using brandui;
using iutility;
using Xunit;

/// <summary>
/// Settings read from a file, saved, applied to the CAD host (the stubs/cadhost stand-in) and
/// applied from the default file. Each test works in its own copy of the install files.
/// </summary>
[Collection("Global")]
public class SettingsTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own folder, and Dispose
    /// removes it.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "settings-" + Guid.NewGuid().ToString("N"));

    public SettingsTests()
    {
        // CodeBase is a file URI, and its local path gives the build output folder that holds the
        // shipped files.
        var bin = Path.GetDirectoryName(new Uri(typeof(SettingsTests).Assembly.CodeBase).LocalPath);
        Directory.CreateDirectory(dir);
        // File.Copy stops the constructor if any of these files is absent from the output folder,
        // so every test fails at setup.
        foreach (var name in new[] { "properties.config", "B646.xml", "B6466.xml", "ytor.xml", "IxdeRoBRAND.in", "IxdeRoBRANDLine.config" })
        {
            File.Copy(Path.Combine(bin, name), Path.Combine(dir, name));
        }
        brandui.GblVal.AppPath = dir;
        brandui.GblVal.ParentModuleName = "acad";
        // Loaded here so that Properties.Get returns this copy's values before any test code runs.
        iutility.Properties.Load(Path.Combine(dir, "properties.config"));
    }

    public void Dispose()
    {
        // The recursive delete also removes the files the tests write, such as gammal.config,
        // sparad.config and cproperties.config.
        Directory.Delete(dir, true);
    }

    [Fact]
    public void GetEnvValues_ReadsTheFileAndAppendsTheMissingDefaults()
    {
        // An older settings file: no B646/B6466 blocks, no 2875 colours, one value of its own.
        var doc = Xml("properties.config");
        // Gathers the element names of B646.xml and B6466.xml plus the four 2875 colour keys, so
        // they can be stripped from the copy.
        var missing = Xml("B646.xml").DocumentElement.ChildNodes.Cast<XmlNode>()
            .Concat(Xml("B6466.xml").DocumentElement.ChildNodes.Cast<XmlNode>())
            .Select(n => n.Name).Concat(new[] { "SysCol2875Y1", "SysCol2875Y2", "SysCol2875Y3", "SysCol2875Y4" });
        foreach (var name in missing)
        {
            // Each removed name is expected to be present in properties.config.
            doc.DocumentElement.RemoveChild(doc.DocumentElement[name]);
        }
        Element(doc, "SysNameEI30").SetAttribute("VALUE", "EI30 egen");
        var file = Path.Combine(dir, "gammal.config");
        doc.Save(file);

        var env = new GetEnvBL();
        env.GetEnvValues(file);

        // The file's own value is kept, while the next three values can only come from the
        // defaults that were appended.
        Assert.Equal("EI30 egen", env.data["SysNameEI30"]);
        Assert.Equal("BR3", env.data["SysNameB6463"]);
        Assert.Equal("0.5", env.data["WB63"]);
        Assert.Equal("51", env.data["SysCol2875Y1"]);
        // Even after the removals, all 54 "Brandklass " groups and 10 "Brand B646" groups are
        // built in savedata.
        Assert.Equal(54, env.savedata.Keys.Cast<string>().Count(k => k.StartsWith("Brandklass ")));
        Assert.Equal(10, env.savedata.Keys.Cast<string>().Count(k => k.StartsWith("Brand B646")));
        // Each savedata entry is a DataMap that holds the keys of its group.
        Assert.Equal("EI30 egen", ((DataMap)env.savedata["Brandklass EI30"])["SysNameEI30"]);
        Assert.Equal("0.5", ((DataMap)env.savedata["Brand B6463"])["WB63"]);
    }

    [Fact]
    public void SaveProperties_StartsFromTheTemplate_AppendProperties_KeepsOtherKeys()
    {
        var file = Path.Combine(dir, "sparad.config");
        var first = new DataMap();
        first["SysNameE15"] = "E15 sparad";
        SaveBL.SaveProperties(file, first);
        var second = new DataMap();
        second["SysNameE30"] = "E30 sparad";
        SaveBL.AppendProperties(file, second);

        var doc = Xml(file);
        Assert.Equal("E15 sparad", Element(doc, "SysNameE15").GetAttribute("VALUE"));
        Assert.Equal("E30 sparad", Element(doc, "SysNameE30").GetAttribute("VALUE"));
        // SysNameE45 was not passed to either call and still has its template value, so both
        // writes kept the keys they were not given.
        Assert.Equal("E45", Element(doc, "SysNameE45").GetAttribute("VALUE"));
    }

    [Theory]
    [InlineData("acad")]
    [InlineData("icad")]
    public void SetEnv_PutsTheValuesInTheHostEnvironment(string host)
    {
        // Only this test's instance is affected, because the next test's constructor sets "acad"
        // again.
        brandui.GblVal.ParentModuleName = host;
        var data = new DataMap();
        data["SysNameEI60"] = "EI60 " + host;
        data["B_64600_V"] = "B-64600-V " + host;

        new SetEnvBL().SetEnv(data);

        Assert.Equal("EI60 " + host, HostEnv(host, "SysNameEI60"));
        // Layer keys are written under both spellings.
        Assert.Equal("B-64600-V " + host, HostEnv(host, "B_64600_V"));
        Assert.Equal("B-64600-V " + host, HostEnv(host, "B-64600-V"));
    }

    [Fact]
    public void SetEnviroments_AppliesCpropertiesToTheHost()
    {
        // A short cproperties.config; Properties.Load adds the B646, B6466 and ytor defaults.
        var doc = Xml("properties.config");
        // Entries are matched on the ENV attribute, and every other element is removed.
        var keep = new[] { "SysNameREI90", "LayColREI90", "BGR-E", "BTEXTHOJD", "BHDTEXT", "BCOLTXT", "BLTSCALEFACTOR" };
        // ToList takes a snapshot so that removing elements does not change the collection being
        // enumerated.
        foreach (var element in doc.DocumentElement.ChildNodes.Cast<XmlElement>().ToList())
        {
            if (!keep.Contains(element.GetAttribute("ENV")))
                doc.DocumentElement.RemoveChild(element);
        }
        Element(doc, "SysNameREI90").SetAttribute("VALUE", "REI90 standard");
        doc.Save(Path.Combine(dir, "cproperties.config"));

        // The trimmed file is written into dir, the AppPath, before this call runs.
        SetDefaultSettingsBL.SetEnviroments();

        Assert.Equal("REI90 standard", HostEnv("acad", "SysNameREI90"));
        Assert.Equal("A-B-A---E--", HostEnv("acad", "BGR-E"));
        // SysNameB64610 was not in the kept list, so its value comes from the defaults that
        // Properties.Load adds.
        Assert.Equal("BR10", HostEnv("acad", "SysNameB64610"));
        Assert.Equal("Texthöjd 2,5 mm", HostEnv("acad", "BTEXTHOJD"));
    }

    [Fact]
    public void SetEnv_SavesCpropertiesOnlyForIcad()
    {
        var data = new DataMap();
        data["SysNameR60"] = "R60 ny";

        new SetEnvBL().SetEnv(data);
        // With "acad" as host, the test expects cproperties.config to keep "R60", and after the
        // "icad" call it expects "R60 ny".
        Assert.Equal("R60", Element(Xml("cproperties.config"), "SysNameR60").GetAttribute("VALUE"));

        brandui.GblVal.ParentModuleName = "icad";
        new SetEnvBL().SetEnv(data);
        Assert.Equal("R60 ny", Element(Xml("cproperties.config"), "SysNameR60").GetAttribute("VALUE"));
    }

    [Fact]
    public void GetEnvValues_TakesTheLineTypeScaleFromTheHost()
    {
        var data = new DataMap();
        data["BLTSCALEFACTOR"] = "20";
        data["BRAND_RADIOATTDIAON"] = "true";
        // Puts the scale into the host first, so that GetEnvValues can be seen taking it from
        // there.
        new SetEnvBL().SetEnv(data);

        var env = new GetEnvBL();
        env.GetEnvValues(Path.Combine(dir, "properties.config"));

        Assert.Equal("20", env.data["BLTSCALEFACTOR"]);
        Assert.Equal("20", HostEnv("acad", "BLTSCALEFACTOR"));
        // BSCALEFACTOR is expected to stay "1" even though the line-type scale is 20.
        Assert.Equal("1", env.data["BSCALEFACTOR"]);
    }

    // A settings file that is not there yet, and no file at all: the dialog's start reads the host.
    [Fact]
    public void GetEnvValues_WithoutAFile_LeavesTheFieldsEmptyOrReadsTheHost()
    {
        var missing = new GetEnvBL();
        // For a path that does not exist, the fields are expected to be empty strings, but the
        // groups in savedata are still built.
        missing.GetEnvValues(Path.Combine(dir, "ny.config"));
        Assert.Equal("", missing.data["SysNameR60"]);
        Assert.Equal(54, missing.savedata.Keys.Cast<string>().Count(k => k.StartsWith("Brandklass ")));

        var data = new DataMap();
        data["SysNameR60"] = "R60 i värden";
        new SetEnvBL().SetEnv(data);
        var host = new GetEnvBL();
        // The parameterless overload reads the values from the host instead of a file.
        host.GetEnvValues();
        Assert.Equal("R60 i värden", host.data["SysNameR60"]);
    }

    [Fact]
    public void SetEnv_SetsTheTextSizeUnderADecimalComma()
    {
        var culture = Thread.CurrentThread.CurrentCulture;
        // Swedish culture formats and parses numbers with a decimal comma, and the finally block
        // restores the previous culture for the other tests.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("sv-SE");
        try
        {
            var data = new DataMap();
            data["BLTSCALEFACTOR"] = "20";
            data["BRAND_RADIOATTDIAON"] = "true";
            data["BTEXTHOJD"] = "Texthöjd 1,8 mm";
            new SetEnvBL().SetEnv(data);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }

        var size = new StringBuilder(1000);
        // acedGetVarx64 is private static, so it is reached through reflection to read the
        // TEXTSIZE system variable into the buffer.
        typeof(GetEnvBL).GetMethod("acedGetVarx64", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "TEXTSIZE", size });
        // 36 is the height 1.8 times the scale 20 that was set with it.
        Assert.Equal("36", size.ToString());
        // BHDTEXT is expected with a decimal point even though the input used a comma.
        Assert.Equal("1.8", HostEnv("acad", "BHDTEXT"));
    }

    // The settings dialog's OK refuses an empty value for every key but sysltrei60c.
    [Fact]
    public void ShippedSettings_HoldNoValueThatOkRefuses()
    {
        var bin = Path.GetDirectoryName(new Uri(typeof(SettingsTests).Assembly.CodeBase).LocalPath);
        foreach (var name in new[] { "properties.config", "cproperties.config" })
        {
            // Each file is loaded before the query, so that Properties.Get looks up the element
            // name plus "VALUE" in that file's values.
            iutility.Properties.Load(Path.Combine(bin, name));
            var refused = Xml(Path.Combine(bin, name)).DocumentElement.ChildNodes.OfType<XmlElement>()
                .Where(e => e.GetAttribute("ENV").ToLower().Trim() != "sysltrei60c" && iutility.Properties.Get(e.Name + "VALUE") == string.Empty);

            // Asserting on the names makes a failure list the offending elements.
            Assert.Empty(refused.Select(e => e.Name));
        }
    }

    private static string HostEnv(string host, string name)
    {
        var value = new StringBuilder(1000);
        // Any host other than "icad" is read through acedGetEnv15, whose size argument matches the
        // buffer's capacity of 1000.
        if (host == "icad")
            GetEnvBL.sds_getenv(name, value);
        else
            GetEnvBL.acedGetEnv15(name, value, new UIntPtr(1000));
        return value.ToString();
    }

    /// <summary>
    /// Path.Combine returns the second path unchanged when it is absolute, so full paths pass
    /// through and bare names resolve under dir.
    /// </summary>
    private XmlDocument Xml(string file)
    {
        var doc = new XmlDocument();
        doc.Load(Path.Combine(dir, file));
        return doc;
    }

    private static XmlElement Element(XmlDocument doc, string env)
    {
        // Returns the first child of configuration whose ENV attribute equals env, or null if
        // there is none.
        return (XmlElement)doc.SelectSingleNode("/configuration/*[@ENV='" + env + "']");
    }
}
