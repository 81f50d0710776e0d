using System;
using System.Configuration;

namespace WindowsApp1.My
{
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	internal sealed class MySettings : System.Configuration.ApplicationSettingsBase
	{
		[System.Diagnostics.DebuggerNonUserCode]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		private static void AutoSaveSettings(object sender, EventArgs e)
		{
			if (MyProject.Application.SaveMySettingsOnExit)
			{
				MySettings.Default.Save();
			}
		}

		private static bool addedHandler;

		private static object addedHandlerLockObject = new object();

		public MySettings() : base()
		{
		}

		public static MySettings Default
		{
			get
			{
				if (!MySettings.addedHandler)
				{
					lock (MySettings.addedHandlerLockObject)
					{
						if (!MySettings.addedHandler)
						{
							MyProject.Application.Shutdown += new Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
							MySettings.addedHandler = true;
						}
					}
				}
				return MySettings.defaultInstance;
			}
		}

		private static MySettings defaultInstance = ((MySettings)SettingsBase.Synchronized(new MySettings()));
	}
}
