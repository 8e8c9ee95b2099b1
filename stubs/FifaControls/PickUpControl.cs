// Stand-in for the control library (see README.md): the object picker strip on top of each editor.
using System;
using System.Reflection;
using System.Windows.Forms;
using FifaLibrary10;

namespace FifaControls
{
	/// <summary>
	/// A combo of the objects of a list, with search, create, clone, remove and refresh buttons, and
	/// optional filter combos. The form does the work in the callbacks; the object a callback
	/// returns becomes the selection.
	/// </summary>
	public class PickUpControl : UserControl
	{
		public delegate IdObject PickUpCallback(object sender, object obj);

		public PickUpCallback SelectObject;
		public PickUpCallback CreateObject;
		public PickUpCallback DeleteObject;
		public PickUpCallback CloneObject;
		public PickUpCallback RefreshObject;
		/// <summary>Called with the chosen filter value (null for none) when the filter or the young check changes.</summary>
		public PickUpCallback FilterChanged;

		public ComboBox combo = new ComboBox();
		public ComboBox comboFilterValue = new ComboBox();
		public CheckBox buttonYoungPlayer = new CheckBox();
		private ComboBox m_ComboFilterKind = new ComboBox();
		private TextBox m_TextSearch = new TextBox();
		private Button m_ButtonSearch = new Button();
		private Button m_ButtonCreate = new Button();
		private Button m_ButtonClone = new Button();
		private Button m_ButtonRemove = new Button();
		private Button m_ButtonRefresh = new Button();

		private IdArrayList m_ObjectList;
		private IdArrayList[] m_FilterValues;
		private int m_CurrentIndex;
		private bool m_Busy;
		private bool m_MainSelectionEnabled = true;
		private bool m_SearchEnabled = true;
		private bool m_FilterEnabled;
		private bool m_YoungPlayersEnabled;

		public PickUpControl()
		{
			FlowLayoutPanel panel = new FlowLayoutPanel();
			panel.Dock = DockStyle.Fill;
			panel.WrapContents = false;
			combo.DropDownStyle = m_ComboFilterKind.DropDownStyle = comboFilterValue.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.Width = 250;
			m_ButtonSearch.Text = "Search";
			m_ButtonCreate.Text = "Create";
			m_ButtonClone.Text = "Clone";
			m_ButtonRemove.Text = "Remove";
			m_ButtonRefresh.Text = "Refresh";
			buttonYoungPlayer.Text = "Young players";
			panel.Controls.AddRange(new Control[] { combo, m_TextSearch, m_ButtonSearch, m_ButtonCreate, m_ButtonClone, m_ButtonRemove, m_ButtonRefresh, m_ComboFilterKind, comboFilterValue, buttonYoungPlayer });
			Controls.Add(panel);
			FilterEnabled = false;
			YoungPlayersEnabled = false;

			combo.SelectedIndexChanged += delegate { if (!m_Busy) Choose(combo.SelectedItem); };
			m_ButtonSearch.Click += delegate { Search(m_TextSearch.Text); };
			m_ButtonCreate.Click += delegate { Create(); };
			m_ButtonClone.Click += delegate { Clone(); };
			m_ButtonRemove.Click += delegate { Delete(); };
			m_ButtonRefresh.Click += delegate { RefreshCurrent(); };
			m_ComboFilterKind.SelectedIndexChanged += delegate { FilterKindChanged(); };
			comboFilterValue.SelectedIndexChanged += delegate { if (!m_Busy) ApplyFilter(); };
			buttonYoungPlayer.CheckedChanged += delegate { ApplyFilter(); };
		}

		public bool MainSelectionEnabled { get { return m_MainSelectionEnabled; } set { m_MainSelectionEnabled = combo.Visible = value; } }
		public bool SearchEnabled { get { return m_SearchEnabled; } set { m_SearchEnabled = m_TextSearch.Visible = m_ButtonSearch.Visible = value; } }
		public bool FilterEnabled { get { return m_FilterEnabled; } set { m_FilterEnabled = m_ComboFilterKind.Visible = comboFilterValue.Visible = value; } }
		public bool YoungPlayersEnabled { get { return m_YoungPlayersEnabled; } set { m_YoungPlayersEnabled = buttonYoungPlayer.Visible = value; } }
		public bool CreateButtonEnabled { get { return m_ButtonCreate.Enabled; } set { m_ButtonCreate.Enabled = value; } }
		public bool CloneButtonEnabled { get { return m_ButtonClone.Enabled; } set { m_ButtonClone.Enabled = value; } }
		public bool RemoveButtonEnabled { get { return m_ButtonRemove.Enabled; } set { m_ButtonRemove.Enabled = value; } }
		public bool RefreshButtonEnabled { get { return m_ButtonRefresh.Enabled; } set { m_ButtonRefresh.Enabled = value; } }
		/// <summary>Kept for the designer; there is no wizard.</summary>
		public bool WizardButtonEnabled { get; set; }
		/// <summary>Kept for the designer; the filters always apply to ObjectList.</summary>
		public IdArrayList FilterByList { get; set; }

		/// <summary>Index of the selection in the combo; setting ObjectList selects it again.</summary>
		public int CurrentIndex
		{
			get { return m_CurrentIndex; }
			set { m_CurrentIndex = value; }
		}

