// Stand-in for the game-data library (see README.md): the goalkeeper gloves textures, by index.
using System.Drawing;

namespace FifaLibrary10
{
	public static class Gloves
	{
		/// <summary>
		/// zdata name of gloves texture index.
		/// </summary>
		public static string GlovesFileName(int index)
		{
			return "gloves_" + index + ".fsh";
		}

		public static Bitmap GetGloves(int index)
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(GlovesFileName(index)), 0);
		}

		public static bool SetGloves(int index, Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(GlovesFileName(index)), fsh);
		}

		public static bool SetGloves(int index, Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(GlovesFileName(index)), bitmap);
		}
	}
}
