// Stand-in for the control library (see README.md): the dialog that picks a colour of a palette.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FifaControls
{
	/// <summary>
	/// Shows the palette as swatches; a click selects one (a double click also presses OK).
	/// </summary>
	public class ColorSelector : Form
	{
		/// <summary>Set by tests only: when not null, ShowDialog calls it instead of showing the dialog.</summary>
		public static Func<ColorSelector, DialogResult> Answer;

		private Color[] m_Palette;
		private Panel[] m_Swatches;
		private int m_SelectedIndex;

		public ColorSelector(Color[] palette, int index)
		{
			m_Palette = palette;
			Text = "Select a colour";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			FlowLayoutPanel panel = new FlowLayoutPanel();
			panel.Dock = DockStyle.Fill;
			m_Swatches = new Panel[palette.Length];
			for (int i = 0; i < palette.Length; i++)
			{
				Panel swatch = new Panel();
				swatch.Size = new Size(24, 24);
				swatch.BackColor = palette[i];
				swatch.Tag = i;
				swatch.Click += delegate(object sender, EventArgs e) { SelectedIndex = (int)((Panel)sender).Tag; };
				swatch.DoubleClick += delegate { DialogResult = DialogResult.OK; };
				m_Swatches[i] = swatch;
				panel.Controls.Add(swatch);
			}
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 32;
			buttons.Controls.AddRange(new Control[] { ok, cancel });
			Controls.Add(panel);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(12 * 30 + 10, ((palette.Length + 11) / 12) * 30 + 42);
			SelectedIndex = index;
		}

		/// <summary>The chosen palette index; the chosen swatch is drawn sunken.</summary>
		public int SelectedIndex
		{
			get { return m_SelectedIndex; }
			set
			{
				m_SelectedIndex = value;
				for (int i = 0; i < m_Swatches.Length; i++)
					m_Swatches[i].BorderStyle = i == value ? BorderStyle.Fixed3D : BorderStyle.None;
			}
		}

		public Color SelectedColor
		{
			get { return m_Palette[m_SelectedIndex]; }
		}

		public new DialogResult ShowDialog()
		{
			return Answer != null ? Answer(this) : base.ShowDialog();
		}
	}
}
