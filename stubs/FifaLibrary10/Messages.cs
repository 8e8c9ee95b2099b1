// Stand-in for the game-data library (see README.md): the user messages, the game's rewards (third kits) and its language strings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FifaLibrary10
{
	public class UserMessages
	{
		/// <summary>Set by tests only: when not null it is called with the code instead of showing the box.</summary>
		public static Func<int, DialogResult> Answer;

		private static readonly Dictionary<int, string> c_Texts = new Dictionary<int, string>
		{
			{ 10, "The file will be removed from the game. Continue?" },
			{ 15, "Create a squad of 32 new players for the new team?" },
			{ 1015, "This id is already used." },
			{ 5050, "There is no free id left." },
			{ 5051, "This country has no national team: it cannot be the team's country." },
			{ 5052, "Every image must be present before saving." },
			{ 5060, "The id {0} cannot be used: it is taken or reserved." }
		};

		public DialogResult ShowMessage(int code)
		{
			return ShowMessage(code, 0);
		}

		/// <summary>Shows the code's text (value fills its {0}); codes 10 and 15 are Yes/No questions.</summary>
		public DialogResult ShowMessage(int code, int value)
		{
			if (Answer != null) return Answer(code);
			bool question = code == 10 || code == 15;
			return MessageBox.Show(string.Format(c_Texts[code], value), "Message " + code,
				question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, question ? MessageBoxIcon.Question : MessageBoxIcon.Warning);
		}
	}

	/// <summary>The rewards table: the teams whose third kit is a reward.</summary>
	public class Rewards
	{
		private List<int> m_ThirdKitTeams = new List<int>();

		public void Add3rdKit(int teamId)
		{
			if (!m_ThirdKitTeams.Contains(teamId)) m_ThirdKitTeams.Add(teamId);
		}

		public void Remove3rdKit(int teamId)
		{
			m_ThirdKitTeams.Remove(teamId);
		}

		internal void Load(Table table)
		{
			foreach (string[] r in table.Records) m_ThirdKitTeams.Add(Rec.I(r[0]));
		}

		internal void Save(Table table)
		{
			table.Records.Clear();
			foreach (int teamId in m_ThirdKitTeams) table.Records.Add(new string[] { Rec.S(teamId) });
		}
	}

	/// <summary>
	/// The language strings: one "key=value" a line, sorted by key. Keys: TeamName_&lt;id&gt;,
	/// TeamShortName_, TeamFullName_, TeamScoreBoardName_ and StadiumName_&lt;id&gt;.
	/// </summary>
	public class Language
	{
		private SortedDictionary<string, string> m_Strings = new SortedDictionary<string, string>(StringComparer.Ordinal);

		internal Language(string fileName)
		{
			foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
			{
				int i = line.IndexOf('=');
				if (i > 0) m_Strings[line.Substring(0, i)] = line.Substring(i + 1);
			}
		}

		internal void Save(string fileName)
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, string> pair in m_Strings) text.Append(pair.Key).Append('=').Append(pair.Value).Append('\n');
			File.WriteAllText(fileName, text.ToString(), new UTF8Encoding(false));
		}

		private string Get(string key)
		{
			string value;
			return m_Strings.TryGetValue(key, out value) ? value : "";
		}

		public void RemoveTeamStrings(int teamId)
		{
			m_Strings.Remove("TeamName_" + teamId);
			m_Strings.Remove("TeamShortName_" + teamId);
			m_Strings.Remove("TeamFullName_" + teamId);
			m_Strings.Remove("TeamScoreBoardName_" + teamId);
		}

		public void RemoveStadiumName(int stadiumId)
		{
			m_Strings.Remove("StadiumName_" + stadiumId);
		}

		internal void GetNames(Team team)
		{
			team.m_Name = Get("TeamName_" + team.Id);
			team.m_ShortName = Get("TeamShortName_" + team.Id);
			team.m_SaveFullName = m_Strings.ContainsKey("TeamFullName_" + team.Id);
			team.m_FullName = Get("TeamFullName_" + team.Id);
			team.m_ScoreBoardName = Get("TeamScoreBoardName_" + team.Id);
		}

		/// <summary>Stores the team's names; the full name only when it is to be saved.</summary>
		internal void SetNames(Team team)
		{
			m_Strings["TeamName_" + team.Id] = team.m_Name;
			m_Strings["TeamShortName_" + team.Id] = team.m_ShortName;
			if (team.m_SaveFullName) m_Strings["TeamFullName_" + team.Id] = team.m_FullName;
			else m_Strings.Remove("TeamFullName_" + team.Id);
			m_Strings["TeamScoreBoardName_" + team.Id] = team.m_ScoreBoardName;
		}

		internal void GetName(Stadium stadium)
		{
			stadium.m_LocalName = Get("StadiumName_" + stadium.Id);
		}

		internal void SetName(Stadium stadium)
		{
			m_Strings["StadiumName_" + stadium.Id] = stadium.m_LocalName;
		}
	}
}
