// Stand-in for the game-data library (see README.md): an adboard's three board images.
using System.Drawing;

namespace FifaLibrary10
{
	public partial class Adboard
	{
		/// <summary>
		/// zdata name of the fsh that holds the three boards of adboard id.
		/// </summary>
		public static string AdboardFileName(int id)
		{
			return "adboard_" + id + ".fsh";
		}

		/// <summary>
		/// Always three entries; each is null when its board is missing.
		/// </summary>
		public Bitmap[] GetAdboard()
		{
			return FifaEnvironment.ReadBitmaps(FifaEnvironment.ZdataPath(AdboardFileName(Id)), 3) ?? new Bitmap[3];
		}

		public bool SetAdboard(Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(AdboardFileName(Id)), fsh);
		}

		public bool SetAdboard(Bitmap[] boards)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(AdboardFileName(Id)), boards);
		}
	}
}
