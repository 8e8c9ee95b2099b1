using System;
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
				string game = GameFolder.Copy();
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
			typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		/// <summary>Answers the next dialogs of the stand-ins with this path.</summary>
		public static void Browse(string path)
		{
			FifaEnvironment.BrowseAnswer = title => path;
		}
	}
}
