using System;
using System.Windows.Forms;

namespace CreationMaster
{
	/// <summary>
	/// Starts the editor; the first argument, when given, is the game folder to open.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm(args.Length > 0 ? args[0] : null));
		}
	}
}
