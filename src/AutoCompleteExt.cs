using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WindowsApp1
{
	public class AutoCompleteExt
	{
        public static Guid CLSID_AutoComplete = new Guid("{00BB2763-6A77-11D0-A535-00C04FD7D062}");

        public AutoCompleteExt()
        {
        }

        private static object GetAutoComplete()
        {
            var clsid = Type.GetTypeFromCLSID(CLSID_AutoComplete);
            var instance = Activator.CreateInstance(clsid);
            return instance;
        }

        public static void Enable(IntPtr controlHandle,
                            SourceCustomList items,
                            AUTOCOMPLETEOPTIONS options)
        {
            // A zero handle means no window, so nothing is created or enabled.
            if (controlHandle != IntPtr.Zero)
            {
                IAutoComplete2 iAutoComplete2 = null;
                try
                {
                    // Each call creates a fresh COM autocomplete object; the cast fails with
                    // InvalidCastException if it lacks IAutoComplete2.
                    iAutoComplete2 = (IAutoComplete2)GetAutoComplete();
                    int resultInit = iAutoComplete2.Init(controlHandle,
                                    items, "", "");
                    int resultOpt = iAutoComplete2.SetOptions(options);
                    int res = iAutoComplete2.Enable(true);
                }
                    finally
                {
                    // Releasing here drops only this wrapper's reference; the object bound by Init
                    // keeps its own references to the edit control.
                    if (iAutoComplete2 != null)
                        Marshal.ReleaseComObject(iAutoComplete2);
                }
            }
        }

        public static void Disable(IntPtr controlHandle)
        {
            if (controlHandle != IntPtr.Zero)
            {
                IAutoComplete2 iAutoComplete2 = null;
                try
                {
                    // This is a new object, not the one bound in Enable, and it is never
                    // initialized on the handle.
                    iAutoComplete2 = (IAutoComplete2)GetAutoComplete();
                    int res = iAutoComplete2.Enable(false);
                }
                finally
                {
                    if (iAutoComplete2 != null)
                        Marshal.ReleaseComObject(iAutoComplete2);
                }
            }
        }
    }
}
