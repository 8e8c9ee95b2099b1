/*
 * Runs the main window end to end: it opens on the Team editor at team 1, and the Editors menu
 * switches editors. Stadiums made and deleted in the Stadium editor show in the Team editor's
 * stadium list, JumpTo reaches a team hidden by the current filter, and File > Save writes the
 * typed name.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CreationMaster;
using FifaControls;
using FifaLibrary10;
using Xunit;

namespace Editor.Tests
{
	[Collection("Game")]
	public class StartTests
	{
		/// <summary>
		/// Finds a top menu, then one of its items, by text with the ampersand included; First
		/// throws if none matches.
		/// </summary>
		private static ToolStripMenuItem Menu(MainForm main, string menu, string item)
		{
			ToolStripMenuItem top = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == menu);
			// OfType skips separators and any other non-menu items in the drop-down.
			return top.DropDownItems.Cast<ToolStripItem>().OfType<ToolStripMenuItem>().First(m => m.Text == item);
		}

		[Fact]
		public void TheMainWindowOpensSwitchesJumpsAndSaves()
		{
			EditorUi.Run((main, game) =>
			{
				Assert.True(main.m_TeamForm.Visible);
				Assert.Same(FifaEnvironment.Teams.SearchId(1), EditorUi.Get<Team>(main.m_TeamForm, "m_CurrentTeam"));

				Menu(main, "&Editors", "&Stadiums").PerformClick();
				Assert.True(main.m_StadiumForm.Visible);
				Assert.False(main.m_TeamForm.Visible);
				EditorUi.Get<TextBox>(main.m_StadiumForm, "textDatabaseStadiumName").Text = "New Park";

				// A stadium created and one removed in the Stadium editor show in the Team editor at once.
				NewIdCreator.Answer = dialog => { dialog.NewId = 120; return DialogResult.OK; };
				main.m_StadiumForm.pickUpControl.Create();
				main.m_StadiumForm.pickUpControl.combo.SelectedItem = FifaEnvironment.Stadiums.SearchId(3);
				main.m_StadiumForm.pickUpControl.Delete();
				Menu(main, "&Editors", "&Teams").PerformClick();
				// The list is sorted before comparing: stadium 3 is gone and 120 is present, with
				// no Refresh between.
				Assert.Equal(new[] { 1, 2, 38, 39, 120 }, EditorUi.Get<ComboBox>(main.m_TeamForm, "comboStadiums").Items.Cast<Stadium>().Select(s => s.Id).OrderBy(i => i));

				// The team list filtered to the first division, which team 3 is not in.
				EditorUi.Get<ComboBox>(main.m_TeamForm.pickUpControl, "m_ComboFilterKind").SelectedIndex = 1;
				Team team = (Team)FifaEnvironment.Teams.SearchId(3);
				MainForm.CM.JumpTo(team);
				Assert.True(main.m_TeamForm.Visible);
				Assert.Same(team, EditorUi.Get<Team>(main.m_TeamForm, "m_CurrentTeam"));

				Menu(main, "&File", "&Save").PerformClick();
				// The name typed before Create stayed on the stadium shown at that time and is
				// saved with it.
				Assert.Contains("New Park", File.ReadAllText(Path.Combine(game, "db", "stadiums.txt")));
			});
		}
	}
}
