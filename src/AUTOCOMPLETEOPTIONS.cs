using System;

namespace WindowsApp1
{
	/// <summary>
	/// The shell's autocomplete option flags, as IAutoComplete2.SetOptions takes them (a DWORD).
	/// </summary>
	[Flags]
	public enum AUTOCOMPLETEOPTIONS : int
	{
		ACO_AUTOSUGGEST = 0x1,
		ACO_AUTOAPPEND = 0x2,
		ACO_USETAB = 0x10,
		ACO_UPDOWNKEYDROPSLIST = 0x20
	}
}
