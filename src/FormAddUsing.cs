/*
 * Lets the user edit the shared using-lines file in a modal dialog. Load fills the text box from
 * that file, and OK writes the box back over the file before the dialog closes; Cancel writes
 * nothing.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ProgramCalculator
{
	//编辑"using"文件. CompilerUnit.BuildFunctionDll 把它放在代码的最前面
	public partial class FormAddUsing : Form
	{
		private TextBox textBoxUsing;
		private Button buttonOK;
		private Button buttonCancel;

		public FormAddUsing()
		{
			InitializeComponent();
		}

		private void FormAddUsing_Load(object sender, EventArgs e)
		{
			textBoxUsing.Text = CompilerUnit.ReadFile(Function.GetPathOfUsingFile());
		}

		//确定: 写回"using"文件. 取消则什么也不改变
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The false argument overwrites the file rather than appending to it.
			StreamWriter sw = new StreamWriter(Function.GetPathOfUsingFile(), false, Encoding.Default);
			try
			{
				sw.Write(textBoxUsing.Text);
			}
			catch (Exception ee)
			{
				MessageBox.Show("Error at save using file:\n" + ee);
			}
			finally
			{
				sw.Close();
			}
		}
	}
}
