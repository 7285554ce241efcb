// Stand-in for the maker's LR.Shared helpers, which no registry serves: only the members this program calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LR
{
	#region Shared

	public class Shared {
		public static Icon GetIcon(Type type, string name) {
			using (System.IO.Stream strm = type.Assembly.GetManifestResourceStream(type, name + ".ico")) {
				return new Icon(strm);
			}
		}

		public class LayoutManager {
			public static void DrawBackground(Control ctrl, Graphics g) {
				using (Brush brush = new HatchBrush(HatchStyle.LargeGrid, Color.LightSteelBlue, Color.SteelBlue)) {
					g.FillRectangle(brush, ctrl.ClientRectangle);
				}
			}
		}
	}
	#endregion
}
