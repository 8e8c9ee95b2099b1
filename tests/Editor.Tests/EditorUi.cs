using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using CreationMaster;
using FifaControls;
using FifaLibrary10;

namespace Editor.Tests
{
	/// <summary>
	/// Runs the editor on a fresh copy of stubs/game, as `Editor.exe folder` does, on a UI thread
	/// of its own, and reaches the forms' controls by name.
	/// </summary>
	public static class EditorUi
	{
		public static void Run(Action<MainForm, string> body)
		{
			Exception error = null;
			Thread thread = new Thread(() =>
			{
				string game = CopyGame();
				MainForm main = new MainForm(game);
				try
				{
					main.Show();
					Application.DoEvents();
					body(main, game);
				}
				catch (Exception e)
				{
					error = e;
				}
				finally
				{
					UserMessages.Answer = null;
					FifaEnvironment.BrowseAnswer = null;
					ColorSelector.Answer = null;
					NewIdCreator.Answer = null;
					main.Dispose();
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>A fresh copy of stubs/game in a temp folder.</summary>
		private static string CopyGame()
		{
			DirectoryInfo root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (!File.Exists(Path.Combine(root.FullName, "Editor.sln"))) root = root.Parent;
			string source = Path.Combine(root.FullName, "stubs", "game");
			string copy = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid());
			foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
			{
				string dest = Path.Combine(copy, file.Substring(source.Length + 1));
				Directory.CreateDirectory(Path.GetDirectoryName(dest));
				File.Copy(file, dest);
			}
			return copy;
		}

		/// <summary>The form's field of that name (its controls and its m_ state).</summary>
		public static T Get<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>Shows the tab page of that name, as a click on its tab does.</summary>
		public static void ShowPage(Form form, string tabControl, string page)
		{
			Get<TabControl>(form, tabControl).SelectedTab = Get<TabPage>(form, page);
			Application.DoEvents();
		}

		/// <summary>Raises a control's event as the user does, e.g. Raise(picture, "OnClick").</summary>
		public static void Raise(Control control, string onEvent)
		{
			control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		/// <summary>Answers the next dialogs of the stand-ins with this path.</summary>
		public static void Browse(string path)
		{
			FifaEnvironment.BrowseAnswer = title => path;
		}

		/// <summary>Answers every user message with answer; the codes shown are recorded.</summary>
		public static List<int> Messages(DialogResult answer)
		{
			List<int> shown = new List<int>();
			UserMessages.Answer = code => { shown.Add(code); return answer; };
			return shown;
		}

		public static string TempDir()
		{
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "editor-test-" + Guid.NewGuid())).FullName;
		}

		public static Bitmap Filled(Color color, int width, int height)
		{
			Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
			using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
			return bitmap;
		}

		/// <summary>A png filled with one colour, to import.</summary>
		public static string Png(Color color, int width = 8, int height = 8)
		{
			string file = Path.Combine(TempDir(), "image.png");
			Filled(color, width, height).Save(file, ImageFormat.Png);
			return file;
		}

		/// <summary>An fsh with one 8x8 image per colour, to import.</summary>
		public static string FshFile(params Color[] colors)
		{
			string file = Path.Combine(TempDir(), "images.fsh");
			new Fsh(colors.Select(c => Filled(c, 8, 8)).ToArray(), null).Save(file);
			return file;
		}
	}
}
