// Stand-in for the game-data library (see README.md): the game database, one tab-separated text file per table.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace FifaLibrary10
{
	/// <summary>
	/// Table indexes into FifaDb.Table; Names gives each table's file name (db/&lt;name&gt;.txt).
	/// </summary>
	public static class TI
	{
		public const int teams = 0;
		public const int teamkits = 1;
		public const int stadiums = 2;
		public const int players = 3;
		public const int teamplayerlinks = 4;
		public const int countries = 5;
		public const int leagues = 6;
		public const int formations = 7;
		public const int roles = 8;
		public const int balls = 9;
		public const int adboards = 10;
		public const int colors = 11;
		public const int weather = 12;
		public const int rewards = 13;
		public static readonly string[] Names = { "teams", "teamkits", "stadiums", "players", "teamplayerlinks", "countries", "leagues", "formations", "roles", "balls", "adboards", "colors", "weather", "rewards" };
	}

	public class TableDescriptor
	{
		public string[] FieldNames;
		/// <summary>Each field's maximum value (for a text field: its maximum length).</summary>
		public int[] MaxValues;
	}

	/// <summary>
	/// A table file: line 1 the field names, line 2 each field's maximum value, then a record a line.
	/// </summary>
	public class Table
	{
		public TableDescriptor TableDescriptor = new TableDescriptor();
		public List<string[]> Records = new List<string[]>();

		public Table(string fileName)
		{
			string[] lines = File.ReadAllLines(fileName, Encoding.UTF8);
			TableDescriptor.FieldNames = lines[0].Split('\t');
			string[] max = lines[1].Split('\t');
			TableDescriptor.MaxValues = new int[max.Length];
			for (int i = 0; i < max.Length; i++) TableDescriptor.MaxValues[i] = Rec.I(max[i]);
			for (int i = 2; i < lines.Length; i++)
				if (lines[i].Length > 0) Records.Add(lines[i].Split('\t'));
		}

		public void Save(string fileName)
		{
			StringBuilder text = new StringBuilder();
			text.Append(string.Join("\t", TableDescriptor.FieldNames)).Append('\n');
			string[] max = new string[TableDescriptor.MaxValues.Length];
			for (int i = 0; i < max.Length; i++) max[i] = Rec.S(TableDescriptor.MaxValues[i]);
			text.Append(string.Join("\t", max)).Append('\n');
			foreach (string[] record in Records) text.Append(string.Join("\t", record)).Append('\n');
			File.WriteAllText(fileName, text.ToString(), new UTF8Encoding(false));
		}
	}

	public class FifaDb
	{
		public Table[] Table = new Table[TI.Names.Length];

		public FifaDb(string dbFolder)
		{
			for (int i = 0; i < Table.Length; i++) Table[i] = new Table(Path.Combine(dbFolder, TI.Names[i] + ".txt"));
		}

		public void Save(string dbFolder)
		{
			for (int i = 0; i < Table.Length; i++) Table[i].Save(Path.Combine(dbFolder, TI.Names[i] + ".txt"));
		}
	}

	/// <summary>Field conversions, the same both ways so that an unchanged record is written back as read.</summary>
	internal static class Rec
	{
		public static int I(string s)
		{
			return int.Parse(s, CultureInfo.InvariantCulture);
		}

		public static bool B(string s)
		{
			return s == "1";
		}

		public static string S(int i)
		{
			return i.ToString(CultureInfo.InvariantCulture);
		}

		public static string S(bool b)
		{
			return b ? "1" : "0";
		}

		/// <summary>The id of the linked object, or the stored id when there is no link.</summary>
		public static string Id(IdObject linked, int storedId)
		{
			return S(linked != null ? linked.Id : storedId);
		}
	}
}
