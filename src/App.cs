/*
 * Main builds App, titles message boxes with its name and passes args to Enter; the Main override
 * shows AppForm with m_config until it closes, then returns 0.
 */
using System;
using System.Windows.Forms;

namespace Shell.NET.WShell
{
	#region App

	public class App : LR.App.CmdLineApp {
		#region Entry point

		[STAThread]
		private static void Main(string[] args) {
			LR.App.CmdLineApp app = new App();
			LR.Windows.Forms.MsgBox.MSGBOX_TITLE = app.APP_NAME;
			app.Enter(args);
		}
		#endregion

		#region Construction

		protected App() : base(false) {
		}
		#endregion

		#region Overrides

		protected override int Main() {
			Application.Run(new AppForm(m_config));
			return 0;
		}
		#endregion

	}
	#endregion
}
