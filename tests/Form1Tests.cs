/*
 * Runs Form1 through the program's entry point and calls its EnableAutoSuggest and
 * DisableAutoSuggest methods directly, checking the text that StandIn.Output captures from stderr.
 * The entry-point test depends on the message loop: an Idle handler finds the open form, records
 * its controls and closes it, and Invoke returns only after that. The other tests build the
 * expected lines from the TextBox handle in lowercase hex.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApp1.Tests
{
    public class Form1Tests
    {
        private static readonly string[] Words = { "one", "two", "three" };

        [Fact]
        public void EntryPointOpensForm1AsMainFormAndEndsWhenItCloses()
        {
            Form1 shown = null;
            Control[] controls = null;
            EventHandler closeWhenShown = null;
            // The handler is declared as null first so that the lambda can refer to itself and
            // unsubscribe after its first successful run.
            closeWhenShown = (sender, e) =>
            {
                shown = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (shown != null)
                {
                    Application.Idle -= closeWhenShown;
                    // The controls are copied before Close because closing disposes the form.
                    controls = shown.Controls.Cast<Control>().ToArray();
                    shown.Close();
                }
            };
            Application.Idle += closeWhenShown;

            // Invoke blocks until the application ends, which happens when the main form closes.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

            Assert.NotNull(shown);
            Assert.True(shown.IsDisposed);
            Assert.Contains(controls, c => c is TextBox && c.Name == "TextBox1");
            Assert.Contains(controls, c => c is Button && c.Name == "Button1" && c.Text == "Enable");
            Assert.Contains(controls, c => c is Button && c.Name == "Button2" && c.Text == "Disable");
        }

        [Fact]
        public void EnableTakesTheNativePathAndLeavesTheBuiltInListUnset()
        {
            using (var form = new Form1())
            {
                var tb = (TextBox)form.Controls["TextBox1"];

                string output = StandIn.Output(() => form.EnableAutoSuggest(tb, Words));

                // 0x33 is ACO_AUTOSUGGEST | ACO_AUTOAPPEND | ACO_USETAB | ACO_UPDOWNKEYDROPSLIST
                // (0x1 + 0x2 + 0x10 + 0x20).
                Assert.Contains($"autosuggest on for window 0x{tb.Handle.ToInt64():x}, options 0x33, words: one two three\n", output);
                Assert.Equal(AutoCompleteMode.None, tb.AutoCompleteMode);
                Assert.Empty(tb.AutoCompleteCustomSource);
                form.DisableAutoSuggest(tb);
            }
        }

        [Fact]
        public void DisableTurnsOffTheObjectThatEnableBoundToTheWindow()
        {
            using (var form = new Form1())
            {
                var tb = (TextBox)form.Controls["TextBox1"];
                string window = $"window 0x{tb.Handle.ToInt64():x}";

                // Disabling before any Enable writes nothing.
                Assert.Equal("", StandIn.Output(() => form.DisableAutoSuggest(tb)));

                string output = StandIn.Output(() =>
                {
                    form.EnableAutoSuggest(tb, Words);
                    form.EnableAutoSuggest(tb, Words);
                    form.DisableAutoSuggest(tb);
                });

                string on = $"autosuggest on for {window}, options 0x33, words: one two three\n";
                string off = $"autosuggest off for {window}\n";
                // Two Enables in a row still yield on, off, on, off, so the second Enable first
                // turns off the object bound by the first. Replace removes a line prefix so that
                // only the message bodies are compared.
                Assert.Equal(on + off + on + off, output.Replace("ole32 stand-in: ", ""));
                Assert.Empty(tb.AutoCompleteCustomSource);
            }
        }
    }
}
