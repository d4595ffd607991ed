/*
 * Edits the code file of one user function and builds it into the function library. On load it
 * either fills a template for a new function or reads the existing file. Make saves the file and
 * asks CompilerUnit to compile every function file. A failed build of a new function removes it
 * again, while a successful one registers its button and list entry and offers to restart.
 * Function.UsingFileBackup holds a copy of the using file taken on load and again before the
 * add-using dialog opens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace ProgramCalculator
{
	public partial class FormFunctionCoding : Form
	{
		private TextBox textBoxCoding;
		private Label labelFunctionName;
		private Button buttonMake;
		private Button buttonSave;
		private Button buttonAddUsing;

		/// <summary>
		/// Set by every TextChanged, including loads done in code, so the load path resets it after
		/// filling the box.
		/// </summary>
		private bool isTextChanged = false;
		private bool isNewFunction =false;  //是生成新函数, 还是修改已有函数

		private FunctionInfo funInfo = null;

		/// <summary>
		/// The template becomes one static double method inside the class that the header and tail
		/// files wrap around all function files. For a name Sq the header line reads public static
		/// double Sq.
		/// </summary>
		private void AutoGenerateCode()
		{
			textBoxCoding.Clear(); //删除以前的所有代码

			string code = Environment.NewLine;                
			code += "//不要修改此行代码" + Environment.NewLine;

			//生成函数头.此代码不得修改!!
			code += "public static double " +funInfo.Name + Environment.NewLine;
			code += "(" + Environment.NewLine;
			code += "//TODO:在这里修改参数列表" + Environment.NewLine;
			code += ")" + Environment.NewLine;
			code += "{" + Environment.NewLine + Environment.NewLine;
			code += "   //TODO:在这里修改函数体" + Environment.NewLine + Environment.NewLine;
			code += "   return 0.0;" + Environment.NewLine;
			code += "}" + Environment.NewLine;

			textBoxCoding.Text = code;
		}

		//保存"函数代码文件"
		private bool Save()
		{
			// The relative path is appended without a separator, so it must begin with one.
			string path = Function.DirectoryOfFunctions + funInfo.RelativePathOfCodeFile;
			StreamWriter sw = null;
			try
			{
				sw = new StreamWriter(path, false,Encoding.Default,100);
				sw.Write(textBoxCoding.Text);
			}
			catch (Exception ee)
			{
				MessageBox.Show("Error at save codefile:\n" + ee);
				return false;
			}
			finally
			{
				if(sw != null)
				{
					sw.Close();
				}
			}

			// Cleared only once the file is written, so a failed save still prompts at close.
			isTextChanged = false;
			return true;
		}
        
		//删除"函数代码文件"及相关文件
		private bool Delete()
		{
			string path = Function.DirectoryOfFunctions + funInfo.RelativePathOfCodeFile;
			string pathOfUsingFile =Function.GetPathOfUsingFile();

			try
			{
				// List-file errors are ignored so that the file deletes below still run.
				Function.CollectionOfFunctionInfo.Remove(funInfo);
				Function.SaveFunctionsToList();
			}
			catch
			{}
			try
			{
				File.Delete(path);
				// The using file is removed too. buttonMake_Click then calls GetPathOfUsingFile,
				// which writes it again from UsingFileBackup.
				File.Delete(pathOfUsingFile);
			}
			catch (Exception ee)
			{
				MessageBox.Show("Error at save delete FunctionCodeFile:\n" + ee);
				return false;
			}

			return true;
		}

		public FormFunctionCoding(FunctionInfo fInfo, bool isNewFunction)
		{
			funInfo = fInfo;
			this.isNewFunction = isNewFunction;

			InitializeComponent();
		}

		private void textBoxCoding_TextChanged(object sender, EventArgs e)
		{
			isTextChanged = true;
		}

		private void FormFunctionCoding_Load(object sender, EventArgs e)
		{
			this.Closing+=new System.ComponentModel.CancelEventHandler(FormFunctionCoding_Closing);

			this.labelFunctionName.Text = funInfo.Name + "函数编辑";
			// A failed build rebuilds the using file from this copy, so the lines already there stay.
			Function.UsingFileBackup = CompilerUnit.ReadFile(Function.GetPathOfUsingFile());

			if(isNewFunction)
			{   //为了简化程序, 这里假设原先的函数代码文件为空
                // AutoGenerateCode sets Text, so isTextChanged stays true and closing without
                // saving prompts.
                AutoGenerateCode();
				return;
			}

			StreamReader sr = null;
			try
			{
				string path = Function.DirectoryOfFunctions + funInfo.RelativePathOfCodeFile;
				sr = new StreamReader(path, Encoding.Default);

				textBoxCoding.Text = sr.ReadToEnd();
				isTextChanged =false;
			}
			catch (Exception ee)
			{
				MessageBox.Show("在读取代码文件时发生错误\n" + ee);
			}
			finally
			{
				if(sr != null)
				{
					sr.Close();
				}
			}
		}

		private void FormFunctionCoding_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(isTextChanged == false)
			{
				return;
			}

			// Yes saves and lets the form close even if Save fails, Cancel keeps it open, and No
			// closes without saving.
			DialogResult rst = MessageBox.Show("\n\n内容已改变, 保存吗?                           \n\n", "保存",MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation );

			if(rst == DialogResult.Yes)
			{
				Save();
			}
			else if(rst == DialogResult.Cancel)
			{
				e.Cancel = true;
			}

		}


		private void buttonSave_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void buttonMake_Click(object sender, EventArgs e)
		{
			if(!Save())
			{
				MessageBox.Show("保存文件失败");
				return;
			}

			CompilerResults compileRes;
			// HasErrors is true in this branch, so FirstError finds a non-warning entry whose text
			// can be read.
			if(!CompilerUnit.BuildFunctionDll(out compileRes))
			{
				// Only the first compiler error is shown; warnings are skipped.
				MessageBox.Show("生成失败\n " + CompilerUnit.FirstError(compileRes.Errors).ErrorText);
				// An existing function keeps its code file and its place in the list.
				if (isNewFunction)
				{
					Delete();
				}
				// For a new function Delete removed the using file, so this call recreates it from
				// UsingFileBackup. Otherwise the file exists and the call only returns its path.
				Function.GetPathOfUsingFile();
				return;
			}

			if (isNewFunction)
			{
				// Requires the form to have been shown with a FormMain owner.
				FormMain frmMain = (FormMain)this.Owner;
				Function.CollectionOfFunctionInfo.Add(funInfo);
                frmMain.AddFunctionButtonToForm(funInfo);
				Function.SaveFunctionsToList();
			}
			// Save has cleared isTextChanged, so this Close does not prompt.
			this.Close();
			string str = "\n生成成功!  重新启动程序后修改生效. 现在就重新启动程序吗?\n";
			if (MessageBox.Show(str, "重启程序", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				string str2 = Application.StartupPath + Path.DirectorySeparatorChar + "ProgramCalculator.exe";
				this.Owner.Dispose();
				Process.Start(str2);
			}
		}

		private void buttonAddUsing_Click(object sender, EventArgs e)
		{
			//备份一下using文件.
			StreamReader sr = new StreamReader(Function.GetPathOfUsingFile());
			try
			{
				Function.UsingFileBackup = sr.ReadToEnd();
			}
			catch
			{}
			finally
			{
				sr.Close();
			}

			FormAddUsing frmUsing = new FormAddUsing();
			frmUsing.ShowDialog(this);
		}
	}
}
