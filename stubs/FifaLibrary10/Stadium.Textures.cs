// Stand-in for the game-data library (see README.md): a stadium's textures, models and auxiliary files per environment.
using System.Drawing;

namespace FifaLibrary10
{
	public partial class Stadium
	{
		/// <summary>
		/// zdata name of the grass for a weather code and snow (0 or 1), under this stadium's
		/// pitch condition and surround code.
		/// </summary>
		public string GrassFileName(int grass, int snow)
		{
			return "grass_" + m_stadiumcondition + "_" + m_pitchsurroundcode + "_" + grass + "_" + snow + ".fsh";
		}

		public Fsh GetGrassFsh(int grass, int snow)
		{
			return FifaEnvironment.ReadFsh(FifaEnvironment.ZdataPath(GrassFileName(grass, snow)));
		}

		public bool SetGrass(int grass, int snow, Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(GrassFileName(grass, snow)), fsh);
		}

		public Bitmap GetNet()
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(Net.NetFileName(m_netcolor)), 0);
		}

		public bool SetNet(Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(Net.NetFileName(m_netcolor)), fsh);
		}

		public bool SetNet(Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(Net.NetFileName(m_netcolor)), bitmap);
		}

		public Bitmap GetMowingPattern()
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(MowingPattern.MowingPatternFileName(m_mowpattern)), 0);
		}

		public bool SetMowingPattern(Fsh fsh)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(MowingPattern.MowingPatternFileName(m_mowpattern)), fsh);
		}

		public bool SetMowingPattern(Bitmap bitmap)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(MowingPattern.MowingPatternFileName(m_mowpattern)), bitmap);
		}

		/// <summary>
		/// zdata name of the stadium texture for environment env.
		/// </summary>
		public string GetTextureName(int env)
		{
			return "stadium_" + Id + "_" + env + "_textures.fsh";
		}

		public Fsh GetTexture(int env)
		{
			return FifaEnvironment.ReadFsh(FifaEnvironment.ZdataPath(GetTextureName(env)));
		}

		public bool SetTexture(Fsh fsh, int env)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(GetTextureName(env)), fsh);
		}

		/// <summary>
		/// zdata name of the shadow covmap for environment env.
		/// </summary>
		public string GetCovmapName(int env)
		{
			return "stadium_" + Id + "_" + env + "_covmap.fsh";
		}

		public Bitmap GetCovmap(int env)
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.ZdataPath(GetCovmapName(env)), 0);
		}

		public bool SetCovmap(Fsh fsh, int env)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.ZdataPath(GetCovmapName(env)), fsh);
		}

		public bool SetCovmap(Bitmap bitmap, int env)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.ZdataPath(GetCovmapName(env)), bitmap);
		}

		public bool DeleteCovmap(int env)
		{
			return FifaEnvironment.DeleteFromZdata(GetCovmapName(env));
		}

		/// <summary>
		/// gui base name of the preview for GUI environment env.
		/// </summary>
		public string PreviewBaseFileName(int env)
		{
			return "stadpreview_" + Id + "_" + env;
		}

		public Bitmap GetPreview(int env)
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.GuiPath(PreviewBaseFileName(env)), 0);
		}

		public bool SetPreview(Fsh fsh, int env)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.GuiPath(PreviewBaseFileName(env)), fsh);
		}

		public bool SetPreview(Bitmap bitmap, int env)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.GuiPath(PreviewBaseFileName(env)), bitmap);
		}

		public bool DeletePreview(int env)
		{
			return FifaEnvironment.DeleteArchived(FifaEnvironment.GuiPath(PreviewBaseFileName(env)));
		}

		/// <summary>
		/// gui base name of the background for GUI environment env.
		/// </summary>
		public string BackgroundBaseFileName(int env)
		{
			return "stadbackground_" + Id + "_" + env;
		}

		public Bitmap GetBackground(int env)
		{
			return FifaEnvironment.ReadBitmap(FifaEnvironment.GuiPath(BackgroundBaseFileName(env)), 0);
		}

		public bool SetBackground(Fsh fsh, int env)
		{
			return FifaEnvironment.WriteFsh(FifaEnvironment.GuiPath(BackgroundBaseFileName(env)), fsh);
		}

		public bool SetBackground(Bitmap bitmap, int env)
		{
			return FifaEnvironment.WriteBitmaps(FifaEnvironment.GuiPath(BackgroundBaseFileName(env)), bitmap);
		}

		public bool DeleteBackground(int env)
		{
			return FifaEnvironment.DeleteArchived(FifaEnvironment.GuiPath(BackgroundBaseFileName(env)));
		}

		/// <summary>
		/// zdata name of model number model (713..720) of stadium id in environment env.
		/// </summary>
		public static string GetModelName(int id, int model, int env)
		{
			return "stadium_" + id + "_" + env + "_" + model + ".x";
		}

		/// <summary>
		/// Copies the model file fileName into zdata as model number model of environment env.
		/// </summary>
		public bool SetModel(string fileName, int model, int env)
		{
			return FifaEnvironment.CopyToZdata(fileName, GetModelName(Id, model, env));
		}

		// Auxiliary files: one per kind and environment, named by the kind's extension.

		public string GetSleName(int env)
		{
			return "stadium_" + Id + "_" + env + ".sle";
		}

		public string GetTagName(int env)
		{
			return "stadium_" + Id + "_" + env + ".tag";
		}

		public string GetCollName(int env)
		{
			return "stadium_" + Id + "_" + env + ".coll";
		}

		public string GetEffName(int env)
		{
			return "stadium_" + Id + "_" + env + ".eff";
		}

		public bool HasSle(int env)
		{
			return FifaEnvironment.FatFile.IsArchivedFilePresent(GetSleName(env));
		}

		public bool HasTag(int env)
		{
			return FifaEnvironment.FatFile.IsArchivedFilePresent(GetTagName(env));
		}

		public bool HasColl(int env)
		{
			return FifaEnvironment.FatFile.IsArchivedFilePresent(GetCollName(env));
		}

		public bool HasEff(int env)
		{
			return FifaEnvironment.FatFile.IsArchivedFilePresent(GetEffName(env));
		}

		public bool SetSleFile(string fileName, int env)
		{
			return FifaEnvironment.CopyToZdata(fileName, GetSleName(env));
		}

		public bool SetTagFile(string fileName, int env)
		{
			return FifaEnvironment.CopyToZdata(fileName, GetTagName(env));
		}

		public bool SetCollFile(string fileName, int env)
		{
			return FifaEnvironment.CopyToZdata(fileName, GetCollName(env));
		}

		public bool SetEffFile(string fileName, int env)
		{
			return FifaEnvironment.CopyToZdata(fileName, GetEffName(env));
		}
	}
}
