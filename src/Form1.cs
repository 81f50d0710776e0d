/*
 * Gives TextBox1 a fixed suggestion list on Button1 and removes it on Button2. EnableAutoSuggest
 * first tries the shell autocomplete object through AutoCompleteExt, feeding it a SourceCustomList
 * enumerator; if that throws, it falls back to the text box's own custom-source autocomplete.
 * DisableAutoSuggest undoes both paths for the same handle.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace WindowsApp1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        public Form1()
        {
            InitializeComponent();
        }

        // no autosuggest
        public void DisableAutoSuggest(TextBox tb)
        {
            // Clears the fallback source; Disable then acts only if Enable bound an object to this
            // handle.
            tb.AutoCompleteCustomSource = null;
            AutoCompleteExt.Disable(tb.Handle);
        }

        // force autosuggest
        public void EnableAutoSuggest(TextBox tb, string[] suggestions)
        {
            try
            {
                // autosuggest
                SourceCustomList list = new SourceCustomList() 
                    { 
                        StringList = suggestions.ToArray() 
                    };

                // The interface calls return their results as ints, so only exceptions such as a
                // failed creation or cast send control to the fallback below.
                AutoCompleteExt.Enable(tb.Handle, 
                                       list, 
                                       AUTOCOMPLETEOPTIONS.ACO_AUTOSUGGEST | 
                                       AUTOCOMPLETEOPTIONS.ACO_AUTOAPPEND | 
                                       AUTOCOMPLETEOPTIONS.ACO_USETAB | 
                                       AUTOCOMPLETEOPTIONS.ACO_UPDOWNKEYDROPSLIST);

            }
            catch (Exception)
            {
                AutoCompleteStringCollection auto = new AutoCompleteStringCollection();
                auto.AddRange(suggestions);

                tb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                tb.AutoCompleteCustomSource = auto;
            }

        }

        private void Button1_Click(object sender, EventArgs e)
        {
            var suggestions = new[]{"one", "two", "three", "four", "five"};
            EnableAutoSuggest(TextBox1, suggestions);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            DisableAutoSuggest(TextBox1);
        }
	}
}
