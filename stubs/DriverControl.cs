// Stand-in for the editor's SDK (BradeVel.BaseClasses.EditDriver): the base of a driver's panels. The editor
// hands a panel its API object and device group, loads and saves it through UpdateData, closes it on the
// Closed event and collects its summary lines.
using System;
using System.Collections;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DriverControl : UserControl
	{
		protected DriverAPI m_api;
		protected Hashtable m_TitleTbl = new Hashtable();		// property name -> title
		protected Hashtable m_Event = new Hashtable();			// control -> property name
		protected bool m_IsSummary;
		private ArrayList m_Summary = new ArrayList();
		private string m_Group;

		/// <summary>Raised when the panel asks the editor to close it.</summary>
		public event EventHandler Closed;

		/// <summary>The device group ("guibitdevice", "guidsystemdevice", another word group), or null.</summary>
		public string Group
		{
			get { return m_Group; }
		}

		/// <summary>What the editor does before it loads a panel: hands in the API object and the group.</summary>
		public void Attach(DriverAPI api, string strGroup)
		{
			m_api = api;
			m_Group = strGroup;
		}

		/// <summary>Loads the panel as a summary and returns its lines, "title: value".</summary>
		public string[] GetSummary()
		{
			m_Summary.Clear();
			m_IsSummary = true;
			try
			{
				UpdateData(false);
			}
			finally
			{
				m_IsSummary = false;
			}
			return (string[])m_Summary.ToArray(typeof(string));
		}

		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		/// <returns>0 when the exchange succeeded</returns>
		public uint UpdateData(bool bSave)
		{
			return DoDataExchange(bSave);
		}

		public void PerformClosed(object sender, EventArgs e)
		{
			if (Closed != null)
				Closed(sender, e);
		}

		protected void AddSummary(string strPropertyName, string strValue)
		{
			m_Summary.Add(m_TitleTbl[strPropertyName] + ": " + strValue);
		}

		/// <summary>Exchanges an unsigned value or a text between a control and its property.</summary>
		public void DDX_Text(bool bSave, Control ctl, string strPropertyName)
		{
			if (bSave)
			{
				if (ctl is NumericUpDown)
				{
					if (CheckSpinInput(ctl, false) == false) return;
					m_api[strPropertyName] = ((NumericUpDown)ctl).Value.ToString();
				}
				else
				{
					m_api[strPropertyName] = ctl.Text;
				}
				return;
			}

			if (m_api[strPropertyName] == null)
				StoreDefault(strPropertyName);
			ctl.Text = (string)m_api[strPropertyName];
			if (m_IsSummary)
				AddSummary(strPropertyName, ctl.Text);
		}

		/// <summary>A number in range in a spin box's text is taken into its Value (Mono does not always do
		/// this itself when the text was set by code).</summary>
		/// <returns>false when a spin box's text is not a number</returns>
		public bool CheckSpinInput(Control ctl, bool bMessage)
		{
			NumericUpDown upd = ctl as NumericUpDown;
			decimal value;
			if (upd == null)
				return true;
			if (decimal.TryParse(ctl.Text, out value))
			{
				if (value >= upd.Minimum && value <= upd.Maximum)
					upd.Value = value;
				return true;
			}
			if (bMessage)
				MessageBox.Show("Enter a number.", ctl.Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		// A spin box left with a text that is not a number shows its stored value again.
		protected void LeaveSpin(object sender, EventArgs e)
		{
			Control ctl = (Control)sender;
			if (CheckSpinInput(ctl, true) == false && m_Event[ctl] != null)
				ctl.Text = (string)m_api[(string)m_Event[ctl]];
		}

		protected void EnterControl(object sender, EventArgs e)
		{
			if (sender is TextBoxBase)
				((TextBoxBase)sender).SelectAll();
			else if (sender is UpDownBase)
				((UpDownBase)sender).Select(0, ((Control)sender).Text.Length);
		}

		protected void SpinKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				LeaveSpin(sender, e);
		}

		protected void LeaveTextBox(object sender, EventArgs e)
		{
			Control ctl = (Control)sender;
			ctl.Text = ctl.Text.Trim();
		}

		/// <summary>The Default button: every titled property goes back to its default.</summary>
		/// <param name="bReload">true: the panel is loaded again to show the defaults</param>
		public void SetDefaultValue(bool bReload)
		{
			foreach (string name in m_TitleTbl.Keys)
				StoreDefault(name);
			if (bReload)
				UpdateData(false);
		}

		private void StoreDefault(string strPropertyName)
		{
			string s;
			m_api.GetDefaultProperty(strPropertyName, out s);
			m_api[strPropertyName] = s;
		}
	}
}
