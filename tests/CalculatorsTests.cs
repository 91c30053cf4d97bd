/*
 * Exercises the form's smaller calculators, each a calculate and clear button pair. Typed inputs
 * must give the expected result labels. Clearing empties the inputs and resets the results to N/A.
 * Text that is not a number raises a message and leaves N/A. A last check under a German culture
 * shows that comma-decimal input is read the same and that output uses the culture's comma.
 */
using System.Globalization;
using Xunit;

public class CalculatorsTests {
    /// <summary>
    /// Each row lists "name=text" pairs for inputs and expected results. The two rtlIol rows differ
    /// only in 7 against 7.5, which moves Intel3 from 31 to 32. They also use a dot decimal where
    /// the other rows use a comma.
    /// </summary>
    [Theory]
    [InlineData("vttddrCalcButton", "vttddrClearButton", "VTTDDRCALC=1,35", "metroLabelVTTDDRResult=0.6735 metroLabel147=0.675 metroLabel145=0.678")]
    [InlineData("dramCalcButton", "dramClearButton", "DRAMCALC=0,675", "metroLabelDRAMVoltResult=1.3515")]
    [InlineData("trfcCalcButton", "trfcClearButton", "TRFC_FREQ=3200 TRFC_NS=350", "atrfc1=560 atrfc2=416 atrfc4=256 trefimin=8400 trefimax=33600")]
    [InlineData("rtlIolButton", "rtlIolClearButton", "Intel1=1600 Intel2=7", "Intel3=31 Intel4=3 Intel5=21")]
    [InlineData("rtlIolButton", "rtlIolClearButton", "Intel1=1600 Intel2=7.5", "Intel3=32 Intel4=3 Intel5=21")]
    public void CalculatorComputesAsksForEmptyInputAndClears(string calculate, string clear, string inputs, string results) {
        using (var ui = new FormDriver()) {
            foreach (string input in inputs.Split(' ')) {
                ui[input.Split('=')[0]] = input.Split('=')[1];
            }
            ui.Click(calculate);
            Assert.Empty(ui.Messages);
            foreach (string result in results.Split(' ')) {
                Assert.Equal(result.Split('=')[1], ui[result.Split('=')[0]]);
            }

            ui.Click(clear);
            foreach (string input in inputs.Split(' ')) {
                Assert.Equal("", ui[input.Split('=')[0]]);
            }
            foreach (string result in results.Split(' ')) {
                Assert.Equal("N/A", ui[result.Split('=')[0]]);
            }

            // Pressing calculate again on the now empty boxes must raise exactly the empty-input
            // prompt.
            ui.Click(calculate);
            Assert.Equal(new[] { "Enter the values!" }, ui.Messages);
        }
    }

    [Theory]
    [InlineData("vttddrCalcButton", "VTTDDRCALC", "metroLabelVTTDDRResult")]
    [InlineData("dramCalcButton", "DRAMCALC", "metroLabelDRAMVoltResult")]
    public void VoltageCalculatorRefusesText(string calculate, string input, string result) {
        using (var ui = new FormDriver()) {
            ui[input] = "1a";
            ui.Click(calculate);

            Assert.Equal(new[] { "Only numbers and decimal points allowed." }, ui.Messages);
            Assert.Equal("", ui[input]);
            Assert.Equal("N/A", ui[result]);
        }
    }

    [Fact]
    public void TrfcCalculatorRefusesText() {
        using (var ui = new FormDriver()) {
            ui["TRFC_FREQ"] = "3200";
            // Only the nanosecond box holds a letter, and one bad box is enough to refuse the
            // whole calculation.
            ui["TRFC_NS"] = "35o";
            ui.Click("trfcCalcButton");

            Assert.Equal(new[] { "Only numbers and decimal points allowed." }, ui.Messages);
            Assert.Equal("N/A", ui["atrfc1"]);
        }
    }

    [Fact]
    public void CommaDecimalLocaleReadsTheSameValues() {
        CultureInfo culture = CultureInfo.CurrentCulture;
        // CurrentCulture is swapped for de-DE and restored in the finally block, so later tests,
        // which run one after another, see the original culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try {
            using (var ui = new FormDriver()) {
                ui["VTTDDRCALC"] = "1,35";
                ui.Click("vttddrCalcButton");
                Assert.Equal("0,675", ui["metroLabel147"]);

                ui.Pick("MT", 2);
                ui.Pick("profileversion", 1);
                ui.Click("calculateFastButton");
                Assert.Equal("14", ui["tcl"]);
                Assert.Equal("0,6875", ui["Vrefrec"]);
            }
        } finally {
            CultureInfo.CurrentCulture = culture;
        }
    }
}
