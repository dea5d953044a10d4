/*
 * Drives FormMain as a user would: each test builds a new form on an emptied database and reaches
 * its controls and handlers by name through reflection. Tree nodes are clicked by raising
 * TreeView's protected OnNodeMouseClick. A dialog opened by a click is handled by onDialog, whose
 * WinForms timer polls Application.OpenForms and acts on the dialog from inside its message loop,
 * so the action must be set up before the click. HostFolders links the folders beside the test
 * assembly into the host's start-up folder for the whole class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZennoTix;
using ZennoTix.Lib;

/// <summary>
/// Each job of the program, run on FormMain as the program starts it: the form is shown, its own
/// handlers are clicked, and a dialog that it opens is answered by a timer.
/// </summary>
public class FormMainTests : IClassFixture<FormMainTests.HostFolders>, IDisposable
{
	/// <summary>
	/// Lets field and handler find FormMain's instance members whether they are public or not.
	/// </summary>
	const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
	/// <summary>
	/// The status label's expected text at start; its two parts are also looked for, without
	/// blanks, in the PDF.
	/// </summary>
	const string shopAndAddress = "(주)한빛인쇄, 서울특별시 중구 을지로 100";
	FormMain fm;
	/// <summary>
	/// Every timer made by onDialog, kept so Dispose can free timers whose dialog never opened.
	/// </summary>
	List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

	/// <summary>
	/// Under dotnet test the exe's folder (Application.StartupPath) is the test host's: the
	/// program's folders beside the tests are linked there while the tests run.
	/// </summary>
	public class HostFolders : IDisposable
	{
		string[] links = { Path.Combine(Application.StartupPath, "extra"), Path.Combine(Application.StartupPath, "asset") };

		public HostFolders()
		{
			foreach(string link in links)
			{
				// The -f flag replaces an existing link, and -n replaces a link that points at a
				// folder instead of creating a new link inside that folder.
				Process.Start("ln", "-sfn " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(link)) + " " + link).WaitForExit();
			}
		}

		public void Dispose()
		{
			foreach(string link in links) { File.Delete(link); }
		}
	}

	public FormMainTests()
	{
		// Each test starts with no database file, so the first DbClass call creates empty tables
		// with user_version 1.
		File.Delete(Path.Combine(V.appPath, "extra", "diagnosis.db"));
	}

	public void Dispose()
	{
		timers.ForEach(timer => timer.Dispose());
		// fm stays null when a test fails before start.
		if(fm != null) { fm.Dispose(); }
	}

	void start()
	{
		fm = new FormMain();
		// Show rather than ShowDialog, so the test keeps control; Show also raises Load.
		fm.Show();
	}

	object field(string name)
	{
		// Throws NullReferenceException when no field has that name, so a renamed control fails
		// the test at once.
		return typeof(FormMain).GetField(name, all).GetValue(fm);
	}

	void handler(string name)
	{
		// Calls the handler directly with a null sender, so it runs even while its button is
		// disabled; PerformClick in click does nothing on a disabled item.
		typeof(FormMain).GetMethod(name + "_Click", all).Invoke(fm, new object[] { null, EventArgs.Empty });
	}

	void click(string item)
	{
		((ToolStripItem)field(item)).PerformClick();
	}

	TreeView tree
	{
		get { return (TreeView)field("myTreeView"); }
	}

	TabControl tabs
	{
		get { return (TabControl)field("tabControl"); }
	}

	TreeNode node(string key)
	{
		// Searches every level by node Name: the group node is 1000000, a project is named by its
		// id, and its stages are id_1 to id_4.
		TreeNode[] found = tree.Nodes.Find(key, true);
		return found.Length == 0 ? null : found[0];
	}

	void clickNode(string key)
	{
		TreeNode target = node(key);
		TreeNodeMouseClickEventArgs e = new TreeNodeMouseClickEventArgs(target, MouseButtons.Left, 1, target.Bounds.X + 2, target.Bounds.Y + 2);
		// Raises NodeMouseClick with a point inside the node's bounds, as a real left click would.
		typeof(TreeView).GetMethod("OnNodeMouseClick", all).Invoke(tree, new object[] { e });
	}

	string newProject(string subject, bool check1, bool check2, bool check3)
	{
		// Calls the method that FormEvent's OK button calls, without a dialog, then returns the
		// Name of the first node under the group whose text matches, or null.
		fm.eventUpdate(false, subject, check1, check2, check3);
		foreach(TreeNode project in node("1000000").Nodes)
		{
			if(project.Text == subject) { return project.Name; }
		}
		return null;
	}

	/// <summary>
	/// Once a form whose type has this name is open, runs the action on it.
	/// </summary>
	void onDialog(string type, Action<Form> action)
	{
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timers.Add(timer);
		// Polls every 100 ms; ticks run on the UI thread inside the dialog's modal loop, so the
		// action can use the dialog's controls.
		timer.Interval = 100;
		timer.Tick += delegate
		{
			foreach(Form open in Application.OpenForms)
			{
				if(open.GetType().Name == type)
				{
					// Stopped before acting, so the action never runs twice on the same dialog.
					timer.Stop();
					action(open);
					return;
				}
			}
		};
		timer.Start();
	}

	void answer(string type, DialogResult result)
	{
		// Setting DialogResult on a modal form ends its ShowDialog with that result.
		onDialog(type, delegate(Form open) { open.DialogResult = result; });
	}

	[Fact]
	public void start_showsShopStoredProjectsAndNoTabs()
	{
		// Stored before start, so the form loads it at Load.
		new DbClass().setEventNew("저장된 진단", true, true, true);
		start();
		Assert.Equal(shopAndAddress, ((ToolStripStatusLabel)field("toolStripStatusLabel1")).Text);
		Assert.Equal("저장된 진단", node("1000000").Nodes[0].Text);
		Assert.False(tabs.Visible);
	}

	[Fact]
	public void newProject_dialogStoresNameAndStages()
	{
		start();
		onDialog("FormEvent", delegate(Form dialog)
		{
			dialog.Controls["textBoxSubject"].Text = "1차 진단";
			((CheckBox)dialog.Controls["checkBox2"]).Checked = false;
			((Button)dialog.Controls["buttonOk"]).PerformClick();
		});
		click("newEventToolStripButton");
		TreeNode project = node("1000000").Nodes[0];
		Assert.Equal("1차 진단", project.Text);
		// The unticked second box leaves that stage out, and the report node follows the chosen
		// stages.
		Assert.Equal(new[] { "프리프레스", "후가공", "보고서" }, new[] { project.Nodes[0].Text, project.Nodes[1].Text, project.Nodes[2].Text });
		// A second project in the same second gets its own id of 14 characters.
		string second = newProject("2차 진단", true, true, true);
		// 14 = yyMMddHHmmss (12) plus the two-digit count from DbClass.setEventNew. A second
		// project made in the same second moves from ...00 to ...01.
		Assert.Equal(14, project.Name.Length);
		Assert.Equal(14, second.Length);
		Assert.NotEqual(project.Name, second);
	}

	[Fact]
	public void rename_dialogOpensFilledAndStoresChange()
	{
		start();
		string id = newProject("이전 이름", true, false, true);
		clickNode(id);
		string shown = null;
		bool press = true;
		onDialog("FormEvent", delegate(Form dialog)
		{
			// Read before changing, to show that setModify filled the dialog with the stored name
			// and boxes.
			shown = dialog.Controls["textBoxSubject"].Text;
			press = ((CheckBox)dialog.Controls["checkBox2"]).Checked;
			dialog.Controls["textBoxSubject"].Text = "새 이름";
			((CheckBox)dialog.Controls["checkBox2"]).Checked = true;
			((Button)dialog.Controls["buttonOk"]).PerformClick();
		});
		click("renameEventToolStripButton");
		Assert.Equal("이전 이름", shown);
		Assert.False(press);
		Assert.Equal("새 이름", node(id).Text);
		// Ticking the second stage on rename adds its node, id_2.
		Assert.NotNull(node(id + "_2"));
		// DbClass.flag stores each box as the text 1 or 0.
		Assert.Equal("1", new DbClass().getEventRow(id)["check2"].ToString());
		// The stage turned on is reachable by its tab at once.
		tabs.SelectTab(1);
		Assert.Equal(1, tabs.SelectedIndex);
	}

	[Fact]
	public void delete_asksThenRemovesProjectAndAnswers()
	{
		start();
		string id = newProject("지울 진단", true, true, true);
		// An answer is stored so the delete can be seen to remove answers too.
		fm.setWebData(id, "1", "ISO 3664", "4.2", "4", "1");
		clickNode(id);
		// No keeps the project; the Yes that follows removes it.
		answer("MessageBoxForm", DialogResult.No);
		click("deleteEventToolStripButton");
		Assert.NotNull(node(id));
		answer("MessageBoxForm", DialogResult.Yes);
		click("deleteEventToolStripButton");
		Assert.Null(node(id));
		Assert.Null(new DbClass().getEventRow(id));
		Assert.Equal("", fm.getWebData(id, "1"));
		Assert.False(tabs.Visible);
	}

	[Fact]
	public void browse_nodesAndTabsStayInStep()
	{
		start();
		string id = newProject("진단", true, true, true);
		clickNode(id);
		Assert.True(tabs.Visible);
		Assert.Equal(0, tabs.SelectedIndex);
		// Opening a project selects its first stage node, matching tab 0.
		Assert.Equal(id + "_1", tree.SelectedNode.Name);
		clickNode(id + "_3");
		Assert.Equal(2, tabs.SelectedIndex);
		Assert.Equal(id + "_3", tree.SelectedNode.Name);
		// Choosing a tab moves the tree selection to the matching stage, so tree and tabs stay in
		// step both ways.
		tabs.SelectTab(1);
		Assert.Equal(id + "_2", tree.SelectedNode.Name);
		Assert.False(((ToolStripItem)field("pdfEventToolStripButton")).Enabled);
	}

	[Fact]
	public void answers_storedPerProjectAndStageAndReplaced()
	{
		start();
		string id = newProject("진단", true, true, true);
		fm.setWebData(id, 2, "ISO 12647-2", "4.2.1", 1, 2);
		fm.setWebData(id, 2, "ISO 2846-1", "5", 3, 1);
		fm.setWebData(id, 2, "ISO 12647-2", "4.2.1", 1, 1);
		fm.setWebData(id, 1, "ISO 3664", "4.2", 4, 3);
		// Rows come sorted by loc as a number, as iso, number_id, loc and pos joined by tabs, each
		// ended by a newline. The third call replaced the first answer's pos 2 with 1 instead of
		// adding a row, and stage 1's answer is left out.
		Assert.Equal("ISO 12647-2\t4.2.1\t1\t1\nISO 2846-1\t5\t3\t1\n", fm.getWebData(id, 2));
		// A project with no answers gives an empty string.
		Assert.Equal("", fm.getWebData("00000000000000", 2));
	}

	[Fact]
	public void report_nodeOpensReportTabWithPrintAndPdf()
	{
		start();
		string id = newProject("진단", true, false, true);
		clickNode(id + "_4");
		Assert.Equal(3, tabs.SelectedIndex);
		Assert.True(((ToolStripItem)field("printEventToolStripButton")).Enabled);
		Assert.True(((ToolStripItem)field("pdfEventToolStripMenuItem")).Enabled);
	}

	[Fact]
	public void pdf_holdsShopAddressAndChosenStagesOnly()
	{
		start();
		string id = newProject("진단", true, false, true);
		clickNode(id + "_4");
		string pdf = Path.Combine(Path.GetTempPath(), "report-test.pdf");
		File.Delete(pdf);
		answer("MessageBoxForm", DialogResult.OK);
		typeof(FormMain).GetMethod("HtmlToPdfSetinfo", all).Invoke(fm, new object[] { pdf });
		// With "-" as its output, pdftotext writes the text to standard output, which is read back
		// here.
		Process text = Process.Start(new ProcessStartInfo("pdftotext", pdf + " -") { UseShellExecute = false, RedirectStandardOutput = true });
		// The converter's Hangul spaces come out as control characters: all blanks are dropped.
		string report = Regex.Replace(text.StandardOutput.ReadToEnd(), "[\\s\\x00-\\x1f]", "");
		Assert.Contains("인쇄소(주)한빛인쇄", report);
		Assert.Contains("주소서울특별시중구을지로100", report);
		Assert.Contains("프리프레스", report);
		Assert.Contains("후가공", report);
		Assert.Contains("교정지를보는조명부스", report);
		// Text belonging to the unticked stage must be absent.
		Assert.DoesNotContain("망점확대", report);
	}

	[Fact]
	public void config_showsProgramAndDatabaseVersions()
	{
		start();
		string text = null;
		onDialog("FormConfig", delegate(Form dialog)
		{
			text = dialog.Controls["labelProgram"].Text + "|" + dialog.Controls["labelDatabase"].Text;
			dialog.Close();
		});
		click("configToolStripButton");
		// The assembly version and the new database's user_version of 1.
		Assert.Equal("프로그램 버전 : 1.0.0.0|데이터베이스 버전 : 1", text);
	}

	[Fact]
	public void notice_showsNoticeFile()
	{
		start();
		string text = null;
		onDialog("FormNotice", delegate(Form dialog)
		{
			text = dialog.Controls["textBoxNotice"].Text;
			dialog.Close();
		});
		click("noticeToolStripMenuItem");
		// The expected text is read again with File.ReadAllText, whose default is UTF-8, the same
		// encoding the dialog uses.
		Assert.Equal(File.ReadAllText(Path.Combine(V.appPath, "extra", "notice.txt")), text);
	}

	[Fact]
	public void help_opensServerLinkInSystemBrowser()
	{
		start();
		string bin = Path.Combine(Path.GetTempPath(), "browser-test");
		string opened = Path.Combine(bin, "opened");
		Directory.CreateDirectory(bin);
		File.Delete(opened);
		File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
		Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
		Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
		click("helpToolStripMenuItem");
		// The browser process runs on its own, so the test waits up to 50 × 100 ms = 5 s for the
		// file.
		for(int i = 0; i < 50 && !File.Exists(opened); i++) { Thread.Sleep(100); }
		Assert.Equal("http://localhost/help", File.ReadAllText(opened).Trim());
	}

	[Fact]
	public void guards_noProjectChosenDoesNothing()
	{
		start();
		foreach(string button in new[] { "renameEventToolStripButton", "deleteEventToolStripButton", "printEventToolStripButton", "pdfEventToolStripButton" })
		{
			// Each handler runs even if its button is disabled. With no project chosen, none of
			// them may open a dialog, leaving only the main form open.
			handler(button);
		}
		Assert.Single(Application.OpenForms);
	}

	[Fact]
	public void stageOffProject_opensOnClick()
	{
		start();
		string id = newProject("인쇄만", false, true, false);
		clickNode(id);
		Assert.True(tabs.Visible);
		// A project whose first stage is off still opens and becomes the current project.
		Assert.Equal(id, fm.event_uniq_id);
	}

	[Fact]
	public void menusAfterDelete_doNothing()
	{
		start();
		string id = newProject("지울 진단", true, true, true);
		clickNode(id + "_4");
		answer("MessageBoxForm", DialogResult.Yes);
		click("deleteEventToolStripMenuItem");
		bool opened = false;
		// Any dialog that opens after the delete sets opened; timers that never fire are freed in
		// Dispose.
		onDialog("FormEvent", delegate(Form dialog) { opened = true; dialog.Close(); });
		click("renameEventToolStripMenuItem");
		onDialog("DialogForm", delegate(Form dialog) { opened = true; dialog.Close(); });
		click("pdfEventToolStripMenuItem");
		click("printEventToolStripMenuItem");
		Assert.False(opened);
	}
}
