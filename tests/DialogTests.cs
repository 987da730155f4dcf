/*
 * Tests of the fill dialog and the About box, with files made in the folder Dir: the output names
 * proposed per DEM, what pressing Fill reads and locks, number reading under a comma-decimal
 * culture, and the status shown for a code file that CodeVerifier refuses.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using EvnoMex;
using Xunit;

public class DialogTests : TempFolderTest
{
    [Fact]
    public void ProposesOutputNamesCountingUpPastExistingFiles()
    {
        // b.dem.tif checks that only the last extension is dropped, leaving b.dem as the base
        // name.
        var dems = new List<string> { Path.Combine(Dir, "a.tif"), Path.Combine(Dir, "b.dem.tif") };
        File.WriteAllText(Path.Combine(Dir, "b.dem_FillDepth.tif"), "");
        // With these two names taken, all three proposed names move to the number 1, even the
        // Filled name that has no file, so one counter serves all three.
        File.WriteAllText(Path.Combine(Dir, "b.dem_Modified0.tif"), "");
        using (var form = Open(dems))
        {
            // No a_* files exist, so these names carry no number.
            Assert.Equal(new[] { "a_Modified.tif", "a_Filled.tif", "a_FillDepth.tif" }, new[] { form.fileNameMod, form.fileNameWe, form.fileNameWd });
            Find<ComboBox>(form, "comboBox_DEM").SelectedIndex = 1;
            Assert.Equal(new[] { "b.dem_Modified1.tif", "b.dem_Filled1.tif", "b.dem_FillDepth1.tif" }, new[] { form.fileNameMod, form.fileNameWe, form.fileNameWd });
            Assert.Equal(Dir, form.filePathSe);
            Assert.Equal("b.dem_Filled1.tif", Find<TextBox>(form, "textBox_DEM_Filled").Text);
        }
    }

    [Fact]
    public void ExecuteTakesTheValuesAndLocksTheInputs()
    {
        using (var form = Open(new List<string> { Path.Combine(Dir, "a.tif") }))
        {
            // The asserts below expect the slope's magnitude and the name without its surrounding
            // spaces.
            Find<TextBox>(form, "textBox_SlopeH").Text = "-0.5";
            Find<TextBox>(form, "textBox_DEM_Filled").Text = " mine.tif ";
            Find<Button>(form, "button_fill").PerformClick();
            Assert.True(form.OkExecuted);
            Assert.False(form.OkAborted);
            Assert.Equal(0.5f, form.slopeH);
            Assert.Equal("mine.tif", form.fileNameWe);
            Assert.False(Find<ComboBox>(form, "comboBox_DEM").Enabled);
            Assert.True(Find<TextBox>(form, "textBox_SlopeH").ReadOnly);
            // Abort after Fill sets OkAborted, the flag Main waits on before it ends.
            Find<Button>(form, "buttonAbort").PerformClick();
            Assert.True(form.OkAborted);
        }
    }

    [Fact]
    public void ExecuteReadsTheValuesItShowsOnACommaDecimalLocale()
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        // de-DE writes 0.5 as 0,5; the dialog must still show values it can read back.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            using (var form = Open(new List<string> { Path.Combine(Dir, "a.tif") }, slopeH0: 0.5f, maxBurnDepth0: 2.5f))
            {
                Find<Button>(form, "button_fill").PerformClick();
                Assert.Equal(new[] { 0.5f, 2.5f }, new[] { form.slopeH, form.maxBurnDepth });
                // Shown as it is read again by a later Execute.
                Assert.Equal(new[] { "0.5", "2.5" }, new[] { Find<TextBox>(form, "textBox_SlopeH").Text, Find<TextBox>(form, "textBox_maxBurnDepth").Text });
            }
        }
        finally
        {
            // Restored in finally so a failing assert does not leave later tests on de-DE.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void AboutStaysUnregisteredWithACodeFile()
    {
        var registration = new Registration("FillSinksPlus");
        // The empty first entry is passed over, so the code file in Dir is the one read.
        registration.FilePath = new[] { "", Dir };
        File.WriteAllText(Path.Combine(Dir, "FillSinksPlus.lic"), "ABCD-1234");
        registration.VerifyCodeInFile();
        // CodeVerifier refuses every code, so an existing file still leaves the tool unregistered,
        // and the status names that file.
        Assert.False(registration.OkRegistered);
        using (var about = new FormAbout(registration, "Tool"))
        {
            Assert.Contains("FillSinksPlus.lic is not valid", Find<Label>(about, "label_Registration").Text);
        }
    }
}
