// Stand-in for the control library (see README.md): shows one rectangle of an image.
using System.Drawing;
using System.Windows.Forms;

namespace FifaControls
{
	public class Previewer : UserControl
	{
		/// <summary>Shows the x, y, width, height part of image; a null image clears the view.</summary>
		public void Show(Image image, int x, int y, int width, int height)
		{
			Image old = BackgroundImage;
			Bitmap part = null;
			if (image != null)
			{
				part = new Bitmap(width, height);
				using (Graphics g = Graphics.FromImage(part))
					g.DrawImage(image, new Rectangle(0, 0, width, height), new Rectangle(x, y, width, height), GraphicsUnit.Pixel);
			}
			BackgroundImage = part;
			if (old != null) old.Dispose();
		}
	}
}
