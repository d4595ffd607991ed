/*
 * End-to-end tests that drive the real forms on the test thread. Each test starts from an empty
 * Functions folder, shows FormMain and presses buttons with PerformClick. Modal dialogs block the
 * caller, so Answering uses a WinForms timer, which keeps ticking inside each dialog's message
 * loop, to hand every newly opened modal form to a scripted answer. Coding scripts the function
 * editor and the using dialog. Restart builds a function, disposes the window and starts a new
 * one, so the load step moves the staged DLL into place. Dispose resets the folder, the forms and
 * the static UsingFileBackup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The program keeps its functions in static members and in one Functions folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProgramCalculator.Tests
{
	// Each test starts the main window as Program.Main does, on a fresh Functions folder beside the exe.
	public class JobTests : IDisposable
	{
		static readonly string Dir = Path.Combine(Application.StartupPath, "Functions");
		static readonly string Dll = Path.Combine(Dir, "Functions.dll");
		/// <summary>
		/// A build leaves its DLL here until the next start moves it onto Dll.
		/// </summary>
		static readonly string NewDll = Path.Combine(Dir, "New_FunctionsDll", "Functions.dll");
		const string Square = "public static double sq(double x) { return x*x; }";

		/// <summary>
		/// Every main window a test starts, so Dispose can release them.
		/// </summary>
		readonly List<Form> opened = new List<Form>();

		public JobTests()
		{
			// On construction the list is still empty, so only the folder and the static field are
			// reset, clearing anything a previous run left behind.
			Dispose();
		}

		public void Dispose()
		{
			foreach (Form form in opened)
			{
				form.Dispose();
			}
			if (Directory.Exists(Dir))
			{
				Directory.Delete(Dir, true);
			}
			// This field is static, so without the reset it would carry from one test into the
			// next.
			Function.UsingFileBackup = null;
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			// Searches all descendants. It throws when no control has that name.
			return (T)parent.Controls.Find(name, true)[0];
		}

		FormMain Start()
		{
			FormMain main = new FormMain();
			opened.Add(main);
			main.Show();
			return main;
		}

		// Runs act; each modal window that opens meanwhile (message boxes too) is handed to answer. Returns them in order.
		static List<Form> Answering(Action<Form> answer, Action act)
		{
			List<Form> shown = new List<Form>();
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += delegate
				{
					// Only forms not yet handed over are taken, so each dialog is answered once
					// even though the timer fires every 50 ms.
					foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !shown.Contains(f)).ToList())
					{
						shown.Add(form);
						// BeginInvoke posts the answer so that it runs after this tick returns,
						// not while the open-forms list is being walked.
						form.BeginInvoke(answer, form);
					}
				};
				timer.Start();
				// act returns only after every modal window it opened has closed, so the timer is
				// disposed once all of them have been answered.
				act();
			}
			return shown;
		}

		// In the editor: 添加引用 with usingLine if given, then the code, 生成 and close. Message boxes are answered No.
		static Action<Form> Coding(string code, string usingLine = null)
		{
			return form =>
			{
				if (form is FormFunctionCoding)
				{
					if (usingLine != null)
					{
						// The using dialog that this click opens is caught by the timer and
						// answered by the FormAddUsing branch below.
						Find<Button>(form, "buttonAddUsing").PerformClick();
					}
					Find<TextBox>(form, "textBoxCoding").Text = code;
					Find<Button>(form, "buttonMake").PerformClick();
					// Closing may raise a message box, which the last branch answers No.
					form.Close();
				}
				else if (form is FormAddUsing)
				{
					Find<TextBox>(form, "textBoxUsing").AppendText(Environment.NewLine + usingLine);
					Find<Button>(form, "buttonOK").PerformClick();
				}
				else
				{
					// Setting DialogResult on a modal form closes it with that result.
					form.DialogResult = DialogResult.No;
				}
			};
		}

		static List<Form> NewFunction(FormMain main, string name, string code, string usingLine = null)
		{
			Find<TextBox>(main, "textBoxFunctionName").Text = name;
			// The button's PerformClick is passed as the action, so Answering watches the editor
			// it opens.
			return Answering(Coding(code, usingLine), Find<Button>(main, "buttonNewFunction").PerformClick);
		}

		static string Compute(FormMain main, string express)
		{
			Find<TextBox>(main, "textBoxExpress").Text = express;
			Find<Button>(main, "buttonCompute").PerformClick();
			return Find<TextBox>(main, "textBoxResult").Text;
		}

		FormMain Restart()
		{
			FormMain main = Start();
			NewFunction(main, "sq", Square);
			// Disposing the window ends the simulated run, and the next Start's load step moves
			// the staged DLL onto Functions.dll.
			main.Dispose();
			return Start();
		}

		[Fact]
		public void StartOpensTheMainWindowWithAnEmptyFunctionList()
		{
			FormMain main = Start();

			Assert.True(main.Visible);
			// The first start creates an empty list file.
			Assert.Equal(0, new FileInfo(Path.Combine(Dir, "FuncionsList.xml")).Length);
			Assert.Empty(Find<Panel>(main, "panelLayoutButtons").Controls);
		}

		[Fact]
		public void ComputeShowsTheValueOrTheFirstError()
		{
			FormMain main = Start();

			Assert.StartsWith("4.2426406871", Compute(main, "Math.Sqrt(2)*3"));
			Assert.Contains("Unexpected symbol", Compute(main, "1+"));
		}

		[Fact]
		public void NewFunctionIsBuiltListedAndGivenAButton()
		{
			FormMain main = Start();

			// The unused local gives a compiler warning, which does not fail the build.
			List<Form> shown = NewFunction(main, "sq", Square.Replace("{", "{ double unused = 0;"));

			Assert.IsType<FormFunctionCoding>(shown[0]);
			// A successful build writes to the staging folder, not over Functions.dll.
			Assert.True(File.Exists(NewDll));
			Assert.Equal("sq", Find<Panel>(main, "panelLayoutButtons").Controls[0].Text);
			Assert.Contains("<Name>sq</Name>", File.ReadAllText(Path.Combine(Dir, "FuncionsList.xml")));
		}

		[Fact]
		public void RestartPutsTheNewDllInPlaceAndReadsTheListBack()
		{
			FormMain main = Restart();

			Assert.True(File.Exists(Dll));
			Assert.False(File.Exists(NewDll));
			// After the restart, the list is read back from the XML file.
			Assert.Equal("sq", Function.CollectionOfFunctionInfo[0].Name);
			Assert.Equal("sq", Find<Panel>(main, "panelLayoutButtons").Controls[0].Text);
		}

		[Fact]
		public void FunctionButtonPutsACallThatComputesThroughTheDll()
		{
			FormMain main = Restart();

			((Button)Find<Panel>(main, "panelLayoutButtons").Controls[0]).PerformClick();
			TextBox express = Find<TextBox>(main, "textBoxExpress");
			Assert.Equal("FunctionClass.sq(", express.Text);
			// "FunctionClass.sq(3)+1" gives 3*3+1 = 10 through the DLL that Restart put in place.
			Assert.Equal("10", Compute(main, express.Text + "3)+1"));
		}

		[Fact]
		public void EditLoadsTheCodeFileAndRebuildsWithoutListingTwice()
		{
			FormMain main = Start();
			NewFunction(main, "sq", Square);
			// Removing the staged DLL makes its reappearance prove that the edit built again.
			File.Delete(NewDll);
			string loaded = null;

			Button button = (Button)Find<Panel>(main, "panelLayoutButtons").Controls[0];
			Answering(form =>
			{
				// Captures what the editor loaded before Coding overwrites the text.
				loaded = form is FormFunctionCoding ? Find<TextBox>(form, "textBoxCoding").Text : loaded;
				Coding(Square.Replace("x*x", "x*x*x"))(form);
			}, button.ContextMenuStrip.Items[0].PerformClick);

			Assert.Equal(Square, loaded);
			Assert.Contains("x*x*x", File.ReadAllText(Path.Combine(Dir, "sq.cf")));
			Assert.True(File.Exists(NewDll));
			// Editing an existing function must not add a second list entry.
			Assert.Single(Function.CollectionOfFunctionInfo);

			// A failed build keeps an existing function's code file and its place in the list.
			Answering(Coding("public static double sq( {"), button.ContextMenuStrip.Items[0].PerformClick);
			Assert.Equal("public static double sq( {", File.ReadAllText(Path.Combine(Dir, "sq.cf")));
			Assert.Single(Function.CollectionOfFunctionInfo);
		}

		[Fact]
		public void FailedBuildShowsTheErrorAndDeletesTheFunctionAndTheUsingEdit()
		{
			FormMain main = Start();

			List<Form> shown = NewFunction(main, "bad", "public static double bad( {", "using System.Text;");

			// The editor opens first, then the using dialog, then the message box about the failed
			// build.
			Assert.Equal(new[] { "FormFunctionCoding", "FormAddUsing", "MessageBoxForm" }, shown.Select(f => f.GetType().Name));
			Assert.False(File.Exists(Path.Combine(Dir, "bad.cf")));
			// The using line added in this editor session is rolled back with the failed function.
			Assert.DoesNotContain("System.Text", File.ReadAllText(Path.Combine(Dir, "using.us")));
			Assert.Empty(Function.CollectionOfFunctionInfo);
			Assert.Empty(Find<Panel>(main, "panelLayoutButtons").Controls);
		}

		[Fact]
		public void UsingLineAddedInTheDialogIsInTheNextBuild()
		{
			FormMain main = Start();

			NewFunction(main, "len", "public static double len() { return new StringBuilder(\"abc\").Length; }", "using System.Text;");

			Assert.Contains("using System.Text;", File.ReadAllText(Path.Combine(Dir, "using.us")));
			Assert.True(File.Exists(NewDll));

			// A later failed build keeps the using lines that were there when its editor opened.
			NewFunction(main, "bad", "public static double bad( {");
			Assert.Contains("using System.Text;", File.ReadAllText(Path.Combine(Dir, "using.us")));
		}

		[Fact]
		public void ClosingTheEditorWithChangesAsks()
		{
			FormMain main = Start();
			string codeFile = Path.Combine(Dir, "f.cf");
			FormFunctionCoding coding = new FormFunctionCoding(new FunctionInfo("f"), true);
			coding.Show(main);

			// Cancel on the prompt keeps the editor open, No closes it without saving, and Yes
			// saves the code file.
			Answering(form => form.DialogResult = DialogResult.Cancel, coding.Close);
			Assert.True(coding.Visible);
			Answering(form => form.DialogResult = DialogResult.No, coding.Close);
			Assert.True(coding.IsDisposed);
			Assert.False(File.Exists(codeFile));

			coding = new FormFunctionCoding(new FunctionInfo("f"), true);
			coding.Show(main);
			Answering(form => form.DialogResult = DialogResult.Yes, coding.Close);
			Assert.Contains("public static double f", File.ReadAllText(codeFile));
		}

		[Fact]
		public void AboutShowsTheSignature()
		{
			FormMain main = Start();
			string signature = null;

			List<Form> shown = Answering(form =>
			{
				// The label is read before the dialog closes, while the form still exists.
				signature = Find<Label>(form, "labelUnderWrite").Text;
				form.Close();
			}, Find<Button>(main, "buttonAbout").PerformClick);

			Assert.IsType<FormAbout>(shown.Single());
			Assert.Contains("2006-3-16", signature);
		}
	}
}
