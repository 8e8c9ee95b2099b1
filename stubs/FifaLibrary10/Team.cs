// Stand-in for the game-data library (see README.md): a team, its record in the teams table and its squad rules.
using System;
using System.Collections.Generic;
using System.Linq;

namespace FifaLibrary10
{
	public partial class Team : IdObject
	{
		private const int c_BenchSize = 7;

		/// <summary>Name in the database; the other four names are language strings.</summary>
		public string m_teamname = "";
		public string m_Name = "";
		public string m_ShortName = "";
		public string m_FullName = "";
		public string m_ScoreBoardName = "";
		/// <summary>When false the full name is not saved (it is dropped from the language strings).</summary>
		public bool m_SaveFullName;

		public int m_balltype = 1;
		public Ball m_Ball;
		public int m_adboardid = 1;
		public Adboard m_Adboard;
		public int m_stadiumid;
		public Stadium m_Stadium;
		public int m_trainingstadiumid;
		public Stadium m_TrainingStadium;
		public int m_opponent;
		public Team m_OpponentTeam;
		public Country m_Country;
		/// <summary>The national team id of m_Country.</summary>
		public int m_country_id;
		/// <summary>For a national team the id of its country, otherwise 0.</summary>
		public int m_nationalityid;
		public League m_League;
		public int m_formationid;
		public int m_defaultformationid;
		public Formation m_Formation;
		public int m_signsyouthplayersfrom;
		public Country m_YouthCountry;
		public int m_signsplayersfromprimary;
		public Country m_PrimaryCountry;
		public int m_signsplayersfromsecondary;
		public Country m_SecondaryCountry;

		public int m_speechcountryid;
		public int m_homecrowdsize;
		public int m_initialtransferbudget;
		public int m_foundationyear = 1900;
		public int m_domesticprestige = 1;
		public int m_internationalprestige = 1;
		public int m_overallrating = 50;
		public int m_teamchemistry = 50;
		/// <summary>1-based ids into the team colour palette.</summary>
		public int m_teamprimarycolor = 1;
		public int m_teamsecondarycolor = 2;
		/// <summary>Bit mask: white 1, blue 2, red 4, yellow 8, green 16, black 32.</summary>
		public int m_kitclashid;
		public bool m_genericbanner;

		public int m_captain;
		public Player m_PlayerCaptain;
		public int m_penaltytakerid;
		public Player m_PlayerPenalty;
		public int m_kicktakerid;
		public Player m_PlayerFreeKick;
		public int m_leftcornerkicktakerid;
		public Player m_PlayerLeftCorner;
		public int m_rightcornerkicktakerid;
		public Player m_PlayerRightCorner;

		/// <summary>1-based.</summary>
		public int m_teammentality = 3;
		public bool m_TacticClearance;
		public bool m_TacticFlatBack;
		public bool m_TacticPressing;
		public bool m_TacticOffsideTrap;
		public bool m_TacticZonal;
		public bool m_TacticTotalFootball;
		public bool m_TacticSideOverload;
		public bool m_TacticTheHole;
		public bool m_TacticTargetMan;
		public bool m_TacticFullBackRush;
		public bool m_TacticBoxOverload;
		public bool m_TacticThirdMan;
		public bool m_TacticWingPlay;
		public bool m_TacticCounterAttack;
		public int m_busbuildupspeed = 50;
		public int m_buspassing = 50;
		/// <summary>1-based, as m_ccpositioning and m_defdefenderline.</summary>
		public int m_buspositioning = 1;
		public int m_ccpassing = 50;
		public int m_cccrossing = 50;
		public int m_ccshooting = 50;
		public int m_ccpositioning = 1;
		public int m_defmentality = 50;
		public int m_defaggression = 50;
		public int m_defteamwidth = 50;
		public int m_defdefenderline = 1;

		public KitList m_KitList = new KitList();
		public Roster m_Roster = new Roster();

