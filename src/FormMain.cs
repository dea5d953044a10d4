/*
 * Main window that manages diagnosis projects. A tree lists the projects read through DbClass,
 * each with up to three stage nodes and a report node, and a four-tab control shows one HTML page
 * per stage in embedded browsers. Clicking a tree node sets the shared event_uniq_id and chk1–chk3
 * strings, and tabShow, tabControlPage and setWebURL then use them to pick a tab and build a page
 * URL whose query carries the id. Pages call the public setWebData and getWebData back through
 * ObjectForScripting to store and read answers. Settings come from an ini file when the form
 * loads, and saveToPdf passes the report URL to an external converter process.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using ZennoTix.Lib;

namespace ZennoTix
{
	/// <summary>
	/// ComVisible(true) is what lets an instance of this form be assigned as ObjectForScripting, so
	/// the public methods can be called from scripts in the hosted pages.
	/// </summary>
	[PermissionSet(SecurityAction.Demand, Name="FullTrust")]
	[ComVisible(true)]
	public class FormMain : Form
	{
		/// <summary>
		/// Values read from the ini file in FormMain_Load; the server strings are only joined into
		/// web addresses, and inhouse and address also feed the status bar and the report query.
		/// </summary>
		string conpath = "";
		string server_url = "";
		string server_link1 = "";
		string server_link2 = "";
		string user_id = "";
		string inhouse = "";
		string address = "";

		/// <summary>
		/// Id of the current project: null until a project node is clicked, and "" right after a
		/// delete.
		/// </summary>
		public string event_uniq_id;
		/// <summary>
		/// Stage flags as strings compared against "0" and "1", taken from the check1–check3
		/// columns in treeClick or set from a rename in eventUpdate.
		/// </summary>
		public string chk1;
		public string chk2;
		public string chk3;
		bool is_login;

		/// <summary>
		/// Holds the converter process started by HtmlToPdf while the PDF is being written.
		/// </summary>
		private Process pro;

		public FormMain()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Reads settings, sets tooltips and then calls initForm, which builds the tree; the ini
		/// values must be loaded first because the status text and the web links use them.
		/// </summary>
		void FormMain_Load(object sender, EventArgs e)
		{
			this.BackColor = Color.FromArgb(214,219,233);
			this.menuStrip1.BackColor = Color.FromArgb(214,219,233);
			this.toolStrip1.BackColor = Color.FromArgb(214,219,233);
			this.statusStrip1.BackColor = Color.FromArgb(0,122,204);

			WindowState = FormWindowState.Maximized;
			// The ini path is fixed under the startup folder, in extra\milelin.ini.
			conpath = Application.StartupPath + "\\extra\\milelin.ini";
			IniClass milelinConf = new IniClass(conpath);
			server_url = milelinConf.GetString("server","milelin_server");
			server_link1 = milelinConf.GetString("server","milelin_link1");
			server_link2 = milelinConf.GetString("server","milelin_link2");
			user_id = milelinConf.GetString("auth","milelin_id");
			inhouse = milelinConf.GetString("info","inhouse");
			address = milelinConf.GetString("info","address");
			// False is passed as the fallback for the login flag.
			is_login = milelinConf.GetBoolean("auth","milelin_login",false);
			milelinConf.Dispose();

			// The status bar reads "inhouse, address"; with both keys empty it shows just ", ".
			toolStripStatusLabel1.Text = inhouse + ", " + address;

			this.newEventToolStripButton.ToolTipText 	= "새로운 진단 프로젝트를 시작합니다.";
			this.renameEventToolStripButton.ToolTipText = "현재 프로젝트의 이름을 변경합니다.";
			this.deleteEventToolStripButton.ToolTipText = "현재 프로젝트를 삭제합니다.";
			this.printEventToolStripButton.ToolTipText 	= "현재 프로젝트 결과를 출력합니다.";
			this.pdfEventToolStripButton.ToolTipText 	= "현재 프로젝트 결과를 PDF 파일로 저장합니다.";
			this.configToolStripButton.ToolTipText 		= "프로그램과 데이터베이스의 버전을 관리합니다.";
			
			initForm();
		}
		
		void FormMain_Resize(object sender, EventArgs e)
		{
			formResize();
		}
		
		void FormMain_Closing(object sender, FormClosingEventArgs e)
		{
		}

		void TreeView_Click(object sender, TreeNodeMouseClickEventArgs e)
		{
			treeClick(e);
		}

		void menuItemNew_Click(object sender, EventArgs e)
		{
			popEvent(false);
		}
		void menuItemRename_Click(object sender, EventArgs e)
		{
			popEvent(true);
		}
		void menuItemDelete_Click(object sender, EventArgs e)
		{
			eventDelete(event_uniq_id);
		}

		/// <summary>
		/// Showing a tab that is already selected raises no Selected event, so same_tab makes the
		/// page reload through tabControlPage directly; a different index reloads through
		/// TabControl_Selected instead.
		/// </summary>
		void tabShow(int index)
		{
			bool same_tab = false;
			if(index == tabControl.SelectedIndex) { same_tab = true; }
			this.tabControl.SelectTab(index);
			if(same_tab)
			{
				tabControlPage(index);
			}
			tabControl.Visible = true;
		}

		void tabHide()
		{
			tabControl.Visible = false;
		}
		
		/// <summary>
		/// Puts a tab back on its survey view and loads its page: tabs 0–2 reuse the survey label
		/// handlers with null arguments, and tab 3 loads code 41, the report. treeSelect(index)
		/// then moves the tree selection to the matching node and enables printing only on the
		/// report.
		/// </summary>
		void tabControlPage(int index)
		{
			switch(index)
			{
				case 0: 
					labelSurvey1_Click(null,null);
					break;
				case 1: 
					labelSurvey2_Click(null,null);
					break;
				case 2: 
					labelSurvey3_Click(null,null);
					break;
				case 3: 
					setWebURL(41);
					break;
				default :
					break;
			}
			treeSelect(index);
		}
		
		void TabControl_Selected(object sender, TabControlEventArgs e)
		{
			tabControlPage(tabControl.SelectedIndex);
		}
		
		/// <summary>
		/// Runs before each tab change; setting e.Cancel keeps the tab that is currently shown.
		/// </summary>
		void TabControl_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// chk1 to chk3 start out null and are only filled in by treeClick and a rename, so they
			// must be set before any tab change reaches this handler.
			if(tabControl.SelectedIndex == 0 && chk1.Equals("0"))
			{
				e.Cancel = true;
			}
			
			if(tabControl.SelectedIndex == 1 && chk2.Equals("0"))
			{
				e.Cancel = true;
			}
			
			if(tabControl.SelectedIndex == 2 && chk3.Equals("0"))
			{
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Each survey/result label pair works like a two-button switch: the clicked label turns
		/// dark and bold, the other turns gray and plain. The page code is tab number times ten
		/// plus 1 for survey or 2 for result, so labelResult2 sends 22 and loads page22.html into
		/// webBrowser2.
		/// </summary>
		void labelSurvey1_Click(object sender, EventArgs e)
		{
			this.labelSurvey1.BackColor = Color.FromArgb(64,64,64);
			this.labelSurvey1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
			this.labelResult1.BackColor = Color.Gray;
			this.labelResult1.Font = new System.Drawing.Font("굴림", 9F);
			setWebURL(11);
		}
		void labelResult1_Click(object sender, EventArgs e)
		{
			this.labelResult1.BackColor = Color.FromArgb(64,64,64);
			this.labelResult1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
			this.labelSurvey1.BackColor = Color.Gray;
			this.labelSurvey1.Font = new System.Drawing.Font("굴림", 9F);
			setWebURL(12);
		}
		void labelSurvey2_Click(object sender, EventArgs e)
		{
			this.labelSurvey2.BackColor = Color.FromArgb(64,64,64);
			this.labelSurvey2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
			this.labelResult2.BackColor = Color.Gray;
			this.labelResult2.Font = new System.Drawing.Font("굴림", 9F);
			setWebURL(21);
		}
		void labelResult2_Click(object sender, EventArgs e)
		{
			this.labelResult2.BackColor = Color.FromArgb(64,64,64);
			this.labelResult2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
			this.labelSurvey2.BackColor = Color.Gray;
			this.labelSurvey2.Font = new System.Drawing.Font("굴림", 9F);
			setWebURL(22);
		}
		void labelSurvey3_Click(object sender, EventArgs e)
		{
			this.labelSurvey3.BackColor = Color.FromArgb(64,64,64);
			this.labelSurvey3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
			this.labelResult3.BackColor = Color.Gray;
			this.labelResult3.Font = new System.Drawing.Font("굴림", 9F);
			setWebURL(31);
		}
		void labelResult3_Click(object sender, EventArgs e)
		{
			this.labelResult3.BackColor = Color.FromArgb(64,64,64);
			this.labelResult3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
			this.labelSurvey3.BackColor = Color.Gray;
			this.labelSurvey3.Font = new System.Drawing.Font("굴림", 9F);
			setWebURL(32);
		}

		/// <summary>
		/// The toolbar and main-menu rename, print and PDF handlers return early when the project
		/// id is null or empty; new-project handlers need no current project.
		/// </summary>
		void newEventToolStripButton_Click(object sender, EventArgs e)
		{
			popEvent(false);
		}
		void renameEventToolStripButton_Click(object sender, EventArgs e)
		{
			if(event_uniq_id == null || event_uniq_id.Equals("")) { return; }
			popEvent(true);
		}
		void deleteEventToolStripButton_Click(object sender, EventArgs e)
		{
			if(event_uniq_id == null || event_uniq_id.Equals("")) { return; }
			eventDelete(event_uniq_id);
		}
		void printEventToolStripButton_Click(object sender, EventArgs e)
		{
			if(event_uniq_id == null || event_uniq_id.Equals("")) { return; }
			// Previews whatever page webBrowser4 last loaded, which is the report shown on tab 4.
			webBrowser4.ShowPrintPreviewDialog();
		}
		void pdfEventToolStripButton_Click(object sender, EventArgs e)
		{
			if(event_uniq_id == null || event_uniq_id.Equals("")) { return; }
			saveToPdf();
		}
		void configToolStripButton_Click(object sender, EventArgs e)
		{
			// The settings dialog is modal and is disposed as soon as it closes.
			FormConfig fm = new FormConfig();
			fm.ShowDialog();
			fm.Dispose();
		}
		void bannerToolStripButton_Click(object sender, EventArgs e)
		{
			V.openWeb("http://" + server_url);
		}

		void newEventToolStripMenuItem_Click(object sender, EventArgs e)
		{
			popEvent(false);
		}
		void renameEventToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(event_uniq_id == null || event_uniq_id.Equals("")) { return; }
			popEvent(true);
		}
		void deleteEventToolStripMenuItem_Click(object sender, EventArgs e)
		{
			eventDelete(event_uniq_id);
		}
		void printEventToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(event_uniq_id == null || event_uniq_id.Equals("")) { return; }
			webBrowser4.ShowPrintPreviewDialog();
		}
		void pdfEventToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(event_uniq_id == null || event_uniq_id.Equals("")) { return; }
			saveToPdf();
		}
		void helpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			V.openWeb("http://" + server_url + server_link1);
		}
		void isoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			V.openWeb("http://" + server_url + server_link2);
		}
		void noticeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormNotice fm = new FormNotice();
			fm.ShowDialog();
			fm.Dispose();
		}
		void configToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			FormConfig fm = new FormConfig();
			fm.ShowDialog();
			fm.Dispose();
		}
		void webToolStripMenuItem_Click(object sender, EventArgs e)
		{
			V.openWeb("http://" + server_url);
		}
		
		/// <summary>
		/// Wires the tree, tab and resize events here rather than in InitializeComponent, then
		/// builds the tree; it runs once from FormMain_Load.
		/// </summary>
		public void initForm()
		{
			//form
			//---------------
			this.Resize += new EventHandler(FormMain_Resize);
			this.FormClosing += new FormClosingEventHandler(FormMain_Closing);
			
			//treeview
			//---------------
			this.myTreeView.NodeMouseClick +=new TreeNodeMouseClickEventHandler(TreeView_Click);
	
			//tab
			//---------------
			this.tabControl.Selected +=new TabControlEventHandler(TabControl_Selected);
			this.tabControl.Selecting +=new TabControlCancelEventHandler(TabControl_Selecting);
			
			//web
			//---------------
			this.webBrowser1.ObjectForScripting = this;
			this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
			this.webBrowser1.AllowWebBrowserDrop = false;
			this.webBrowser2.ObjectForScripting = this;
			this.webBrowser2.IsWebBrowserContextMenuEnabled = false;
			this.webBrowser2.AllowWebBrowserDrop = false;
			this.webBrowser3.ObjectForScripting = this;
			this.webBrowser3.IsWebBrowserContextMenuEnabled = false;
			this.webBrowser3.AllowWebBrowserDrop = false;
			this.webBrowser4.ObjectForScripting = this;
			this.webBrowser4.IsWebBrowserContextMenuEnabled = false;
			this.webBrowser4.AllowWebBrowserDrop = false;


			myTreeView.ImageList = this.iconTreeView;
			
			//root node
			myTreeView.Nodes.Add("1000000", "인쇄소용 자가진단", 1, 1);
			// The root node keyed "1000000" must exist before treeRefresh and treeSelect("root")
			// run, since both look it up and take the first match. formToggle then disables rename
			// and delete because no project is chosen yet.
			myTreeView.ExpandAll();
			formResize();
			treeRefresh();
			treeSelect("root");
			tabHide();
			formToggle();
		}
		
		/// <summary>
		/// Each size is the form's current size less a fixed gap read from V, so the panels follow
		/// the form as it resizes.
		/// </summary>
		void formResize()
		{
			this.groupBoxTree.Height = this.Height - V.group1_hgap;
			this.groupBoxTab.Height = this.Height - V.group2_hgap;
			this.groupBoxTab.Width = this.Width - V.group2_wgap;
			this.myTreeView.Height = this.Height - V.treeview_hgap;
			this.tabControl.Width = this.Width - V.tabcontrol_wgap;
			this.tabControl.Height = this.Height - V.tabcontrol_hgap;
			this.labelBlank1.Width = this.Width - V.labelblank_wgap;
			this.labelBlank2.Width = this.Width - V.labelblank_wgap;
			this.labelBlank3.Width = this.Width - V.labelblank_wgap;
			this.webBrowser1.Width = this.Width - V.web_wgap;
			this.webBrowser1.Height = this.Height - V.web_hgap;
			this.webBrowser2.Width = this.Width - V.web_wgap;
			this.webBrowser2.Height = this.Height - V.web_hgap;
			this.webBrowser3.Width = this.Width - V.web_wgap;
			this.webBrowser3.Height = this.Height - V.web_hgap;
			this.webBrowser4.Width = this.Width - V.web_wgap;
			// webBrowser4 gets 40 pixels more height because tab 4 has no label row and its
			// browser sits at y 6 instead of 46.
			this.webBrowser4.Height = this.Height - V.web_hgap + 40;
		}
		
		void formToggle()
		{
			// Only null disables these items; an empty id, as set after a delete, keeps them
			// enabled, and the toolbar handlers and the rename menu item check for empty themselves.
			if(event_uniq_id == null)
			{
				this.renameEventToolStripButton.Enabled = false;
				this.deleteEventToolStripButton.Enabled = false;
				this.renameEventToolStripMenuItem.Enabled = false;
				this.deleteEventToolStripMenuItem.Enabled = false;
			}
			else 
			{
				this.renameEventToolStripButton.Enabled = true;
				this.deleteEventToolStripButton.Enabled = true;
				this.renameEventToolStripMenuItem.Enabled = true;
				this.deleteEventToolStripMenuItem.Enabled = true;
			}
		}

		/// <summary>
		/// Opens the project dialog for a new project (mod false) or a rename (mod true). The local
		/// bools hide the string fields of the same names and default to true, so a new project
		/// gets all three stages passed as true. For a rename the current row supplies the subject
		/// and turns any stage stored as "0" into false.
		/// </summary>
		void popEvent(bool mod)
		{
			string	target = "";
			bool	chk1 = true;
			bool	chk2 = true;
			bool	chk3 = true;
			FormEvent fm = new FormEvent();
			// The dialog receives this window's handle before it is shown.
			fm.setHandleFormMain = this.Handle;
			if(mod)
			{
				DbClass db = new DbClass();
				DataRow tmpRow = db.getEventRow(event_uniq_id);
				target = tmpRow["subject"].ToString();
				if(tmpRow["check1"].ToString().Equals("0")) { chk1 = false; }
				if(tmpRow["check2"].ToString().Equals("0")) { chk2 = false; }
				if(tmpRow["check3"].ToString().Equals("0")) { chk3 = false; }
			}
			fm.setModify(mod, target, chk1, chk2, chk3);
			fm.ShowDialog();
			fm.Dispose();
		}

		/// <summary>
		/// Public so that code outside this form can save a project. A new project only inserts a
		/// row, leaving the current selection as it is; both paths rebuild the tree so the new name
		/// and stage nodes appear.
		/// </summary>
		public void eventUpdate(bool mod, string subject, bool check1, bool check2, bool check3)
		{
			DbClass db = new DbClass();
			// A rename applies to the current event_uniq_id, so a project must be selected before
			// a rename is saved; its stages then hold for the tabs and the report at once.
			if(mod)
			{
				db.setEventRename(event_uniq_id, subject, check1, check2, check3);
				chk1 = DbClass.flag(check1);
				chk2 = DbClass.flag(check2);
				chk3 = DbClass.flag(check3);
			}
			else 	{ db.setEventNew(subject, check1, check2, check3); }
			treeRefresh();
		}

		/// <summary>
		/// Nothing is changed unless the user answers Yes. The id is cleared before the row is
		/// deleted, so the tabs are hidden and the tree is rebuilt with no project selected.
		/// </summary>
		void eventDelete(string uniq_id)
		{
			DialogResult dlgres = MessageBox.Show("진단항목을 삭제하시겠습니까?","삭제하기", MessageBoxButtons.YesNo);
			if(dlgres == DialogResult.No) { return; }
			event_uniq_id = "";
			DbClass db = new DbClass();
			db.setEventDelete(uniq_id);
			

			tabHide();
			treeRefresh();
			treeSelect("root");
		}

		/// <summary>
		/// "root" selects the top node without touching event_uniq_id; any other value is searched
		/// through the whole tree and becomes the current project. The node must exist, or
		/// tree_node[0] throws.
		/// </summary>
		void treeSelect(string uniq_id)
		{
			TreeNode[] tree_node;
			TreeNode tmp_node;
			if(uniq_id.Equals("root")) 
			{ 
				tree_node 	= myTreeView.Nodes.Find("1000000", false);
				tmp_node 	= tree_node[0];
				this.myTreeView.SelectedNode = tmp_node;
			}
			else
			{
				tree_node 	= myTreeView.Nodes.Find(uniq_id, true);
				tmp_node 	= tree_node[0];
				this.myTreeView.SelectedNode = tmp_node;
				event_uniq_id = uniq_id;
			}
		}
		
		/// <summary>
		/// The report tab, index 3, is the only one that enables the print and PDF items.
		/// </summary>
		void treeSelect(int index)
		{
			int num = index + 1;
			if(num == 4) { 
				this.printEventToolStripButton.Enabled = true;
				this.pdfEventToolStripButton.Enabled = true;
				this.printEventToolStripMenuItem.Enabled = true;
				this.pdfEventToolStripMenuItem.Enabled = true;
			}
			else { 
				this.printEventToolStripButton.Enabled = false;
				this.pdfEventToolStripButton.Enabled = false;
				this.printEventToolStripMenuItem.Enabled = false;
				this.pdfEventToolStripMenuItem.Enabled = false;
			}
			// Tab index 0–3 maps to node suffix _1 to _4; a stage whose check is "0" has no node,
			// and the selection then stays where it is.
			TreeNode[] tree_node 	= myTreeView.Nodes.Find(event_uniq_id + "_" + num.ToString(), true);
			if(tree_node.Length == 0) { return; }
			TreeNode tmp_node	 	= tree_node[0];
			this.myTreeView.SelectedNode = tmp_node;
		}
		
		/// <summary>
		/// The node under the pointer becomes the selection. A project node (level 1) supplies its
		/// name as the id; a stage node (level 2) takes the first 14 characters of its name, so ids
		/// are expected to be 14 characters long. A root click keeps the previous id.
		/// </summary>
		void treeClick(TreeNodeMouseClickEventArgs	e)
		{
			this.myTreeView.SelectedNode = myTreeView.GetNodeAt(e.X, e.Y);
			TreeNode tSelectedNode = myTreeView.SelectedNode;
			
			if(tSelectedNode.Level == 1)
			{
				event_uniq_id = tSelectedNode.Name;
			}
			if(tSelectedNode.Level == 2)
			{
				event_uniq_id = tSelectedNode.Name.Substring(0,14);
			}
			
			DbClass db = new DbClass();
			// The stage flags are refreshed from the database on every click, so
			// TabControl_Selecting and the report URL see the stored checks; if no row comes back
			// the old flags stay.
			DataRow tmpRow = db.getEventRow(event_uniq_id);
			if(tmpRow != null)
			{
				chk1 = tmpRow["check1"].ToString();
				chk2 = tmpRow["check2"].ToString();
				chk3 = tmpRow["check3"].ToString();
			}
			
			// A right click opens the context menu, with rename and delete offered only off the
			// root. A left click opens a tab: a project node opens the first tab, and a stage node
			// opens the tab for its digit.
			if(e.Button == MouseButtons.Right)
			{
				if(tSelectedNode.Level == 0)
				{
					this.contextMenuTree.Show(myTreeView, new System.Drawing.Point(e.X, e.Y));
					this.menuItemNew.Enabled 		= true;
					this.menuItemRename.Enabled 	= false;
					this.menuItemDelete.Enabled 	= false;
				}
				else 
				{
					this.contextMenuTree.Show(myTreeView, new System.Drawing.Point(e.X, e.Y));
					this.menuItemNew.Enabled 		= true;
					this.menuItemRename.Enabled 	= true;
					this.menuItemDelete.Enabled 	= true;
				}
			}
			else if(e.Button == MouseButtons.Left)
			{
				if(tSelectedNode.Level == 1)
				{
					tabShow(0);
				}
				else if(tSelectedNode.Level == 2)
				{
					// Stage names are the id, an underscore and a digit, so character 15 is the
					// digit: "…_3" parses to 3 and opens tab index 2.
					string tmp_name = tSelectedNode.Name.Substring(15,1);
					int tmp_index = Int32.Parse(tmp_name);
					tabShow(tmp_index - 1);
				}
			}

			// Runs after every click so rename and delete follow whether an id is now set.
			formToggle();
		}
		
		/// <summary>
		/// Rebuilds the whole tree from the database. The root turns blue when at least one project
		/// is listed and stays black otherwise. Each project gets a node keyed by its id and child
		/// nodes keyed id_1 to id_3 only for stages whose check is "1", plus an id_4 report node
		/// that is always added. Icons 2–5 line up with those four kinds.
		/// </summary>
		void treeRefresh()
		{
			TreeNode[] tree_node 	= myTreeView.Nodes.Find("1000000", false);
			TreeNode tmp_node 	= tree_node[0];
			tmp_node.Nodes.Clear();
			tmp_node.ForeColor = Color.Black;
			string uniq_id, subject, check1, check2, check3;

			DbClass db = new DbClass();
			DataView view = db.getEventList();
			if(view != null)
			{
				for(int i=0; i<view.Count; i++) 
				{ 
					uniq_id	= view[i]["uniq_id"].ToString();
					subject = view[i]["subject"].ToString();
					check1	= view[i]["check1"].ToString();
					check2	= view[i]["check2"].ToString();
					check3	= view[i]["check3"].ToString();
					
					tmp_node.ForeColor = Color.Blue;
					tmp_node.Nodes.Add(uniq_id, subject, 1, 1); 
					if(check1.Equals("1")) { myTreeView.Nodes.Find(uniq_id, true)[0].Nodes.Add(uniq_id + "_1", "프리프레스", 2, 2); }
					if(check2.Equals("1")) { myTreeView.Nodes.Find(uniq_id, true)[0].Nodes.Add(uniq_id + "_2", "인쇄", 3, 3); }
					if(check3.Equals("1")) { myTreeView.Nodes.Find(uniq_id, true)[0].Nodes.Add(uniq_id + "_3", "후가공", 4, 4); }
					myTreeView.Nodes.Find(uniq_id, true)[0].Nodes.Add(uniq_id + "_4", "보고서", 5, 5); 
				}
				view.Dispose();
			}
			myTreeView.ExpandAll();
		}
		
		//=============================================================
		
		void setWebURL(int index)
		{
			string url;
			
			//web1
			switch(index)
			{
				case 11 :
					url = V.appPath + "\\asset\\page11.html?" + event_uniq_id;
					this.webBrowser1.Navigate(V.fixedUri(url));
					break;
				case 12 :
					url = V.appPath + "\\asset\\page12.html?" + event_uniq_id;
					this.webBrowser1.Navigate(V.fixedUri(url));
					break;
				case 21 :
					url = V.appPath + "\\asset\\page21.html?" + event_uniq_id;
					this.webBrowser2.Navigate(V.fixedUri(url));
					break;
				case 22 :
					url = V.appPath + "\\asset\\page22.html?" + event_uniq_id;
					this.webBrowser2.Navigate(V.fixedUri(url));
					break;
				case 31 :
					url = V.appPath + "\\asset\\page31.html?" + event_uniq_id;
					this.webBrowser3.Navigate(V.fixedUri(url));
					break;
				case 32 :
					url = V.appPath + "\\asset\\page32.html?" + event_uniq_id;
					this.webBrowser3.Navigate(V.fixedUri(url));
					break;
				case 41 :
					// The report query joins the three flags, inhouse and address with "@" and
					// Base64-encodes the UTF-8 bytes. For flags 1, 0, 1, inhouse "A" and address
					// "B", "1@0@1@A@B" becomes "MUAwQDFAQUBC", and the URL ends "?" + id + "1" +
					// that text.
					byte[] b1 = Encoding.UTF8.GetBytes(chk1 + "@" + chk2 + "@" + chk3 + "@" + inhouse + "@" + address);
					string data_str = Convert.ToBase64String(b1);
					url = V.appPath + "\\asset\\page41.html?" + event_uniq_id + "1" + data_str;
					this.webBrowser4.Navigate(V.fixedUri(url));
					break;
				default :
					break;
			}			
		}
		
		/// <summary>
		/// Called from page scripts: every argument arrives as an object and is turned into a
		/// string with ToString before it is written through DbClass.
		/// </summary>
		public void setWebData(object event_uniq_id, object category, object iso, object number_id, object loc, object pos)
		{
			DbClass db = new DbClass();
			db.setAdataUpdate(event_uniq_id.ToString(), category.ToString(), iso.ToString(), number_id.ToString(), loc.ToString(), pos.ToString());
		}
		
		/// <summary>
		/// Called from the result pages through ObjectForScripting: the stored answers of one project
		/// and stage, a line each, as "iso\tnumber_id\tloc\tpos".
		/// </summary>
		public string getWebData(object event_uniq_id, object category)
		{
			DbClass db = new DbClass();
			DataView view = db.getAdataList(event_uniq_id.ToString(), category.ToString());
			StringBuilder data = new StringBuilder();
			for(int i=0; i<view.Count; i++)
			{
				// For two stored rows the result is two tab-separated lines, each ending in "\n";
				// no rows gives an empty string.
				data.Append(view[i]["iso"] + "\t" + view[i]["number_id"] + "\t" + view[i]["loc"] + "\t" + view[i]["pos"] + "\n");
			}
			view.Dispose();
			return data.ToString();
		}
		
		#region export
		/// <summary>
		/// Offers a save dialog that starts in the user's documents folder, with a default name
		/// stamped with the current date and time to the second. Nothing happens if the dialog is
		/// cancelled.
		/// </summary>
		void saveToPdf()
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Title = "PDF 파일로 저장하기";
			saveFileDialog1.Filter = "PDF 문서|*.pdf";
			saveFileDialog1.FilterIndex = 0;
			saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			saveFileDialog1.FileName = "milelin-simulation-report-" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".pdf";
			
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string path = saveFileDialog1.FileName; 
				HtmlToPdfSetinfo(path);
			}
		}
		
		/// <summary>
		/// Builds the same report query as code 41, but with the digit 2 after the id, and makes
		/// the page path an absolute URI so the external converter can open it.
		/// </summary>
		void HtmlToPdfSetinfo(string path)
		{
			byte[] b1 = Encoding.UTF8.GetBytes(chk1 + "@" + chk2 + "@" + chk3 + "@" + inhouse + "@" + address);
			string data_str = Convert.ToBase64String(b1);
			
			string url = V.fixedUri(Application.StartupPath + "/asset/page41.html").AbsoluteUri;

			HtmlToPdf(path, url + "?" + event_uniq_id + "2" + data_str);	
		}
		
		//-----------------------------------------------------------
		// free open source wkhtmltopdf engine
		//-----------------------------------------------------------
		void HtmlToPdf(string pdfOutputLocation, string url)
		{
			string exeName = V.appPath + "\\extra\\wkhtmltopdf.exe";
			
			try
			{
				pro = new Process();
				pro.StartInfo.FileName = exeName;	
				pro.StartInfo.Arguments = "\"" + url + "\" \"" + pdfOutputLocation + "\"";	
				pro.StartInfo.UseShellExecute = true;
				pro.StartInfo.RedirectStandardOutput = false;
				pro.StartInfo.RedirectStandardError = false;
				pro.StartInfo.RedirectStandardInput = false;
				pro.StartInfo.CreateNoWindow = true;
				
				pro.Start();
				pro.WaitForExit();
				
				pro.Dispose();
				pro.Close();
				
				MessageBox.Show("PDF 파일이 저장되었습니다.");
			}
			catch (Exception e) 
			{
				MessageBox.Show("Problem generating PDF from HTML : " + e.ToString());
			}
		}
		
		#endregion

		#region designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.TreeView myTreeView;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripMenuItem eventToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newEventToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton newEventToolStripButton;
		private System.Windows.Forms.ToolStripButton deleteEventToolStripButton;
		private System.Windows.Forms.ToolStripMenuItem deleteEventToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolStripButton renameEventToolStripButton;
		private System.Windows.Forms.ToolStripButton printEventToolStripButton;
		private System.Windows.Forms.ToolStripButton pdfEventToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton configToolStripButton;
		private System.Windows.Forms.GroupBox groupBoxTab;
		private System.Windows.Forms.GroupBox groupBoxTree;
		private System.Windows.Forms.Label labelBlank1;
		private System.Windows.Forms.Label labelResult1;
		private System.Windows.Forms.Label labelSurvey1;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.WebBrowser webBrowser2;
		private System.Windows.Forms.Label labelBlank2;
		private System.Windows.Forms.Label labelResult2;
		private System.Windows.Forms.Label labelSurvey2;
		private System.Windows.Forms.WebBrowser webBrowser3;
		private System.Windows.Forms.Label labelBlank3;
		private System.Windows.Forms.Label labelResult3;
		private System.Windows.Forms.Label labelSurvey3;
		private System.Windows.Forms.WebBrowser webBrowser4;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem confToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pdsToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ImageList iconTreeView;
		private System.Windows.Forms.ToolStripMenuItem printEventToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem noticeToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuTree;
		private System.Windows.Forms.ToolStripMenuItem menuItemRename;
		private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
		private System.Windows.Forms.ToolStripMenuItem menuItemNew;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem isoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem configToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem renameEventToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pdfEventToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem webToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton bannerToolStripButton;

		/// <summary>
		/// Disposes the components container, which owns the image lists and the context menu, and
		/// then the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. Menu, toolbar, label and Load handlers are attached here, while
		/// the tree, tab, resize and closing handlers are attached in initForm.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.eventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renameEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pdfEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pdsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.isoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.confToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.noticeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.configToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.webToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.newEventToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.renameEventToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.deleteEventToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.printEventToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.pdfEventToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.configToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.bannerToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.myTreeView = new System.Windows.Forms.TreeView();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.labelBlank1 = new System.Windows.Forms.Label();
			this.labelResult1 = new System.Windows.Forms.Label();
			this.labelSurvey1 = new System.Windows.Forms.Label();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.webBrowser2 = new System.Windows.Forms.WebBrowser();
			this.labelBlank2 = new System.Windows.Forms.Label();
			this.labelResult2 = new System.Windows.Forms.Label();
			this.labelSurvey2 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.webBrowser3 = new System.Windows.Forms.WebBrowser();
			this.labelBlank3 = new System.Windows.Forms.Label();
			this.labelResult3 = new System.Windows.Forms.Label();
			this.labelSurvey3 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.webBrowser4 = new System.Windows.Forms.WebBrowser();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.groupBoxTab = new System.Windows.Forms.GroupBox();
			this.groupBoxTree = new System.Windows.Forms.GroupBox();
			this.iconTreeView = new System.Windows.Forms.ImageList(this.components);
			this.contextMenuTree = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemNew = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemRename = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.groupBoxTab.SuspendLayout();
			this.groupBoxTree.SuspendLayout();
			this.contextMenuTree.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.eventToolStripMenuItem,
				this.exportToolStripMenuItem,
				this.pdsToolStripMenuItem,
				this.confToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Padding = new System.Windows.Forms.Padding(0);
			this.menuStrip1.Size = new System.Drawing.Size(978, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// eventToolStripMenuItem
			// 
			this.eventToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newEventToolStripMenuItem,
				this.renameEventToolStripMenuItem,
				this.deleteEventToolStripMenuItem});
			this.eventToolStripMenuItem.Name = "eventToolStripMenuItem";
			this.eventToolStripMenuItem.Size = new System.Drawing.Size(81, 24);
			this.eventToolStripMenuItem.Text = "자가진단(F)";
			// 
			// newEventToolStripMenuItem
			// 
			this.newEventToolStripMenuItem.Name = "newEventToolStripMenuItem";
			this.newEventToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.newEventToolStripMenuItem.Text = "신규진단 시작";
			this.newEventToolStripMenuItem.Click += new System.EventHandler(this.newEventToolStripMenuItem_Click);
			// 
			// renameEventToolStripMenuItem
			// 
			this.renameEventToolStripMenuItem.Name = "renameEventToolStripMenuItem";
			this.renameEventToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.renameEventToolStripMenuItem.Text = "이름 바꾸기";
			this.renameEventToolStripMenuItem.Click += new System.EventHandler(this.renameEventToolStripMenuItem_Click);
			// 
			// deleteEventToolStripMenuItem
			// 
			this.deleteEventToolStripMenuItem.Name = "deleteEventToolStripMenuItem";
			this.deleteEventToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.deleteEventToolStripMenuItem.Text = "진단결과 삭제";
			this.deleteEventToolStripMenuItem.Click += new System.EventHandler(this.deleteEventToolStripMenuItem_Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.printEventToolStripMenuItem,
				this.pdfEventToolStripMenuItem});
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(82, 24);
			this.exportToolStripMenuItem.Text = "내보내기(P)";
			// 
			// printEventToolStripMenuItem
			// 
			this.printEventToolStripMenuItem.Name = "printEventToolStripMenuItem";
			this.printEventToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.printEventToolStripMenuItem.Text = "출력하기";
			this.printEventToolStripMenuItem.Click += new System.EventHandler(this.printEventToolStripMenuItem_Click);
			// 
			// pdfEventToolStripMenuItem
			// 
			this.pdfEventToolStripMenuItem.Name = "pdfEventToolStripMenuItem";
			this.pdfEventToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.pdfEventToolStripMenuItem.Text = "PDF 저장";
			this.pdfEventToolStripMenuItem.Click += new System.EventHandler(this.pdfEventToolStripMenuItem_Click);
			// 
			// pdsToolStripMenuItem
			// 
			this.pdsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.helpToolStripMenuItem,
				this.isoToolStripMenuItem});
			this.pdsToolStripMenuItem.Name = "pdsToolStripMenuItem";
			this.pdsToolStripMenuItem.Size = new System.Drawing.Size(72, 24);
			this.pdsToolStripMenuItem.Text = "도움말(H)";
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.helpToolStripMenuItem.Text = "시뮬레이터 사용 도움말";
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
			// 
			// isoToolStripMenuItem
			// 
			this.isoToolStripMenuItem.Name = "isoToolStripMenuItem";
			this.isoToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
			this.isoToolStripMenuItem.Text = "국제규격 한글화 자료";
			this.isoToolStripMenuItem.Click += new System.EventHandler(this.isoToolStripMenuItem_Click);
			// 
			// confToolStripMenuItem
			// 
			this.confToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.noticeToolStripMenuItem,
				this.configToolStripMenuItem1,
				this.webToolStripMenuItem});
			this.confToolStripMenuItem.Name = "confToolStripMenuItem";
			this.confToolStripMenuItem.Size = new System.Drawing.Size(83, 24);
			this.confToolStripMenuItem.Text = "환경설정(C)";
			// 
			// noticeToolStripMenuItem
			// 
			this.noticeToolStripMenuItem.Name = "noticeToolStripMenuItem";
			this.noticeToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.noticeToolStripMenuItem.Text = "공지사항";
			this.noticeToolStripMenuItem.Click += new System.EventHandler(this.noticeToolStripMenuItem_Click);
			// 
			// configToolStripMenuItem1
			// 
			this.configToolStripMenuItem1.Name = "configToolStripMenuItem1";
			this.configToolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
			this.configToolStripMenuItem1.Text = "환경설정";
			this.configToolStripMenuItem1.Click += new System.EventHandler(this.configToolStripMenuItem1_Click);
			// 
			// webToolStripMenuItem
			// 
			this.webToolStripMenuItem.Name = "webToolStripMenuItem";
			this.webToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.webToolStripMenuItem.Text = "시뮬레이터 웹사이트";
			this.webToolStripMenuItem.Click += new System.EventHandler(this.webToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newEventToolStripButton,
				this.renameEventToolStripButton,
				this.deleteEventToolStripButton,
				this.toolStripSeparator1,
				this.printEventToolStripButton,
				this.pdfEventToolStripButton,
				this.toolStripSeparator3,
				this.configToolStripButton,
				this.bannerToolStripButton});
			this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(978, 65);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// newEventToolStripButton
			// 
			this.newEventToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newEventToolStripButton.Image")));
			this.newEventToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newEventToolStripButton.Name = "newEventToolStripButton";
			this.newEventToolStripButton.Size = new System.Drawing.Size(59, 62);
			this.newEventToolStripButton.Text = "신규진단";
			this.newEventToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.newEventToolStripButton.Click += new System.EventHandler(this.newEventToolStripButton_Click);
			// 
			// renameEventToolStripButton
			// 
			this.renameEventToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("renameEventToolStripButton.Image")));
			this.renameEventToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.renameEventToolStripButton.Name = "renameEventToolStripButton";
			this.renameEventToolStripButton.Size = new System.Drawing.Size(59, 62);
			this.renameEventToolStripButton.Text = "이름변경";
			this.renameEventToolStripButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.renameEventToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.renameEventToolStripButton.Click += new System.EventHandler(this.renameEventToolStripButton_Click);
			// 
			// deleteEventToolStripButton
			// 
			this.deleteEventToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteEventToolStripButton.Image")));
			this.deleteEventToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.deleteEventToolStripButton.Name = "deleteEventToolStripButton";
			this.deleteEventToolStripButton.Size = new System.Drawing.Size(59, 62);
			this.deleteEventToolStripButton.Text = "삭제하기";
			this.deleteEventToolStripButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.deleteEventToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.deleteEventToolStripButton.Click += new System.EventHandler(this.deleteEventToolStripButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 65);
			// 
			// printEventToolStripButton
			// 
			this.printEventToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printEventToolStripButton.Image")));
			this.printEventToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printEventToolStripButton.Name = "printEventToolStripButton";
			this.printEventToolStripButton.Size = new System.Drawing.Size(59, 62);
			this.printEventToolStripButton.Text = "출력하기";
			this.printEventToolStripButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.printEventToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.printEventToolStripButton.Click += new System.EventHandler(this.printEventToolStripButton_Click);
			// 
			// pdfEventToolStripButton
			// 
			this.pdfEventToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pdfEventToolStripButton.Image")));
			this.pdfEventToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pdfEventToolStripButton.Name = "pdfEventToolStripButton";
			this.pdfEventToolStripButton.Size = new System.Drawing.Size(57, 62);
			this.pdfEventToolStripButton.Text = "PDF저장";
			this.pdfEventToolStripButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.pdfEventToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.pdfEventToolStripButton.Click += new System.EventHandler(this.pdfEventToolStripButton_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 65);
			// 
			// configToolStripButton
			// 
			this.configToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("configToolStripButton.Image")));
			this.configToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.configToolStripButton.Name = "configToolStripButton";
			this.configToolStripButton.Size = new System.Drawing.Size(59, 62);
			this.configToolStripButton.Text = "환경설정";
			this.configToolStripButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.configToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.configToolStripButton.Click += new System.EventHandler(this.configToolStripButton_Click);
			// 
			// bannerToolStripButton
			// 
			this.bannerToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.bannerToolStripButton.AutoSize = false;
			this.bannerToolStripButton.BackColor = System.Drawing.Color.Transparent;
			this.bannerToolStripButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.bannerToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bannerToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("bannerToolStripButton.Image")));
			this.bannerToolStripButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.bannerToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bannerToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bannerToolStripButton.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
			this.bannerToolStripButton.Name = "bannerToolStripButton";
			this.bannerToolStripButton.Size = new System.Drawing.Size(320, 50);
			this.bannerToolStripButton.Text = "toolStripButton9";
			this.bannerToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.bannerToolStripButton.Click += new System.EventHandler(this.bannerToolStripButton_Click);
			// 
			// myTreeView
			// 
			this.myTreeView.HideSelection = false;
			this.myTreeView.ItemHeight = 20;
			this.myTreeView.Location = new System.Drawing.Point(6, 20);
			this.myTreeView.Name = "myTreeView";
			this.myTreeView.Size = new System.Drawing.Size(188, 407);
			this.myTreeView.TabIndex = 2;
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Controls.Add(this.tabPage3);
			this.tabControl.Controls.Add(this.tabPage4);
			this.tabControl.ImageList = this.imageList1;
			this.tabControl.Location = new System.Drawing.Point(6, 19);
			this.tabControl.Name = "tabControl";
			this.tabControl.Padding = new System.Drawing.Point(6, 6);
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(738, 408);
			this.tabControl.TabIndex = 3;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.labelBlank1);
			this.tabPage1.Controls.Add(this.labelResult1);
			this.tabPage1.Controls.Add(this.labelSurvey1);
			this.tabPage1.Controls.Add(this.webBrowser1);
			this.tabPage1.ImageIndex = 0;
			this.tabPage1.Location = new System.Drawing.Point(4, 37);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(730, 367);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "프리프레스(Pre Press)";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// labelBlank1
			// 
			this.labelBlank1.BackColor = System.Drawing.Color.Gray;
			this.labelBlank1.Location = new System.Drawing.Point(206, 7);
			this.labelBlank1.Name = "labelBlank1";
			this.labelBlank1.Size = new System.Drawing.Size(518, 36);
			this.labelBlank1.TabIndex = 5;
			// 
			// labelResult1
			// 
			this.labelResult1.BackColor = System.Drawing.Color.Gray;
			this.labelResult1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelResult1.ForeColor = System.Drawing.Color.White;
			this.labelResult1.Location = new System.Drawing.Point(106, 7);
			this.labelResult1.Name = "labelResult1";
			this.labelResult1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.labelResult1.Size = new System.Drawing.Size(100, 36);
			this.labelResult1.TabIndex = 4;
			this.labelResult1.Text = "진단결과";
			this.labelResult1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelResult1.Click += new System.EventHandler(this.labelResult1_Click);
			// 
			// labelSurvey1
			// 
			this.labelSurvey1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.labelSurvey1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSurvey1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelSurvey1.ForeColor = System.Drawing.Color.White;
			this.labelSurvey1.Location = new System.Drawing.Point(6, 7);
			this.labelSurvey1.Name = "labelSurvey1";
			this.labelSurvey1.Size = new System.Drawing.Size(100, 36);
			this.labelSurvey1.TabIndex = 3;
			this.labelSurvey1.Text = "진단항목";
			this.labelSurvey1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelSurvey1.Click += new System.EventHandler(this.labelSurvey1_Click);
			// 
			// webBrowser1
			// 
			this.webBrowser1.Location = new System.Drawing.Point(6, 46);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(718, 315);
			this.webBrowser1.TabIndex = 2;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.webBrowser2);
			this.tabPage2.Controls.Add(this.labelBlank2);
			this.tabPage2.Controls.Add(this.labelResult2);
			this.tabPage2.Controls.Add(this.labelSurvey2);
			this.tabPage2.ImageIndex = 1;
			this.tabPage2.Location = new System.Drawing.Point(4, 37);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(730, 367);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "인 쇄(Press)";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// webBrowser2
			// 
			this.webBrowser2.Location = new System.Drawing.Point(6, 46);
			this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser2.Name = "webBrowser2";
			this.webBrowser2.Size = new System.Drawing.Size(718, 315);
			this.webBrowser2.TabIndex = 9;
			// 
			// labelBlank2
			// 
			this.labelBlank2.BackColor = System.Drawing.Color.Gray;
			this.labelBlank2.Location = new System.Drawing.Point(206, 7);
			this.labelBlank2.Name = "labelBlank2";
			this.labelBlank2.Size = new System.Drawing.Size(518, 36);
			this.labelBlank2.TabIndex = 8;
			// 
			// labelResult2
			// 
			this.labelResult2.BackColor = System.Drawing.Color.Gray;
			this.labelResult2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelResult2.ForeColor = System.Drawing.Color.White;
			this.labelResult2.Location = new System.Drawing.Point(106, 7);
			this.labelResult2.Name = "labelResult2";
			this.labelResult2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.labelResult2.Size = new System.Drawing.Size(100, 36);
			this.labelResult2.TabIndex = 7;
			this.labelResult2.Text = "진단결과";
			this.labelResult2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelResult2.Click += new System.EventHandler(this.labelResult2_Click);
			// 
			// labelSurvey2
			// 
			this.labelSurvey2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.labelSurvey2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSurvey2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelSurvey2.ForeColor = System.Drawing.Color.White;
			this.labelSurvey2.Location = new System.Drawing.Point(6, 7);
			this.labelSurvey2.Name = "labelSurvey2";
			this.labelSurvey2.Size = new System.Drawing.Size(100, 36);
			this.labelSurvey2.TabIndex = 6;
			this.labelSurvey2.Text = "진단항목";
			this.labelSurvey2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelSurvey2.Click += new System.EventHandler(this.labelSurvey2_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.webBrowser3);
			this.tabPage3.Controls.Add(this.labelBlank3);
			this.tabPage3.Controls.Add(this.labelResult3);
			this.tabPage3.Controls.Add(this.labelSurvey3);
			this.tabPage3.ImageIndex = 2;
			this.tabPage3.Location = new System.Drawing.Point(4, 37);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(730, 367);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "후가공(Post Press)";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// webBrowser3
			// 
			this.webBrowser3.Location = new System.Drawing.Point(6, 46);
			this.webBrowser3.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser3.Name = "webBrowser3";
			this.webBrowser3.Size = new System.Drawing.Size(718, 317);
			this.webBrowser3.TabIndex = 9;
			// 
			// labelBlank3
			// 
			this.labelBlank3.BackColor = System.Drawing.Color.Gray;
			this.labelBlank3.Location = new System.Drawing.Point(206, 7);
			this.labelBlank3.Name = "labelBlank3";
			this.labelBlank3.Size = new System.Drawing.Size(518, 36);
			this.labelBlank3.TabIndex = 8;
			// 
			// labelResult3
			// 
			this.labelResult3.BackColor = System.Drawing.Color.Gray;
			this.labelResult3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelResult3.ForeColor = System.Drawing.Color.White;
			this.labelResult3.Location = new System.Drawing.Point(106, 7);
			this.labelResult3.Name = "labelResult3";
			this.labelResult3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.labelResult3.Size = new System.Drawing.Size(100, 36);
			this.labelResult3.TabIndex = 7;
			this.labelResult3.Text = "진단결과";
			this.labelResult3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelResult3.Click += new System.EventHandler(this.labelResult3_Click);
			// 
			// labelSurvey3
			// 
			this.labelSurvey3.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.labelSurvey3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSurvey3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelSurvey3.ForeColor = System.Drawing.Color.White;
			this.labelSurvey3.Location = new System.Drawing.Point(6, 7);
			this.labelSurvey3.Name = "labelSurvey3";
			this.labelSurvey3.Size = new System.Drawing.Size(100, 36);
			this.labelSurvey3.TabIndex = 6;
			this.labelSurvey3.Text = "진단항목";
			this.labelSurvey3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelSurvey3.Click += new System.EventHandler(this.labelSurvey3_Click);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.webBrowser4);
			this.tabPage4.ImageIndex = 3;
			this.tabPage4.Location = new System.Drawing.Point(4, 37);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(730, 367);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "보고서(Report)";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// webBrowser4
			// 
			this.webBrowser4.Location = new System.Drawing.Point(6, 6);
			this.webBrowser4.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser4.Name = "webBrowser4";
			this.webBrowser4.Size = new System.Drawing.Size(718, 354);
			this.webBrowser4.TabIndex = 3;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "folder.png");
			this.imageList1.Images.SetKeyName(1, "document-open.png");
			this.imageList1.Images.SetKeyName(2, "folder-remote.png");
			this.imageList1.Images.SetKeyName(3, "x-office-presentation.png");
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 536);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(978, 22);
			this.statusStrip1.TabIndex = 4;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(228, 17);
			this.toolStripStatusLabel1.Text = "(주)예시 인쇄소, 2014-09-02 10:14:22";
			// 
			// groupBoxTab
			// 
			this.groupBoxTab.Controls.Add(this.tabControl);
			this.groupBoxTab.Location = new System.Drawing.Point(216, 94);
			this.groupBoxTab.Name = "groupBoxTab";
			this.groupBoxTab.Size = new System.Drawing.Size(750, 434);
			this.groupBoxTab.TabIndex = 8;
			this.groupBoxTab.TabStop = false;
			this.groupBoxTab.Text = "진단 목록을 선택하십시오.";
			// 
			// groupBoxTree
			// 
			this.groupBoxTree.Controls.Add(this.myTreeView);
			this.groupBoxTree.Location = new System.Drawing.Point(10, 94);
			this.groupBoxTree.Name = "groupBoxTree";
			this.groupBoxTree.Size = new System.Drawing.Size(200, 434);
			this.groupBoxTree.TabIndex = 9;
			this.groupBoxTree.TabStop = false;
			this.groupBoxTree.Text = "등록된 자가진단 목록";
			// 
			// iconTreeView
			// 
			this.iconTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconTreeView.ImageStream")));
			this.iconTreeView.TransparentColor = System.Drawing.Color.Transparent;
			this.iconTreeView.Images.SetKeyName(0, "applications-accessories.png");
			this.iconTreeView.Images.SetKeyName(1, "edit-paste.png");
			this.iconTreeView.Images.SetKeyName(2, "folder.png");
			this.iconTreeView.Images.SetKeyName(3, "document-open.png");
			this.iconTreeView.Images.SetKeyName(4, "folder-remote.png");
			this.iconTreeView.Images.SetKeyName(5, "x-office-presentation.png");
			// 
			// contextMenuTree
			// 
			this.contextMenuTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuItemNew,
				this.toolStripSeparator4,
				this.menuItemRename,
				this.menuItemDelete});
			this.contextMenuTree.Name = "contextMenuTree";
			this.contextMenuTree.ShowImageMargin = false;
			this.contextMenuTree.Size = new System.Drawing.Size(128, 98);
			// 
			// menuItemNew
			// 
			this.menuItemNew.Name = "menuItemNew";
			this.menuItemNew.Size = new System.Drawing.Size(113, 22);
			this.menuItemNew.Text = "새 진단시작";
			this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(110, 6);
			// 
			// menuItemRename
			// 
			this.menuItemRename.Name = "menuItemRename";
			this.menuItemRename.Size = new System.Drawing.Size(113, 22);
			this.menuItemRename.Text = "이름 바꾸기";
			this.menuItemRename.Click += new System.EventHandler(this.menuItemRename_Click);
			// 
			// menuItemDelete
			// 
			this.menuItemDelete.Name = "menuItemDelete";
			this.menuItemDelete.Size = new System.Drawing.Size(113, 22);
			this.menuItemDelete.Text = "삭제";
			this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(978, 558);
			this.Controls.Add(this.groupBoxTree);
			this.Controls.Add(this.groupBoxTab);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FormMain";
			this.Text = "인쇄품질 표준화 공정진단";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.groupBoxTab.ResumeLayout(false);
			this.groupBoxTree.ResumeLayout(false);
			this.contextMenuTree.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
