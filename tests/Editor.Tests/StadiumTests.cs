/*
 * Drives the stadium editor of a running MainForm the way a user would, inside EditorUi.Run. It
 * picks stadiums in the pick-up combo, sets controls, presses tool-strip buttons, and answers each
 * file dialog in advance with EditorUi.Browse. Each test then checks the editor's objects, the
 * files written under the game's zdata and gui folders, and the table rows that Row reads once
 * FifaEnvironment.Save has written them. Every image imported here is made of the single colour
 * c_Fill, so IsFilled can tell an imported texture from the game's own by one pixel. Every test
 * class shares the xUnit "Game" collection, so these tests never run in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CreationMaster;
using FifaControls;
using FifaLibrary10;
using Xunit;

namespace Editor.Tests
{
	/// <summary>The Stadium editor's jobs, run as a user runs them.</summary>
	[Collection("Game")]
	public class StadiumTests
	{
		/// <summary>
		/// Opaque colour of every png and fsh imported in this class. Comparisons go through
		/// ToArgb, because Color equality also compares named-colour state and a pixel read back
		/// would never equal a Color value.
		/// </summary>
		private static readonly Color c_Fill = Color.FromArgb(255, 10, 200, 30);

		/// <summary>A new file in.ext holding text.</summary>
		private static string TempFile(string ext, string text)
		{
			// The name is always in.<ext>, so the extension alone tells the x, sle, tag, coll and
			// eff inputs apart.
			string file = Path.Combine(EditorUi.TempDir(), "in." + ext);
			File.WriteAllText(file, text);
			return file;
		}

		/// <summary>Whether the image is of c_Fill, the colour of the files imported here.</summary>
		private static bool IsFilled(Image image)
		{
			// Only the top-left pixel is compared, by ARGB value. A null image gives false instead
			// of an exception, so an empty viewer simply reads as not filled.
			return image != null && ((Bitmap)image).GetPixel(0, 0).ToArgb() == c_Fill.ToArgb();
		}

		/// <summary>Whether the fsh file at path exists and its first image is of c_Fill.</summary>
		private static bool IsFilled(string path)
		{
			// File.Exists is checked first, so a deleted or never-written file gives false instead
			// of throwing inside the Fsh constructor; otherwise image 0 of the file is tested.
			return File.Exists(path) && IsFilled(new Fsh(path).GetBitmap(0));
		}

		/// <summary>
		/// Path of a file in the game folder's zdata directory, where the editor stores textures
		/// and 3D files.
		/// </summary>
		private static string Zdata(string game, string name)
		{
			return Path.Combine(game, "zdata", name);
		}

		/// <summary>Shows the stadium editor and picks the stadium in its combo.</summary>
		private static StadiumForm Pick(MainForm main, int id)
		{
			// The editor is shown before the pick. Setting SelectedItem then loads the stadium
			// through the combo, and the tests rely on this to make it form.m_CurrentStadium.
			main.ShowEditor(main.m_StadiumForm);
			main.m_StadiumForm.pickUpControl.combo.SelectedItem = FifaEnvironment.Stadiums.SearchId(id);
			return main.m_StadiumForm;
		}

		/// <summary>Whether the viewer's button of that text shows whole inside the viewer.</summary>
		private static bool Shows(Control viewer, string text)
		{
			// Searches one level down: the viewer's children are its tool strips and their
			// children the buttons. First throws if no button has that text.
			Control button = viewer.Controls.Cast<Control>().SelectMany(strip => strip.Controls.Cast<Control>()).First(b => b.Text == text);
			// The button's rectangle goes to screen coordinates and back into the viewer's client
			// coordinates. The result is true only when the whole button lies inside the viewer,
			// not when it merely overlaps the edge.
			return viewer.ClientRectangle.Contains(viewer.RectangleToClient(button.RectangleToScreen(button.ClientRectangle)));
		}

		/// <summary>Saves the game; the record of that id (first field) in the table's file.</summary>
		private static string[] Row(string game, string table, int id)
		{
			// Each call saves the whole game first, so the text files reflect every edit made in
			// memory so far.
			FifaEnvironment.Save();
			// The first two lines of each table file come before the records and are skipped.
			// Fields are tab-separated, and Single throws unless exactly one record has the id in
			// field 0.
			return File.ReadAllLines(Path.Combine(game, "db", table + ".txt")).Skip(2).Select(l => l.Split('\t')).Single(r => r[0] == id.ToString());
		}

		/// <summary>The user picks a weather in a month's selector.</summary>
		private static void Choose(WeatherSelector selector, EWeatherCondition value)
		{
			// Each selector holds exactly one ComboBox; Single fails otherwise.
			ComboBox combo = selector.Controls.OfType<ComboBox>().Single();
			combo.SelectedItem = value;
			// Setting SelectedItem in code does not raise SelectionChangeCommitted, which WinForms
			// raises only for a user's choice. The event is raised by hand so that the selector's
			// handler writes the month.
			EditorUi.Raise(combo, "OnSelectionChangeCommitted");
		}

		/// <summary>
		/// Clicks the named tool-strip button of the form as a user would, running its Click
		/// handlers.
		/// </summary>
		private static void Press(Form form, string button)
		{
			EditorUi.Get<ToolStripButton>(form, button).PerformClick();
		}

		/// <summary>Loads file with the 3D page's load button, exports it, removes it (the user confirms).</summary>
		private static void LoadExportRemove(StadiumForm form, string file, string folder, string kind, string exportButton, string stored)
		{
			// Where the loaded file must land: the current game's zdata folder, under its stored
			// name.
			string path = Path.Combine(FifaEnvironment.GameDir, "zdata", stored);
			// The answer is queued before the press, because the load button opens its file dialog
			// while handling the click.
			EditorUi.Browse(file);
			Press(form, "buttonLoad" + kind);
			// The load copies the file unchanged, so the stored text equals the source text.
			Assert.Equal(File.ReadAllText(file), File.ReadAllText(path));
			Assert.True(EditorUi.Get<ToolStripButton>(form, exportButton).Enabled);
			EditorUi.Browse(folder);
			Press(form, exportButton);
			Assert.True(File.Exists(Path.Combine(folder, stored)));
			// Removal asks for confirmation; the calling test's Messages(DialogResult.Yes) lets it
			// go ahead. Afterwards the file is gone and the remove button is disabled until
			// something is loaded again.
			Press(form, "buttonRemove" + kind);
			Assert.False(File.Exists(path));
			Assert.False(EditorUi.Get<ToolStripButton>(form, "buttonRemove" + kind).Enabled);
		}

		[Fact]
		public void SearchCreateCloneDeleteAndRefreshStadiums()
		{
			EditorUi.Run((main, game) =>
			{
				main.ShowEditor(main.m_StadiumForm);
				StadiumForm form = main.m_StadiumForm;
				PickUpControl pickUp = form.pickUpControl;
				// A lower-case part of the name is enough for Search to find the stadium and show
				// its database name.
				Assert.True(pickUp.Search("moorside"));
				Assert.Equal("Moorside Ground", EditorUi.Get<TextBox>(form, "textDatabaseStadiumName").Text);

				// From here every message box is answered OK, and its code is appended to codes in
				// the order shown.
				List<int> codes = EditorUi.Messages(DialogResult.OK);
				int id = 0;
				// The dialog answer reads id when Create runs, not when the lambda is made, so
				// changing id before each Create changes the id offered.
				NewIdCreator.Answer = dialog => { dialog.NewId = id; dialog.NewName = "Verify Arena"; return DialogResult.OK; };
				foreach (int refused in new[] { 2, 180 }) { id = refused; pickUp.Create(); }
				// Ids 2 and 180 are refused, each with message 5060 once. Id 2 is already held by
				// a stadium.
				Assert.Equal(new[] { 5060, 5060 }, codes);
				id = 50;
				pickUp.Create();
				// Id 50 is accepted: the new stadium becomes current, and both name boxes show the
				// dialog's NewName.
				Assert.Same(FifaEnvironment.Stadiums.SearchId(50), form.m_CurrentStadium);
				Assert.Equal("Verify Arena", EditorUi.Get<TextBox>(form, "textDatabaseStadiumName").Text);
				Assert.Equal("Verify Arena", EditorUi.Get<TextBox>(form, "textLocalStadiumName").Text);

				pickUp.combo.SelectedItem = FifaEnvironment.Stadiums.SearchId(1);
				id = 60;
				pickUp.Clone();
				// The clone copies stadium 1's name and capacity (Northbridge Park, 42000) but
				// takes the new id 60.
				Assert.Equal(new object[] { 60, "Northbridge Park", 42000 }, new object[] { form.m_CurrentStadium.Id, form.m_CurrentStadium.m_name, form.m_CurrentStadium.m_capacity });
				// Changed on the object behind the form's back, so only RefreshCurrent can bring
				// the new capacity into the controls.
				form.m_CurrentStadium.m_capacity = 1234;
				pickUp.RefreshCurrent();
				Assert.Equal(1234, EditorUi.Get<NumericUpDown>(form, "numericCapacity").Value);
				// After the refresh, the zone combo holds one item for each entry of
				// Weather.c_CountryWeather.
				Assert.Equal(Weather.c_CountryWeather.Length, EditorUi.Get<ComboBox>(form, "comboWeather").Items.Count);

				pickUp.combo.SelectedItem = FifaEnvironment.Stadiums.SearchId(3);
				pickUp.Delete();
				// Row saves first, so the clone is checked as written to stadiums.txt, with its
				// name in field 1.
				Assert.Equal("Northbridge Park", Row(game, "stadiums", 60)[1]);
				// In file order, stadium 3 is gone while the created 50 and the cloned 60 are
				// present.
				Assert.Equal(new[] { "1", "2", "38", "39", "50", "60" }, File.ReadAllLines(Path.Combine(game, "db", "stadiums.txt")).Skip(2).Select(l => l.Split('\t')[0]));
				Assert.DoesNotContain("StadiumName_3=", File.ReadAllText(Path.Combine(game, "language.txt")));
				// Deleting the stadium also clears team 3's stadium link, instead of leaving it
				// pointing at the removed object.
				Assert.Null(((Team)FifaEnvironment.Teams.SearchId(3)).m_Stadium);
			});
		}

		[Fact]
		public void GeneralPageWritesTheRecordAndGuardsTheId()
		{
			EditorUi.Run((main, game) =>
			{
				StadiumForm form = Pick(main, 2);
				// Each pair is a control name and the text a user would type into it.
				foreach (var (box, text) in new[] { ("textDatabaseStadiumName", "Renamed"), ("textLocalStadiumName", "Local Name"), ("textAirportCode", "XYZ"), ("textAirportName", "Xyz Field") })
					EditorUi.Get<TextBox>(form, box).Text = text;
				foreach (var (box, value) in new[] { ("numericCapacity", 31000), ("numericYearBuilt", 1999), ("numericPitchSurrond", 2) })
					EditorUi.Get<NumericUpDown>(form, box).Value = value;
				foreach (var (box, index) in new[] { ("domainStadiumType", 1), ("domainLocalization", 5), ("domainPitchCondition", 1) })
					EditorUi.Get<DomainUpDown>(form, box).SelectedIndex = index;
				EditorUi.Get<ComboBox>(form, "comboNetType").SelectedIndex = 2;
				foreach (string box in new[] { "checkTrack", "checkRetractableRoof", "checkShadowLeft", "checkShadowRight" })
					EditorUi.Get<CheckBox>(form, box).Checked ^= true;
				Team united = (Team)FifaEnvironment.Teams.SearchId(1);
				ComboBox homeTeam = EditorUi.Get<ComboBox>(form, "comboHomeTeam");
				homeTeam.SelectedItem = united;
				// Clearing the combo after the choice must not unset the home team; the next
				// assertion checks that United stays.
				homeTeam.SelectedIndex = -1;
				Assert.Same(united, form.m_CurrentStadium.m_HomeTeam);
				PictureBox logo = EditorUi.Get<PictureBox>(form, "pictureHomeTeam");
				Assert.NotNull(logo.Image);
				// Double-clicking the home team logo jumps to the Team editor, on that team.
				EditorUi.Raise(logo, "OnDoubleClick");
				Assert.True(main.m_TeamForm.Visible);
				Assert.Same(united, EditorUi.Get<Team>(main.m_TeamForm, "m_CurrentTeam"));

				// Back to the stadium editor, because the id buttons below belong to it.
				main.ShowEditor(form);
				List<int> codes = EditorUi.Messages(DialogResult.OK);
				// With MaxId capped at 3 the lookup gives 5050 and the id is unchanged. Raised to
				// 255, the lookup moves the stadium to id 4. Typing 3, the id of stadium 3, gives
				// 1015, and the id stays 4.
				FifaEnvironment.Stadiums.MaxId = 3;
				EditorUi.Get<Button>(form, "buttonGetId").PerformClick();
				FifaEnvironment.Stadiums.MaxId = 255;
				EditorUi.Get<Button>(form, "buttonGetId").PerformClick();
				EditorUi.Get<NumericUpDown>(form, "numericStadiumId").Value = 3;
				Assert.Equal(new[] { 5050, 1015 }, codes);
				Assert.Equal(4, EditorUi.Get<NumericUpDown>(form, "numericStadiumId").Value);
				// The whole saved record of the stadium, now under id 4, joined with "|". It
				// carries Renamed, 31000, 1999, XYZ and Xyz Field from the controls set above.
				Assert.Equal("4|Renamed|31000|2|1999|1|11|3|5|2|1|5|1|1|1|0|1|1000|XYZ|Xyz Field|1|1|0|0", string.Join("|", Row(game, "stadiums", 4)));
				// The local name is written under the new id 4.
				Assert.Contains("StadiumName_4=Local Name", File.ReadAllText(Path.Combine(game, "language.txt")));
			});
		}

		[Fact]
		public void GenericWeatherOrAZoneWhoseMonthsTheSelectorsWrite()
		{
			EditorUi.Run((main, game) =>
			{
				StadiumForm form = Pick(main, 1);
				ComboBox zones = EditorUi.Get<ComboBox>(form, "comboWeather");
				CheckBox generic = EditorUi.Get<CheckBox>(form, "checkGenericWeather");
				// Stadium 1 starts in zone index 1, with March clear.
				Assert.Equal(1, zones.SelectedIndex);
				Assert.Equal((int)EWeatherCondition.Clear, EditorUi.Get<WeatherSelector>(form, "weatherMar").Value);
				// Ticking generic sets m_geoid to Weather.c_GenericId, disables the zone combo,
				// and shows the generic months, where March is overcast.
				generic.Checked = true;
				Assert.Equal(Weather.c_GenericId, form.m_CurrentStadium.m_geoid);
				Assert.False(zones.Enabled);
				Assert.Equal((int)EWeatherCondition.Overcast, EditorUi.Get<WeatherSelector>(form, "weatherMar").Value);
				// Unticking takes back the zone the combo still shows, index 1.
				generic.Checked = false;
				Assert.Equal(1, form.m_CurrentStadium.m_geoid);

				zones.SelectedIndex = 7;
				string[] months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
				// Month i gets condition i % 4: Jan 0, Feb 1, Mar 2, Apr 3, May 0, and so on
				// around three times.
				for (int i = 0; i < 12; i++)
					Choose(EditorUi.Get<WeatherSelector>(form, "weather" + months[i]), (EWeatherCondition)(i % 4));
				// Weather row 7 holds the zone id and then the twelve months in order, and stadium
				// 1's field 17 now names zone 7.
				Assert.Equal("7 0 1 2 3 0 1 2 3 0 1 2 3".Split(' '), Row(game, "weather", 7));
				Assert.Equal("7", Row(game, "stadiums", 1)[17]);

				// A generic stadium shown after a zoned one shows no zone: unticking takes the first.
				form = Pick(main, 2);
				// Pick returns the same form instance, so zones and generic, taken from it
				// earlier, still point at the live controls.
				generic.Checked = false;
				Assert.Equal(new[] { 0, 0 }, new[] { zones.SelectedIndex, form.m_CurrentStadium.m_geoid });
				// Saving and reopening reloads the game from disk, so the zone is checked as
				// written, not as held in memory.
				FifaEnvironment.Save();
				FifaEnvironment.Open(game);
				Assert.Equal(0, ((Stadium)FifaEnvironment.Stadiums.SearchId(2)).m_Weather.Id);
			});
		}

		[Fact]
		public void GrassPerWeatherAndSnowIsShownSavedAndExported()
		{
			EditorUi.Run((main, game) =>
			{
				StadiumForm form = Pick(main, 1);
				MultiViewer2D grass = EditorUi.Get<MultiViewer2D>(form, "multiViewer2DGrass");
				DomainUpDown weather = EditorUi.Get<DomainUpDown>(form, "domainWeather");
				DomainUpDown condition = EditorUi.Get<DomainUpDown>(form, "domainPitchCondition");
				// Both the Save and the Export buttons must fit whole inside the grass viewer.
				Assert.True(Shows(grass, "Sav") && Shows(grass, "Exp"));
				weather.SelectedIndex = 0;
				Assert.NotNull(grass.Fsh);
				weather.SelectedIndex = 1;
				EditorUi.Get<CheckBox>(form, "checkSnow").Checked = true;
				// With weather 1 and snow there is no grass texture yet, so the viewer holds no
				// fsh.
				Assert.Null(grass.Fsh);

				// The queued file answers ImportFsh's open dialog; the imported texture is only in
				// the viewer until Save writes it.
				EditorUi.Browse(EditorUi.FshFile(c_Fill));
				grass.ImportFsh();
				Assert.True(grass.Save());
				Assert.True(IsFilled(Zdata(game, "grass_3_3_2_1.fsh")));
				string folder = EditorUi.TempDir();
				EditorUi.Browse(folder);
				Assert.True(grass.Export());
				Assert.True(IsFilled(Path.Combine(folder, "grass_3_3_2_1.fsh")));
				// Pitch condition 0 has no texture; going back to 3 reloads the saved grass from
				// disk.
				condition.SelectedIndex = 0;
				Assert.Null(grass.Fsh);
				condition.SelectedIndex = 3;
				Assert.True(IsFilled(grass.Fsh.GetBitmap(0)));
			});
		}

		[Fact]
		public void NetColourAndMowingPatternTexturesImportAndExport()
		{
			EditorUi.Run((main, game) =>
			{
				StadiumForm form = Pick(main, 1);
				Viewer2D net = EditorUi.Get<Viewer2D>(form, "viewer2DNet"), mowing = EditorUi.Get<Viewer2D>(form, "viewer2DMowing");
				NumericUpDown netColour = EditorUi.Get<NumericUpDown>(form, "numericNet"), pattern = EditorUi.Get<NumericUpDown>(form, "numericMowing");
				Assert.NotNull(net.Picture);
				Assert.NotNull(mowing.Picture);
				netColour.Value = 5;
				pattern.Value = 2;
				// Net colour 5 and mowing pattern 2 have no textures yet, so both viewers start
				// empty.
				Assert.Null(net.Picture);
				Assert.Null(mowing.Picture);

				EditorUi.Browse(EditorUi.Png(c_Fill));
				// A png goes through ImportImage, and an fsh through ImportFsh.
				Assert.True(net.ImportImage());
				EditorUi.Browse(EditorUi.FshFile(c_Fill));
				Assert.True(mowing.ImportFsh());
				string folder = EditorUi.TempDir();
				EditorUi.Browse(folder);
				Assert.True(net.Export());
				Assert.True(mowing.Export());
				// The export names follow the selected numbers, net_5 and mowpattern_2.
				Assert.True(IsFilled(Path.Combine(folder, "net_5.fsh")));
				Assert.True(IsFilled(Path.Combine(folder, "mowpattern_2.fsh")));
				// Moving both numbers away and back reloads from the game's files, so the filled
				// pictures show that the imports were stored and not just displayed.
				netColour.Value = 0;
				pattern.Value = 9;
				netColour.Value = 5;
				pattern.Value = 2;
				Assert.True(IsFilled(net.Picture) && IsFilled(mowing.Picture));
				string[] record = Row(game, "stadiums", 1);
				// The chosen net colour and pattern are saved in fields 6 and 8 of stadium 1.
				Assert.Equal(new[] { "5", "2" }, new[] { record[6], record[8] });
			});
		}

		[Fact]
		public void ModelPageEnvironmentsTexturesShadowModelsAndAuxiliaryFiles()
		{
			EditorUi.Run((main, game) =>
			{
				StadiumForm form = Pick(main, 1);
				// The model controls live on another tab page, which is shown first.
				EditorUi.ShowPage(form, "tabEditStadium", "pageStadiumModel");
				MultiViewer2D texture = EditorUi.Get<MultiViewer2D>(form, "multiViewer2DTexture");
				Viewer2D shadow = EditorUi.Get<Viewer2D>(form, "viewer2DShadow");
				Assert.True(Shows(shadow, "Del"));
				Assert.True(texture.Fsh != null && shadow.Picture != null && EditorUi.Get<ToolStripButton>(form, "buttonRemoveSle").Enabled);
				// The load button's icon is drawn opaque: alpha 255 at pixel (8, 8).
				Assert.Equal(255, ((Bitmap)EditorUi.Get<ToolStripButton>(form, "buttonLoad714").Image).GetPixel(8, 8).A);
				EditorUi.Get<CheckBox>(form, "checkModelSunset").Checked = true;
				EditorUi.Get<RadioButton>(form, "radioModelSunset").Checked = true;
				// With the sunset model chosen there is no texture, no shadow and no sle file, so
				// the sle remove button is disabled.
				Assert.True(texture.Fsh == null && shadow.Picture == null && !EditorUi.Get<ToolStripButton>(form, "buttonRemoveSle").Enabled);

				// The model is a text file starting with a DirectX .x header. It is only copied
				// and compared as text, never parsed.
				string folder = EditorUi.TempDir(), model = TempFile("x", "xof 0303txt 0032");
				// Every confirmation is answered Yes, and its code is recorded.
				List<int> codes = EditorUi.Messages(DialogResult.Yes);
				foreach (string m in new[] { "714", "715", "716", "717", "718", "720" })
					LoadExportRemove(form, model, folder, m, "buttonModelExport" + m, "stadium_1_4_" + m + ".x");
				foreach (string kind in new[] { "Sle", "Tag", "Coll", "Eff" })
					LoadExportRemove(form, TempFile(kind.ToLower(), kind), folder, kind, "buttonExport" + kind, "stadium_1_4." + kind.ToLower());
				// Ten calls, six models and four auxiliary kinds, each raise message 10 exactly
				// once, and nothing else in the loops shows a message.
				Assert.Equal(Enumerable.Repeat(10, 10), codes);

				EditorUi.Browse(EditorUi.FshFile(c_Fill));
				// The texture needs an explicit Save, while the shadow's ImportImage writes its
				// covmap file at once.
				texture.ImportFsh();
				Assert.True(texture.Save());
				EditorUi.Browse(EditorUi.Png(c_Fill));
				Assert.True(shadow.ImportImage());
				Assert.True(IsFilled(Zdata(game, "stadium_1_4_textures.fsh")) && IsFilled(Zdata(game, "stadium_1_4_covmap.fsh")));
				EditorUi.Browse(folder);
				Assert.True(texture.Export() && shadow.Export());
				Assert.True(File.Exists(Path.Combine(folder, "stadium_1_4_textures.fsh")) && File.Exists(Path.Combine(folder, "stadium_1_4_covmap.fsh")));
				// Removing the shadow deletes its stored covmap file.
				Assert.True(shadow.Remove());
				Assert.False(File.Exists(Zdata(game, "stadium_1_4_covmap.fsh")));
				Assert.Equal("1", Row(game, "stadiums", 1)[23]);
			});
		}

		[Fact]
		public void GuiPreviewAndBackgroundPerEnvironmentImportExportDelete()
		{
			EditorUi.Run((main, game) =>
			{
				StadiumForm form = Pick(main, 1);
				EditorUi.ShowPage(form, "tabEditStadium", "pageStadiumGui");
				string folder = EditorUi.TempDir();
				// Each pair is a viewer and its stored file under gui; the same steps run for the
				// preview and for the background.
				foreach (string[] v in new[] { new[] { "viewer2DPreview", "stadpreview_1_5.fsh" }, new[] { "viewer2DBackground", "stadbackground_1_5.fsh" } })
				{
					Viewer2D viewer = EditorUi.Get<Viewer2D>(form, v[0]);
					string stored = Path.Combine(game, "gui", v[1]);
					EditorUi.Get<RadioButton>(form, "radioStadiumGuiOvercast").Checked = true;
					Assert.NotNull(viewer.Picture);
					EditorUi.Get<RadioButton>(form, "radioStadiumGuiNight").Checked = true;
					// The night environment has no image yet, while overcast has one.
					Assert.Null(viewer.Picture);
					EditorUi.Browse(EditorUi.Png(c_Fill));
					// A png import writes the fsh file at once, with no Save step.
					Assert.True(viewer.ImportImage() && IsFilled(stored));
					Assert.True(viewer.Remove() && !File.Exists(stored));
					EditorUi.Browse(EditorUi.FshFile(c_Fill));
					Assert.True(viewer.ImportFsh() && IsFilled(stored));
					EditorUi.Browse(folder);
					Assert.True(viewer.Export() && IsFilled(Path.Combine(folder, v[1])));
					// Switching to overcast and back to night reloads the picture from the stored
					// file, which the export left in place.
					EditorUi.Get<RadioButton>(form, "radioStadiumGuiOvercast").Checked = true;
					EditorUi.Get<RadioButton>(form, "radioStadiumGuiNight").Checked = true;
					Assert.True(IsFilled(viewer.Picture));
				}
			});
		}

		[Fact]
		public void SeatColourAndCrowdTexturesShowSaveExport()
		{
			EditorUi.Run((main, game) =>
			{
				StadiumForm form = Pick(main, 1);
				EditorUi.ShowPage(form, "tabEditStadium", "pageCrowd");
				MultiViewer2D half = EditorUi.Get<MultiViewer2D>(form, "multiViewer2DHalfCrowd"), full = EditorUi.Get<MultiViewer2D>(form, "multiViewer2DFullCrowd");
				NumericUpDown colour = EditorUi.Get<NumericUpDown>(form, "numericCrowdColor");
				// Stadium 1's crowd colour is 8.
				Assert.Equal(8, colour.Value);
				// The crowd textures load once this box is ticked, and both exist for colour 8.
				EditorUi.Get<CheckBox>(form, "checkShowCrowdTextures").Checked = true;
				Assert.True(half.Fsh != null && full.Fsh != null);
				colour.Value = 3;
				// Colour 3 has no crowd textures yet.
				Assert.True(half.Fsh == null && full.Fsh == null);

				string folder = EditorUi.TempDir();
				foreach (Tuple<MultiViewer2D, string> crowd in new[] { Tuple.Create(half, "crowd_half_3_0.fsh"), Tuple.Create(full, "crowd_full_3_0.fsh") })
				{
					EditorUi.Browse(EditorUi.FshFile(c_Fill));
					crowd.Item1.ImportFsh();
					// Save writes each imported texture to zdata under a name carrying colour 3.
					Assert.True(crowd.Item1.Save() && IsFilled(Zdata(game, crowd.Item2)));
					EditorUi.Browse(folder);
					Assert.True(crowd.Item1.Export() && IsFilled(Path.Combine(folder, crowd.Item2)));
				}
				// Moving to colour 8 and back to 3 reloads both crowd textures from disk.
				colour.Value = 8;
				colour.Value = 3;
				Assert.True(IsFilled(half.Fsh.GetBitmap(0)) && IsFilled(full.Fsh.GetBitmap(0)));
				// The new crowd colour is saved in field 3 of stadium 1.
				Assert.Equal("3", Row(game, "stadiums", 1)[3]);
			});
		}
	}
}
