using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using FifaLibrary10;
using Xunit;

namespace Editor.Tests
{
	[Collection("Game")]
	public class TextureTests
	{
		private static readonly Color c_Mark = Color.FromArgb(100, 10, 200, 30);

		/// <summary>A 3x2 transparent bitmap with one half-transparent pixel of colour c.</summary>
		private static Bitmap Marked(Color c)
		{
			Bitmap bitmap = new Bitmap(3, 2, PixelFormat.Format32bppArgb);
			bitmap.SetPixel(2, 1, c);
			return bitmap;
		}

		private static void AssertMarked(Color c, Bitmap bitmap)
		{
			Assert.NotNull(bitmap);
			Assert.Equal(c.ToArgb(), bitmap.GetPixel(2, 1).ToArgb());
			Assert.Equal(0, bitmap.GetPixel(0, 0).ToArgb());
		}

		private static string TempDir()
		{
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tex-" + Guid.NewGuid())).FullName;
		}

		/// <summary>Runs action with every file or folder dialog answered by answer.</summary>
		private static void Answering(string answer, Action action)
		{
			FifaEnvironment.BrowseAnswer = title => answer;
			try { action(); }
			finally { FifaEnvironment.BrowseAnswer = null; }
		}

		[Fact]
		public void FshWrittenAndReadBackKeepsPixelsAndNames()
		{
			Bitmap big = new Bitmap(5, 4, PixelFormat.Format32bppArgb);
			for (int x = 0; x < 5; x++)
				for (int y = 0; y < 4; y++)
					big.SetPixel(x, y, Color.FromArgb(x * 50, y * 60, 255 - x, 7));
			string path = TempDir() + "\\two.fsh";
			new Fsh(new Bitmap[] { Marked(c_Mark), big }, new string[] { "logo", "flag" }).Save(path);

			Fsh fsh = new Fsh(path);
			Assert.Equal(2, fsh.NumBitmaps);
			Assert.Equal("logo", fsh.GetName(0));
			Assert.Equal("flag", fsh.GetName(1));
			AssertMarked(c_Mark, fsh.GetBitmap(0));
			for (int x = 0; x < 5; x++)
				for (int y = 0; y < 4; y++)
					Assert.Equal(big.GetPixel(x, y).ToArgb(), fsh.GetBitmap(1).GetPixel(x, y).ToArgb());
		}

		[Fact]
		public void AnFshEntryOfAnotherKindIsRefused()
		{
			string path = Path.Combine(TempDir(), "packed.fsh");
			new Fsh(new Bitmap[] { Marked(c_Mark) }, null).Save(path);
			byte[] bytes = File.ReadAllBytes(path);
			bytes[BitConverter.ToInt32(bytes, 20)] = 0xFD;	// the entry's record id: compressed ARGB
			File.WriteAllBytes(path, bytes);

			Assert.Throws<NotSupportedException>(() => new Fsh(path));
		}

		[Fact]
		public void ZdataTextureSetIsWhatGetAndExportFind()
		{
			GameFolder.OpenCopy();
			Team team = (Team)FifaEnvironment.Teams.SearchId(2);
			Assert.Null(team.GetGameLogo());
			Assert.True(team.SetGameLogo(Marked(c_Mark)));
			AssertMarked(c_Mark, team.GetGameLogo());

			string export = TempDir();
			string folder = null;
			Answering(export, () => Assert.True(FifaEnvironment.AskAndExportFromZdata(team.GameLogoFileName(), ref folder)));
			Assert.Equal(export, folder);
			AssertMarked(c_Mark, new Fsh(Path.Combine(export, team.GameLogoFileName())).GetBitmap(0));
		}

		[Fact]
		public void GuiTextureSetIsWhatGetAndExportFind()
		{
			GameFolder.OpenCopy();
			Team team = (Team)FifaEnvironment.Teams.SearchId(2);
			Assert.True(team.SetGuiLogo(new Fsh(new Bitmap[] { Marked(c_Mark) }, null)));
			AssertMarked(c_Mark, team.GetGuiLogo());
			Assert.Null(team.GetGuiBanner());

			string export = TempDir();
			Answering(export, () => Assert.True(FifaEnvironment.AskAndExportFromGui(team.GuiLogoBaseFileName())));
			AssertMarked(c_Mark, new Fsh(Path.Combine(export, team.GuiLogoBaseFileName() + ".fsh")).GetBitmap(0));
		}

		[Fact]
		public void KitTextureAndArmBandAreStoredTogetherForOneKitType()
		{
			GameFolder.OpenCopy();
			Team team = (Team)FifaEnvironment.Teams.SearchId(2);
			Kit home = team.m_KitList.GetKit(2, 0);
			Assert.True(home.SetKitAndArmBand(new Bitmap[] { Marked(c_Mark), Marked(Color.Blue) }));

			AssertMarked(c_Mark, home.GetKitTexture());
			AssertMarked(Color.Blue, home.GetArmBand());
			Assert.Null(team.m_KitList.GetKit(2, 1).GetKitTexture());
		}

