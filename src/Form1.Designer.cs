using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace WindowsApp1
{
	[DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{

		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			TextBox1 = new System.Windows.Forms.TextBox();
			Button1 = new System.Windows.Forms.Button();
			Button2 = new System.Windows.Forms.Button();
			Label1 = new System.Windows.Forms.Label();
			SuspendLayout();
			// 
			// TextBox1
			// 
			TextBox1.Location = new Point(86, 50);
			TextBox1.Multiline = true;
			TextBox1.Name = "TextBox1";
			TextBox1.Size = new Size(492, 298);
			TextBox1.TabIndex = 0;
			// 
			// Button1
			// 
			Button1.Location = new Point(660, 50);
			Button1.Name = "Button1";
			Button1.Size = new Size(75, 23);
			Button1.TabIndex = 1;
			Button1.Text = "Enable";
			Button1.UseVisualStyleBackColor = true;
			// 
			// Button2
			// 
			Button2.Location = new Point(660, 96);
			Button2.Name = "Button2";
			Button2.Size = new Size(75, 23);
			Button2.TabIndex = 2;
			Button2.Text = "Disable";
			Button2.UseVisualStyleBackColor = true;
			// 
			// Label1
			// 
			Label1.AutoSize = true;
			Label1.Location = new Point(657, 122);
			Label1.Name = "Label1";
			Label1.Size = new Size(90, 16);
			Label1.TabIndex = 3;
			Label1.Text = "does not work";
			// 
			// Form1
			// 
			AutoScaleDimensions = new SizeF(8.0f, 16.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new Size(800, 450);
			Controls.Add(Label1);
			Controls.Add(Button2);
			Controls.Add(Button1);
			Controls.Add(TextBox1);
			Name = "Form1";
			Text = "Form1";
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual System.Windows.Forms.TextBox TextBox1
		{
			get
			{
				return _TextBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox1 = value;
			}
		}

		private System.Windows.Forms.TextBox _TextBox1;

		internal virtual System.Windows.Forms.Button Button1
		{
			get
			{
				return _Button1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button1_Click;
				if (_Button1 is object)
				{
					_Button1.Click -= obj;
				}

				_Button1 = value;
				if (_Button1 is object)
				{
					_Button1.Click += obj;
				}
			}
		}

		private Button _Button1;

		internal virtual System.Windows.Forms.Button Button2
		{
			get
			{
				return _Button2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button2_Click;
				if (_Button2 is object)
				{
					_Button2.Click -= obj;
				}

				_Button2 = value;
				if (_Button2 is object)
				{
					_Button2.Click += obj;
				}
			}
		}

		private Button _Button2;

		internal virtual System.Windows.Forms.Label Label1
		{
			get
			{
				return _Label1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		private System.Windows.Forms.Label _Label1;
	}
}
