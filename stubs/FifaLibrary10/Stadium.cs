// Stand-in for the game-data library (see README.md): a stadium and its record in the stadiums table.
namespace FifaLibrary10
{
	public partial class Stadium : IdObject
	{
		public string m_name;
		/// <summary>The name shown in the game, a language string.</summary>
		public string m_LocalName = "";
		public int m_capacity = 10000;
		public int m_seatcolor = 1;
		public int m_yearbuilt = 2000;
		/// <summary>0 official, 1 training.</summary>
		public int m_stadiumtype;
		public int m_netcolor;
		/// <summary>1-based.</summary>
		public int m_nettype = 1;
		public int m_mowpattern;
		public int m_pitchsurroundcode;
		public int m_stadiumcondition = 2;
		public int m_localizationcode;
		public bool m_track;
		public bool m_hasretractableroof;
		public bool m_shadowleft;
		public bool m_shadowright;
		public int m_hometeamid;
		public Team m_HomeTeam;
		/// <summary>The weather zone: an index into Weather.c_CountryWeather, or 1000 for the generic weather.</summary>
		public int m_geoid = Weather.c_GenericId;
		public Weather m_Weather;
		public string m_airportcode = "";
		public string m_airportname = "";
		public bool m_hasovercast;
		public bool m_hasclearday = true;
		public bool m_hasnighttime;
		public bool m_hassunset;

		public Stadium(int id) : base(id)
		{
			m_name = "Stadium " + id;
			m_Weather = (Weather)FifaEnvironment.Weathers.SearchId(m_geoid);
		}

		public override string ToString()
		{
			return m_name;
		}

		/// <summary>Reads a stadiums record; the home team is linked once the teams are loaded.</summary>
		internal void Load(string[] r)
		{
			m_name = r[1];
			m_capacity = Rec.I(r[2]);
			m_seatcolor = Rec.I(r[3]);
			m_yearbuilt = Rec.I(r[4]);
			m_stadiumtype = Rec.I(r[5]);
			m_netcolor = Rec.I(r[6]);
			m_nettype = Rec.I(r[7]);
			m_mowpattern = Rec.I(r[8]);
			m_pitchsurroundcode = Rec.I(r[9]);
			m_stadiumcondition = Rec.I(r[10]);
			m_localizationcode = Rec.I(r[11]);
			m_track = Rec.B(r[12]);
			m_hasretractableroof = Rec.B(r[13]);
			m_shadowleft = Rec.B(r[14]);
			m_shadowright = Rec.B(r[15]);
			m_hometeamid = Rec.I(r[16]);
			m_geoid = Rec.I(r[17]);
			m_Weather = (Weather)FifaEnvironment.Weathers.SearchId(m_geoid);
			m_airportcode = r[18];
			m_airportname = r[19];
			m_hasovercast = Rec.B(r[20]);
			m_hasclearday = Rec.B(r[21]);
			m_hasnighttime = Rec.B(r[22]);
			m_hassunset = Rec.B(r[23]);
		}

		internal string[] Record()
		{
			return new string[]
			{
				Rec.S(Id), m_name, Rec.S(m_capacity), Rec.S(m_seatcolor), Rec.S(m_yearbuilt), Rec.S(m_stadiumtype), Rec.S(m_netcolor), Rec.S(m_nettype),
				Rec.S(m_mowpattern), Rec.S(m_pitchsurroundcode), Rec.S(m_stadiumcondition), Rec.S(m_localizationcode), Rec.S(m_track),
				Rec.S(m_hasretractableroof), Rec.S(m_shadowleft), Rec.S(m_shadowright), Rec.Id(m_HomeTeam, m_hometeamid), Rec.Id(m_Weather, m_geoid),
				m_airportcode, m_airportname, Rec.S(m_hasovercast), Rec.S(m_hasclearday), Rec.S(m_hasnighttime), Rec.S(m_hassunset)
			};
		}
	}

	public class StadiumList : IdArrayList<Stadium>
	{
		public StadiumList(int minId, int maxId) : base(minId, maxId)
		{
		}

		/// <summary>Removes the stadium; teams playing or training there are left without one.</summary>
		public void DeleteStadium(Stadium stadium)
		{
			RemoveId(stadium);
			foreach (Team team in FifaEnvironment.Teams)
			{
				if (team.m_Stadium == stadium)
				{
					team.m_Stadium = null;
					team.m_stadiumid = 0;
				}
				if (team.m_TrainingStadium == stadium)
				{
					team.m_TrainingStadium = null;
					team.m_trainingstadiumid = 0;
				}
			}
		}
	}
}
