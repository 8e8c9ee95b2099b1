// Stand-in for the control library (see README.md): a 0 to 5 star rating the user clicks.
using System.Drawing;
using System.Windows.Forms;

namespace FifaControls
{
	public delegate void IntValueHandler(object sender, int value);

	/// <summary>
	/// Five stars; clicking star n sets the value to n, clicking the top lit star takes it back one.
	/// ValueChanged is called only when the user clicks.
	/// </summary>
	public class NumericStars : UserControl
	{
		public IntValueHandler ValueChanged;
		private Label[] m_Stars = new Label[5];
		private int m_Value;

		public NumericStars()
		{
			for (int i = 0; i < 5; i++)
			{
				Label star = new Label();
				star.Text = "\u2605";
				star.AutoSize = true;
				star.Location = new Point(i * 18, 0);
				int n = i + 1;
				star.Click += delegate
				{
					Value = m_Value == n ? n - 1 : n;
					if (ValueChanged != null) ValueChanged(this, m_Value);
				};
				m_Stars[i] = star;
				Controls.Add(star);
			}
		}

		public int Value
		{
			get { return m_Value; }
			set
			{
				m_Value = value;
				for (int i = 0; i < 5; i++)
					m_Stars[i].ForeColor = i < value ? Color.Goldenrod : Color.LightGray;
			}
		}
	}
}
