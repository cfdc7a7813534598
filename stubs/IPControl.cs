// Stand-in for the editor's SDK (BradeVel.BaseClasses.EditDriver): an IPv4 address box. Its Text is the
// dotted address, edited as four fields of 0-255.
using System;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class IPControl : UserControl
	{
		private NumericUpDown[] m_Fields = new NumericUpDown[4];

		public IPControl()
		{
			for (int i = 0; i < 4; i++)
			{
				m_Fields[i] = new NumericUpDown();
				m_Fields[i].Maximum = 255;
				m_Fields[i].Width = 44;
				m_Fields[i].Left = i * 46;
				Controls.Add(m_Fields[i]);
			}
		}

		/// <summary>The dotted address; a text that is not four numbers of 0-255 is ignored.</summary>
		public override string Text
		{
			get
			{
				return m_Fields[0].Value + "." + m_Fields[1].Value + "." + m_Fields[2].Value + "." + m_Fields[3].Value;
			}
			set
			{
				string[] parts = (value == null) ? new string[0] : value.Split('.');
				byte[] bytes = new byte[4];
				if (parts.Length != 4) return;
				for (int i = 0; i < 4; i++)
				{
					if (!byte.TryParse(parts[i], out bytes[i])) return;
				}
				for (int i = 0; i < 4; i++)
					m_Fields[i].Value = bytes[i];
			}
		}
	}
}
