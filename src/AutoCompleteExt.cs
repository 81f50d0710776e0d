using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WindowsApp1
{
	public class AutoCompleteExt
	{
        public static Guid CLSID_AutoComplete = new Guid("{00BB2763-6A77-11D0-A535-00C04FD7D062}");

        // The object that Enable bound to each window handle, kept for Disable.
        private static readonly Dictionary<IntPtr, IAutoComplete2> bound = new Dictionary<IntPtr, IAutoComplete2>();

        public AutoCompleteExt()
        {
        }

        private static object GetAutoComplete()
        {
            return Activator.CreateInstance(Type.GetTypeFromCLSID(CLSID_AutoComplete));
        }

        public static void Enable(IntPtr controlHandle,
                            SourceCustomList items,
                            AUTOCOMPLETEOPTIONS options)
        {
            // A zero handle means no window, so nothing is created or enabled.
            if (controlHandle != IntPtr.Zero)
            {
                // An object that an earlier call bound to this window is turned off first.
                Disable(controlHandle);
                IAutoComplete2 iAutoComplete2 = null;
                try
                {
                    // Each call creates a fresh COM autocomplete object; the cast fails with
                    // InvalidCastException if it lacks IAutoComplete2.
                    iAutoComplete2 = (IAutoComplete2)GetAutoComplete();
                    iAutoComplete2.Init(controlHandle,
                                    items, "", "");
                    iAutoComplete2.SetOptions(options);
                    iAutoComplete2.Enable(true);
                    bound[controlHandle] = iAutoComplete2;
                    iAutoComplete2 = null;
                }
                finally
                {
                    // Only an object that was not bound is released here; Disable lets go of a bound one.
                    if (iAutoComplete2 != null)
                        Marshal.ReleaseComObject(iAutoComplete2);
                }
            }
        }

        public static void Disable(IntPtr controlHandle)
        {
            IAutoComplete2 iAutoComplete2;
            // Only the object that Enable bound to this handle is turned off, then let go.
            if (bound.TryGetValue(controlHandle, out iAutoComplete2))
            {
                bound.Remove(controlHandle);
                try
                {
                    iAutoComplete2.Enable(false);
                }
                finally
                {
                    Marshal.ReleaseComObject(iAutoComplete2);
                }
            }
        }
    }
}
