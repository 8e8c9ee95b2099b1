/*
 * Drives the Team editor of a running MainForm through EditorUi.Run. It picks teams, fills
 * controls, imports and exports images through pre-answered dialogs, and drags formation labels
 * through the form's own handlers. It then checks the team objects, the files in zdata and gui,
 * and the db tables written by FifaEnvironment.Save. Get, Current and Team are short paths into
 * the team form and the team list. Argb reads one pixel, so single-colour imports in red or blue
 * can be told apart. Rows and Record split the table files. The kits test also sets the static
 * MainForm.m_ArmBandPatch and resets it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CreationMaster;
using FifaControls;
using FifaLibrary10;
using Xunit;

namespace Editor.Tests
{
	/// <summary>The Team editor's jobs, each run as a user runs it.</summary>
	[Collection("Game")]
	public class TeamTests
	{
		/// <summary>
		/// Kept as ARGB ints, since Color equality also compares named-colour state, so a pixel
		/// read back would never equal Color.Red.
		/// </summary>
		private static readonly int c_Red = Color.Red.ToArgb();
		private static readonly int c_Blue = Color.Blue.ToArgb();

		/// <summary>
		/// A control or field of the team form, looked up by name through EditorUi.
		/// </summary>
		private static T Get<T>(MainForm main, string name)
		{
			return EditorUi.Get<T>(main.m_TeamForm, name);
		}

		/// <summary>
		/// The team the editor shows, read from the form's m_CurrentTeam.
		/// </summary>
		private static Team Current(MainForm main)
		{
			return Get<Team>(main, "m_CurrentTeam");
		}

		private static Team Team(int id)
		{
			return (Team)FifaEnvironment.Teams.SearchId(id);
		}

		private static void ShowPage(MainForm main, string page)
		{
			EditorUi.ShowPage(main.m_TeamForm, "tabEditTeam", page);
		}

		/// <summary>A drag from source dropped on target: the drag keeps the source label, then the target's drop handler runs.</summary>
		private static void Drop(TeamForm form, Label source, Label target, string handler)
		{
			// Both members are private, so they are reached by reflection. GetField or GetMethod
			// gives null if a name changes, and the test then fails here.
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			typeof(TeamForm).GetField("m_DraggedLabel", flags).SetValue(form, source);
			// The target label is passed as the sender, and no event args, so the handler takes
			// what it drops from m_DraggedLabel.
			typeof(TeamForm).GetMethod(handler, flags).Invoke(form, new object[] { target, null });
		}

		/// <summary>A new folder, the answer to the next dialogs (the exports).</summary>
		private static string ExportDir()
		{
			// The folder is queued as the next dialog answer before the export button asks for it.
			string dir = EditorUi.TempDir();
			EditorUi.Browse(dir);
			return dir;
		}

		private static int Argb(Image image)
		{
			// Only the top-left pixel is read; the cast throws if the image is not a Bitmap.
			return ((Bitmap)image).GetPixel(0, 0).ToArgb();
		}

		/// <summary>The top left pixel of image index of an fsh file.</summary>
		private static int Argb(string fsh, int index)
		{
			return Argb(new Fsh(fsh).GetBitmap(index));
		}

		private static string Zdata(string game, string name)
		{
			return Path.Combine(game, "zdata", name);
		}

		/// <summary>The records of db/table.txt, split in fields.</summary>
		private static string[][] Rows(string game, string table)
		{
			// The first two lines of each table file are skipped; the rest split on tabs.
			return File.ReadAllLines(Path.Combine(game, "db", table + ".txt")).Skip(2).Select(l => l.Split('\t')).ToArray();
		}

		private static string[] Record(string game, string table, int idField, string id)
		{
			// Single throws unless exactly one record has that value in field idField.
			return Rows(game, table).Single(r => r[idField] == id);
		}

		[Fact]
		public void PickCreateCloneDeleteAndRefreshTeams()
		{
			EditorUi.Run((main, game) =>
			{
				PickUpControl pick = main.m_TeamForm.pickUpControl;
				// Every message is answered Yes and its code recorded.
				List<int> shown = EditorUi.Messages(DialogResult.Yes);
				Assert.True(pick.Search("Redhaven"));
				Team redhaven = Current(main);
				NewIdCreator.Answer = dialog => { dialog.NewId = 130000; return DialogResult.OK; };
				pick.Create();
				// Id 130000 is refused with message 5060, and nothing is created.
				Assert.Equal(new[] { 5060 }, shown);
				NewIdCreator.Answer = dialog => { dialog.NewId = 120012; dialog.NewName = "Newtown"; return DialogResult.OK; };
				pick.Create();
				Team team = Current(main);
				// Id 120012 is accepted, and the creation raises one more message, 15, answered
				// Yes.
				Assert.Equal(new[] { 5060, 15 }, shown);
				// The new team shares Redhaven's stadium and opponent, and gets formation 801 and
				// ball type 3.
				Assert.Equal(new object[] { 120012, "Newtown", 801, redhaven.m_Stadium, redhaven.m_OpponentTeam, 3 },
					new object[] { team.Id, team.m_Name, team.m_formationid, team.m_Stadium, team.m_OpponentTeam, team.m_balltype });
				// Its game logo is a byte-for-byte copy of the template t122__null.fsh.
				Assert.Equal(File.ReadAllBytes(Path.Combine(FifaEnvironment.LaunchDir, "Templates", "t122__null.fsh")), File.ReadAllBytes(Zdata(game, "t122__120012.fsh")));
				// The squad: ids 200074.., eleven starters, seven substitutes, a starting captain.
				Assert.Equal(Enumerable.Range(200074, 32), team.m_Roster.Select(tp => tp.m_Player.Id));
				Assert.Equal(new[] { 11, 7 }, new[] { team.m_Roster.Count(tp => tp.IsStarter), team.m_Roster.Count(tp => tp.m_position == TeamPlayer.c_Bench) });
				Assert.Contains(team.m_Roster, tp => tp.IsStarter && tp.m_Player == team.m_PlayerCaptain);
				// Its kits page shows its own home kit. Made again, its old players keep their ids: it gets free ones.
				ShowPage(main, "pageTeamKits");
				Assert.True(Get<CheckBox>(main, "checkHomeKit").Checked);
				pick.Delete();
				// Made again after the delete, the team still gets 32 players, because the old
				// players keep their ids and new ones are taken.
				pick.Create();
				Assert.Equal(32, Current(main).m_Roster.Count);
				ShowPage(main, "pageTeamGeneric");

				pick.combo.SelectedItem = redhaven;
				pick.Clone();
				// The clone takes id 5.
				Assert.Equal(5, Current(main).Id);
				// Both Redhaven and its clone own three kits each, under their own ids.
				Assert.All(new[] { redhaven, Current(main) }, t => Assert.Equal(3, t.m_KitList.Cast<Kit>().Count(k => k.m_teamid == t.Id)));
				pick.combo.SelectedItem = Team(2);
				pick.Delete();
				Assert.Null(Team(2));
				Current(main).m_Name = "Renamed";
				// The name is changed on the object, so only RefreshCurrent puts it in the text
				// box.
				pick.RefreshCurrent();
				Assert.Equal("Renamed", Get<TextBox>(main, "textStandardTeamName").Text);

				FifaEnvironment.Save();
				string[][] kits = Rows(game, "teamkits");
				// After saving, ids 4 and 5 each have three kit rows, and the deleted team 2 has
				// none.
				Assert.Equal(new[] { 3, 3, 0 }, new[] { "4", "5", "2" }.Select(id => kits.Count(r => r[0] == id)));
				Assert.DoesNotContain("TeamName_2=", File.ReadAllText(Path.Combine(game, "language.txt")));
				// All 32 squad links are saved under 120012.
				Assert.Equal(32, Rows(game, "teamplayerlinks").Count(r => r[0] == "120012"));
				// Filtered to Italy, the country of Northbridge's primary players, no team shows: all are English.
				EditorUi.Get<ComboBox>(pick, "m_ComboFilterKind").SelectedIndex = 2;
				// Country 27 is chosen as the filter value, and the combo ends up with no teams.
				pick.comboFilterValue.SelectedItem = FifaEnvironment.Countries.SearchId(27);
				Assert.Empty(pick.combo.Items);
			});
		}

		[Fact]
		public void GenericPageWritesTheTeamRecordAndRefusesACountryWithoutNationalTeam()
		{
			EditorUi.Run((main, game) =>
			{
				// Every message is answered OK and its code recorded.
				List<int> shown = EditorUi.Messages(DialogResult.OK);
				Team team = Current(main);
				Get<TextBox>(main, "textStandardTeamName").Text = "Northbridge City";
				Get<CheckBox>(main, "checkSaveFullName").Checked = false;
				ComboBox country = Get<ComboBox>(main, "comboTeamCountry");
				country.SelectedItem = FifaEnvironment.Countries.SearchId(27);
				Assert.Equal(new[] { 5051 }, shown);
				// Country 27 is refused with message 5051, and the combo goes back to country 14.
				Assert.Same(FifaEnvironment.Countries.SearchId(14), country.SelectedItem);
				Get<ComboBox>(main, "comboStadiums").SelectedItem = FifaEnvironment.Stadiums.SearchId(2);
				Get<NumericUpDown>(main, "numericInitialBudget").Value = 7000000;
				// The stars are labels in NumericStars' m_Stars, and clicking the fourth (index 3)
				// sets the prestige.
				EditorUi.Raise(EditorUi.Get<Label[]>(Get<NumericStars>(main, "numericStarsDomesticPrestige"), "m_Stars")[3], "OnClick");
				Get<LabeledTrack>(main, "labeledTrackChemistry").Value = 80;
				Get<CheckBox>(main, "checkKitClashBlack").Checked = true;
				Get<Button>(main, "buttonCalculateOverall").PerformClick();
				// The calculated box must show exactly what EstimateOverall gives for the roster.
				string overall = team.m_Roster.EstimateOverall().ToString();
				Assert.Equal(overall, Get<TextBox>(main, "textCalculatedOverall").Text);

				Viewer2D logo = Get<Viewer2D>(main, "viewer2DGameLogo");
				EditorUi.Browse(EditorUi.Png(Color.Red));
				Assert.True(logo.ImportImage());
				// The png import writes the game logo into zdata at once.
				Assert.Equal(c_Red, Argb(Zdata(game, "t122__1.fsh"), 0));
				string dir = ExportDir();
				Assert.True(logo.Export());
				Assert.Equal(c_Red, Argb(Path.Combine(dir, "t122__1.fsh"), 0));
				Assert.True(logo.Remove());
				Assert.False(File.Exists(Zdata(game, "t122__1.fsh")));
				// A stadium removed and one made in the stadium editor: the lists follow after Refresh.
				main.JumpTo(FifaEnvironment.Stadiums.SearchId(39));
				main.m_StadiumForm.pickUpControl.Delete();
				NewIdCreator.Answer = dialog => { dialog.NewId = 120; return DialogResult.OK; };
				main.m_StadiumForm.pickUpControl.Create();
				main.ShowEditor(main.m_TeamForm);
				// The team lists follow the stadium changes only after RefreshCurrent.
				main.m_TeamForm.pickUpControl.RefreshCurrent();
				Assert.Contains(FifaEnvironment.Stadiums.SearchId(120), Get<ComboBox>(main, "comboStadiums").Items.Cast<object>());
				// Only stadium 38 remains in the training stadium list.
				Assert.Same(FifaEnvironment.Stadiums.SearchId(38), Assert.Single(Get<ComboBox>(main, "comboTrainingStadium").Items));

				FifaEnvironment.Save();
				string[] r = Record(game, "teams", 7, "1");
				// Stadium 2, country 14, budget 7000000, the star value, the overall and the
				// chemistry 80 are checked in the saved record of team 1.
				Assert.Equal(new[] { "2", "14", "7000000", "4", overall, "80", "36" }, new[] { r[3], r[6], r[16], r[18], r[20], r[21], r[24] });
				string language = File.ReadAllText(Path.Combine(game, "language.txt"));
				// The trailing newline shows the name ends its line exactly. With Save Full Name
				// unticked, no full name line is written.
				Assert.Contains("TeamName_1=Northbridge City\n", language);
				Assert.DoesNotContain("TeamFullName_1=", language);
			});
		}

		[Fact]
		public void GuiPageImportsExportsAndDeletesTheLogoAndTheBanner()
		{
			EditorUi.Run((main, game) =>
			{
				ShowPage(main, "pageTeamGui");
				Viewer2D logo = Get<Viewer2D>(main, "viewer2DGuiLogo");
				Viewer2D banner = Get<Viewer2D>(main, "viewer2DGuiBanner");
				Assert.NotNull(logo.Picture);
				EditorUi.Browse(EditorUi.FshFile(Color.Blue));
				// An fsh import replaces the gui logo file at once.
				Assert.True(logo.ImportFsh());
				Assert.Equal(c_Blue, Argb(Path.Combine(game, "gui", "teamlogo_1.fsh"), 0));
				// The banner png is 260 by 60.
				EditorUi.Browse(EditorUi.Png(Color.Red, 260, 60));
				Assert.True(banner.ImportImage());
				Assert.Equal(c_Red, Argb(Path.Combine(game, "gui", "teambanner_1.fsh"), 0));
				// The preview shows the banner just imported, not the one before.
				Assert.Equal(c_Red, Argb(Get<Previewer>(main, "previewerLeagueBanner").BackgroundImage));
				string dir = ExportDir();
				Assert.True(logo.Export());
				Assert.Equal(c_Blue, Argb(Path.Combine(dir, "teamlogo_1.fsh"), 0));
				Assert.True(banner.Remove());
				Assert.False(File.Exists(Path.Combine(game, "gui", "teambanner_1.fsh")));
				// Removing the banner deletes its file and clears the viewer.
				Assert.Null(banner.Picture);
			});
		}

		[Fact]
		public void BallPageShowsTheTextureIn3DAndChangesTheBall()
		{
			EditorUi.Run((main, game) =>
			{
				Team team = Current(main);
				ShowPage(main, "pageTeamBall");
				Viewer2D texture = Get<Viewer2D>(main, "viewer2DBall");
				Viewer3D ball3D = Get<Viewer3D>(main, "viewer3DBall");
				// The 2D viewer shows image 0 of ball_1.fsh.
				Assert.Equal(Argb(Zdata(game, "ball_1.fsh"), 0), Argb(texture.Picture));
				Get<CheckBox>(main, "checkShowBall3D").Checked = true;
				// The centre of the 3D photo, (150, 150), has the colour of texture pixel (2, 2).
				Assert.Equal(((Bitmap)texture.Picture).GetPixel(2, 2).ToArgb(), ball3D.Photo().GetPixel(150, 150).ToArgb());
				Get<NumericUpDown>(main, "numericBall").Value = 2;
				Assert.Same(FifaEnvironment.Balls.SearchId(2), team.m_Ball);
				// Ball 2 has no texture, so the 2D viewer is empty and the 3D ball is drawn plain
				// gray.
				Assert.Null(texture.Picture);
				Assert.Equal(Color.Gray.ToArgb(), ball3D.Photo().GetPixel(150, 150).ToArgb());
				FifaEnvironment.Save();
				// The chosen ball is saved in field 1 of team 1.
				Assert.Equal("2", Record(game, "teams", 7, "1")[1]);
			});
		}

		[Fact]
		public void AdboardPageSavesImportsAndExportsTheThreeBoards()
		{
			EditorUi.Run((main, game) =>
			{
				List<int> shown = EditorUi.Messages(DialogResult.OK);
				ShowPage(main, "pageTeamAdboard");
				Viewer2D[] boards = Enumerable.Range(1, 3).Select(i => Get<Viewer2D>(main, "viewer2DAdboard" + i)).ToArray();
				Assert.All(boards, b => Assert.NotNull(b.Picture));
				// Boards are stored by the Save button: no fsh import or export of one board.
				Assert.All(boards, b => Assert.False(b.buttonImportFsh.Visible || b.buttonExport.Visible));
				EditorUi.Browse(EditorUi.Png(Color.Red));
				// The second board's picture is image 1 of adboard_1.fsh once saved, so board
				// order follows image order in the file.
				Assert.True(boards[1].ImportImage());
				Get<ToolStripButton>(main, "buttonSaveAdboards").PerformClick();
				Assert.Equal(c_Red, Argb(Zdata(game, "adboard_1.fsh"), 1));
				string dir = ExportDir();
				Get<ToolStripButton>(main, "buttonExportAdboardsFsh").PerformClick();
				Assert.Equal(c_Red, Argb(Path.Combine(dir, "adboard_1.fsh"), 1));

				// An adboard id with no adboard yet: one image is not enough, an fsh makes the adboard.
				Get<NumericUpDown>(main, "numericAdboards").Value = 4;
				Assert.All(boards, b => Assert.Null(b.Picture));
				EditorUi.Browse(EditorUi.Png(Color.Red));
				boards[0].ImportImage();
				Get<ToolStripButton>(main, "buttonSaveAdboards").PerformClick();
				// Saving with only one board filled gives message 5052 and writes nothing.
				Assert.Equal(new[] { 5052 }, shown);
				Assert.False(File.Exists(Zdata(game, "adboard_4.fsh")));
				// A three-image fsh fills all three boards at once; its third image, blue, becomes
				// board 3.
				EditorUi.Browse(EditorUi.FshFile(Color.Red, Color.Green, Color.Blue));
				Get<ToolStripButton>(main, "buttonImportAdboardsFsh").PerformClick();
				Assert.Equal(c_Blue, Argb(boards[2].Picture));
				FifaEnvironment.Save();
				Assert.Equal("4", Record(game, "teams", 7, "1")[2]);
				Assert.Equal(c_Blue, Argb(Zdata(game, "adboard_4.fsh"), 2));
				// The save also adds exactly one adboards row for id 4.
				Assert.Single(Rows(game, "adboards"), r => r[0] == "4");
			});
		}

		[Fact]
		public void FlagsPageSavesExportsRemovesAndImportsTheSixFlags()
		{
			EditorUi.Run((main, game) =>
			{
				// Every message is answered OK and its code recorded.
				List<int> shown = EditorUi.Messages(DialogResult.OK);
				ShowPage(main, "pageTeamFlags");
				Viewer2D[] flags = Enumerable.Range(1, 6).Select(i => Get<Viewer2D>(main, "viewer2DFlag" + i)).ToArray();
				// Northbridge uses the generic banner: its own flags are not shown until that is unchecked.
				Assert.All(flags, f => Assert.Null(f.Picture));
				Get<CheckBox>(main, "checkGenericBanner").Checked = false;
				Assert.All(flags, f => Assert.NotNull(f.Picture));
				EditorUi.Browse(EditorUi.Png(Color.Red));
				// The third flag's image is image 2 of flags_1.fsh once saved.
				Assert.True(flags[2].ImportImage());
				Get<ToolStripButton>(main, "buttonSaveFlags").PerformClick();
				string file = Zdata(game, "flags_1.fsh");
				Assert.Equal(c_Red, Argb(file, 2));
				string dir = ExportDir();
				Get<ToolStripButton>(main, "buttonExportFlagsFsh").PerformClick();
				Assert.Equal(c_Red, Argb(Path.Combine(dir, "flags_1.fsh"), 2));
				// Removing the flags file empties all six viewers.
				Get<ToolStripButton>(main, "buttonRemoveFlagsFsh").PerformClick();
				Assert.False(File.Exists(file));
				Assert.All(flags, f => Assert.Null(f.Picture));

				EditorUi.Browse(EditorUi.Png(Color.Red));
				flags[0].ImportImage();
				Get<ToolStripButton>(main, "buttonSaveFlags").PerformClick();
				// Saving with only one of the six flags filled gives message 5052 and writes no
				// file.
				Assert.Equal(new[] { 5052 }, shown);
				Assert.False(File.Exists(file));
				// A six-image fsh fills the six flags in order, and its last image, blue, is flag
				// 6.
				EditorUi.Browse(EditorUi.FshFile(Color.Red, Color.Red, Color.Red, Color.Red, Color.Red, Color.Blue));
				Get<ToolStripButton>(main, "buttonImportFlagsFsh").PerformClick();
				Assert.Equal(c_Blue, Argb(flags[5].Picture));
				FifaEnvironment.Save();
				// Field 25 of team 1 is saved as 0.
				Assert.Equal("0", Record(game, "teams", 7, "1")[25]);
			});
		}

		[Fact]
		public void KitsPageAddsAThirdKitAndEditsItsColoursTextureArmBandAndMiniKit()
		{
			EditorUi.Run((main, game) =>
			{
				main.m_TeamForm.pickUpControl.Search("Eastmoor");
				ShowPage(main, "pageTeamKits");
				Get<CheckBox>(main, "checkThirdKit").Checked = true;
				Get<RadioButton>(main, "radioThirdKit").Checked = true;
				Kit kit = Get<Kit>(main, "m_CurrentKit");
				// The third kit added for Eastmoor is kit (3, 3) in the kit list.
				Assert.Same(FifaEnvironment.Kits.GetKit(3, 3), kit);
				// The colour selector is answered with index 4, and the jersey colour is stored
				// one higher, as 5.
				ColorSelector.Answer = selector => { selector.SelectedIndex = 4; return DialogResult.OK; };
				EditorUi.Raise(Get<PictureBox>(main, "pictureJerseyColor1"), "OnClick");
				Assert.Equal(5, kit.m_jerseycolor1);
				Get<NumericUpDown>(main, "numericCollar").Value = 4;
				// Collar 4 shows collar picture 4.
				Assert.Equal(4, Get<Label>(main, "labelCollarPicture").ImageIndex);
				Get<NumericUpDown>(main, "numericJerseyNumberColorId").Value = 3;
				Assert.NotNull(Get<Viewer2D>(main, "viewer2DJerseyNumbers").Picture);

				Get<CheckBox>(main, "checkShow3D").Checked = true;
				Viewer2D texture = Get<Viewer2D>(main, "viewer2DKitTexture");
				Viewer3D viewer3D = Get<Viewer3D>(main, "viewer3D");
				// The 3D preview, whole in its group, shows the texture just imported.
				Assert.True(viewer3D.Parent.ClientRectangle.Contains(viewer3D.Bounds));
				EditorUi.Browse(EditorUi.FshFile(Color.Blue));
				Assert.True(texture.ImportFsh());
				// Pixel (160, 140) of the 3D photo shows the texture colour, blue after the fsh
				// import.
				Assert.Equal(c_Blue, viewer3D.Photo().GetPixel(160, 140).ToArgb());
				EditorUi.Browse(EditorUi.Png(Color.Red, 64, 64));
				Assert.True(texture.ImportImage());
				// A 64 by 64 red png imported next replaces the texture, and the 3D view follows.
				Assert.Equal(c_Red, viewer3D.Photo().GetPixel(160, 140).ToArgb());
				string file = Zdata(game, "kit_3_3.fsh");
				Assert.Equal(c_Red, Argb(file, 0));
				// The snapshot writes a mini kit into gui, red from the current texture.
				Get<Button>(main, "buttonSnapshot").PerformClick();
				Assert.Equal(c_Red, Argb(Path.Combine(game, "gui", "minikit_3_3.fsh"), 0));
				string dir = ExportDir();
				Assert.True(texture.Export());
				Assert.True(File.Exists(Path.Combine(dir, "kit_3_3.fsh")));
				Assert.True(texture.Remove());
				Assert.False(File.Exists(file));

				FifaEnvironment.Save();
				// The kit row is matched on its first two fields.
				string[] r = Rows(game, "teamkits").Single(k => k[0] == "3" && k[1] == "3");
				Assert.Equal(new[] { "4", "5", "3" }, new[] { r[2], r[3], r[11] });
				// Saving writes a rewards row for team 3.
				Assert.Contains(Rows(game, "rewards"), k => k[0] == "3");
			});
			// The arm band viewer is shown only under the arm band patch, read when the editor starts.
			MainForm.m_ArmBandPatch = true;
			// The flag is static, so finally resets it even when the run fails, and later tests
			// start without the patch.
			try
			{
				EditorUi.Run((main, game) =>
				{
					ShowPage(main, "pageTeamKits");
					EditorUi.Browse(EditorUi.Png(Color.Blue));
					Assert.True(Get<Viewer2D>(main, "viewer2DArmband").ImportImage());
					string file = Zdata(game, "kit_1_0.fsh");
					// The arm band is stored as image 1 of kit_1_0.fsh.
					Assert.Equal(c_Blue, Argb(file, 1));
					EditorUi.Browse(EditorUi.Png(Color.Red, 64, 64));
					Assert.True(Get<Viewer2D>(main, "viewer2DKitTexture").ImportImage());
					// Importing the kit texture afterwards replaces image 0 and keeps the arm band
					// in image 1.
					Assert.Equal(new[] { c_Red, c_Blue }, new[] { Argb(file, 0), Argb(file, 1) });
				});
			}
			finally
			{
				MainForm.m_ArmBandPatch = false;
			}
		}

		[Fact]
		public void FormationPageReassignsStartersAndSetsPlacesAndTakersByDrag()
		{
			EditorUi.Run((main, game) =>
			{
				Team team = Current(main);
				int[] starters = team.m_Roster.Where(tp => tp.IsStarter).Select(tp => tp.m_Player.Id).ToArray();
				ShowPage(main, "pageTeamFormation");
				// Formation 802 keeps the same eleven starters and gives them positions 0 to 10,
				// each once.
				Get<ComboBox>(main, "comboTeamFormation").SelectedItem = FifaEnvironment.Formations.SearchId(802);
				Assert.Equal(starters, team.m_Roster.Where(tp => tp.IsStarter).Select(tp => tp.m_Player.Id));
				Assert.Equal(Enumerable.Range(0, 11), team.m_Roster.Where(tp => tp.IsStarter).Select(tp => tp.m_position).OrderBy(p => p));
				Label[] labels = Get<Panel>(main, "panelFormation").Controls.Cast<Label>().ToArray();
				Assert.Equal(11, labels.Length);
				Label keeperLabel = labels.Single(l => ((TeamPlayer)l.Tag).m_position == 0);
				Label strikerLabel = labels.Single(l => ((TeamPlayer)l.Tag).m_position == 9);
				TeamPlayer keeper = (TeamPlayer)keeperLabel.Tag;
				// The keeper's label dropped on the striker's: the keeper takes position 9, and
				// the target label shows his surname.
				Drop(main.m_TeamForm, keeperLabel, strikerLabel, "labelPos_DragDrop");
				Assert.Equal(9, keeper.m_position);
				Assert.Equal(keeper.m_Player.m_surname, strikerLabel.Text);
				// The striker label now holds the keeper, so dropping it on the penalty label
				// makes him the penalty taker.
				Drop(main.m_TeamForm, strikerLabel, Get<Label>(main, "labelPenalty"), "labelSpecial_DragDrop");
				Assert.Same(keeper.m_Player, team.m_PlayerPenalty);
				Get<DomainUpDown>(main, "domainMentality").SelectedIndex = 4;
				Get<CheckBox>(main, "checkTacticPressing").Checked = true;
				Get<NumericUpDown>(main, "numericDefaggression").Value = 77;

				FifaEnvironment.Save();
				string[] r = Record(game, "teams", 7, "1");
				// Fields 9 and 10 hold formation 802, and field 27 the keeper's id. Fields 31, 32
				// and 41 hold 5, 12255 and 77.
				Assert.Equal(new[] { "802", "802", keeper.m_Player.Id.ToString(), "5", "12255", "77" }, new[] { r[9], r[10], r[27], r[31], r[32], r[41] });
				// The keeper's saved link row gives his new position, 9.
				Assert.Equal("9", Rows(game, "teamplayerlinks").Single(l => l[0] == "1" && l[1] == keeper.m_Player.Id.ToString())[2]);
				// The team's own formation is no longer linked to it.
				Assert.Equal("0", Record(game, "formations", 0, "5")[2]);
			});
		}

		[Fact]
		public void RosterPageListsTheSquadAndFiltersTheAvailablePlayers()
		{
			EditorUi.Run((main, game) =>
			{
				ShowPage(main, "pageTeamRoster");
				string[] places = Get<ListView>(main, "listViewRoster").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
				// The squad lists 24 players: 7 SUB, 6 RES and one GK.
				Assert.Equal(new[] { 24, 7, 6, 1 }, new[] { places.Length, places.Count(p => p == "SUB"), places.Count(p => p == "RES"), places.Count(p => p == "GK") });
				PickUpControl filter = Get<PickUpControl>(main, "pickUpAvailablePlayers");
				ComboBox kind = EditorUi.Get<ComboBox>(filter, "m_ComboFilterKind");
				Func<IEnumerable<int>> listed = () => Get<ListView>(main, "listViewPlayersAvailable").Items.Cast<ListViewItem>().Select(i => ((Player)i.Tag).Id).OrderBy(id => id);
				// With no filter, every player in the game is available.
				Assert.Equal(FifaEnvironment.Players.Count, listed().Count());
				kind.SelectedIndex = 1;
				filter.comboFilterValue.SelectedItem = Team(3);
				// Filtered to team 3, the list shows players 49 to 72.
				Assert.Equal(Enumerable.Range(49, 24), listed());
				kind.SelectedIndex = 2;
				filter.comboFilterValue.SelectedItem = FifaEnvironment.Countries.SearchId(45);
				filter.buttonYoungPlayer.Checked = true;
				// Country 45 and young players only leave players 57 and 66.
				Assert.Equal(new[] { 57, 66 }, listed());
				filter.buttonYoungPlayer.Checked = false;
				kind.SelectedIndex = 3;
				filter.comboFilterValue.SelectedItem = FifaEnvironment.Roles.SearchId(0);
				Assert.Equal(new[] { 1, 2, 3, 25, 26, 27, 49, 50, 51, 73, 74, 75 }, listed());
				kind.SelectedIndex = 4;
				// Filter kind 4 lists players 97 to 102 without choosing a value.
				Assert.Equal(Enumerable.Range(97, 6), listed());
			});
		}

		[Fact]
		public void DoubleClicksJumpToTheOpponentAndTheStadiums()
		{
			EditorUi.Run((main, game) =>
			{
				EditorUi.Raise(Get<Label>(main, "labelOpponent"), "OnDoubleClick");
				Team castleford = Current(main);
				// Double-clicking the opponent label moves the editor to team 2.
				Assert.Equal(2, castleford.Id);
				EditorUi.Raise(Get<Label>(main, "labelStadium"), "OnDoubleClick");
				Assert.True(main.m_StadiumForm.Visible);
				// The stadium label opens the Stadium editor on that team's stadium.
				Assert.Same(castleford.m_Stadium, main.m_StadiumForm.m_CurrentStadium);
				main.ShowEditor(main.m_TeamForm);
				EditorUi.Raise(Get<Label>(main, "labelTrainingStadium"), "OnDoubleClick");
				Assert.False(main.m_TeamForm.Visible);
				// The training stadium label leaves the team editor and shows stadium 38.
				Assert.Same(FifaEnvironment.Stadiums.SearchId(38), main.m_StadiumForm.m_CurrentStadium);
			});
		}
	}
}
