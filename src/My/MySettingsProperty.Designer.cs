namespace cbIPfRDPWTL.My;

[global::Microsoft.VisualBasic.HideModuleName]
[global::Microsoft.VisualBasic.CompilerServices.StandardModule]
[global::System.Diagnostics.DebuggerNonUserCode]
internal sealed class MySettingsProperty
{
	[global::System.ComponentModel.Design.HelpKeyword("My.Settings")]
	internal static global::cbIPfRDPWTL.My.MySettings Settings
	{
		get
		{
			return global::cbIPfRDPWTL.My.MySettings.Default;
		}
	}
}
