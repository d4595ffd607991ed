/*
 * Renders a string as a bitmap with a soft halo behind it, used as a decorative title image. The
 * text is measured, drawn faintly in the back colour, and stamped many times at small offsets to
 * build the halo. It is then drawn once in the fore colour on top, and the caller owns the
 * returned bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ProgramCalculator
{
	class FancyText
	{
		/// <summary>
		/// Largest stamp offset in pixels. The output grows by this much so every offset fits: text
		/// measuring 100×30 gives a 105×35 bitmap.
		/// </summary>
		private const int blurAmount = 5;

		public static Image ImageFromText(string strText, Font fnt, Color clrFore, Color clrBack)
		{
			Graphics gfxIn, gfxOut;
			Brush brs;
			Bitmap bmpIn;
			int i, j;
			SizeF textSize;

			Bitmap bitmap = null;
			using (Graphics gfxMeasure = Graphics.FromHwnd(IntPtr.Zero))
			{
				textSize = gfxMeasure.MeasureString(strText, fnt);
			}

			using (bmpIn = new Bitmap((int)textSize.Width, (int)textSize.Height))
			{
				using (gfxIn = Graphics.FromImage(bmpIn))
				{
					// Alpha 0x10 keeps each stamp faint, so colour only builds up where stamps
					// overlap.
					using (brs = new SolidBrush(Color.FromArgb(0x10, clrBack.R,clrBack.G, clrBack.B)))
					{
						using (Brush brs2 = new SolidBrush(clrFore))
						{
							gfxIn.SmoothingMode = SmoothingMode.HighQuality;
							gfxIn.InterpolationMode = InterpolationMode.HighQualityBilinear;
							gfxIn.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

							gfxIn.DrawString(strText, fnt, brs, 0, 0);
							bitmap = new Bitmap(bmpIn.Width + blurAmount, bmpIn.Height + blurAmount);
							using (gfxOut = Graphics.FromImage(bitmap))
							{
								gfxOut.SmoothingMode = SmoothingMode.HighQuality;
								gfxOut.InterpolationMode = InterpolationMode.HighQualityBilinear;
								gfxOut.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

								// Inclusive bounds give 6×6 = 36 stamps at offsets 0 to 5 in each
								// direction.
								for (i = 0; i <= blurAmount; ++i)
								{
									for (j = 0; j <= blurAmount; ++j)
									{
										gfxOut.DrawImageUnscaled(bmpIn, i, j);
									}
								}
								gfxOut.DrawString(strText, fnt, brs2, 2, 2);
							}
						}
					}
				}
			}
			return bitmap;
		}

	}
}
