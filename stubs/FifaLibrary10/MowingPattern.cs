// Stand-in for the game-data library (see README.md): the pitch mowing pattern textures, one per pattern number.
namespace FifaLibrary10
{
	public static class MowingPattern
	{
		/// <summary>
		/// zdata name of the texture of a mowing pattern.
		/// </summary>
		public static string MowingPatternFileName(int pattern)
		{
			return "mowpattern_" + pattern + ".fsh";
		}
	}
}
