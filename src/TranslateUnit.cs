/*
 * Wraps a user expression into complete C# source that defines ComputeUnit.Compute.GetResult for
 * CompilerUnit to compile.
 */
using System.Windows.Forms;
using System.IO;

namespace ProgramCalculator
{
	class TranslateUnit
	{
		//根据公式内容, 生成完整的C#文件.提供给"CompilerUnit.Compile()"生成程序集.
		public static string TranslateToCSharp(string express)
		{
			string usingStrForFunctionDll="";
			// The using line is added only when Functions.dll exists, so expressions can name
			// FunctionClass without its namespace.
			if (File.Exists(Function.GetPathOfFunctionDll()))
			{
				usingStrForFunctionDll = "using " + Function.FunctionNameSpace + ";\n";
			}

			string code = usingStrForFunctionDll +
				"using System;\n" +
				"namespace ComputeUnit\n" +
				"{\n" +
				"public class Compute\n" +
				"{\n" +
				"   public static double GetResult()\n" +
				"   {\n" +
				"      return " + TranslateToCSharpExpress(express) + ";\n" +
				"   }\n" +
				"}}\n";

			return code;
		}

		//翻译成C#表达式部分. 此部分是正宗的C#语句
		private static string TranslateToCSharpExpress(string mathExpress)
		{
			// Returns the expression unchanged: Math.Sqrt(2) becomes return Math.Sqrt(2); in the
			// generated method.
			return mathExpress;
		}
	}
}
