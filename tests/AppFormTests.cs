// Tests of the shell's jobs, through AppForm as App makes it, its menus driven by PerformClick.
using System.Windows.Forms;
using System.Xml;
using LR.App;
using Xunit;

namespace Shell.NET.WShell.Tests
{
	/// <summary>
	/// Each test builds a new AppForm from an empty AppConfig and reaches the first top-level menu
	/// by index, so every test depends on the applications menu coming first.
	/// </summary>
	public class AppFormTests {
		private static AppForm Show() {
			AppForm form = new AppForm(new AppConfig());
			form.Show();
			return form;
		}

		[Fact]
		public void ApplicationsMenuListsTheEmbeddedEntriesInOrderThenExit() {
			XmlDocument doc = new XmlDocument();
			doc.Load(typeof(AppForm).Assembly.GetManifestResourceStream("Shell.NET.WShell.ApplicationMenu.xml"));
			XmlNodeList apps = doc.SelectNodes("/Applications/Application");
			using (AppForm form = Show()) {
				Menu.MenuItemCollection items = form.Menu.MenuItems[0].MenuItems;
				Assert.Equal(apps.Count + 1, items.Count);
				for (int i = 0; i < apps.Count; i++) {
					Assert.Equal(apps[i].Attributes["name"].Value, items[i].Text);
				}
				Assert.Equal("E&xit", items[apps.Count].Text);
			}
		}

		[Fact]
		public void EachClickOpensANewChildFirstMaximizedThenNormal() {
			using (AppForm form = Show()) {
				MenuItem note = form.Menu.MenuItems[0].MenuItems[0];
				note.PerformClick();
				// The only child so far opens maximized.
				Assert.Equal(FormWindowState.Maximized, form.MdiChildren[0].WindowState);
				note.PerformClick();
				Form[] children = form.MdiChildren;
				Assert.Equal(2, children.Length);
				Assert.All(children, child => Assert.IsType<Apps.NoteForm>(child));
				// A child opened while another exists must come up in the normal state.
				Assert.Equal(FormWindowState.Normal, children[1].WindowState);
			}
		}

		[Fact]
		public void ExitClosesTheMainWindow() {
			// No using block here, because Exit must already have disposed the form, which the
			// assertion checks.
			AppForm form = Show();
			Menu.MenuItemCollection items = form.Menu.MenuItems[0].MenuItems;
			// Exit is found as the last item, matching the layout checked in the first test.
			items[items.Count - 1].PerformClick();
			Assert.True(form.IsDisposed);
		}
	}
}
