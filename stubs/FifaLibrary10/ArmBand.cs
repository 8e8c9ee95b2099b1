// Stand-in for the game-data library (see README.md): the captain's arm band texture.
using System.Drawing;

namespace FifaLibrary10
{
	public static class ArmBand
	{
		/// <summary>
		/// zdata name of the arm band texture.
		/// </summary>
		public static string ArmBandFileName()
		{
			return "armband.fsh";
		}

		public static Bitmap GetBitmapArmBand()
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(ArmBandFileName()), 0);
		}

		public static bool SetArmBand(Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(ArmBandFileName()), fsh);
		}

		public static bool SetArmBand(Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(ArmBandFileName()), bitmap);
		}
	}
}
