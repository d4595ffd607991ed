/*
 * Entry point: enables visual styles and runs FormMain on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace ProgramCalculator
{
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
		}
	}
}