		public Team(int id) : base(id)
		{
			m_Name = m_ShortName = m_teamname = "Team " + id;
			m_ScoreBoardName = "XYZ";
		}

		public override string ToString()
		{
			return m_Name;
		}

		/// <summary>
		/// A copy with its own kits (also added to FifaEnvironment.Kits) and its own roster entries
		/// for the same players; it is not a national team.
		/// </summary>
		public override IdObject Clone(int newId)
		{
			Team team = (Team)base.Clone(newId);
			team.m_nationalityid = 0;
			team.m_KitList = new KitList();
			foreach (Kit kit in m_KitList)
			{
				Kit copy = kit.CopyFor(newId);
				team.m_KitList.InsertId(copy);
				FifaEnvironment.Kits.InsertId(copy);
			}
			team.m_Roster = new Roster();
			foreach (TeamPlayer tp in m_Roster)
				team.AddTeamPlayer(new TeamPlayer(tp.m_Player) { m_position = tp.m_position });
			return team;
		}

		public Kit GetKit(int kitType)
		{
			return m_KitList.GetKit(Id, kitType);
		}

		public void AddTeamPlayer(TeamPlayer teamPlayer)
		{
			m_Roster.Add(teamPlayer);
		}

		/// <summary>
		/// Picks the eleven starters for the formation's roles from the whole squad; everyone else
		/// becomes a reserve.
		/// </summary>
		public void AssignRoles()
		{
			foreach (TeamPlayer tp in m_Roster) tp.m_position = TeamPlayer.c_Reserve;
			FillRoles(m_Formation, m_Roster.ToList());
		}

		/// <summary>
		/// Moves the current starters onto the formation's roles, each where he fits best; a slot
		/// left empty takes the best fitting substitute or reserve.
		/// </summary>
		public void AssignTitolarToRoles(Formation formation)
		{
			List<TeamPlayer> starters = m_Roster.Where(tp => tp.IsStarter).ToList();
			foreach (TeamPlayer tp in starters) tp.m_position = TeamPlayer.c_Reserve;
			FillRoles(formation, starters);
			FillRoles(formation, m_Roster.Where(tp => !tp.IsStarter).ToList());
		}

		/// <summary>
		/// Seven substitutes from the non-starters: the best goalkeeper first, then the best rated;
		/// the others are reserves.
		/// </summary>
		public void AssignBench()
		{
			List<TeamPlayer> others = m_Roster.Where(tp => !tp.IsStarter).OrderByDescending(tp => tp.m_Player.m_overallrating).ToList();
			foreach (TeamPlayer tp in others) tp.m_position = TeamPlayer.c_Reserve;
			TeamPlayer keeper = others.Find(tp => tp.m_Player.m_preferredposition1 == Role.c_Goalkeeper);
			if (keeper != null) keeper.m_position = TeamPlayer.c_Bench;
			int count = keeper != null ? 1 : 0;
			foreach (TeamPlayer tp in others)
			{
				if (count == c_BenchSize) break;
				if (tp.m_position == TeamPlayer.c_Bench) continue;
				tp.m_position = TeamPlayer.c_Bench;
				count++;
			}
		}

		/// <summary>The best rated starter.</summary>
		public void AssignCaptain()
		{
			m_PlayerCaptain = BestStarter(p => p.m_overallrating, true);
			m_captain = IdOf(m_PlayerCaptain);
		}

		/// <summary>The outfield starter with the best free kick accuracy.</summary>
		public void AssignFreeKick()
		{
			m_PlayerFreeKick = BestStarter(p => p.m_freekickaccuracy, false);
			m_kicktakerid = IdOf(m_PlayerFreeKick);
		}

		/// <summary>The outfield starter with the best penalties.</summary>
		public void AssignPenalty()
		{
			m_PlayerPenalty = BestStarter(p => p.m_penalties, false);
			m_penaltytakerid = IdOf(m_PlayerPenalty);
		}

