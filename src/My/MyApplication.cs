/*
 * Starts the Windows Forms program through the Visual Basic application framework. Main sets the
 * text rendering default and runs the single MyApplication, which builds Form1 as the main form.
 */
namespace cbIPfRDPWTL.My;

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
internal sealed class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
{
	[global::System.Diagnostics.DebuggerStepThrough]
	public MyApplication() : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
	{
		EnableVisualStyles = true;
		SaveMySettingsOnExit = true;
		// Ends the program once the main form closes, even if other forms are still open, and
		// saves My settings on the way out.
		ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
	}

	[global::System.Diagnostics.DebuggerStepThrough]
	protected override void OnCreateMainForm()
	{
		MainForm = new global::cbIPfRDPWTL.Form1();
	}

	[global::System.STAThread]
	[global::System.Diagnostics.DebuggerHidden]
	internal static void Main(string[] args)
	{
		// This has to run before any window is created; Run then calls OnCreateMainForm.
		global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
		global::cbIPfRDPWTL.My.MyProject.Application.Run(args);
	}
}
