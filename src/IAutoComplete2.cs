/*
 * The shell autocomplete interface, declared by IID so the COM object created in AutoCompleteExt
 * can be cast to it.
 */
using System;
using System.Runtime.InteropServices;

namespace WindowsApp1
{
	[ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("EAC04BC0-3791-11D2-BB95-0060977B464C")]
    public interface IAutoComplete2
	{
		/// <summary>
		/// The methods must stay in this order to match the interface's slots; PreserveSig returns
		/// each HRESULT as an int instead of throwing.
		/// </summary>
		[PreserveSig()]
		int Init(
					IntPtr hwndEdit,
					[MarshalAs(UnmanagedType.IUnknown)]
                    object punkACL,
					[MarshalAs(UnmanagedType.LPWStr)]
                    string pwszRegKeyPath,
					[MarshalAs(UnmanagedType.LPWStr)]
                    string pwszQuickComplete
					);
		[PreserveSig()]
		int Enable(
                    bool value
					);
		[PreserveSig()]
		int SetOptions(AUTOCOMPLETEOPTIONS dwFlag
					);
		[PreserveSig()]
		int GetOptions(out AUTOCOMPLETEOPTIONS pdwFlag
					);
	}
}
