/*
 * Shows a fixed-size about box. The title image is rendered once in the constructor and painted on
 * each Paint, the signature label is filled on Load, and two link labels each open their own text.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ProgramCalculator
{
	public partial class FormAbout : Form
	{
		private Label labelUnderWrite;
		private LinkLabel linkLabelEmail;
		private LinkLabel linkLabelBlog;

		private Bitmap bmpText;

		public FormAbout()
		{
			InitializeComponent();

			Font font1 = new Font("Arial", 20, FontStyle.Bold );
			bmpText = (Bitmap)FancyText.ImageFromText("可编程表达式计算器", font1, Color.Green, Color.Yellow);
			font1.Dispose();
		}

		private void FormAbout_Load(object sender, EventArgs e)
		{
			string str = "示例作者个人作品" +"\n" +
				"2006-3-16" +"\n" ;
			this.labelUnderWrite.Text = str;
		}

		/// <summary>
		/// Both links share this handler. The label's Text goes to Process.Start, and any failure
		/// is shown in a message box instead of being thrown.
		/// </summary>
		private void linkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LinkLabel lb= (LinkLabel)sender;
			try
			{
				Process.Start(lb.Text);
			}
			catch(Exception ee)
			{
				MessageBox.Show(ee.Message);
			}
		}

		private void FormAbout_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawImageUnscaled(	bmpText, 10, 40);
		}
	}
}
