// Stand-in for the game-data library (see README.md): the small records the teams link to (countries, leagues, formations, roles, balls, adboards, colours).
using System.Drawing;

namespace FifaLibrary10
{
	public class Country : IdObject
	{
		public string m_name;
		/// <summary>The id of the country's national team, 0 when it has none.</summary>
		public int m_NationalTeamId;

		public Country(int id) : base(id)
		{
			m_name = "Country " + id;
		}

		public override string ToString()
		{
			return m_name;
		}

		internal void Load(string[] r)
		{
			m_name = r[1];
			m_NationalTeamId = Rec.I(r[2]);
		}

		internal string[] Record()
		{
			return new string[] { Rec.S(Id), m_name, Rec.S(m_NationalTeamId) };
		}
	}

	public class CountryList : IdArrayList<Country>
	{
		public CountryList(int minId, int maxId) : base(minId, maxId)
		{
		}

		/// <summary>The country whose national team has this id, or null.</summary>
		public Country SearchNationalTeamId(int teamId)
		{
			foreach (Country country in this)
				if (teamId != 0 && country.m_NationalTeamId == teamId) return country;
			return null;
		}
	}

	/// <summary>A league; its teams are the teams whose m_League it is.</summary>
	public class League : IdObject
	{
		public string m_name;

		public League(int id) : base(id)
		{
			m_name = "League " + id;
		}

		public override string ToString()
		{
			return m_name;
		}

		public void RemoveTeam(Team team)
		{
			if (team.m_League == this) team.m_League = null;
		}

		internal void Load(string[] r)
		{
			m_name = r[1];
		}

		internal string[] Record()
		{
			return new string[] { Rec.S(Id), m_name };
		}
	}

	/// <summary>
	/// A playing position. Ids follow the game: 0 goalkeeper, 1..8 defenders, 9..19 midfielders,
	/// 20..27 forwards; 28 SUB and 29 RES name the substitute and reserve places of a TeamPlayer.
	/// </summary>
	public class Role : IdObject
	{
		public const int c_Goalkeeper = 0;
		public string m_name;

		public Role(int id) : base(id)
		{
			m_name = "Role " + id;
		}

		public override string ToString()
		{
			return m_name;
		}

		private static int Line(int roleId)
		{
			return roleId == c_Goalkeeper ? 0 : roleId <= 8 ? 1 : roleId <= 19 ? 2 : 3;
		}

		/// <summary>How well a player preferring that role fits this one: 2 the same role, 1 the same line, 0 none.</summary>
		public int Fit(int roleId)
		{
			return roleId == Id ? 2 : Line(roleId) == Line(Id) ? 1 : 0;
		}

		internal void Load(string[] r)
		{
			m_name = r[1];
		}

		internal string[] Record()
		{
			return new string[] { Rec.S(Id), m_name };
		}
	}

	/// <summary>
	/// Eleven roles, slot 0 first. A formation with an id under 800 belongs to one team (m_Team).
	/// </summary>
	public class Formation : IdObject
	{
		public string m_name;
		public int m_teamid;
		public Team m_Team;
		public Role[] PlayingRoles = new Role[11];

		public Formation(int id) : base(id)
		{
			m_name = "Formation " + id;
		}

		public override string ToString()
		{
			return m_name;
		}

		/// <summary>Reads a formations record; the team is linked once the teams are loaded.</summary>
		internal void Load(string[] r)
		{
			m_name = r[1];
			m_teamid = Rec.I(r[2]);
			for (int i = 0; i < 11; i++) PlayingRoles[i] = (Role)FifaEnvironment.Roles.SearchId(Rec.I(r[i + 3]));
		}

		internal string[] Record()
		{
			string[] r = new string[14];
			r[0] = Rec.S(Id);
			r[1] = m_name;
			r[2] = Rec.Id(m_Team, m_teamid);
			for (int i = 0; i < 11; i++) r[i + 3] = Rec.S(PlayingRoles[i].Id);
			return r;
		}
	}

	public partial class Ball : IdObject
	{
		public string m_name;

		public Ball(int id) : base(id)
		{
			m_name = "Ball " + id;
		}

		public override string ToString()
		{
			return m_name;
		}

		internal void Load(string[] r)
		{
			m_name = r[1];
		}

		internal string[] Record()
		{
			return new string[] { Rec.S(Id), m_name };
		}
	}

	public partial class Adboard : IdObject
	{
		public string m_name;

		public Adboard(int id) : base(id)
		{
			m_name = "Adboard " + id;
		}

		public override string ToString()
		{
			return m_name;
		}

		internal void Load(string[] r)
		{
			m_name = r[1];
		}

		internal string[] Record()
		{
			return new string[] { Rec.S(Id), m_name };
		}
	}

	public class IdColor : IdObject
	{
		public string m_name;
		public Color Color = Color.White;

		public IdColor(int id) : base(id)
		{
			m_name = "Color " + id;
		}

		public override string ToString()
		{
			return m_name;
		}

		internal void Load(string[] r)
		{
			m_name = r[1];
			Color = Color.FromArgb(Rec.I(r[2]), Rec.I(r[3]), Rec.I(r[4]));
		}

		internal string[] Record()
		{
			return new string[] { Rec.S(Id), m_name, Rec.S(Color.R), Rec.S(Color.G), Rec.S(Color.B) };
		}
	}

	/// <summary>The game's colours; kits refer to them by a 1-based position.</summary>
	public class ColorList : IdArrayList<IdColor>
	{
		public ColorList(int minId, int maxId) : base(minId, maxId)
		{
		}

		public Color[] Palette()
		{
			Color[] palette = new Color[Count];
			for (int i = 0; i < Count; i++) palette[i] = ((IdColor)this[i]).Color;
			return palette;
		}
	}
}
