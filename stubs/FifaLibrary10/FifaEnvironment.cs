// Stand-in for the game-data library (see README.md): the open game folder, its lists of records, and opening and saving it.
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;

namespace FifaLibrary10
{
	/// <summary>The single entry of FifaEnvironment.FreeAgents: the players on no team's roster.</summary>
	internal class FreeAgent : IdObject
	{
		public override string ToString()
		{
			return "Free agents";
		}
	}

	public static partial class FifaEnvironment
	{
		/// <summary>The game folder opened.</summary>
		public static string GameDir;
		public static readonly string TempFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "editor-" + Process.GetCurrentProcess().Id)).FullName;
		public static string ExportFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		public static FifaDb FifaDb;
		public static TeamList Teams;
		public static IdArrayList<Player> Players;
		public static KitList Kits;
		public static StadiumList Stadiums;
		public static CountryList Countries;
		public static IdArrayList<League> Leagues;
		public static IdArrayList<Formation> Formations;
		public static IdArrayList<Role> Roles;
		public static IdArrayList<Ball> Balls;
		public static IdArrayList<Adboard> Adboards;
		public static ColorList Colors;
		public static IdArrayList<Weather> Weathers;
		public static IdArrayList FreeAgents;
		public static Rewards Rewards;
		public static Language Language;
		public static readonly UserMessages UserMessages = new UserMessages();

		/// <summary>The folder of the running program, without a trailing separator.</summary>
		public static string LaunchDir
		{
			get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
		}

		private static string LanguageFile
		{
			get { return OsPath(GameDir + "\\language.txt"); }
		}

		/// <summary>Loads every table of gameDir\db and the language strings, and links the records.</summary>
		public static void Open(string gameDir)
		{
			GameDir = gameDir;
			FifaDb = new FifaDb(OsPath(gameDir + "\\db"));
			Language = new Language(LanguageFile);
			Roles = Fill(new IdArrayList<Role>(0, MaxId(TI.roles, 0)), TI.roles, 0, (o, r) => ((Role)o).Load(r));
			Countries = Fill(new CountryList(0, MaxId(TI.countries, 0)), TI.countries, 0, (o, r) => ((Country)o).Load(r));
			Leagues = Fill(new IdArrayList<League>(1, MaxId(TI.leagues, 0)), TI.leagues, 0, (o, r) => ((League)o).Load(r));
			Balls = Fill(new IdArrayList<Ball>(1, MaxId(TI.balls, 0)), TI.balls, 0, (o, r) => ((Ball)o).Load(r));
			Adboards = Fill(new IdArrayList<Adboard>(1, MaxId(TI.adboards, 0)), TI.adboards, 0, (o, r) => ((Adboard)o).Load(r));
			Colors = Fill(new ColorList(1, MaxId(TI.colors, 0)), TI.colors, 0, (o, r) => ((IdColor)o).Load(r));
			Weathers = Fill(new IdArrayList<Weather>(0, Weather.c_GenericId), TI.weather, 0, (o, r) => ((Weather)o).Load(r));
			Formations = Fill(new IdArrayList<Formation>(1, MaxId(TI.formations, 0)), TI.formations, 0, (o, r) => ((Formation)o).Load(r));
			Players = Fill(new IdArrayList<Player>(1, MaxId(TI.players, 0)), TI.players, 0, (o, r) => ((Player)o).Load(r));
			Stadiums = Fill(new StadiumList(1, MaxId(TI.stadiums, 0)), TI.stadiums, 0, (o, r) => ((Stadium)o).Load(r));
			Teams = Fill(new TeamList(1, MaxId(TI.teams, 7)), TI.teams, 7, (o, r) => ((Team)o).Load(r));
			Kits = new KitList();
			foreach (string[] r in FifaDb.Table[TI.teamkits].Records)
			{
				Kit kit = new Kit(Rec.I(r[0]), Rec.I(r[1]));
				kit.Load(r);
				Kits.InsertId(kit);
				Team team = (Team)Teams.SearchId(kit.m_teamid);
				if (team != null) team.m_KitList.InsertId(kit);
			}
			foreach (string[] r in FifaDb.Table[TI.teamplayerlinks].Records)
				((Team)Teams.SearchId(Rec.I(r[0]))).AddTeamPlayer(new TeamPlayer((Player)Players.SearchId(Rec.I(r[1]))) { m_position = Rec.I(r[2]) });
			foreach (Team team in Teams)
			{
				team.m_OpponentTeam = (Team)Teams.SearchId(team.m_opponent);
				Language.GetNames(team);
			}
			foreach (Stadium stadium in Stadiums)
			{
				stadium.m_HomeTeam = (Team)Teams.SearchId(stadium.m_hometeamid);
				Language.GetName(stadium);
			}
			foreach (Formation formation in Formations)
				formation.m_Team = (Team)Teams.SearchId(formation.m_teamid);
			Rewards = new Rewards();
			Rewards.Load(FifaDb.Table[TI.rewards]);
			FreeAgents = new IdArrayList();
			FreeAgents.Add(new FreeAgent());
		}

		/// <summary>Writes every table and the language strings back to GameDir, ids taken from the linked records.</summary>
		public static void Save()
		{
			Store(TI.roles, Roles, o => ((Role)o).Record());
			Store(TI.countries, Countries, o => ((Country)o).Record());
			Store(TI.leagues, Leagues, o => ((League)o).Record());
			Store(TI.balls, Balls, o => ((Ball)o).Record());
			Store(TI.adboards, Adboards, o => ((Adboard)o).Record());
			Store(TI.colors, Colors, o => ((IdColor)o).Record());
			Store(TI.weather, Weathers, o => ((Weather)o).Record());
			Store(TI.formations, Formations, o => ((Formation)o).Record());
			Store(TI.players, Players, o => ((Player)o).Record());
			Store(TI.stadiums, Stadiums, o => ((Stadium)o).Record());
			Store(TI.teams, Teams, o => ((Team)o).Record());
			Store(TI.teamkits, Kits, o => ((Kit)o).Record());
			Table links = FifaDb.Table[TI.teamplayerlinks];
			links.Records.Clear();
			foreach (Team team in Teams)
			{
				Language.SetNames(team);
				foreach (TeamPlayer tp in team.m_Roster)
					links.Records.Add(new string[] { Rec.S(team.Id), Rec.S(tp.m_Player.Id), Rec.S(tp.m_position) });
			}
			foreach (Stadium stadium in Stadiums) Language.SetName(stadium);
			Rewards.Save(FifaDb.Table[TI.rewards]);
			FifaDb.Save(OsPath(GameDir + "\\db"));
			Language.Save(LanguageFile);
		}

		private static int MaxId(int table, int idField)
		{
			return FifaDb.Table[table].TableDescriptor.MaxValues[idField];
		}

		private static T Fill<T>(T list, int table, int idField, Action<IdObject, string[]> load) where T : IdArrayList
		{
			foreach (string[] r in FifaDb.Table[table].Records) load(list.CreateNewId(Rec.I(r[idField])), r);
			return list;
		}

		private static void Store(int table, IEnumerable list, Func<object, string[]> record)
		{
			FifaDb.Table[table].Records.Clear();
			foreach (object o in list) FifaDb.Table[table].Records.Add(record(o));
		}
	}
}
