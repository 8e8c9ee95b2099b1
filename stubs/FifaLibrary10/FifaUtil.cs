// Stand-in for the game-data library (see README.md): image helpers used for the mini kit snapshot.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace FifaLibrary10
{
	public static class FifaUtil
	{
		/// <summary>
		/// A 32-bit ARGB copy of bitmap in which every pixel of the top-left corner's colour is
		/// transparent.
		/// </summary>
		public static Bitmap MakeAutoTransparent(Bitmap bitmap)
		{
			Bitmap result = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb);
			using (Graphics g = Graphics.FromImage(result))
				g.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
			result.MakeTransparent(result.GetPixel(0, 0));
			return result;
		}

		/// <summary>
		/// Draws the srcRect part of src into the destRect part of dest, scaled to fit.
		/// </summary>
		public static void RemapRectangle(Bitmap src, Rectangle srcRect, Bitmap dest, Rectangle destRect)
		{
			using (Graphics g = Graphics.FromImage(dest))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage(src, destRect, srcRect, GraphicsUnit.Pixel);
			}
		}
	}
}