		/// <summary>The best crossing outfield starter, left-footed ones first.</summary>
		public void AssignLeftCorner()
		{
			m_PlayerLeftCorner = BestStarter(p => p.m_crossing + (p.m_preferredfoot == Player.c_LeftFoot ? 1000 : 0), false);
			m_leftcornerkicktakerid = IdOf(m_PlayerLeftCorner);
		}

		/// <summary>The best crossing outfield starter, right-footed ones first.</summary>
		public void AssignRightCorner()
		{
			m_PlayerRightCorner = BestStarter(p => p.m_crossing + (p.m_preferredfoot == Player.c_RightFoot ? 1000 : 0), false);
			m_rightcornerkicktakerid = IdOf(m_PlayerRightCorner);
		}

		private static int IdOf(Player player)
		{
			return player == null ? 0 : player.Id;
		}

		/// <summary>The starter with the highest score (the first of equals); null without starters.</summary>
		private Player BestStarter(Func<Player, int> score, bool withKeepers)
		{
			Player best = null;
			foreach (TeamPlayer tp in m_Roster)
			{
				if (!tp.IsStarter || (!withKeepers && tp.m_Player.m_preferredposition1 == Role.c_Goalkeeper)) continue;
				if (best == null || score(tp.m_Player) > score(best)) best = tp.m_Player;
			}
			return best;
		}

		/// <summary>
		/// Puts candidates on the formation's empty slots: first players for their own role, then
		/// players of the same line (goalkeeper, defence, midfield, attack), then anyone; the best
		/// rated first each time.
		/// </summary>
		private void FillRoles(Formation formation, List<TeamPlayer> candidates)
		{
			Role[] roles = formation.PlayingRoles;
			bool[] filled = new bool[roles.Length];
			foreach (TeamPlayer tp in m_Roster)
				if (tp.m_position < roles.Length) filled[tp.m_position] = true;
			for (int fit = 2; fit >= 0; fit--)
				for (int slot = 0; slot < roles.Length; slot++)
				{
					if (filled[slot]) continue;
					TeamPlayer best = null;
					foreach (TeamPlayer tp in candidates)
						if (roles[slot].Fit(tp.m_Player.m_preferredposition1) >= fit && (best == null || tp.m_Player.m_overallrating > best.m_Player.m_overallrating))
							best = tp;
					if (best == null) continue;
					best.m_position = slot;
					filled[slot] = true;
					candidates.Remove(best);
				}
		}

