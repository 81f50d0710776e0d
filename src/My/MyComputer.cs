namespace WindowsApp1.My
{
	[System.CodeDom.Compiler.GeneratedCode("MyTemplate", "11.0.0.0")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
	{
	}
}
