// Stand-in for the game-data library (see README.md): a kit and its record in the teamkits table.
namespace FifaLibrary10
{
	/// <summary>
	/// A kit of a team: type 0 home, 1 away, 2 goalkeeper, 3 third, 5 referee, 6 training. Its id
	/// is teamid * 10 + kittype.
	/// </summary>
	public partial class Kit : IdObject
	{
		public int m_teamid;
		public int m_kittype;
		public int m_collargeometry;
		/// <summary>The four colours are 1-based ids into FifaEnvironment.Colors.</summary>
		public int m_jerseycolor1 = 1;
		public int m_jerseycolor2 = 2;
		public int m_jerseycolor3 = 3;
		public int m_namecolor = 2;
		public int m_nameplacement;
		public int m_shortnumberplacement;
		public bool m_numberplacementfront;
		public bool m_numberplacementback = true;
		public int m_jerseynumbercolorid = 1;
		public int m_shortsnumbercolorid = 1;
		public int m_shortsnumberhotspotid;

		public Kit(int teamId, int kitType) : base(teamId * 10 + kitType)
		{
			m_teamid = teamId;
			m_kittype = kitType;
		}

		/// <summary>The same kit for another team.</summary>
		internal Kit CopyFor(int teamId)
		{
			Kit kit = (Kit)Clone(teamId * 10 + m_kittype);
			kit.m_teamid = teamId;
			return kit;
		}

		/// <summary>Reads a teamkits record (the team and type were given to the constructor).</summary>
		internal void Load(string[] r)
		{
			m_collargeometry = Rec.I(r[2]);
			m_jerseycolor1 = Rec.I(r[3]);
			m_jerseycolor2 = Rec.I(r[4]);
			m_jerseycolor3 = Rec.I(r[5]);
			m_namecolor = Rec.I(r[6]);
			m_nameplacement = Rec.I(r[7]);
			m_shortnumberplacement = Rec.I(r[8]);
			m_numberplacementfront = Rec.B(r[9]);
			m_numberplacementback = Rec.B(r[10]);
			m_jerseynumbercolorid = Rec.I(r[11]);
			m_shortsnumbercolorid = Rec.I(r[12]);
			m_shortsnumberhotspotid = Rec.I(r[13]);
		}

		internal string[] Record()
		{
			return new string[]
			{
				Rec.S(m_teamid), Rec.S(m_kittype), Rec.S(m_collargeometry), Rec.S(m_jerseycolor1), Rec.S(m_jerseycolor2), Rec.S(m_jerseycolor3),
				Rec.S(m_namecolor), Rec.S(m_nameplacement), Rec.S(m_shortnumberplacement), Rec.S(m_numberplacementfront), Rec.S(m_numberplacementback),
				Rec.S(m_jerseynumbercolorid), Rec.S(m_shortsnumbercolorid), Rec.S(m_shortsnumberhotspotid)
			};
		}
	}

	public class KitList : IdArrayList
	{
		protected override IdObject CreateObject(int id)
		{
			return new Kit(id / 10, id % 10);
		}

		public bool IsKitUsed(int teamId, int kitType)
		{
			return GetKit(teamId, kitType) != null;
		}

		/// <summary>The kit of that team and type, or null.</summary>
		public Kit GetKit(int teamId, int kitType)
		{
			foreach (Kit kit in this)
				if (kit.m_teamid == teamId && kit.m_kittype == kitType) return kit;
			return null;
		}
	}
}
