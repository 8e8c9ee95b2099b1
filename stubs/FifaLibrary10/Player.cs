// Stand-in for the game-data library (see README.md): a player and his record in the players table.
using System;
using System.Globalization;

namespace FifaLibrary10
{
	public class Player : IdObject
	{
		public const int c_RightFoot = 1;
		public const int c_LeftFoot = 2;

		public string m_firstname = "";
		public string m_surname;
		public DateTime m_birthdate = new DateTime(1990, 1, 1);
		public int m_nationality;
		public Country m_Country;
		public int m_overallrating = 50;
		/// <summary>A Role id.</summary>
		public int m_preferredposition1 = Role.c_Goalkeeper;
		public int m_preferredfoot = c_RightFoot;
		public int m_freekickaccuracy = 50;
		public int m_penalties = 50;
		public int m_crossing = 50;

		public Player(int id) : base(id)
		{
			m_surname = "Player" + id;
		}

		public override string ToString()
		{
			return (m_surname + " " + m_firstname).Trim();
		}

		/// <summary>Takes the model's playing data; name, birth date and nationality stay.</summary>
		public void EqualizeTo(Player model)
		{
			m_overallrating = model.m_overallrating;
			m_preferredposition1 = model.m_preferredposition1;
			m_preferredfoot = model.m_preferredfoot;
			m_freekickaccuracy = model.m_freekickaccuracy;
			m_penalties = model.m_penalties;
			m_crossing = model.m_crossing;
		}

		internal void Load(string[] r)
		{
			m_firstname = r[1];
			m_surname = r[2];
			m_birthdate = DateTime.ParseExact(r[3], "yyyy-MM-dd", CultureInfo.InvariantCulture);
			m_nationality = Rec.I(r[4]);
			m_Country = (Country)FifaEnvironment.Countries.SearchId(m_nationality);
			m_overallrating = Rec.I(r[5]);
			m_preferredposition1 = Rec.I(r[6]);
			m_preferredfoot = Rec.I(r[7]);
			m_freekickaccuracy = Rec.I(r[8]);
			m_penalties = Rec.I(r[9]);
			m_crossing = Rec.I(r[10]);
		}

		internal string[] Record()
		{
			return new string[]
			{
				Rec.S(Id), m_firstname, m_surname, m_birthdate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), Rec.Id(m_Country, m_nationality),
				Rec.S(m_overallrating), Rec.S(m_preferredposition1), Rec.S(m_preferredfoot), Rec.S(m_freekickaccuracy), Rec.S(m_penalties), Rec.S(m_crossing)
			};
		}
	}
}
