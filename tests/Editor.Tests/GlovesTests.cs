/*
 * Drives the accessories editor on a fresh game copy through EditorUi.Run, answering file dialogs
 * with Browse. The gloves and armband tests import a png or an fsh, then check the written file,
 * the viewer picture or the 3D preview, and the export. The kits test picks goalkeeper kit 1 by
 * index and sets its colours, name placement and texture. It then saves and reopens the game to
 * confirm the values came back from the files.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CreationMaster;
using FifaControls;
using FifaLibrary10;
using Xunit;

namespace Editor.Tests
{
	/// <summary>
	/// Tests in one xUnit collection do not run in parallel, which matters here because
	/// FifaEnvironment and the Answer hooks are static.
	/// </summary>
	[Collection("Game")]
	public class GlovesTests
	{
		/// <summary>
		/// A texture filled with one colour shows that colour in the middle of the rendered photo.
		/// </summary>
		private static Color Centre(Viewer3D viewer)
		{
			Bitmap photo = viewer.Photo();
			return photo.GetPixel(photo.Width / 2, photo.Height / 2);
		}

		private static GlovesForm Show(MainForm main)
		{
			main.ShowEditor(main.m_GlovesForm);
			return main.m_GlovesForm;
		}

		[Fact]
		public void GlovesImportExportAndPreview()
		{
			EditorUi.Run((main, game) =>
			{
				GlovesForm form = Show(main);
				Viewer2D viewer = EditorUi.Get<Viewer2D>(form, "viewer2DGloves");
				Assert.NotNull(viewer.Picture);
				// The open dialog gets a red png; the import must reach zdata/gloves_0.fsh, read
				// back at pixel (3,3).
				EditorUi.Browse(EditorUi.Png(Color.Red));
				Assert.True(viewer.ImportImage());
				Assert.Equal(Color.Red.ToArgb(), new Fsh(Path.Combine(game, "zdata", "gloves_0.fsh")).GetBitmap(0).GetPixel(3, 3).ToArgb());
				EditorUi.Get<CheckBox>(form, "checkShow3DGloves").Checked = true;
				Assert.Equal(Color.Red.ToArgb(), Centre(EditorUi.Get<Viewer3D>(form, "viewer3DGloves")).ToArgb());

				string folder = Directory.CreateDirectory(Path.Combine(game, "export")).FullName;
				// Browse now answers the folder dialog for the export.
				EditorUi.Browse(folder);
				Assert.True(viewer.Export());
				Assert.True(File.Exists(Path.Combine(folder, "gloves_0.fsh")));
			});
		}

		[Fact]
		public void ArmBandImportAndExport()
		{
			EditorUi.Run((main, game) =>
			{
				Viewer2D viewer = EditorUi.Get<Viewer2D>(Show(main), "viewer2DArmBand");
				EditorUi.Browse(EditorUi.FshFile(Color.Blue));
				Assert.True(viewer.ImportFsh());
				Assert.Equal(Color.Blue.ToArgb(), ArmBand.GetBitmapArmBand().GetPixel(0, 0).ToArgb());
				Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)viewer.Picture).GetPixel(0, 0).ToArgb());

				string folder = Directory.CreateDirectory(Path.Combine(game, "export")).FullName;
				EditorUi.Browse(folder);
				Assert.True(viewer.Export());
				Assert.True(File.Exists(Path.Combine(folder, "armband.fsh")));
			});
		}

		[Fact]
		public void KitsByIndexTakeColoursPlacementsAndTextures()
		{
			EditorUi.Run((main, game) =>
			{
				GlovesForm form = Show(main);
				EditorUi.ShowPage(form, "tabControlAccessories", "pageKits");
				Viewer2D texture = EditorUi.Get<Viewer2D>(form, "viewer2DKitTexture");
				EditorUi.Raise(EditorUi.Get<PictureBox>(form, "pictureJerseyColor1"), "OnClick");
				EditorUi.Get<DomainUpDown>(form, "domainNamePlacement").SelectedIndex = 1;
				EditorUi.Browse(EditorUi.Png(Color.Green));
				// Neither texture import nor export succeeds at this point, before the goalkeeper
				// kit is chosen.
				Assert.False(texture.ImportImage() || texture.Export());
				EditorUi.Get<RadioButton>(form, "radioGoalkeeperKit").Checked = true;
				// Goalkeeper kit 1 resolves to the kit of type 2 for team 5001.
				EditorUi.Get<NumericUpDown>(form, "numericGoalkeeperKits").Value = 1;
				Kit kit = EditorUi.Get<Kit>(form, "m_CurrentKit");
				Assert.Equal(2, kit.m_kittype);
				Assert.Equal(5001, kit.m_teamid);

				// The selector picks index 4, and the kit stores id 5, so colour ids are one above
				// the selector index.
				ColorSelector.Answer = selector => { selector.SelectedIndex = 4; return DialogResult.OK; };
				EditorUi.Raise(EditorUi.Get<PictureBox>(form, "pictureJerseyColor1"), "OnClick");
				EditorUi.Raise(EditorUi.Get<PictureBox>(form, "pictureNumberColor"), "OnClick");
				Assert.Equal(5, kit.m_jerseycolor1);
				Assert.Equal(5, kit.m_jerseynumbercolorid);
				Assert.Equal(Color.FromArgb(240, 216, 40).ToArgb(), EditorUi.Get<PictureBox>(form, "pictureNumberColor").BackColor.ToArgb());
				EditorUi.Get<DomainUpDown>(form, "domainNamePlacement").SelectedIndex = 2;
				Assert.Equal(2, kit.m_nameplacement);

				EditorUi.Browse(EditorUi.Png(Color.Green));
				Assert.True(texture.ImportImage());
				Assert.Equal(Color.Green.ToArgb(), kit.GetKitTexture().GetPixel(1, 1).ToArgb());
				EditorUi.Get<CheckBox>(form, "checkShow3D").Checked = true;
				Assert.Equal(Color.Green.ToArgb(), Centre(EditorUi.Get<Viewer3D>(form, "viewer3DKit")).ToArgb());
				EditorUi.Browse(EditorUi.FshFile(Color.Blue));
				Assert.True(texture.ImportFsh());
				Assert.Equal(Color.Blue.ToArgb(), Centre(EditorUi.Get<Viewer3D>(form, "viewer3DKit")).ToArgb());
				// Saving and reopening reloads the kits, so the checked values come from the game
				// files.
				FifaEnvironment.Save();
				FifaEnvironment.Open(game);
				kit = FifaEnvironment.Kits.GetKit(5001, 2);
				Assert.Equal(new[] { 5, 5, 2 }, new[] { kit.m_jerseycolor1, kit.m_jerseynumbercolorid, kit.m_nameplacement });
			});
		}
	}
}