		[Fact]
		public void StadiumTexturesAreKeptPerEnvironmentAndGrassPerPitch()
		{
			GameFolder.OpenCopy();
			Stadium stadium = (Stadium)FifaEnvironment.Stadiums.SearchId(2);
			Assert.True(stadium.SetCovmap(Marked(c_Mark), 1));
			AssertMarked(c_Mark, stadium.GetCovmap(1));
			Assert.Null(stadium.GetCovmap(3));

			Assert.True(stadium.SetGrass(2, 1, new Fsh(new Bitmap[] { Marked(c_Mark) }, null)));
			AssertMarked(c_Mark, stadium.GetGrassFsh(2, 1).GetBitmap(0));
			Assert.Null(stadium.GetGrassFsh(2, 0));
			stadium.m_pitchsurroundcode++;
			Assert.Null(stadium.GetGrassFsh(2, 1));
		}

		[Fact]
		public void NetAndCrowdAreSharedByTheirValue()
		{
			GameFolder.OpenCopy();
			Stadium castle = (Stadium)FifaEnvironment.Stadiums.SearchId(2);
			Stadium moorside = (Stadium)FifaEnvironment.Stadiums.SearchId(3);
			moorside.m_netcolor = castle.m_netcolor;
			Assert.True(castle.SetNet(Marked(c_Mark)));
			AssertMarked(c_Mark, moorside.GetNet());

			Crowd.SetMultipleCrowd(Crowd.ECrowdQuantity.HALF, 5, new Fsh(new Bitmap[] { Marked(c_Mark) }, null));
			AssertMarked(c_Mark, Crowd.GetCrowdExample(Crowd.ECrowdQuantity.HALF, 5).GetBitmap(0));
			Assert.Null(Crowd.GetCrowdExample(Crowd.ECrowdQuantity.FULL, 5));
		}

		[Fact]
		public void ModelAndAuxiliaryFilesAreCopiedIntoZdataAndRemoved()
		{
			GameFolder.OpenCopy();
			Stadium stadium = (Stadium)FifaEnvironment.Stadiums.SearchId(2);
			string dir = TempDir();
			File.WriteAllText(Path.Combine(dir, "stand.x"), "xof 0303txt 0032\n");
			File.WriteAllText(Path.Combine(dir, "light.loc"), "light\n");
			string folder = null, model = null, wrong = "", sle = null;
			Answering(Path.Combine(dir, "stand.x"), () => model = FifaEnvironment.BrowseAndCheckModel(ref folder));
			Answering(Path.Combine(dir, "stand.x"), () => wrong = FifaEnvironment.BrowseAndCheckAuxiliary(ref folder, "sle", "loc"));
			Answering(Path.Combine(dir, "light.loc"), () => sle = FifaEnvironment.BrowseAndCheckAuxiliary(ref folder, "sle", "loc"));
			Assert.Null(wrong);

			Assert.True(stadium.SetModel(model, 714, 3));
			Assert.True(stadium.SetSleFile(sle, 3));
			string name = Stadium.GetModelName(stadium.Id, 714, 3);
			Assert.True(FifaEnvironment.FatFile.IsArchivedFilePresent(name));
			Assert.False(FifaEnvironment.FatFile.IsArchivedFilePresent(Stadium.GetModelName(stadium.Id, 714, 4)));
			Assert.True(stadium.HasSle(3));
			Assert.False(stadium.HasSle(4));

			Assert.True(FifaEnvironment.DeleteFromZdata(name));
			Assert.False(FifaEnvironment.FatFile.IsArchivedFilePresent(name));
			Assert.False(FifaEnvironment.DeleteFromZdata(name));
		}

		[Fact]
		public void DeleteRemovesTheFileAndGetThenGivesNull()
		{
			GameFolder.OpenCopy();
			Team team = (Team)FifaEnvironment.Teams.SearchId(1);
			Assert.NotNull(team.GetGameLogo());
			Assert.NotNull(team.GetGuiLogo());

			Assert.True(team.DeleteGameLogo());
			Assert.True(team.DeleteGuiLogo());
			Assert.Null(team.GetGameLogo());
			Assert.Null(team.GetGuiLogo());
		}

		[Fact]
		public void BallModelNamesThePngWrittenBesideIt()
		{
			string dir = TempDir();
			new Ball(1).CreateNear3D(dir + "\\TeamBall.x", Marked(c_Mark));

			Match match = Regex.Match(File.ReadAllText(Path.Combine(dir, "TeamBall.x")), "TextureFilename\\s*{\\s*\"([^\"]+)\"");
			Assert.True(match.Success);
			using (Bitmap png = new Bitmap(Path.Combine(dir, match.Groups[1].Value)))
				AssertMarked(c_Mark, png);
		}

		[Fact]
		public void AutoTransparencyClearsTheCornerColour()
		{
			Bitmap bitmap = new Bitmap(2, 2, PixelFormat.Format32bppArgb);
			using (Graphics g = Graphics.FromImage(bitmap))
				g.Clear(Color.Magenta);
			bitmap.SetPixel(1, 1, Color.Navy);

			Bitmap result = FifaUtil.MakeAutoTransparent(bitmap);
			Assert.Equal(0, result.GetPixel(1, 0).A);
			Assert.Equal(Color.Navy.ToArgb(), result.GetPixel(1, 1).ToArgb());
		}
	}
}
