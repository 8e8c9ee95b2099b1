// Stand-in for the game-data library (see README.md): the crowd textures, shared by all stadiums of one seat colour.
namespace FifaLibrary10
{
	public static class Crowd
	{
		public enum ECrowdQuantity
		{
			HALF,
			FULL
		}

		/// <summary>
		/// The game keeps this many copies (variants 0..3) of each crowd texture.
		/// </summary>
		private const int c_NumVariants = 4;

		/// <summary>
		/// zdata name of crowd variant n for a quantity and seat colour.
		/// </summary>
		public static string CrowdFileName(ECrowdQuantity quantity, int n, int seatColor)
		{
			return "crowd_" + (quantity == ECrowdQuantity.HALF ? "half" : "full") + "_" + seatColor + "_" + n + ".fsh";
		}

		/// <summary>
		/// Writes fsh as every variant of the crowd of that quantity and seat colour.
		/// </summary>
		public static bool SetMultipleCrowd(ECrowdQuantity quantity, int seatColor, Fsh fsh)
		{
			for (int n = 0; n < c_NumVariants; n++)
				FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(CrowdFileName(quantity, n, seatColor)), fsh);
			return true;
		}

		/// <summary>
		/// Variant 0 of the crowd of that quantity and seat colour, or null.
		/// </summary>
		public static Fsh GetCrowdExample(ECrowdQuantity quantity, int seatColor)
		{
			return FifaEnvironment.ReadFsh(FifaEnvironment.ZdataPath(CrowdFileName(quantity, 0, seatColor)));
		}
	}
}
