using System.Collections.Generic;
using System.Linq;
using MyNamespace;
using WPFControlsBRAND;
using Xunit;

/// <summary>
/// The colour picker's rules that run without WPF: the view model and the list entries.
/// </summary>
public class WpfLogicTests
{
    // frmMain.DataMapToCtls sets ColorString from the stored value; CtlsToDataMap stores it back
    // without "Color ". Colours beyond ByLayer, ByBlock and 1-7 are added before the last entry.
    [Fact]
    public void StoredColourBecomesListEntryAndIsStoredBackUnchanged()
    {
        var model = new ColorViewModel();
        foreach (string stored in new[] { "ByLayer", "White", "142", "255,255,200", "142" })
        {
            model.ColorString = model.GetAcadColor(stored);
            Assert.Equal(stored, model.ColorString.Replace("Color ", string.Empty));
        }
        Assert.Equal("Red", model.GetAcadColor("1"));
        Assert.Equal("ByLayer", model.GetAcadColor("no colour"));

        Assert.Equal(new[] { "ByLayer", "ByBlock", "Red", "Yellow", "Green", "Cyan", "Blue", "Magenta", "White",
                "Color 142", "255,255,200", ColorViewModel.ChooseColor },
            model.MyAcadColors.Select(c => c.Name));
    }

    [Fact]
    public void ChangedColourIsReportedOnceWithTheKey()
    {
        var model = new ColorViewModel { Id = "SysColE15" };
        var changes = new List<string>();
        model.delColorChanged = (id, value) => changes.Add(id + "=" + value);

        model.ColorString = model.GetAcadColor("142");
        model.ColorString = "Color 142";

        Assert.Equal(new[] { "SysColE15=Color 142" }, changes);
    }

    [Fact]
    public void SwatchIsThePaletteColourOrTheRgbAndNoneForByLayerAndTheDialogEntry()
    {
        Assert.Equal("#FF0000", new AcadColor { Name = "Red" }.Hex);
        Assert.Equal("#808080", new AcadColor { Name = "Color 8" }.Hex);
        Assert.Equal("#FFFFC8", new AcadColor { Name = "255,255,200" }.Hex);
        Assert.Null(new AcadColor { Name = "ByLayer" }.Hex);
        Assert.Null(new AcadColor { Name = ColorViewModel.ChooseColor }.Hex);
    }
}
