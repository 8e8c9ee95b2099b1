// Stand-in for the control library (see README.md): a label, a track bar and its number.
using System.Windows.Forms;

namespace FifaControls
{
	/// <summary>
	/// ValueChanged is called whenever the value changes, by the user or by code, so a value set
	/// from a calculation is stored like a dragged one.
	/// </summary>
	public class LabeledTrack : UserControl
	{
		public IntValueHandler ValueChanged;
		private Label m_Label = new Label();
		private TrackBar m_Track = new TrackBar();
		private Label m_Number = new Label();

		public LabeledTrack()
		{
			m_Label.Dock = DockStyle.Left;
			m_Number.Dock = DockStyle.Right;
			m_Number.Width = 30;
			m_Track.Dock = DockStyle.Fill;
			m_Track.TickStyle = TickStyle.None;
			m_Track.ValueChanged += delegate
			{
				m_Number.Text = m_Track.Value.ToString();
				if (ValueChanged != null) ValueChanged(this, m_Track.Value);
			};
			Controls.Add(m_Track);
			Controls.Add(m_Label);
			Controls.Add(m_Number);
			m_Number.Text = "0";
		}

		public string LabelText { get { return m_Label.Text; } set { m_Label.Text = value; } }
		public int Minimum { get { return m_Track.Minimum; } set { m_Track.Minimum = value; } }
		public int Maximum { get { return m_Track.Maximum; } set { m_Track.Maximum = value; } }
		public int Value { get { return m_Track.Value; } set { m_Track.Value = value; } }
	}
}
