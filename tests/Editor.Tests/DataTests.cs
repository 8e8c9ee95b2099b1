using System;
using System.IO;
using System.Linq;
using FifaLibrary10;
using Xunit;

namespace Editor.Tests
{
	/// <summary>A fresh copy of stubs/game in a temp folder.</summary>
	public static class GameFolder
	{
		public static string RepoRoot()
		{
			DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (!File.Exists(Path.Combine(dir.FullName, "Editor.sln"))) dir = dir.Parent;
			return dir.FullName;
		}

		public static string OpenCopy()
		{
			string copy = Copy();
			FifaEnvironment.Open(copy);
			return copy;
		}

		public static string Copy()
		{
			string source = Path.Combine(RepoRoot(), "stubs", "game");
			string copy = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid());
			foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
			{
				string dest = Path.Combine(copy, file.Substring(source.Length + 1));
				Directory.CreateDirectory(Path.GetDirectoryName(dest));
				File.Copy(file, dest);
			}
			return copy;
		}
	}

	[Collection("Game")]
	public class DataTests
	{
		private static Team Team(int id)
		{
			return (Team)FifaEnvironment.Teams.SearchId(id);
		}

		[Fact]
		public void OpenThenSaveUnchangedWritesIdenticalFiles()
		{
			string source = Path.Combine(GameFolder.RepoRoot(), "stubs", "game");
			string copy = GameFolder.OpenCopy();
			foreach (string file in Directory.GetFiles(copy, "*.txt", SearchOption.AllDirectories))
				File.WriteAllText(file, "");
			FifaEnvironment.Save();
			foreach (string file in Directory.GetFiles(source, "*.txt", SearchOption.AllDirectories))
				Assert.Equal(File.ReadAllText(file), File.ReadAllText(Path.Combine(copy, file.Substring(source.Length + 1))));
		}

		[Fact]
		public void AnEditSurvivesSaveAndReopenWithItsLinks()
		{
			string copy = GameFolder.OpenCopy();
			Team team = Team(3);
			Stadium castle = (Stadium)FifaEnvironment.Stadiums.SearchId(2);
			team.m_Name = "Renamed";
			team.m_Stadium = castle;
			team.m_Roster[0].m_Player.m_overallrating = 91;
			int players = team.m_Roster.Count;
			FifaEnvironment.Save();

			FifaEnvironment.Open(copy);
			team = Team(3);
			Assert.Equal("Renamed", team.m_Name);
			Assert.Same(FifaEnvironment.Stadiums.SearchId(2), team.m_Stadium);
			Assert.Equal(91, team.m_Roster[0].m_Player.m_overallrating);
			Assert.Equal(players, team.m_Roster.Count);
			Assert.Same(FifaEnvironment.Players.SearchId(team.m_Roster[0].m_Player.Id), team.m_Roster[0].m_Player);
			Assert.Equal("Second Division", team.m_League.ToString());
			Assert.Same(team, ((Stadium)FifaEnvironment.Stadiums.SearchId(3)).m_HomeTeam);
			Assert.True(team.m_KitList.IsKitUsed(3, 2));
		}

		[Fact]
		public void ChangeIdKeepsTheLinksToTheRecord()
		{
			string copy = GameFolder.OpenCopy();
			Stadium park = (Stadium)FifaEnvironment.Stadiums.SearchId(1);
			FifaEnvironment.Stadiums.ChangeId(park, 77);
			Assert.Same(park, FifaEnvironment.Stadiums.SearchId(77));
			Assert.Null(FifaEnvironment.Stadiums.SearchId(1));
			FifaEnvironment.Save();

			FifaEnvironment.Open(copy);
			park = (Stadium)FifaEnvironment.Stadiums.SearchId(77);
			Assert.Equal("Northbridge Park", park.m_name);
			Assert.Same(park, Team(1).m_Stadium);
			Assert.Same(Team(1), park.m_HomeTeam);
		}

		[Fact]
		public void GetNewIdIsMinusOneOnAFullRangeAndCreateNewIdRefusesATakenId()
		{
			IdArrayList<League> list = new IdArrayList<League>(1, 2);
			League first = (League)list.CreateNewId(1);
			Assert.Equal(2, list.GetNewId());
			Assert.Null(list.CreateNewId(1));
			Assert.Same(first, list.SearchId(1));
			Assert.IsType<League>(list.CreateNewId());
			Assert.Equal(-1, list.GetNewId());
			Assert.Null(list.CreateNewId());
		}

		[Fact]
		public void KitListFindsAKitByTeamAndType()
		{
			GameFolder.OpenCopy();
			Assert.True(FifaEnvironment.Kits.IsKitUsed(1, 3));
			Assert.False(FifaEnvironment.Kits.IsKitUsed(3, 3));
			Kit away = FifaEnvironment.Kits.GetKit(2, 1);
			Assert.Equal(2, away.m_teamid);
			Assert.Equal(1, away.m_kittype);
			Assert.Same(away, Team(2).GetKit(1));
			Assert.Null(FifaEnvironment.Kits.GetKit(3, 3));
		}

		/// <summary>A squad for 4-4-2: one player per role, a second goalkeeper and extras.</summary>
		private static Team Squad(params int[] roles)
		{
			Team team = new Team(9000);
			team.m_Formation = (Formation)FifaEnvironment.Formations.SearchId(801);
			for (int i = 0; i < roles.Length; i++)
			{
				Player player = new Player(90000 + i);
				player.m_preferredposition1 = roles[i];
				player.m_overallrating = 60 + i;
				team.AddTeamPlayer(new TeamPlayer(player));
			}
			return team;
		}

		[Fact]
		public void AssignRulesPutPlayersInTheirRolesAndPickBenchAndTakers()
		{
			GameFolder.OpenCopy();
			// 4-4-2 is GK RB RCB LCB LB RM RCM LCM LM RS LS. Nobody plays RS; extras: a better
			// goalkeeper, a CB, an ST and six CMs (ratings rise with the index, 60 up).
			Team team = Squad(0, 3, 4, 6, 7, 12, 13, 15, 16, 26, 0, 5, 25, 14, 14, 14, 14, 14, 14);
			team.m_Roster[3].m_Player.m_preferredfoot = Player.c_LeftFoot;
			team.m_Roster[2].m_Player.m_freekickaccuracy = 99;
			team.m_Roster[10].m_Player.m_freekickaccuracy = 100;
			team.AssignRoles();
			team.AssignBench();
			team.AssignCaptain();
			team.AssignFreeKick();
			team.AssignLeftCorner();
			team.AssignRightCorner();

			int[] slots = team.m_Roster.Select(tp => tp.m_position).ToArray();
			Assert.Equal(Enumerable.Range(0, 11), slots.Where(p => p <= 10).OrderBy(p => p));
			Assert.Equal(0, slots[10]);
			Assert.Equal(2, slots[2]);
			Assert.Equal(9, slots[12]);
			// Bench: the spare goalkeeper, then the best rated; the CB is left a reserve.
			Assert.Equal(7, slots.Count(p => p == TeamPlayer.c_Bench));
			Assert.Equal(TeamPlayer.c_Bench, slots[0]);
			Assert.Equal(TeamPlayer.c_Reserve, slots[11]);
			// Captain: best rated starter; goalkeepers take no free kicks; corners by foot.
			Assert.Same(team.m_Roster[12].m_Player, team.m_PlayerCaptain);
			Assert.Equal(team.m_Roster[12].m_Player.Id, team.m_captain);
			Assert.Equal(team.m_Roster[2].m_Player.Id, team.m_kicktakerid);
			Assert.Same(team.m_Roster[3].m_Player, team.m_PlayerLeftCorner);
			Assert.NotSame(team.m_Roster[3].m_Player, team.m_PlayerRightCorner);
		}

		[Fact]
		public void ANewFormationKeepsTheStartersAndMovesThemToFittingRoles()
		{
			GameFolder.OpenCopy();
			Team team = Squad(0, 3, 4, 6, 7, 12, 13, 15, 16, 24, 26, 25, 14, 27, 23);
			team.AssignRoles();
			// 4-3-3 is GK RB RCB LCB LB RCM CM LCM RW ST LW.
			team.AssignTitolarToRoles((Formation)FifaEnvironment.Formations.SearchId(802));
			int[] slots = team.m_Roster.Select(tp => tp.m_position).ToArray();
			Assert.Equal(Enumerable.Range(0, 11), slots.Take(11).OrderBy(p => p));
			Assert.All(slots.Skip(11), p => Assert.Equal(TeamPlayer.c_Reserve, p));
			Assert.Equal(5, slots[6]);
			Assert.Equal(7, slots[7]);
			Assert.InRange(slots[9], 8, 10);
			Assert.InRange(slots[10], 8, 10);
		}

		[Fact]
		public void EstimateOverallAveragesTheStartersOnly()
		{
			Roster roster = new Roster();
			int[] ratings = { 70, 71, 80, 90 };
			int[] positions = { 0, 1, TeamPlayer.c_Bench, TeamPlayer.c_Reserve };
			for (int i = 0; i < 4; i++)
				roster.Add(new TeamPlayer(new Player(i + 1) { m_overallrating = ratings[i] }) { m_position = positions[i] });
			Assert.Equal(71, roster.EstimateOverall());
			Assert.Equal(0, new Roster().EstimateOverall());
		}
	}
}
