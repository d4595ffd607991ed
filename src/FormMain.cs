/*
 * Main calculator window. On load it moves in a function DLL staged by an earlier build, reads the
 * function list and gives each function a button. A function button inserts a call into the
 * expression box. Its context menu and the new-function button open the modal editor. Compute
 * translates the expression to C#, compiles it in memory against the reference assemblies and the
 * current function DLL, then shows either the first compiler error or what the static GetResult
 * method returns.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ProgramCalculator
{
	//主窗口: 输入公式并计算, 函数按钮, 新建函数, 关于
	public partial class FormMain : Form
	{
		private TextBox textBoxExpress;
		private Button buttonCompute;
		private TextBox textBoxResult;
		private PanelLayoutButtons panelLayoutButtons;
		private Label labelFunctionName;
		private TextBox textBoxFunctionName;
		private Button buttonNewFunction;
		private Button buttonAbout;

		public FormMain()
		{
			InitializeComponent();
		}

		private void FormMain_Load(object sender, EventArgs e)
		{
			//上次"生成"的Functions.dll在重新启动程序后生效
			string pathOfNewFunctionDll = Function.GetPathOfNewFunctionDll();
			if (File.Exists(pathOfNewFunctionDll))
			{
				// The old DLL is deleted first because File.Move fails when the target already
				// exists.
				File.Delete(Function.GetPathOfFunctionDll());
				File.Move(pathOfNewFunctionDll, Function.GetPathOfFunctionDll());
			}

			// Buttons are added only after the list is loaded, since the loop walks the collection
			// that this call fills.
			Function.LoadFunctionsFromList();
			foreach (FunctionInfo fInfo in Function.CollectionOfFunctionInfo)
			{
				AddFunctionButtonToForm(fInfo);
			}
		}

		//为函数增加一个按钮: 单击把函数调用放进公式, 右键菜单编辑函数
		public void AddFunctionButtonToForm(FunctionInfo fInfo)
		{
			Button btn = new Button();
			btn.Text = fInfo.Name;
			// The FunctionInfo rides in Tag on both the button and its menu item, so one handler
			// serves every function.
			btn.Tag = fInfo;
			btn.Click += new EventHandler(buttonFunction_Click);
			btn.ContextMenuStrip = new ContextMenuStrip();
			btn.ContextMenuStrip.Items.Add("编辑函数", null, new EventHandler(menuItemEditFunction_Click)).Tag = fInfo;

			panelLayoutButtons.AddButton(ref btn);
		}

		private void buttonFunction_Click(object sender, EventArgs e)
		{
			FunctionInfo fInfo = (FunctionInfo)((Button)sender).Tag;
			// Replaces any selection with an open call such as "FunctionClass.sq(", and the user
			// types the arguments and the closing parenthesis.
			textBoxExpress.SelectedText = Function.FunctionClassName + "." + fInfo.Name + "(";
			textBoxExpress.Focus();
		}

		private void menuItemEditFunction_Click(object sender, EventArgs e)
		{
			ShowFunctionCoding((FunctionInfo)((ToolStripItem)sender).Tag, false);
		}

		private void buttonNewFunction_Click(object sender, EventArgs e)
		{
			// The name is trimmed first, so " sq " makes the function sq.
			ShowFunctionCoding(new FunctionInfo(textBoxFunctionName.Text.Trim()), true);
		}

		//编辑函数的窗口以主窗口为Owner
		private void ShowFunctionCoding(FunctionInfo fInfo, bool isNewFunction)
		{
			using (FormFunctionCoding frmCoding = new FormFunctionCoding(fInfo, isNewFunction))
			{
				frmCoding.ShowDialog(this);
			}
			// 重新启动时主窗口已在对话框里释放, 而Mono的 Application.Run 不会因此结束
			if (IsDisposed)
			{
				Environment.Exit(0);
			}
		}

		//计算: 把公式翻译成C#代码, 在内存中编译, 调用 ComputeUnit.Compute.GetResult()
		private void buttonCompute_Click(object sender, EventArgs e)
		{
			string code = TranslateUnit.TranslateToCSharp(textBoxExpress.Text);

			List<string> dlls = new List<string>();
			foreach (string dll in CompilerUnit.ReferenceAssemblyCollection)
			{
				dlls.Add(dll);
			}
			// Only the DLL already in place is referenced. A DLL built in this run stays staged,
			// so its functions cannot be computed until the next start.
			if (File.Exists(Function.GetPathOfFunctionDll()))
			{
				dlls.Add(Function.GetPathOfFunctionDll());
			}

			CompilerResults cr = CompilerUnit.Compile(code, false, true, dlls.ToArray(), null);
			CompilerError err = CompilerUnit.FirstError(cr.Errors);
			if (err != null)
			{
				textBoxResult.Text = err.ErrorText;
				return;
			}

			// Runs the static GetResult with no instance or arguments. For "Math.Sqrt(2)*3" the
			// box shows 4.2426406871….
			MethodInfo getResult = cr.CompiledAssembly.GetType("ComputeUnit.Compute").GetMethod("GetResult");
			textBoxResult.Text = getResult.Invoke(null, null).ToString();
		}

		private void buttonAbout_Click(object sender, EventArgs e)
		{
			using (FormAbout frmAbout = new FormAbout())
			{
				frmAbout.ShowDialog(this);
			}
		}
	}
}
