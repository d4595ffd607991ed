using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using Microsoft.CSharp;
using System.IO;
using System.Text;

namespace ProgramCalculator
{
	class CompilerUnit
	{
		//含有默认"CCW程序集"引用的集合
		public static StringCollection ReferenceAssemblyCollection = new StringCollection { "System.dll" };

		//用于编译代码的编译器对象
		private static ICodeCompiler compiler = new Microsoft.CSharp.CSharpCodeProvider().CreateCompiler();

		/// 编译
		public static CompilerResults Compile(string source, bool makeExe, bool inMemory, string[] dlls, string outputAssembly)
		{
			CompilerParameters cp = new CompilerParameters();

			//添加引用的程序集
			if (dlls != null)
			{
				cp.ReferencedAssemblies.AddRange(dlls);
			}

			cp.GenerateExecutable = makeExe;

			//是否保持生成的代码只存储在内存中
			cp.GenerateInMemory = inMemory;
			// OutputAssembly is set only for builds written to disk.
			if (!inMemory)
			{
				cp.OutputAssembly = outputAssembly;
			}

			return compiler.CompileAssemblyFromSource(cp, source);
		}

		//创建"Function.dll"
		public static bool BuildFunctionDll(out CompilerResults compileRes)
		{
			//构建"C#代码"
			string code = "";
			//添加"using ..."
			code += ReadFile(Function.GetPathOfUsingFile()) + ReadFile(Function.GetPathOfClassHeaderFile());

			//添加各个函数文件的代码
			DirectoryInfo di = new DirectoryInfo(Function.DirectoryOfFunctions);
			// Every .cf file in the folder is joined in the order GetFiles returns.
			FileInfo[] fileList = di.GetFiles("*.cf");
			foreach (FileInfo fi in fileList)
			{
				code += ReadFile(fi.FullName);
			}

			//添加"}"
			code += ReadFile(Function.GetPathOfClassTailFile());

			//创建Function.dll
			string[] dlls = new string[ReferenceAssemblyCollection.Count];
			ReferenceAssemblyCollection.CopyTo(dlls, 0);

			string outputAssembly = Function.GetPathOfNewFunctionDll();
			compileRes = Compile(code, false, false, dlls, outputAssembly);
			// Errors also holds warnings, which do not fail the build.
			if (!compileRes.Errors.HasErrors)
			{
				return true;
			}
			return false;
		}

		// The first message that is not a warning, or null when there is none.
		public static CompilerError FirstError(CompilerErrorCollection errors)
		{
			foreach (CompilerError err in errors)
			{
				if (!err.IsWarning)
				{
					return err;
				}
			}
			return null;
		}

		//读取文件并返回结果
		public static string ReadFile(string path)
		{
			// A missing file throws here. A read failure returns an empty string.
			// Encoding.Default matches the writers of the code, using and class files.
			StreamReader sr = new StreamReader(path, Encoding.Default);
			try
			{
				return sr.ReadToEnd();
			}
			catch
			{
			}
			finally
			{
				sr.Close();
			}
			return "";
		}
	}
}
