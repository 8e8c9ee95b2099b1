// Stand-in for the game-data library (see README.md): the game's two archives, the plain folders GameDir/zdata and GameDir/gui.
using System;
using System.Drawing;
using System.IO;

namespace FifaLibrary10
{
	/// <summary>
	/// The zdata archive's index: tells whether an archived file is there.
	/// </summary>
	public class FatFile
	{
		public bool IsArchivedFilePresent(string name)
		{
			return File.Exists(FifaEnvironment.ZdataPath(name));
		}
	}

	public static partial class FifaEnvironment
	{
		public static readonly FatFile FatFile = new FatFile();

		/// <summary>
		/// Folder last used by the archive dialogs that take no folder of their own.
		/// </summary>
		private static string m_ArchiveFolder;

		/// <summary>
		/// Full path of an archived file of zdata; name is relative and may hold backslashes.
		/// </summary>
		internal static string ZdataPath(string name)
		{
			return OsPath(GameDir + "\\zdata\\" + name);
		}

		/// <summary>
		/// Full path of the gui texture with this base file name.
		/// </summary>
		internal static string GuiPath(string baseName)
		{
			return OsPath(GameDir + "\\gui\\" + baseName + ".fsh");
		}

		/// <summary>
		/// Removes an archived file of zdata; true when there was one.
		/// </summary>
		public static bool DeleteFromZdata(string name)
		{
			return DeleteArchived(ZdataPath(name));
		}

		/// <summary>
		/// Asks for a folder and copies the archived file of zdata there; folder is where the
		/// dialog starts and becomes the folder chosen. False when missing or cancelled.
		/// </summary>
		public static bool AskAndExportFromZdata(string name, ref string folder)
		{
			string dest = AskAndExport(ZdataPath(name), folder);
			if (dest == null)
				return false;
			folder = dest;
			return true;
		}

		/// <summary>
		/// Like AskAndExportFromZdata for the gui texture with this base file name.
		/// </summary>
		public static bool AskAndExportFromGui(string baseName)
		{
			string dest = AskAndExport(GuiPath(baseName), m_ArchiveFolder ?? ExportFolder);
			if (dest == null)
				return false;
			m_ArchiveFolder = dest;
			return true;
		}

		private static string AskAndExport(string path, string folder)
		{
			if (!File.Exists(path))
				return null;
			string dest = AskFolder("Select a folder where to export " + Path.GetFileName(path), folder);
			if (dest == null)
				return null;
			File.Copy(path, Path.Combine(dest, Path.GetFileName(path)), true);
			return dest;
		}

		/// <summary>
		/// Asks for an fsh file and reads it; null when cancelled.
		/// </summary>
		public static Fsh BrowseFsh()
		{
			string fileName = AskOpenFile("Select a fsh file", "Fsh files (*.fsh)|*.fsh", m_ArchiveFolder ?? ExportFolder);
			if (fileName == null)
				return null;
			m_ArchiveFolder = Path.GetDirectoryName(fileName);
			return new Fsh(fileName);
		}

		/// <summary>
		/// Asks for a 3D model (.x); the path, or null when cancelled or of another kind.
		/// </summary>
		public static string BrowseAndCheckModel(ref string folder)
		{
			return BrowseAndCheck(ref folder, "x", "x");
		}

		/// <summary>
		/// Asks for an auxiliary stadium file with extension ext1 or ext2; the path, or null when
		/// cancelled or of another kind.
		/// </summary>
		public static string BrowseAndCheckAuxiliary(ref string folder, string ext1, string ext2)
		{
			return BrowseAndCheck(ref folder, ext1, ext2);
		}

		private static string BrowseAndCheck(ref string folder, string ext1, string ext2)
		{
			string filter = "Files (*." + ext1 + ";*." + ext2 + ")|*." + ext1 + ";*." + ext2;
			string fileName = AskOpenFile("Select a file", filter, folder);
			if (fileName == null)
				return null;
			folder = Path.GetDirectoryName(fileName);
			string ext = Path.GetExtension(fileName).TrimStart('.');
			if (!ext.Equals(ext1, StringComparison.OrdinalIgnoreCase) && !ext.Equals(ext2, StringComparison.OrdinalIgnoreCase))
				return null;
			return fileName;
		}

		// Helpers of the texture members: every Get, Set and Delete goes through these.

		/// <summary>
		/// The Fsh at path, or null when there is none.
		/// </summary>
		internal static Fsh ReadFsh(string path)
		{
			return File.Exists(path) ? new Fsh(path) : null;
		}

		/// <summary>
		/// Image index of the Fsh at path, or null when the file or the image is missing.
		/// </summary>
		internal static Bitmap ReadBitmap(string path, int index)
		{
			Fsh fsh = ReadFsh(path);
			return fsh != null && index < fsh.NumBitmaps ? fsh.GetBitmap(index) : null;
		}

		/// <summary>
		/// count images of the Fsh at path, missing ones null; null when there is no file.
		/// </summary>
		internal static Bitmap[] ReadBitmaps(string path, int count)
		{
			Fsh fsh = ReadFsh(path);
			if (fsh == null)
				return null;
			Bitmap[] bitmaps = new Bitmap[count];
			for (int i = 0; i < count && i < fsh.NumBitmaps; i++)
				bitmaps[i] = fsh.GetBitmap(i);
			return bitmaps;
		}

		internal static bool WriteFsh(string path, Fsh fsh)
		{
			if (fsh == null)
				return false;
			fsh.Save(path);
			return true;
		}

		internal static bool WriteBitmaps(string path, params Bitmap[] bitmaps)
		{
			if (bitmaps == null || Array.IndexOf(bitmaps, null) >= 0)
				return false;
			return WriteFsh(path, new Fsh(bitmaps, null));
		}

		internal static bool DeleteArchived(string path)
		{
			if (!File.Exists(path))
				return false;
			File.Delete(path);
			return true;
		}

		/// <summary>
		/// Copies a file into zdata under name (a model or an auxiliary stadium file).
		/// </summary>
		internal static bool CopyToZdata(string fileName, string name)
		{
			string path = ZdataPath(name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.Copy(OsPath(fileName), path, true);
			return true;
		}
	}
}