		/// <summary>Reads a teams record; every table it links to but the teams is loaded already.</summary>
		internal void Load(string[] r)
		{
			m_teamname = r[0];
			m_balltype = Rec.I(r[1]);
			m_Ball = (Ball)FifaEnvironment.Balls.SearchId(m_balltype);
			m_adboardid = Rec.I(r[2]);
			m_Adboard = (Adboard)FifaEnvironment.Adboards.SearchId(m_adboardid);
			m_stadiumid = Rec.I(r[3]);
			m_Stadium = (Stadium)FifaEnvironment.Stadiums.SearchId(m_stadiumid);
			m_trainingstadiumid = Rec.I(r[4]);
			m_TrainingStadium = (Stadium)FifaEnvironment.Stadiums.SearchId(m_trainingstadiumid);
			m_opponent = Rec.I(r[5]);
			m_Country = (Country)FifaEnvironment.Countries.SearchId(Rec.I(r[6]));
			m_country_id = m_Country == null ? 0 : m_Country.m_NationalTeamId;
			Country nation = FifaEnvironment.Countries.SearchNationalTeamId(Id);
			m_nationalityid = nation == null ? 0 : nation.Id;
			m_League = (League)FifaEnvironment.Leagues.SearchId(Rec.I(r[8]));
			m_formationid = Rec.I(r[9]);
			m_Formation = (Formation)FifaEnvironment.Formations.SearchId(m_formationid);
			m_defaultformationid = Rec.I(r[10]);
			m_signsyouthplayersfrom = Rec.I(r[11]);
			m_YouthCountry = (Country)FifaEnvironment.Countries.SearchId(m_signsyouthplayersfrom);
			m_signsplayersfromprimary = Rec.I(r[12]);
			m_PrimaryCountry = (Country)FifaEnvironment.Countries.SearchId(m_signsplayersfromprimary);
			m_signsplayersfromsecondary = Rec.I(r[13]);
			m_SecondaryCountry = (Country)FifaEnvironment.Countries.SearchId(m_signsplayersfromsecondary);
			m_speechcountryid = Rec.I(r[14]);
			m_homecrowdsize = Rec.I(r[15]);
			m_initialtransferbudget = Rec.I(r[16]);
			m_foundationyear = Rec.I(r[17]);
			m_domesticprestige = Rec.I(r[18]);
			m_internationalprestige = Rec.I(r[19]);
			m_overallrating = Rec.I(r[20]);
			m_teamchemistry = Rec.I(r[21]);
			m_teamprimarycolor = Rec.I(r[22]);
			m_teamsecondarycolor = Rec.I(r[23]);
			m_kitclashid = Rec.I(r[24]);
			m_genericbanner = Rec.B(r[25]);
			m_captain = Rec.I(r[26]);
			m_PlayerCaptain = (Player)FifaEnvironment.Players.SearchId(m_captain);
			m_penaltytakerid = Rec.I(r[27]);
			m_PlayerPenalty = (Player)FifaEnvironment.Players.SearchId(m_penaltytakerid);
			m_kicktakerid = Rec.I(r[28]);
			m_PlayerFreeKick = (Player)FifaEnvironment.Players.SearchId(m_kicktakerid);
			m_leftcornerkicktakerid = Rec.I(r[29]);
			m_PlayerLeftCorner = (Player)FifaEnvironment.Players.SearchId(m_leftcornerkicktakerid);
			m_rightcornerkicktakerid = Rec.I(r[30]);
			m_PlayerRightCorner = (Player)FifaEnvironment.Players.SearchId(m_rightcornerkicktakerid);
			m_teammentality = Rec.I(r[31]);
			int tactics = Rec.I(r[32]);
			m_TacticClearance = (tactics & 1) != 0;
			m_TacticFlatBack = (tactics & 2) != 0;
			m_TacticPressing = (tactics & 4) != 0;
			m_TacticOffsideTrap = (tactics & 8) != 0;
			m_TacticZonal = (tactics & 16) != 0;
			m_TacticTotalFootball = (tactics & 32) != 0;
			m_TacticSideOverload = (tactics & 64) != 0;
			m_TacticTheHole = (tactics & 128) != 0;
			m_TacticTargetMan = (tactics & 256) != 0;
			m_TacticFullBackRush = (tactics & 512) != 0;
			m_TacticBoxOverload = (tactics & 1024) != 0;
			m_TacticThirdMan = (tactics & 2048) != 0;
			m_TacticWingPlay = (tactics & 4096) != 0;
			m_TacticCounterAttack = (tactics & 8192) != 0;
			m_busbuildupspeed = Rec.I(r[33]);
			m_buspassing = Rec.I(r[34]);
			m_buspositioning = Rec.I(r[35]);
			m_ccpassing = Rec.I(r[36]);
			m_cccrossing = Rec.I(r[37]);
			m_ccshooting = Rec.I(r[38]);
			m_ccpositioning = Rec.I(r[39]);
			m_defmentality = Rec.I(r[40]);
			m_defaggression = Rec.I(r[41]);
			m_defteamwidth = Rec.I(r[42]);
			m_defdefenderline = Rec.I(r[43]);
		}

