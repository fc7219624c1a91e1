/*
 * Tests Form1 under Mono by opening it on its own STA thread, driving its buttons and checking the
 * list files and captured message-box texts. Each test gets a fresh temporary working directory.
 * WithForm runs a test's steps while a timer closes every message box and records its text.
 * Parallel runs are off because the tests change the process-wide current directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cbIPfRDPWTL.Tests;

/// <summary>
/// Each test runs in an empty working directory of its own, under the X display that .ci/run starts.
/// </summary>
public sealed class Form1Tests : IDisposable
{
	/// <summary>
	/// The message for a list that cannot be written must begin with this text and must also carry
	/// further detail after it.
	/// </summary>
	private const string ListFailure = "Unable to write to whitelist and/or blacklist. cbIPfRDP or another process might be using it.\r\n";

	private readonly string previousDirectory = Environment.CurrentDirectory;

	/// <summary>
	/// A random name under the temp directory, so no test sees another test's files.
	/// </summary>
	private readonly string directory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

	private readonly List<string> messages = new List<string>();

	public Form1Tests()
	{
		Directory.CreateDirectory(directory);
		Environment.CurrentDirectory = directory;
	}

	public void Dispose()
	{
		Environment.CurrentDirectory = previousDirectory;
		// The recursive delete also removes any list files or directories the test created.
		Directory.Delete(directory, true);
	}

	/// <summary>
	/// Shows Form1 as the program creates it and runs the steps on its thread. Mono shows a message box
	/// as a form in Application.OpenForms; the timer records each one's text and closes it.
	/// </summary>
	private void WithForm(Action<Form1> steps)
	{
		// Reads the private text field of Mono's message box by reflection, so this depends on
		// Mono's Windows Forms.
		FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
		Exception failure = null;
		Thread thread = new Thread(() =>
		{
			using System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				// ToList takes a copy first, because closing a box changes Application.OpenForms
				// while it is being looped over.
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => !(form is Form1)).ToList())
				{
					messages.Add((string)text.GetValue(box));
					box.Close();
				}
			};
			timer.Start();
			// The timer and the form share this thread, so a message box's modal loop still runs
			// the ticks that close it.
			Form1 form = new Form1();
			try
			{
				form.Show();
				steps(form);
			}
			catch (Exception e)
			{
				// The exception is stored instead of thrown so it can be asserted on the test
				// thread after Join.
				failure = e;
			}
			finally
			{
				form.Dispose();
				// Mono sends the window's removal to the X display only when its queue is read again.
				Application.DoEvents();
			}
		});
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		thread.Join();
		Assert.Null(failure);
	}

	private static void Add(Form1 form, Button button, string entry)
	{
		// PerformClick runs the button's click handler at once, on the form's thread.
		form.TextBox1.Text = entry;
		button.PerformClick();
	}

	[Fact]
	public void LoadReportsMissingListsAndDisablesServiceMode()
	{
		bool serviceModeEnabled = true;
		WithForm(form => serviceModeEnabled = form.Button3.Enabled);
		Assert.False(serviceModeEnabled);
		Assert.Equal(new[] { "The whitelist doesn't currently exist. It will be created when you add something.", "The blacklist doesn't currently exist. It will be created when you add something." }, messages);

		messages.Clear();
		// Once both list files exist, even empty, loading shows no messages.
		File.WriteAllText("whitelist.wfb", "");
		File.WriteAllText("blacklist.wfb", "");
		WithForm(form => { });
		Assert.Empty(messages);
	}

	[Fact]
	public void AddToWhitelistAppendsEachEntryToBothLists()
	{
		WithForm(form =>
		{
			// Drops the load-time messages about missing lists.
			messages.Clear();
			Add(form, form.Button1, "host-a.example");
			Add(form, form.Button1, "host-b.example");
		});
		Assert.Equal(new[] { "The Hostname/IP address of host-a.example was added to the whitelist successfully.", "The Hostname/IP address of host-b.example was added to the whitelist successfully." }, messages);
		// The test expects each entry after a CRLF, in the blacklist as well as the whitelist.
		Assert.Equal("\r\nhost-a.example\r\nhost-b.example", File.ReadAllText("whitelist.wfb"));
		Assert.Equal("\r\nhost-a.example\r\nhost-b.example", File.ReadAllText("blacklist.wfb"));
	}

	[Fact]
	public void AddToWhitelistReportsAListThatCannotBeWritten()
	{
		// A directory with the list's name makes the write fail.
		Directory.CreateDirectory("whitelist.wfb");
		bool stillOpen = false;
		WithForm(form =>
		{
			messages.Clear();
			Add(form, form.Button1, "host-a.example");
			stillOpen = form.Visible;
		});
		Assert.True(stillOpen);
		string message = Assert.Single(messages);
		Assert.StartsWith(ListFailure, message);
		Assert.NotEqual(ListFailure, message);
	}

	[Fact]
	public void AddToServiceModeWhitelistWritesTheServiceLists()
	{
		// Where this path isn't rooted it resolves against the working directory. Its parent is
		// then created so the write can succeed.
		string whitelist = Path.GetFullPath(@"C:\cbIPfRDP\whitelist.wfb");
		string blacklist = Path.GetFullPath(@"C:\cbIPfRDP\blacklist.wfb");
		Directory.CreateDirectory(Path.GetDirectoryName(whitelist));
		WithForm(form =>
		{
			messages.Clear();
			// Enabled by hand because loading turns service mode off when the lists are missing.
			form.Button3.Enabled = true;
			Add(form, form.Button3, "host-a.example");
		});
		Assert.Equal("The Hostname/IP address of host-a.example was added to the service mode whitelist successfully.", Assert.Single(messages));
		Assert.Equal("\r\nhost-a.example", File.ReadAllText(whitelist));
		Assert.Equal("\r\nhost-a.example", File.ReadAllText(blacklist));
	}
}
