/*
 * Checks the main form's input filtering, screenshot and disposal. Key presses are fed straight to
 * each number box by reflection, the screenshot bitmap must match the form's size, and disposing
 * through IDisposable must mark the form disposed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MainWindowTests {
    [Theory]
    [InlineData("BCLK"), InlineData("TCLin"), InlineData("TRCDWRin"), InlineData("TRCDRDin"), InlineData("TRPin")]
    [InlineData("TRASin"), InlineData("TRCin"), InlineData("TRFCin"), InlineData("TRRDSin"), InlineData("TRRDLin")]
    [InlineData("TFAWin"), InlineData("DRAMCALC"), InlineData("VTTDDRCALC")]
    public void NumberBoxesTakeDigitsAndOneDecimalComma(string name) {
        using (var ui = new FormDriver()) {
            var box = ui.Get<TextBox>(name);
            // OnKeyPress is protected on Control, so reflection raises the box's KeyPress handlers
            // without a real keyboard.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            KeyPressEventArgs Press(char key) {
                var e = new KeyPressEventArgs(key);
                onKeyPress.Invoke(box, new object[] { e });
                return e;
            }

            box.Text = "";
            Assert.False(Press('7').Handled);
            // In an empty box a dot is rewritten to a comma and accepted, while a letter is marked
            // handled and so dropped.
            KeyPressEventArgs dot = Press('.');
            Assert.Equal(',', dot.KeyChar);
            Assert.False(dot.Handled);
            Assert.True(Press('x').Handled);
            // Once the text holds a comma, both a second comma and a dot are refused.
            box.Text = "7,5";
            Assert.True(Press(',').Handled);
            Assert.True(Press('.').Handled);
        }
    }

    [Fact]
    public void ScreenshotRendersTheWholeForm() {
        using (var ui = new FormDriver()) {
            using (var bitmap = (System.Drawing.Bitmap)ui.Call("getControlScreenshot", ui.Form)) {
                Assert.Equal(ui.Form.Size, bitmap.Size);
            }
        }
    }

    [Fact]
    public void DisposingThroughIDisposableDisposesTheForm() {
        using (var ui = new FormDriver()) {
            ((IDisposable)ui.Form).Dispose();
            Assert.True(ui.Form.IsDisposed);
        }
    }
}
