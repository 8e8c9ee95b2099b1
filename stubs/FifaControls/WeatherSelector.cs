// Stand-in for the control library (see README.md): the weather choice of one month.
using System;
using System.Windows.Forms;
using FifaLibrary10;

namespace FifaControls
{
	/// <summary>
	/// A month header over a weather combo. ValueChanged is called only when the user picks a
	/// weather, not when Value is set by code.
	/// </summary>
	public class WeatherSelector : UserControl
	{
		public delegate void WeatherEventHandler(object sender, int value, int month);

		private static readonly string[] c_Months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

		public WeatherEventHandler ValueChanged;
		private Label m_Label = new Label();
		private ComboBox m_Combo = new ComboBox();
		private int m_Month;

		public WeatherSelector()
		{
			m_Label.Dock = DockStyle.Top;
			m_Combo.Dock = DockStyle.Top;
			m_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
			m_Combo.DropDownWidth = 100;
			foreach (object condition in Enum.GetValues(typeof(EWeatherCondition)))
				m_Combo.Items.Add(condition);
			m_Combo.SelectionChangeCommitted += delegate
			{
				if (ValueChanged != null) ValueChanged(this, Value, m_Month);
			};
			Controls.Add(m_Combo);
			Controls.Add(m_Label);
		}

		/// <summary>The month's abbreviation, "Jan" to "Dec"; it fixes the month index 0..11.</summary>
		public string Header
		{
			get { return m_Label.Text; }
			set
			{
				m_Label.Text = value;
				m_Month = Array.IndexOf(c_Months, value);
			}
		}

		/// <summary>The weather condition, as the int of an EWeatherCondition.</summary>
		public int Value
		{
			get { return m_Combo.SelectedItem == null ? 0 : Convert.ToInt32(m_Combo.SelectedItem); }
			set { m_Combo.SelectedItem = Enum.ToObject(typeof(EWeatherCondition), value); }
		}
	}
}
