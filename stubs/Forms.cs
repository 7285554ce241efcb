// Stand-in for the maker's LR.Windows.Forms library, which no registry serves: only the members this program calls.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LR.App;

namespace LR.Windows.Forms
{
	#region MsgBox

	public class MsgBox {
		public static string MSGBOX_TITLE;

		public static void Error(string text) {
			MessageBox.Show(text, MSGBOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
	#endregion

	#region BaseForm

	public class BaseForm : Form {
		public BaseForm(AppConfig config) {
		}

		public void About() {
			AssemblyName name = Assembly.GetEntryAssembly().GetName();
			MessageBox.Show(name.Name + " " + name.Version, MsgBox.MSGBOX_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
	#endregion

	#region MenuItemWithIcon

	public class MenuItemWithIcon : MenuItem {
		private Icon m_icon;

		public MenuItemWithIcon() {
			OwnerDraw = true;
		}

		public Icon Icon {
			get { return m_icon; }
			set { m_icon = value; }
		}

		public override MenuItem CloneMenu() {
			MenuItemWithIcon item = new MenuItemWithIcon();
			item.CloneMenu(this);
			item.Icon = m_icon;
			return item;
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e) {
			Size size = TextRenderer.MeasureText(Text, SystemInformation.MenuFont);
			e.ItemWidth = size.Width + 24;
			e.ItemHeight = Math.Max(size.Height + 4, 20);
		}

		protected override void OnDrawItem(DrawItemEventArgs e) {
			bool selected = (e.State & DrawItemState.Selected) != 0;
			e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Menu, e.Bounds);
			if (m_icon != null) {
				e.Graphics.DrawIcon(m_icon, new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 16, 16));
			}
			Rectangle text = new Rectangle(e.Bounds.X + 22, e.Bounds.Y, e.Bounds.Width - 22, e.Bounds.Height);
			TextRenderer.DrawText(e.Graphics, Text, SystemInformation.MenuFont, text, selected ? SystemColors.HighlightText : SystemColors.MenuText, TextFormatFlags.VerticalCenter);
		}
	}
	#endregion
}
