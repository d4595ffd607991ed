using System.Windows.Forms;
using System.Xml.Serialization;


namespace ProgramCalculator
{
	/// <summary>
	/// Has no members, and the shown code does not refer to it.
	/// </summary>
	class Globals
	{
	}
}
