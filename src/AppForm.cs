/*
 * Hosts the shell's MDI main window. The constructor builds the menus, then reads an embedded XML
 * resource. Each /Applications/Application node becomes a FormBasedAppDefinition, stored in m_apps
 * at the same index as its menu item, and an Exit item follows them. Clicking an application item
 * finds its definition by menu index and opens that form as an MDI child. Paint on the MDI client
 * draws a shared background.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using LR.Windows.Forms;
using LR.App;
using System.Reflection;
using System.Xml;
using System.Resources;
using System.IO;

namespace Shell.NET.WShell
{
   #region AppForm class
   /// <summary>
   /// Summary description for AppForm.
   /// </summary>
   public class AppForm : BaseForm
   {
      #region Construction
      public AppForm() : this(null) {}
      public AppForm(AppConfig config) : base(config)
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         // Must run after InitializeComponent, because it adds items to menuItemApplications,
         // which is created there.
         LoadApplicationMenu();
      }
      #endregion

      #region Overrides

      protected override void OnLoad(System.EventArgs e) {
         base.OnLoad (e);
         // Setting IsMdiContainer adds an MdiClient to Controls; hooking its Paint draws the
         // background behind child windows.
         foreach (Control ctrl in this.Controls) {
            if (ctrl is MdiClient) {
               ctrl.Paint += new PaintEventHandler(this.PaintMDIClient);
            }
         }
      }
      #endregion

   #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AppForm));
         this.mainMenu = new System.Windows.Forms.MainMenu();
         this.menuItemApplications = new System.Windows.Forms.MenuItem();
         this.menuItemWindows = new System.Windows.Forms.MenuItem();
         this.menuItemAbout = new System.Windows.Forms.MenuItem();
         // 
         // mainMenu
         // 
         this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItemApplications,
																					 this.menuItemWindows,
																					 this.menuItemAbout});
         // 
         // menuItemApplications
         // 
         this.menuItemApplications.Index = 0;
         this.menuItemApplications.Text = "Applications";
         // 
         // menuItemWindows
         // 
         this.menuItemWindows.Index = 1;
         this.menuItemWindows.MdiList = true;
         this.menuItemWindows.Text = "Running applications";
         // 
         // menuItemAbout
         // 
         this.menuItemAbout.Index = 2;
         this.menuItemAbout.Shortcut = System.Windows.Forms.Shortcut.F1;
         this.menuItemAbout.Text = "&About";
         this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
         // 
         // AppForm
         // 
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.ClientSize = new System.Drawing.Size(632, 425);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.IsMdiContainer = true;
         this.Menu = this.mainMenu;
         this.Name = "AppForm";
         this.Text = "Shell.NET";

      }
      #endregion

      #region Event handling

      private void menuItemAbout_Click(object sender, System.EventArgs e)
      {
         this.About();
      }

      /// <summary>
      /// Wired to the Exit item built in LoadApplicationMenu; closing the main form ends
      /// Application.Run in App.
      /// </summary>
      private void menuItemExit_Click(object sender, System.EventArgs e)
      {
         this.Close();
      }
      #endregion
      #region Private members

      private System.Windows.Forms.MenuItem menuItemApplications;
      private System.Windows.Forms.MenuItem menuItemAbout;
      private System.Windows.Forms.MainMenu mainMenu;
      private System.Windows.Forms.MenuItem menuItemWindows;
      /// <summary>
      /// Holds the FormBasedAppDefinition objects in the same order as their menu items, so a
      /// clicked item's Index selects its definition.
      /// </summary>
      private ArrayList m_apps = new ArrayList();
      #endregion
      #region Support methods

      private void LoadApplicationMenu() {
         Assembly asm = Assembly.GetExecutingAssembly();
         
         Stream strm = asm.GetManifestResourceStream("Shell.NET.WShell.ApplicationMenu.xml");
         // If the resource is missing, this returns before the Exit item is added, so the
         // Applications menu stays empty.
         if (strm == null) {
            MsgBox.Error("There's no application to add to the application menu!");
            return;
         }
         XmlDocument doc = new XmlDocument();
         using (strm) {
            doc.Load(strm);
         }
         XmlNodeList nlApps = doc.SelectNodes("/Applications/Application");
         for (int i=0; i<nlApps.Count; i++) {
            FormBasedAppDefinition app = new FormBasedAppDefinition(nlApps[i]);
            // Inserting both the menu item and the definition at position i keeps their indexes
            // equal; Exit is appended only after the loop.
            this.menuItemApplications.MenuItems.Add(i, app.ToMenuItem(new EventHandler(menuItemApp_Click)));
            this.m_apps.Insert(i, app);
         }
         MenuItemWithIcon itemExit = new MenuItemWithIcon();
         itemExit.Text = "E&xit";
         itemExit.Icon = LR.Shared.GetIcon(GetType(), "Quit");
         itemExit.Click += new EventHandler(menuItemExit_Click);
         this.menuItemApplications.MenuItems.Add(itemExit);
      }

      /// <summary>
      /// Menu item was clicked
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void menuItemApp_Click(object sender, EventArgs e) {
         MenuItem item = sender as MenuItem;
         if (item == null) {
            return;
         }
         // With three definitions, only indexes 0 to 2 pass; anything else is ignored.
         if (item.Index >= m_apps.Count || item.Index < 0) {
            return;
         }
         FormBasedAppDefinition app = m_apps[item.Index] as FormBasedAppDefinition;
         if (app == null || app.Name == null) {
            return;
         }
         Form frmAppForm = app.GetInstance(Assembly.GetExecutingAssembly());
         frmAppForm.MdiParent = this;
         frmAppForm.Show();
         // Set after Show: the first child (Length 1) opens maximized, and a second one (Length 2)
         // opens in normal state.
         frmAppForm.WindowState = this.MdiChildren.Length > 1 ? FormWindowState.Normal : FormWindowState.Maximized;
         frmAppForm.Activate();
      }

      #endregion
      #region LR.Windows.Forms.BaseForm

      private void PaintMDIClient(object sender, PaintEventArgs e)
      {
         // The sender is the MdiClient, since only that control is subscribed in OnLoad.
         LR.Shared.LayoutManager.DrawBackground((Control) sender, e.Graphics);
      }

      #endregion
   }
   #endregion
}