		internal string[] Record()
		{
			int tactics = (m_TacticClearance ? 1 : 0) | (m_TacticFlatBack ? 2 : 0) | (m_TacticPressing ? 4 : 0) | (m_TacticOffsideTrap ? 8 : 0)
				| (m_TacticZonal ? 16 : 0) | (m_TacticTotalFootball ? 32 : 0) | (m_TacticSideOverload ? 64 : 0) | (m_TacticTheHole ? 128 : 0)
				| (m_TacticTargetMan ? 256 : 0) | (m_TacticFullBackRush ? 512 : 0) | (m_TacticBoxOverload ? 1024 : 0) | (m_TacticThirdMan ? 2048 : 0)
				| (m_TacticWingPlay ? 4096 : 0) | (m_TacticCounterAttack ? 8192 : 0);
			return new string[]
			{
				m_teamname, Rec.S(m_balltype), Rec.S(m_adboardid), Rec.Id(m_Stadium, m_stadiumid), Rec.Id(m_TrainingStadium, m_trainingstadiumid),
				Rec.Id(m_OpponentTeam, m_opponent), Rec.Id(m_Country, 0), Rec.S(Id), Rec.Id(m_League, 0), Rec.Id(m_Formation, m_formationid),
				Rec.S(m_defaultformationid), Rec.Id(m_YouthCountry, m_signsyouthplayersfrom), Rec.Id(m_PrimaryCountry, m_signsplayersfromprimary),
				Rec.Id(m_SecondaryCountry, m_signsplayersfromsecondary), Rec.S(m_speechcountryid), Rec.S(m_homecrowdsize), Rec.S(m_initialtransferbudget),
				Rec.S(m_foundationyear), Rec.S(m_domesticprestige), Rec.S(m_internationalprestige), Rec.S(m_overallrating), Rec.S(m_teamchemistry),
				Rec.S(m_teamprimarycolor), Rec.S(m_teamsecondarycolor), Rec.S(m_kitclashid), Rec.S(m_genericbanner),
				Rec.Id(m_PlayerCaptain, m_captain), Rec.Id(m_PlayerPenalty, m_penaltytakerid), Rec.Id(m_PlayerFreeKick, m_kicktakerid),
				Rec.Id(m_PlayerLeftCorner, m_leftcornerkicktakerid), Rec.Id(m_PlayerRightCorner, m_rightcornerkicktakerid),
				Rec.S(m_teammentality), Rec.S(tactics), Rec.S(m_busbuildupspeed), Rec.S(m_buspassing), Rec.S(m_buspositioning),
				Rec.S(m_ccpassing), Rec.S(m_cccrossing), Rec.S(m_ccshooting), Rec.S(m_ccpositioning),
				Rec.S(m_defmentality), Rec.S(m_defaggression), Rec.S(m_defteamwidth), Rec.S(m_defdefenderline)
			};
		}
	}

	public class TeamList : IdArrayList<Team>
	{
		public TeamList(int minId, int maxId) : base(minId, maxId)
		{
		}

		/// <summary>
		/// Removes the team and every link to it: rivals, home stadiums, a country's national
		/// team, team formations and its third kit reward. Its players stay, as free agents if
		/// they are on no other team.
		/// </summary>
		public void DeleteTeam(Team team)
		{
			RemoveId(team);
			foreach (Team other in this)
				if (other.m_OpponentTeam == team)
				{
					other.m_OpponentTeam = null;
					other.m_opponent = 0;
				}
			foreach (Stadium stadium in FifaEnvironment.Stadiums)
				if (stadium.m_HomeTeam == team)
				{
					stadium.m_HomeTeam = null;
					stadium.m_hometeamid = 0;
				}
			foreach (Country country in FifaEnvironment.Countries)
				if (country.m_NationalTeamId == team.Id) country.m_NationalTeamId = 0;
			foreach (Formation formation in FifaEnvironment.Formations)
				if (formation.m_Team == team) formation.m_Team = null;
			FifaEnvironment.Rewards.Remove3rdKit(team.Id);
		}
	}
}