		/// <summary>Fills the combo (only the objects that pass the filter) and selects CurrentIndex.</summary>
		public IdArrayList ObjectList
		{
			get { return m_ObjectList; }
			set
			{
				m_ObjectList = value;
				FillCombo();
			}
		}

		/// <summary>One filter kind per slot; a null slot means no filter.</summary>
		public IdArrayList[] FilterValues
		{
			get { return m_FilterValues; }
			set
			{
				m_FilterValues = value;
				m_ComboFilterKind.Items.Clear();
				if (value == null) return;
				foreach (IdArrayList list in value)
					m_ComboFilterKind.Items.Add(list == null ? "No filter" : list.Count > 0 ? list[0].GetType().Name : "-");
				m_ComboFilterKind.SelectedIndex = 0;
			}
		}

		/// <summary>The chosen filter value, null when there is none.</summary>
		private IdObject FilterValue
		{
			get { return (IdObject)comboFilterValue.SelectedItem; }
		}

		private void FilterKindChanged()
		{
			if (m_ComboFilterKind.SelectedIndex < 0) return;
			m_Busy = true;
			comboFilterValue.Items.Clear();
			IdArrayList list = m_FilterValues[m_ComboFilterKind.SelectedIndex];
			if (list != null)
			{
				comboFilterValue.Items.AddRange(list.ToArray());
				if (list.Count > 0) comboFilterValue.SelectedIndex = 0;
			}
			m_Busy = false;
			ApplyFilter();
		}

		private void ApplyFilter()
		{
			FillCombo();
			if (FilterChanged != null) FilterChanged(this, FilterValue);
		}

		/// <summary>
		/// An object passes the filter when its own link of that kind, its first field of the filter
		/// value's type (a team's country or league), holds the filter value.
		/// </summary>
		private bool PassesFilter(object obj)
		{
			IdObject value = FilterValue;
			if (value == null) return true;
			foreach (FieldInfo field in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (field.FieldType == value.GetType()) return field.GetValue(obj) == value;
			return false;
		}

		/// <summary>
		/// Lists the objects that pass the filter. The selection stays, quietly, when it is still
		/// listed; otherwise the object at CurrentIndex is selected (which calls SelectObject).
		/// </summary>
		private void FillCombo()
		{
			object selected = combo.SelectedItem;
			m_Busy = true;
			combo.Items.Clear();
			if (m_ObjectList != null)
				foreach (object obj in m_ObjectList)
					if (PassesFilter(obj)) combo.Items.Add(obj);
			if (selected != null && combo.Items.Contains(selected)) combo.SelectedItem = selected;
			m_Busy = false;
			if (combo.SelectedIndex < 0 && combo.Items.Count > 0)
				combo.SelectedIndex = Math.Max(0, Math.Min(m_CurrentIndex, combo.Items.Count - 1));
		}

		/// <summary>Calls SelectObject for obj.</summary>
		private void Choose(object obj)
		{
			m_CurrentIndex = combo.SelectedIndex;
			if (SelectObject != null && obj != null) SelectObject(this, obj);
		}

		/// <summary>Selects obj in the combo (which calls SelectObject), adding it first if it is new.</summary>
		private void Pick(object obj)
		{
			m_Busy = true;
			if (!combo.Items.Contains(obj)) combo.Items.Add(obj);
			m_Busy = false;
			combo.SelectedItem = obj;
		}

		/// <summary>Selects the next object after the selection whose text contains text; false when none does.</summary>
		public bool Search(string text)
		{
			int count = combo.Items.Count;
			for (int i = 1; i <= count; i++)
			{
				int index = (combo.SelectedIndex + i) % count;
				if (combo.Items[index].ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					combo.SelectedIndex = index;
					return true;
				}
			}
			return false;
		}

		/// <summary>The object's text changed: its combo entry is shown again, in sorted place.</summary>
		public void SwitchObject(IdObject obj)
		{
			int index = combo.Items.IndexOf(obj);
			if (index < 0) return;
			m_Busy = true;
			bool selected = combo.SelectedIndex == index;
			combo.Items.RemoveAt(index);
			if (combo.Sorted)
				index = combo.Items.Add(obj);
			else
				combo.Items.Insert(index, obj);
			if (selected) m_CurrentIndex = combo.SelectedIndex = index;
			m_Busy = false;
		}

		public void Create()
		{
			IdObject obj = CreateObject(this, combo.SelectedItem);
			if (obj != null) Pick(obj);
		}

		public void Clone()
		{
			IdObject obj = CloneObject(this, combo.SelectedItem);
			if (obj != null) Pick(obj);
		}

		/// <summary>The deleted object leaves the combo; the returned object, or the neighbour, is selected.</summary>
		public void Delete()
		{
			object current = combo.SelectedItem;
			if (current == null) return;
			int index = combo.SelectedIndex;
			IdObject obj = DeleteObject(this, current);
			m_Busy = true;
			combo.Items.Remove(current);
			m_Busy = false;
			if (obj != null)
				Pick(obj);
			else if (combo.Items.Count > 0)
				combo.SelectedIndex = Math.Min(index, combo.Items.Count - 1);
		}

		public void RefreshCurrent()
		{
			IdObject obj = RefreshObject(this, combo.SelectedItem);
			if (obj != null && combo.Items.Contains(obj) && combo.SelectedItem != obj)
			{
				m_Busy = true;
				combo.SelectedItem = obj;
				m_CurrentIndex = combo.SelectedIndex;
				m_Busy = false;
			}
		}
	}
}
