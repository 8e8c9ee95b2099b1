// Stand-in for the game-data library (see README.md): a team's textures (game logo, GUI logo and banner, flags).
using System.Drawing;

namespace FifaLibrary10
{
	public partial class Team
	{
		/// <summary>
		/// zdata name of the game logo.
		/// </summary>
		public string GameLogoFileName()
		{
			return "t122__" + Id + ".fsh";
		}

		public Bitmap GetGameLogo()
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(GameLogoFileName()), 0);
		}

		public bool SetGameLogo(Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(GameLogoFileName()), fsh);
		}

		public bool SetGameLogo(Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(GameLogoFileName()), bitmap);
		}

		public bool DeleteGameLogo()
		{
			return FifaEnvironment.DeleteFromZdata(GameLogoFileName());
		}

		/// <summary>
		/// gui base name of the GUI logo.
		/// </summary>
		public string GuiLogoBaseFileName()
		{
			return "teamlogo_" + Id;
		}

		public Bitmap GetGuiLogo()
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.GuiPath(GuiLogoBaseFileName()), 0);
		}

		public bool SetGuiLogo(Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.GuiPath(GuiLogoBaseFileName()), fsh);
		}

		public bool SetGuiLogo(Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.GuiPath(GuiLogoBaseFileName()), bitmap);
		}

		public bool DeleteGuiLogo()
		{
			return FifaEnvironment.DeleteArchived(FifaEnvironment.GuiPath(GuiLogoBaseFileName()));
		}

		/// <summary>
		/// gui base name of the GUI banner.
		/// </summary>
		public string GuiBannerBaseFileName()
		{
			return "teambanner_" + Id;
		}

		public Bitmap GetGuiBanner()
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.GuiPath(GuiBannerBaseFileName()), 0);
		}

		public bool SetGuiBanner(Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.GuiPath(GuiBannerBaseFileName()), fsh);
		}

		public bool SetGuiBanner(Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.GuiPath(GuiBannerBaseFileName()), bitmap);
		}

		public bool DeleteGuiBanner()
		{
			return FifaEnvironment.DeleteArchived(FifaEnvironment.GuiPath(GuiBannerBaseFileName()));
		}

		/// <summary>
		/// zdata name of the fsh that holds the team's six flags.
		/// </summary>
		public string FlagsFileName()
		{
			return "flags_" + Id + ".fsh";
		}

		/// <summary>
		/// The six flags (a missing one null), or null when the team has none.
		/// </summary>
		public Bitmap[] GetFlags()
		{
			return FifaEnvironment.ReadBitmaps(FifaEnvironment.ZdataPath(FlagsFileName()), 6);
		}

		public bool SetFlags(Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(FlagsFileName()), fsh);
		}

		public bool SetFlags(Bitmap[] flags)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(FlagsFileName()), flags);
		}

		public bool RemoveFlags()
		{
			return FifaEnvironment.DeleteFromZdata(FlagsFileName());
		}
	}
}
