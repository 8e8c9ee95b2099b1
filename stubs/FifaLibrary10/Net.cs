// Stand-in for the game-data library (see README.md): the goal net textures, one per net colour.
namespace FifaLibrary10
{
	public static class Net
	{
		/// <summary>
		/// zdata name of the net texture of a net colour.
		/// </summary>
		public static string NetFileName(int netColor)
		{
			return "net_" + netColor + ".fsh";
		}
	}
}
