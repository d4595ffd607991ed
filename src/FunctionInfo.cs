/*
 * Name and relative code-file path of one function. The one-argument constructor derives the path
 * from the name.
 */
namespace ProgramCalculator
{
	//函数的相关信息: 函数名和函数代码文件的相对路径. XmlSerializer 通过 FunctionInfoCollection 读写它
	public class FunctionInfo
	{
		public FunctionInfo()
		{
		}

		public FunctionInfo(string name)
		{
			Name = name;
			RelativePathOfCodeFile = Function.GetRelativePathOfFunctionCodeFile(name);
		}

		public string Name { get; set; }

		public string RelativePathOfCodeFile { get; set; }
	}
}
