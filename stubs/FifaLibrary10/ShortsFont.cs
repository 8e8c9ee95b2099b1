// Stand-in for the game-data library (see README.md): the shorts number fonts, one per number colour id.
using System.Drawing;

namespace FifaLibrary10
{
	public static class ShortsFont
	{
		/// <summary>
		/// zdata name of the shorts number font of a colour id.
		/// </summary>
		public static string ShortsFontFileName(int colorId)
		{
			return "shortsfont_" + colorId + ".fsh";
		}

		public static Bitmap GetShortsFont(int colorId)
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(ShortsFontFileName(colorId)), 0);
		}

		public static bool SetShortsFont(int colorId, Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(ShortsFontFileName(colorId)), fsh);
		}

		public static bool SetShortsFont(int colorId, Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(ShortsFontFileName(colorId)), bitmap);
		}
	}
}
