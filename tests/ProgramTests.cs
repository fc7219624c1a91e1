using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace cbIPfRDPWTL.Tests;

/// <summary>
/// Close ends the whole process, so the program runs as its own process from its entry point, under
/// the X display that .ci/run starts, and xdotool finds its windows and clicks as a user would.
/// </summary>
public sealed class ProgramTests
{
	private static string Run(string file, string arguments)
	{
		using Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
		string output = process.StandardOutput.ReadToEnd();
		process.WaitForExit();
		Assert.Equal(0, process.ExitCode);
		return output.Trim();
	}

	[Fact]
	public void StartOpensTheWindowAndCloseEndsTheProgram()
	{
		string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(directory);
		File.WriteAllText(Path.Combine(directory, "whitelist.wfb"), "");
		File.WriteAllText(Path.Combine(directory, "blacklist.wfb"), "");
		// CodeBase, not Location: xunit runs a shadow copy, without the program's config and libraries.
		using Process program = Process.Start(new ProcessStartInfo("mono", "\"" + new Uri(typeof(Form1).Assembly.CodeBase).LocalPath + "\"") { UseShellExecute = false, WorkingDirectory = directory });
		try
		{
			Assert.NotEmpty(Run("timeout", "60 xdotool search --sync --onlyvisible --name \"^cbIPfRDP Whitelist Tool$\""));
			string close = Run("timeout", "10 xdotool search --sync --onlyvisible --name \"^Close$\"");
			Run("xdotool", "mousemove --window " + close + " 10 10 click 1");
			Assert.True(program.WaitForExit(30000));
			Assert.Equal(0, program.ExitCode);
		}
		finally
		{
			if (!program.HasExited)
			{
				program.Kill();
			}
			Directory.Delete(directory, true);
		}
	}
}
