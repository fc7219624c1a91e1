/*
 * Holds the program-wide Computer and MyApplication objects. Each is created the first time its
 * property is read and reused after that.
 */
namespace cbIPfRDPWTL.My;

[global::Microsoft.VisualBasic.HideModuleName]
[global::Microsoft.VisualBasic.CompilerServices.StandardModule]
[global::System.Diagnostics.DebuggerNonUserCode]
internal sealed class MyProject
{
	private static global::Microsoft.VisualBasic.Devices.Computer computer;

	private static global::cbIPfRDPWTL.My.MyApplication application;

	[global::System.ComponentModel.Design.HelpKeyword("My.Computer")]
	internal static global::Microsoft.VisualBasic.Devices.Computer Computer
	{
		get
		{
			// The check and the assignment are not locked, so the same instance is returned only
			// while a single thread creates it.
			if (object.ReferenceEquals(computer, null))
			{
				computer = new global::Microsoft.VisualBasic.Devices.Computer();
			}
			return computer;
		}
	}

	[global::System.ComponentModel.Design.HelpKeyword("My.Application")]
	internal static global::cbIPfRDPWTL.My.MyApplication Application
	{
		get
		{
			// Main reads this property, so its first read creates the application whose Run starts
			// the program.
			if (object.ReferenceEquals(application, null))
			{
				application = new global::cbIPfRDPWTL.My.MyApplication();
			}
			return application;
		}
	}
}
