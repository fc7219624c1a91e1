namespace cbIPfRDPWTL.My;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
{
	private static bool addedHandler;

	private static global::cbIPfRDPWTL.My.MySettings defaultInstance = (global::cbIPfRDPWTL.My.MySettings)global::System.Configuration.SettingsBase.Synchronized(new global::cbIPfRDPWTL.My.MySettings());

	private static object addedHandlerLockObject = new object();

	[global::System.Diagnostics.DebuggerNonUserCode]
	public MySettings()
	{
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerNonUserCode]
	private static void AutoSaveSettings(object sender, global::System.EventArgs e)
	{
		if (global::cbIPfRDPWTL.My.MyProject.Application.SaveMySettingsOnExit)
		{
			global::cbIPfRDPWTL.My.MySettingsProperty.Settings.Save();
		}
	}

	public static global::cbIPfRDPWTL.My.MySettings Default
	{
		get
		{
			if (!addedHandler)
			{
				lock (addedHandlerLockObject)
				{
					if (!addedHandler)
					{
						global::cbIPfRDPWTL.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(AutoSaveSettings);
						addedHandler = true;
					}
				}
			}
			return defaultInstance;
		}
	}
}
