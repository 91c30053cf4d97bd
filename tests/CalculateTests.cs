/*
 * Drives the main form's timing calculator through FormDriver. Each test picks combo box indexes
 * or types nanosecond values, clicks the calculate button, and compares output label texts and the
 * message boxes raised. The expectations cover the default fast preset, a chip preset, a manual
 * profile built from typed nanoseconds, gear-down rounding, refused chip, profile and frequency
 * combinations, and the four-channel warning. Every test builds a fresh form, so picks made in one
 * never reach another.
 */
using Xunit;

public class CalculateTests {
    /// <summary>
    /// Fills every nanosecond box of a manual profile with a comma as the decimal mark; tCL is
    /// passed in so callers can vary it or leave it empty.
    /// </summary>
    static void TypeNanoseconds(FormDriver ui, string tCL) {
        ui["TCLin"] = tCL;
        ui["TRCDWRin"] = "9,375";
        ui["TRCDRDin"] = "10";
        ui["TRPin"] = "9,375";
        ui["TRASin"] = "22";
        ui["TRCin"] = "33";
        ui["TRRDSin"] = "3,75";
        ui["TRRDLin"] = "5";
        ui["TFAWin"] = "30";
        ui["TRFCin"] = "350";
    }

    [Fact]
    public void FastPresetFillsTimingsAndVoltages() {
        using (var ui = new FormDriver()) {
            // With nothing picked, the form's initial selections apply, so these are the default
            // preset's outputs.
            ui.Click("calculateFastButton");

            Assert.Empty(ui.Messages);
            Assert.Equal("14", ui["tcl"]);
            Assert.Equal("7", ui["trdwr"]);
            Assert.Equal("256", ui["trfc"]);
            Assert.Equal("268", ui["trfcalt"]);
            Assert.Equal("1.35", ui["vdramrec"]);
            Assert.Equal("1.34", ui["vdrammin"]);
            Assert.Equal("1.36", ui["vdrammax"]);
            Assert.Equal("1.37", ui["vdramaltmax"]);
            Assert.Equal("0.675", ui["Vrefrec"]);
            Assert.Equal("1.000", ui["soc"]);
            Assert.Equal(new[] { "53.3 Ohm", "Disabled", "RZQ/3", "RZQ/5" }, new[] { ui["procodt"], ui["rttnom"], ui["rttwr"], ui["rttpark"] });
        }
    }

    /// <summary>
    /// Each row picks a rank index, a module-count index and a frequency index. The SoC voltage
    /// follows the frequency (index 8 gives 1.000, 11 gives 1.050, 13 gives 1.100), while RTT_WR
    /// stays RZQ/3 in every row.
    /// </summary>
    [Theory]
    [InlineData(0, 1, 8, "1.000", "53.3 Ohm", "Disabled", "RZQ/5")]
    [InlineData(0, 2, 11, "1.050", "60 Ohm", "RZQ/7", "RZQ/1")]
    [InlineData(1, 0, 13, "1.100", "60 Ohm", "RZQ/7", "RZQ/1")]
    public void TerminationFollowsTheLoadAndSocTheFrequency(int ranks, int modules, int frequency, string soc, string procodt, string rttnom, string rttpark) {
        using (var ui = new FormDriver()) {
            ui.Pick("MR", ranks);
            ui.Pick("DIMM", modules);
            ui.Pick("FREQ", frequency);
            ui.Click("calculateFastButton");

            Assert.Equal(soc, ui["soc"]);
            Assert.Equal(new[] { procodt, rttnom, "RZQ/3", rttpark }, new[] { ui["procodt"], ui["rttnom"], ui["rttwr"], ui["rttpark"] });
        }
    }

    [Fact]
    public void ChipPresetFillsTheNanosecondBoxesAndComputesFromThem() {
        using (var ui = new FormDriver()) {
            ui.Pick("MT", 2);
            ui.Pick("profileversion", 1);
            ui.Click("calculateFastButton");

            // Chip index 2 with profile index 1 writes the preset's nanosecond figures into the
            // input boxes before converting them, so TCLin shows 9,100.
            Assert.Equal("9,100", ui["TCLin"]);
            Assert.Equal("14", ui["tcl"]);
            Assert.Equal("34", ui["tras"]);
            Assert.Equal("24", ui["tfaw"]);
            Assert.Equal("12", ui["twr"]);
        }
    }

