// Stand-in for the game-data library (see README.md): a team's squad, one entry per player (the teamplayerlinks table).
using System.Collections.Generic;

namespace FifaLibrary10
{
	public class TeamPlayer
	{
		/// <summary>m_position of a substitute.</summary>
		public const int c_Bench = 28;
		/// <summary>m_position of a reserve.</summary>
		public const int c_Reserve = 29;

		public Player m_Player;
		/// <summary>0..10: starter in that slot of the team's formation; 28: substitute; 29: reserve.</summary>
		public int m_position = c_Reserve;

		public TeamPlayer(Player player)
		{
			m_Player = player;
		}

		public bool IsStarter
		{
			get { return m_position <= 10; }
		}
	}

	public class Roster : List<TeamPlayer>
	{
		/// <summary>The starters' average overall rating, rounded; 0 without starters.</summary>
		public int EstimateOverall()
		{
			int sum = 0, count = 0;
			foreach (TeamPlayer tp in this)
				if (tp.IsStarter)
				{
					sum += tp.m_Player.m_overallrating;
					count++;
				}
			return count == 0 ? 0 : (sum + count / 2) / count;
		}
	}
}
