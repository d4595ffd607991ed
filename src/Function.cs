/*
 * Holds the shared in-memory list of function records and the file layout under a Functions folder
 * beside the executable. Path getters create a missing folder or file on access, so callers can
 * read or write it at once. CompilerUnit joins the using, class header and class tail files, with
 * the .cf code files between them, into one source. The record list is stored as XML.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ProgramCalculator
{
	class Function
	{
		public static FunctionInfoCollection CollectionOfFunctionInfo
		{
			get{ return collectionOfFunctionInfo;	}
			set{collectionOfFunctionInfo = value;}
		}

		//返回默认存放"Function.dll"的目录
		public static string DirectoryOfFunctions
		{
			get
			{
				// Checked on every access, so the folder reappears if it is deleted while the
				// program runs.
				string path = Application.StartupPath + Path.DirectorySeparatorChar + "Functions";
				//如果没有这个目录, 就创建一个
				if(!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}

				return path;
			}
		}

		//返回存放函数数据库的 "xxxx\Functions\FuncionsList.xml" 文件路径
		public static string PathOfFunctionsListFile
		{
			get
			{
				string path = DirectoryOfFunctions	+ Path.DirectorySeparatorChar + "FuncionsList.xml";
				if (!File.Exists(path))
				{
					// An empty file is created here, and LoadFunctionsFromList treats zero length
					// as no functions instead of parsing it.
					File.Create(path).Close();
				}

				return path;
			}
		}

		//返回函数Dll的路径
		public static string GetPathOfFunctionDll()
		{
			return DirectoryOfFunctions + Path.DirectorySeparatorChar + "Functions.dll";
		}

		//返回新创建的函数Dll的路径
		public static string GetPathOfNewFunctionDll()
		{
			// New builds are written here, apart from the Functions.dll path that TranslateUnit
			// checks.
			string path = DirectoryOfFunctions + Path.DirectorySeparatorChar + "New_FunctionsDll" ;
			//如果不存在, 就创建这个目录
			if(!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}

			return path + Path.DirectorySeparatorChar +	"Functions.dll";
		}

		//返回函数代码文件的相对路径
		public static string GetRelativePathOfFunctionCodeFile(string functionName)
		{
			// For Sq this gives a separator followed by Sq.cf, ready to append to
			// DirectoryOfFunctions.
			return Path.DirectorySeparatorChar + functionName +	".cf";
		}

		//返回用户引用类的备份的 "using..."
		public static string UsingFileBackup = null;

		//返回"using"文件路径, 如果没有找到就创建一个.
		public static string GetPathOfUsingFile()
		{
			string path = DirectoryOfFunctions	+ Path.DirectorySeparatorChar + "using.us";
			if (!File.Exists(path))
			{
				StreamWriter sw = new StreamWriter(path, false,Encoding.Default);
				try
				{
					// With no backup yet, the file starts with a single using System line.
					// Otherwise the backup restores the lines the user had.
					if(String.IsNullOrEmpty(UsingFileBackup))
					{
						sw.WriteLine("using System;");
					}
					else
					{
						sw.Write(UsingFileBackup);
					}
				}
				catch (Exception ee)
				{
					MessageBox.Show("error at GetPathOfUsingFile():\n" + ee);
				}
				finally
				{
					sw.Close();
				}
			}
			return path;
		}

		//返回"namespace & class declare"文件路径, 如果没有找到就创建一个.
		public static string GetPathOfClassHeaderFile()
		{
			string path = DirectoryOfFunctions	+ Path.DirectorySeparatorChar + "classHeader.ch";
			if (!File.Exists(path))
			{
				StreamWriter sw = new StreamWriter(path, false,Encoding.Default);
				try
				{
					string str = Environment.NewLine;
					// Uses FunctionNameSpace and FunctionClassName, so compiled functions live in
					// FunctionNameSpace.FunctionClass. The tail file closes both braces.
					str += "namespace " + FunctionNameSpace + Environment.NewLine;
					str += "{" + Environment.NewLine;
					str += "   public class " + FunctionClassName	 + Environment.NewLine;
					str += "   {" + Environment.NewLine;
					sw.WriteLine(str);
				}
				catch (Exception ee)
				{
					MessageBox.Show("error at GetPathOfClassHeaderFile():\n" + ee);
				}
				finally
				{
					sw.Close();
				}
			}
			return path;
		}

		//返回"class & namespace 结束"文件路径, 如果没有找到就创建一个.
		public static string GetPathOfClassTailFile()
		{
			string path = DirectoryOfFunctions	+ Path.DirectorySeparatorChar + "classTail.ct";
			if (!File.Exists(path))
			{
				StreamWriter sw = new StreamWriter(path, false,Encoding.Default);
				try
				{
					string str = Environment.NewLine;
					str += "   }//class_end " + Environment.NewLine;
					str += "}//namespace_end" + Environment.NewLine;
					sw.WriteLine(str);
				}
				catch (Exception ee)
				{
					MessageBox.Show("error at GetPathOfClassHeaderFile():\n" + ee);
				}
				finally
				{
					sw.Close();
				}
			}
			return path;
		}

		//保存 allFunctionsInfo 到默认的文件"FuncionsList.xml"中. 如有错误返回false
		public static bool SaveFunctionsToList()
		{
			string fnListFilePath = PathOfFunctionsListFile;
			// Opened with append set to false, so each save overwrites the list file.
			StreamWriter sw = new StreamWriter(fnListFilePath, false);
			XmlSerializer xmlSer = new XmlSerializer(typeof(FunctionInfoCollection));

			try
			{
				xmlSer.Serialize(sw, CollectionOfFunctionInfo);
			}
			catch (Exception ee)
			{
				MessageBox.Show("序列化函数到列表时出错:\n" + ee.ToString());
				return false;
			}
			finally
			{
				sw.Close();
			}

			return true;
		}

		//从默认的文件"FuncionsList.xml"读回 allFunctionsInfo. 空文件表示还没有函数
		public static void LoadFunctionsFromList()
		{
			// Reset first, so an empty file or a failed parse leaves an empty collection instead
			// of stale entries.
			CollectionOfFunctionInfo = new FunctionInfoCollection();
			string fnListFilePath = PathOfFunctionsListFile;
			if (new FileInfo(fnListFilePath).Length == 0)
			{
				return;
			}
			StreamReader sr = new StreamReader(fnListFilePath);
			XmlSerializer xmlSer = new XmlSerializer(typeof(FunctionInfoCollection));

			try
			{
				CollectionOfFunctionInfo = (FunctionInfoCollection)xmlSer.Deserialize(sr);
			}
			catch (Exception ee)
			{
				MessageBox.Show("从列表读取函数时出错:\n" + ee.ToString());
			}
			finally
			{
				sr.Close();
			}
		}

		private static FunctionInfoCollection collectionOfFunctionInfo = new FunctionInfoCollection();

		/// <summary>
		/// TranslateUnit's generated using line also names this namespace.
		/// </summary>
		public static readonly string FunctionNameSpace = "FunctionNameSpace";
		public static readonly string FunctionClassName= "FunctionClass";
	}
}
