// Stand-in for the game-data library (see README.md): the jersey number fonts, one per number colour id.
using System.Drawing;

namespace FifaLibrary10
{
	public static class JerseyFont
	{
		/// <summary>
		/// zdata name of the jersey number font of a colour id.
		/// </summary>
		public static string JerseyFontFileName(int colorId)
		{
			return "jerseyfont_" + colorId + ".fsh";
		}

		public static Bitmap GetJerseyFont(int colorId)
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(JerseyFontFileName(colorId)), 0);
		}

		public static bool SetJerseyFont(int colorId, Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(JerseyFontFileName(colorId)), fsh);
		}

		public static bool SetJerseyFont(int colorId, Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(JerseyFontFileName(colorId)), bitmap);
		}
	}
}
