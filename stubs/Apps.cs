// Stand-ins for the separate applications that the shell hosts, which this repository does not hold.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Apps
{
	#region NoteForm

	public class NoteForm : Form {
		public NoteForm() {
			Text = "Note";
			Controls.Add(new TextBox { Multiline = true, Dock = DockStyle.Fill });
		}
	}
	#endregion

	#region ClockForm

	public class ClockForm : Form {
		private Label m_time = new Label { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericSansSerif, 24f), TextAlign = ContentAlignment.MiddleCenter };
		private Timer m_timer = new Timer { Interval = 1000, Enabled = true };

		public ClockForm() {
			Text = "Clock";
			Controls.Add(m_time);
			m_timer.Tick += delegate { m_time.Text = DateTime.Now.ToLongTimeString(); };
			FormClosed += delegate { m_timer.Dispose(); };
		}
	}
	#endregion
}
