/*
 * A scrollable panel that places each added button in a four-column grid, sizing it to the panel
 * width.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ProgramCalculator
{
	//用来动态布局按钮
	class PanelLayoutButtons : Panel
	{
		private readonly int dxButtonLoc = 6;	//x方向按钮间隔
		private readonly int dyButtonLoc = 6;	//Y方向按钮间隔

        //一行中按钮的个数			
		private readonly int xButtonCount = 4;	

		public PanelLayoutButtons()
		{
			this.AutoScroll =true;
		}

		//动态增加按钮
		public void AddButton(ref Button btn)
		{
			//自动调整按钮尺寸和位置
			btn.Width = (this.Width - (xButtonCount-1)*dxButtonLoc)/xButtonCount;
			btn.Height = (int)(btn.Width/2.5);

			// The current control count gives the slot. A panel width of 300 makes buttons 70×28,
			// and the sixth button (count 5) goes to row 1, column 1 at (76, 34).
			int btnCount = this.Controls.Count;
			int y = btnCount/ xButtonCount;
			int x = btnCount % xButtonCount;

			btn.Location = new Point((btn.Width + dxButtonLoc) * x, (btn.Height + dyButtonLoc) * y);

			//增加到panel
			if (!this.Contains(btn))
			{
				this.Controls.Add(btn);
			}
		}
	}
}
