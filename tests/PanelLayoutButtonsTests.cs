/*
 * Checks AddButton's grid layout. In a 300-wide panel the sixth button, second in the second row
 * of four, should be 70 by 28 at (76, 34).
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ProgramCalculator.Tests
{
	public class PanelLayoutButtonsTests
	{
		[Fact]
		public void ButtonsFillRowsOfFourLeftToRight()
		{
			PanelLayoutButtons panel = new PanelLayoutButtons { Width = 300 };
			Button btn = null;
			for (int i = 0; i < 6; i++)
			{
				btn = new Button();
				panel.AddButton(ref btn);
			}

			Assert.Equal(new Size(70, 28), btn.Size);
			Assert.Equal(new Point(76, 34), btn.Location);
		}
	}
}
