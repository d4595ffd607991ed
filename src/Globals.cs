/*
 * Declares an empty class with no fields or methods.
 */
using System.Windows.Forms;
using System.Xml.Serialization;


namespace ProgramCalculator
{
	class Globals
	{
	}
}
