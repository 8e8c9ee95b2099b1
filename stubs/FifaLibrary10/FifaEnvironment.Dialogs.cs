// Stand-in for the game-data library (see README.md): the file and folder dialogs that the
// stand-ins open, with a hook that lets a test answer them instead of a user.
using System;
using System.IO;
using System.Windows.Forms;

namespace FifaLibrary10
{
	public static partial class FifaEnvironment
	{
		/// <summary>
		/// Set by tests only: when not null, every file or folder dialog of the stand-ins calls it
		/// with the dialog's title instead of showing the dialog. It returns the chosen path, or
		/// null for Cancel.
		/// </summary>
		public static Func<string, string> BrowseAnswer;

		/// <summary>
		/// Turns the backslashes the editor joins paths with into this system's separator.
		/// </summary>
		public static string OsPath(string path)
		{
			return path == null ? null : path.Replace('\\', Path.DirectorySeparatorChar);
		}

		/// <summary>
		/// Asks for a file to open; null when cancelled.
		/// </summary>
		public static string AskOpenFile(string title, string filter, string folder)
		{
			if (BrowseAnswer != null) return OsPath(BrowseAnswer(title));
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Title = title;
				dialog.Filter = filter;
				if (folder != null) dialog.InitialDirectory = OsPath(folder);
				return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
			}
		}

		/// <summary>
		/// Asks for a folder; null when cancelled.
		/// </summary>
		public static string AskFolder(string title, string folder)
		{
			if (BrowseAnswer != null) return OsPath(BrowseAnswer(title));
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.Description = title;
				dialog.ShowNewFolderButton = true;
				if (folder != null) dialog.SelectedPath = OsPath(folder);
				return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : null;
			}
		}
	}
}
