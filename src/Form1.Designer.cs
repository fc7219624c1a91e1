using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace cbIPfRDPWTL;

public partial class Form1 : Form
{
	public Form1()
	{
		base.Load += Form1_Load;
		produname = "cbIPfRDPWTL";
		productvers = "v1.0.5q";
		mserververs = "v1.0.0";
		devmode = true;
		loopingwfb = 0;
		loopingcount = 0;
		defaultwaittime = 35;
		latestipaddress = " nobody.";
		PsO = 0;
		serviceversion = "0.1.6";
		wtoolver = "0.0.1";
		InitializeComponent();
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	[System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		Label1 = new System.Windows.Forms.Label();
		GroupBox1 = new System.Windows.Forms.GroupBox();
		Label2 = new System.Windows.Forms.Label();
		TextBox1 = new System.Windows.Forms.TextBox();
		Button1 = new System.Windows.Forms.Button();
		Button2 = new System.Windows.Forms.Button();
		Button3 = new System.Windows.Forms.Button();
		Label3 = new System.Windows.Forms.Label();
		GroupBox1.SuspendLayout();
		SuspendLayout();
		Label1.AutoSize = true;
		Label1.Font = new System.Drawing.Font("Calibri", 15f);
		Point location = new System.Drawing.Point(13, 9);
		Label1.Location = location;
		Padding margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		Label1.Margin = margin;
		Label1.Name = "Label1";
		Size size = new System.Drawing.Size(126, 24);
		Label1.Size = size;
		Label1.TabIndex = 0;
		Label1.Text = "Whitelist Tool\r\n";
		GroupBox1.Controls.Add(Button3);
		GroupBox1.Controls.Add(Button2);
		GroupBox1.Controls.Add(Button1);
		GroupBox1.Controls.Add(TextBox1);
		GroupBox1.Controls.Add(Label2);
		location = new System.Drawing.Point(12, 131);
		GroupBox1.Location = location;
		GroupBox1.Name = "GroupBox1";
		size = new System.Drawing.Size(549, 141);
		GroupBox1.Size = size;
		GroupBox1.TabIndex = 1;
		GroupBox1.TabStop = false;
		Label2.AutoSize = true;
		location = new System.Drawing.Point(6, 23);
		Label2.Location = location;
		Label2.Name = "Label2";
		size = new System.Drawing.Size(153, 19);
		Label2.Size = size;
		Label2.TabIndex = 0;
		Label2.Text = "Hostname/IP Address:";
		TextBox1.BackColor = System.Drawing.Color.FromArgb(25, 25, 25);
		TextBox1.ForeColor = System.Drawing.Color.White;
		location = new System.Drawing.Point(165, 20);
		TextBox1.Location = location;
		TextBox1.Name = "TextBox1";
		size = new System.Drawing.Size(378, 27);
		TextBox1.Size = size;
		TextBox1.TabIndex = 1;
		Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		location = new System.Drawing.Point(404, 85);
		Button1.Location = location;
		Button1.Name = "Button1";
		size = new System.Drawing.Size(138, 43);
		Button1.Size = size;
		Button1.TabIndex = 2;
		Button1.Text = "Add to Whitelist";
		Button1.UseVisualStyleBackColor = true;
		Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		location = new System.Drawing.Point(260, 85);
		Button2.Location = location;
		Button2.Name = "Button2";
		size = new System.Drawing.Size(138, 43);
		Button2.Size = size;
		Button2.TabIndex = 3;
		Button2.Text = "Close";
		Button2.UseVisualStyleBackColor = true;
		Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		location = new System.Drawing.Point(5, 85);
		Button3.Location = location;
		Button3.Name = "Button3";
		size = new System.Drawing.Size(249, 43);
		Button3.Size = size;
		Button3.TabIndex = 4;
		Button3.Text = "Add to Service Mode Whitelist";
		Button3.UseVisualStyleBackColor = true;
		Label3.AutoSize = true;
		location = new System.Drawing.Point(12, 33);
		Label3.Location = location;
		Label3.Name = "Label3";
		size = new System.Drawing.Size(436, 95);
		Label3.Size = size;
		Label3.TabIndex = 2;
		Label3.Text = resources.GetString("Label3.Text");
		System.Drawing.SizeF sizeF = new System.Drawing.SizeF(8f, 19f);
		AutoScaleDimensions = sizeF;
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.Color.FromArgb(25, 25, 25);
		size = new System.Drawing.Size(574, 280);
		ClientSize = size;
		Controls.Add(Label3);
		Controls.Add(GroupBox1);
		Controls.Add(Label1);
		Font = new System.Drawing.Font("Calibri", 12f);
		ForeColor = System.Drawing.Color.White;
		Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		Padding margin2 = new System.Windows.Forms.Padding(4);
		Margin = margin2;
		MaximizeBox = false;
		size = new System.Drawing.Size(590, 260);
		MinimumSize = size;
		Name = "Form1";
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "cbIPfRDP Whitelist Tool";
		GroupBox1.ResumeLayout(false);
		GroupBox1.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}

	internal virtual Label Label1
	{
		[DebuggerNonUserCode]
		get
		{
			return _Label1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			_Label1 = value;
		}
	}

	internal virtual GroupBox GroupBox1
	{
		[DebuggerNonUserCode]
		get
		{
			return _GroupBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			_GroupBox1 = value;
		}
	}

	internal virtual Button Button3
	{
		[DebuggerNonUserCode]
		get
		{
			return _Button3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			EventHandler value2 = Button3_Click;
			if (_Button3 != null)
			{
				_Button3.Click -= value2;
			}
			_Button3 = value;
			if (_Button3 != null)
			{
				_Button3.Click += value2;
			}
		}
	}

	internal virtual Button Button2
	{
		[DebuggerNonUserCode]
		get
		{
			return _Button2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			EventHandler value2 = Button2_Click;
			if (_Button2 != null)
			{
				_Button2.Click -= value2;
			}
			_Button2 = value;
			if (_Button2 != null)
			{
				_Button2.Click += value2;
			}
		}
	}

	internal virtual Button Button1
	{
		[DebuggerNonUserCode]
		get
		{
			return _Button1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			EventHandler value2 = Button1_Click;
			if (_Button1 != null)
			{
				_Button1.Click -= value2;
			}
			_Button1 = value;
			if (_Button1 != null)
			{
				_Button1.Click += value2;
			}
		}
	}

	internal virtual TextBox TextBox1
	{
		[DebuggerNonUserCode]
		get
		{
			return _TextBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			_TextBox1 = value;
		}
	}

	internal virtual Label Label2
	{
		[DebuggerNonUserCode]
		get
		{
			return _Label2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			_Label2 = value;
		}
	}

	internal virtual Label Label3
	{
		[DebuggerNonUserCode]
		get
		{
			return _Label3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			_Label3 = value;
		}
	}
}
