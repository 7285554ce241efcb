// Stand-in for the maker's LR.App library, which no registry serves: only the members this program calls.
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace LR.App
{
	#region CmdLineApp

	public abstract class CmdLineApp {
		public readonly string APP_NAME = Assembly.GetEntryAssembly().GetName().Name;
		protected AppConfig m_config = new AppConfig();

		protected CmdLineApp(bool flag) {
		}

		public void Enter(string[] args) {
			Environment.ExitCode = Main();
		}

		protected abstract int Main();
	}
	#endregion

	#region AppConfig

	public class AppConfig {
	}
	#endregion

	#region FormBasedAppDefinition

	public class FormBasedAppDefinition {
		private string m_name;
		private string m_type;
		private string m_assembly;

		public FormBasedAppDefinition(XmlNode node) {
			m_name = node.Attributes["name"]?.Value;
			m_type = node.Attributes["type"]?.Value;
			m_assembly = node.Attributes["assembly"]?.Value;
		}

		public string Name {
			get { return m_name; }
		}

		public MenuItem ToMenuItem(EventHandler onClick) {
			return new MenuItem(m_name, onClick);
		}

		public Form GetInstance(Assembly asm) {
			if (m_assembly != null) {
				asm = Assembly.Load(m_assembly);
			}
			return (Form) Activator.CreateInstance(asm.GetType(m_type, true));
		}
	}
	#endregion
}
