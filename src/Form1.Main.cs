/*
 * Handles the form's behaviour. On load, it warns if either list file is missing and disables the
 * service-mode button when the cbIPfRDPaaS service can't be queried. Each add button appends the
 * text box contents to a whitelist and blacklist pair: one pair relative to the working directory,
 * the other under C:\cbIPfRDP. The Close button ends the application.
 */
namespace cbIPfRDPWTL
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ServiceProcess;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private void Form1_Load(object sender, EventArgs e)
        {
            // These relative paths resolve against the process's current working directory, so
            // they name the same files Button1_Click writes. A missing file only produces a
            // notice, and loading continues.
            bool fileExists = My.MyProject.Computer.FileSystem.FileExists("whitelist.wfb");
            if (!fileExists)
            {
                Interaction.MsgBox("The whitelist doesn't currently exist. It will be created when you add something.", MsgBoxStyle.Information, null);
            }
            fileExists = My.MyProject.Computer.FileSystem.FileExists("blacklist.wfb");
            if (!fileExists)
            {
                Interaction.MsgBox("The blacklist doesn't currently exist. It will be created when you add something.", MsgBoxStyle.Information, null);
            }
            try
            {
                // Creating the controller does not contact the service. Reading Status does, and
                // throws when no service by this name is installed, and that disables Button3.
                // The using declaration closes the controller when the try block ends.
                using ServiceController controller = new ServiceController("cbIPfRDPaaS");
                _ = controller.Status;
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                // Once disabled, the service-mode files can't be written from this form.
                this.Button3.Enabled = false;
                ProjectData.ClearProjectError();
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form.
            ProjectData.EndApp();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Appending with WriteAllText creates a missing file. Each entry is preceded by a
                // line break, so a new file starts with a blank line. The text is written as
                // typed, with no trimming or validation, and an empty box adds only a line break.
                // If the second write fails, the first has already been applied.
                My.MyProject.Computer.FileSystem.WriteAllText("whitelist.wfb", "\r\n" + this.TextBox1.Text, true);
                My.MyProject.Computer.FileSystem.WriteAllText("blacklist.wfb", "\r\n" + this.TextBox1.Text, true);
                Interaction.MsgBox("The Hostname/IP address of " + this.TextBox1.Text + " was added to the whitelist successfully.", MsgBoxStyle.OkOnly, null);
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Interaction.MsgBox("Unable to write to whitelist and/or blacklist. cbIPfRDP or another process might be using it.\r\n" + exception1.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                // Same append as Button1_Click, but to fixed absolute paths, so the result doesn't
                // depend on the working directory.
                My.MyProject.Computer.FileSystem.WriteAllText(@"C:\cbIPfRDP\whitelist.wfb", "\r\n" + this.TextBox1.Text, true);
                My.MyProject.Computer.FileSystem.WriteAllText(@"C:\cbIPfRDP\blacklist.wfb", "\r\n" + this.TextBox1.Text, true);
                Interaction.MsgBox("The Hostname/IP address of " + this.TextBox1.Text + " was added to the service mode whitelist successfully.", MsgBoxStyle.OkOnly, null);
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Interaction.MsgBox("Unable to write to whitelist and/or blacklist. cbIPfRDPaaS or another process might be using it.\r\n" + exception1.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }
    }
}
