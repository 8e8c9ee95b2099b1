// Stand-in for the game-data library (see README.md): the weather of a zone, month by month (the weather table).
namespace FifaLibrary10
{
	public enum EWeatherCondition
	{
		Clear = 0,
		Overcast = 1,
		Rain = 2,
		Snow = 3
	}

	/// <summary>A zone's weather; its id is the zone's geo id (1000 for the generic weather).</summary>
	public class Weather : IdObject
	{
		public const int c_GenericId = 1000;

		/// <summary>The zone names; a zone's geo id is its index here.</summary>
		public static readonly string[] c_CountryWeather =
		{
			"England", "Spain", "Italy", "Germany", "France", "Northern Europe", "Eastern Europe",
			"North America", "South America", "Africa", "Asia", "Oceania"
		};

		/// <summary>January to December.</summary>
		public EWeatherCondition[] m_months = new EWeatherCondition[12];

		public Weather(int geoId) : base(geoId)
		{
		}

		/// <summary>False for the generic weather, true for a zone's own.</summary>
		public bool IsSpecificWeather()
		{
			return Id != c_GenericId;
		}

		public override string ToString()
		{
			return IsSpecificWeather() ? c_CountryWeather[Id] : "Generic";
		}

		internal void Load(string[] r)
		{
			for (int i = 0; i < 12; i++) m_months[i] = (EWeatherCondition)Rec.I(r[i + 1]);
		}

		internal string[] Record()
		{
			string[] r = new string[13];
			r[0] = Rec.S(Id);
			for (int i = 0; i < 12; i++) r[i + 1] = Rec.S((int)m_months[i]);
			return r;
		}
	}
}
