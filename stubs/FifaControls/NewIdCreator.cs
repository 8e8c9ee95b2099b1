// Stand-in for the control library (see README.md): the dialog that asks for the name and id of a new object.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using FifaLibrary10;

namespace FifaControls
{
	/// <summary>
	/// Asks for a name and an id (a free id is proposed). On OK it creates the object in IdList,
	/// unless the id is taken there or reserved in the Cms file: then NewObject stays null.
	/// </summary>
	public class NewIdCreator : Form
	{
		/// <summary>
		/// Set by tests only: when not null, ShowDialog calls it instead of showing the dialog; it may
		/// set NewId and NewName and returns the button pressed.
		/// </summary>
		public static Func<NewIdCreator, DialogResult> Answer;

		public IdArrayList IdList;
		/// <summary>An xml file listing reserved ids: &lt;Reserved&gt;&lt;Id&gt;n&lt;/Id&gt;...&lt;/Reserved&gt;.</summary>
		public string CmsFileName;
		public IdObject NewObject;
		private TextBox m_TextName = new TextBox();
		private NumericUpDown m_NumericId = new NumericUpDown();

		public NewIdCreator()
		{
			Text = "New";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			m_NumericId.Minimum = -1;
			m_NumericId.Maximum = int.MaxValue;
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			Button cancel = new Button();
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			Label labelName = new Label();
			labelName.Text = "Name";
			Label labelId = new Label();
			labelId.Text = "Id";
			TableLayoutPanel table = new TableLayoutPanel();
			table.Dock = DockStyle.Fill;
			table.ColumnCount = 2;
			table.Controls.AddRange(new Control[] { labelName, m_TextName, labelId, m_NumericId, ok, cancel });
			Controls.Add(table);
			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(240, 100);
		}

		public int NewId
		{
			get { return (int)m_NumericId.Value; }
			set { m_NumericId.Value = value; }
		}

		/// <summary>The name typed, null when none.</summary>
		public string NewName
		{
			get { return m_TextName.Text.Length == 0 ? null : m_TextName.Text; }
			set { m_TextName.Text = value; }
		}

		public new DialogResult ShowDialog()
		{
			NewObject = null;
			NewName = null;
			NewId = IdList.GetNewId();
			DialogResult result = Answer != null ? Answer(this) : base.ShowDialog();
			if (result == DialogResult.OK && !IsReserved(NewId))
				NewObject = IdList.CreateNewId(NewId);
			return result;
		}

		private bool IsReserved(int id)
		{
			XmlDocument cms = new XmlDocument();
			cms.Load(FifaEnvironment.OsPath(CmsFileName));
			foreach (XmlNode node in cms.SelectNodes("/Reserved/Id"))
				if (int.Parse(node.InnerText) == id) return true;
			return false;
		}
	}
}
