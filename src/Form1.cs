/*
 * Holds the form's state: the backing fields behind the designer's control properties, the
 * components container that Dispose releases when it is set, and values the constructor assigns at
 * startup.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace cbIPfRDPWTL;

[DesignerGenerated]
public partial class Form1 : Form
{
	private System.ComponentModel.IContainer components;

	[AccessedThroughProperty("Label1")]
	private Label _Label1;

	[AccessedThroughProperty("GroupBox1")]
	private GroupBox _GroupBox1;

	/// <summary>
	/// The button properties' setters move the Click handler from the old control to the new one,
	/// so assign buttons through the property, not this field.
	/// </summary>
	[AccessedThroughProperty("Button3")]
	private Button _Button3;

	[AccessedThroughProperty("Button2")]
	private Button _Button2;

	[AccessedThroughProperty("Button1")]
	private Button _Button1;

	[AccessedThroughProperty("TextBox1")]
	private TextBox _TextBox1;

	[AccessedThroughProperty("Label2")]
	private Label _Label2;

	[AccessedThroughProperty("Label3")]
	private Label _Label3;

	private object produname;

	private object productvers;

	private object mserververs;

	private bool devmode;

	private int loopingwfb;

	private int loopingcount;

	private int defaultwaittime;

	private string latestipaddress;

	private int PsO;

	private string serviceversion;

	private string wtoolver;
}