    [Fact]
    public void ManualProfileConvertsTheTypedNanoseconds() {
        using (var ui = new FormDriver()) {
            // Profile index 3 takes the typed values instead of a preset.
            ui.Pick("profileversion", 3);
            TypeNanoseconds(ui, "10");
            ui.Click("calculateFastButton");

            Assert.Empty(ui.Messages);
            // tCL and tRCDRD get 0.5 cycle, tRP none; an exact 15 shows as 16.
            Assert.Equal(new[] { "16", "16", "16", "16" }, new[] { ui["tcl"], ui["trcdwr"], ui["trcdrd"], ui["trp"] });
            // tRAS 35.2 + 0.6 rounds up to even; tRC 52.8 + 1.3; tFAW four times tRRDS, not 30 ns.
            Assert.Equal(new[] { "36", "54", "6", "8", "24" }, new[] { ui["tras"], ui["trc"], ui["trrds"], ui["trrdl"], ui["tfaw"] });
            Assert.Equal(new[] { "3", "3", "256", "312", "16", "12" }, new[] { ui["trdrd"], ui["twrwr"], ui["trfc"], ui["trfcalt"], ui["tcwl"], ui["twr"] });
            Assert.Equal(new[] { "4", "12", "12", "6", "3", "7", "7", "5", "5", "8" }, new[] { ui["twtrs"], ui["twtrl"], ui["trtp"], ui["trdwr"], ui["twrrd"], ui["twrwrsd"], ui["twrwrdd"], ui["trdrdsd"], ui["trdrddd"], ui["tcke"] });
            Assert.Equal("Disabled", ui["geardown"]);
            Assert.Equal("Disabled", ui["powerdown"]);
            Assert.Equal("1.365", ui["vdramrec"]);
        }
    }

    [Fact]
    public void GearDownShowsAnOddTclOneHigher() {
        using (var ui = new FormDriver()) {
            ui.Pick("MT", 2);
            ui.Pick("profileversion", 3);
            // At the initial frequency, 8,2 ns comes out as the odd 13 cycles.
            TypeNanoseconds(ui, "8,2");
            ui.Click("calculateFastButton");
            Assert.Equal("13", ui["tcl"]);

            ui.Pick("MT", 6);
            ui.Pick("profileversion", 1);
            // Frequency index 12 with chip 6 and profile 1 is expected to turn gear-down on.
            ui.Pick("FREQ", 12);
            ui.Click("calculateFastButton");
            Assert.Equal("Enabled", ui["geardown"]);

            ui.Pick("MT", 2);
            ui.Pick("profileversion", 3);
            ui.Pick("FREQ", 7);
            TypeNanoseconds(ui, "8,2");
            ui.Click("calculateFastButton");
            // The same 8,2 ns at frequency index 7 is expected as 14, the odd count raised by one
            // as the test's name states.
            Assert.Equal("14", ui["tcl"]);
        }
    }

    [Theory]
    [InlineData(0, 0, 19, "Not supported!")]
    [InlineData(7, 0, 7, "Coming soon!")]
    public void RefusedCombinationLeavesNoValues(int chip, int profile, int frequency, string message) {
        using (var ui = new FormDriver()) {
            // The first click fills the outputs, so the empty texts checked after the refused
            // click show that refusal clears earlier results.
            ui.Click("calculateFastButton");
            Assert.Equal("14", ui["tcl"]);

            ui.Pick("MT", chip);
            ui.Pick("profileversion", profile);
            ui.Pick("FREQ", frequency);
            ui.Click("calculateFastButton");

            Assert.Equal(new[] { message }, ui.Messages);
            Assert.Equal("", ui["tcl"]);
            Assert.Equal("", ui["vdramrec"]);
            Assert.Equal("", ui["procodt"]);
        }
    }

    [Fact]
    public void ManualProfileWithAnEmptyBoxAsksForTheValues() {
        using (var ui = new FormDriver()) {
            ui.Pick("profileversion", 3);
            // An empty tCL box alone stops the calculation, and since nothing was calculated
            // before, tcl stays empty.
            TypeNanoseconds(ui, "");
            ui.Click("calculateFastButton");

            Assert.Equal(new[] { "Enter the values!" }, ui.Messages);
            Assert.Equal("", ui["tcl"]);
        }
    }

    [Fact]
    public void FourChannelSocketOnlyWarnsAboutModuleCount() {
        using (var ui = new FormDriver()) {
            // CPU index 2 raises one message box starting with the module-count note, yet the
            // calculation still completes with the default tCL of 14.
            ui.Pick("CPU", 2);
            ui.Click("calculateFastButton");

            Assert.Single(ui.Messages);
            Assert.StartsWith("Number of modules per 2 channels.", ui.Messages[0]);
            Assert.Equal("14", ui["tcl"]);
        }
    }

    [Fact]
    public void BandTopFrequencyTakesItsOwnBand() {
        using (var ui = new FormDriver()) {
            // Frequency index 15 is expected to use its own band, shown by tCWL 16, tRCDRD 22 and
            // 1.420 V.
            ui.Pick("MT", 9);
            ui.Pick("profileversion", 2);
            ui.Pick("FREQ", 15);
            ui.Click("calculateFastButton");

            Assert.Empty(ui.Messages);
            Assert.Equal(new[] { "16", "22", "8" }, new[] { ui["tcwl"], ui["trcdrd"], ui["trdwr"] });
            Assert.Equal("1.420", ui["vdramrec"]);
        }
    }
}
