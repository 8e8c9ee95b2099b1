// Stand-in for the game-data library (see README.md): the small records the teams link to (countries, leagues, formations, roles, balls, adboards, colours).
using System.Drawing;

namespace FifaLibrary10
{
	/// <summary>A record shown by its name: the first text field after its id.</summary>
	public class NamedObject : IdObject
	{
		public string m_name;

		public NamedObject(int id, string kind) : base(id)
		{
			m_name = kind + " " + id;
		}

		public override string ToString()
		{
			return m_name;
		}

		internal virtual void Load(string[] r)
		{
			m_name = r[1];
		}

		internal virtual string[] Record()
		{
			return new string[] { Rec.S(Id), m_name };
		}
	}

	public class Country : NamedObject
	{
		/// <summary>The id of the country's national team, 0 when it has none.</summary>
		public int m_NationalTeamId;

		public Country(int id) : base(id, "Country")
		{
		}

		internal override void Load(string[] r)
		{
			m_name = r[1];
			m_NationalTeamId = Rec.I(r[2]);
		}

		internal override string[] Record()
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
	public class League : NamedObject
	{
		public League(int id) : base(id, "League")
		{
		}

		public void RemoveTeam(Team team)
		{
			if (team.m_League == this) team.m_League = null;
		}
	}

	/// <summary>
	/// A playing position. Ids follow the game: 0 goalkeeper, 1..8 defenders, 9..19 midfielders,
	/// 20..27 forwards; 28 SUB and 29 RES name the substitute and reserve places of a TeamPlayer.
	/// </summary>
	public class Role : NamedObject
	{
		public const int c_Goalkeeper = 0;

		public Role(int id) : base(id, "Role")
		{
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
	}

	/// <summary>
	/// Eleven roles, slot 0 first. A formation with an id under 800 belongs to one team (m_Team).
	/// </summary>
	public class Formation : NamedObject
	{
		public int m_teamid;
		public Team m_Team;
		public Role[] PlayingRoles = new Role[11];

		public Formation(int id) : base(id, "Formation")
		{
		}

		/// <summary>Reads a formations record; the team is linked once the teams are loaded.</summary>
		internal override void Load(string[] r)
		{
			m_name = r[1];
			m_teamid = Rec.I(r[2]);
			for (int i = 0; i < 11; i++) PlayingRoles[i] = (Role)FifaEnvironment.Roles.SearchId(Rec.I(r[i + 3]));
		}

		internal override string[] Record()
		{
			string[] r = new string[14];
			r[0] = Rec.S(Id);
			r[1] = m_name;
			// The link decides: the team editor clears it when the team takes another formation.
			r[2] = Rec.S(m_Team == null ? 0 : m_Team.Id);
			for (int i = 0; i < 11; i++) r[i + 3] = Rec.S(PlayingRoles[i].Id);
			return r;
		}
	}

	public partial class Ball : NamedObject
	{
		public Ball(int id) : base(id, "Ball")
		{
		}
	}

	public partial class Adboard : NamedObject
	{
		public Adboard(int id) : base(id, "Adboard")
		{
		}
	}

	public class IdColor : NamedObject
	{
		public Color Color = Color.White;

		public IdColor(int id) : base(id, "Color")
		{
		}

		internal override void Load(string[] r)
		{
			m_name = r[1];
			Color = Color.FromArgb(Rec.I(r[2]), Rec.I(r[3]), Rec.I(r[4]));
		}

		internal override string[] Record()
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
