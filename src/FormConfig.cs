/*
 * A fixed dialog that, on Load, shows the running assembly's version and the SQLite user_version
 * read through DbClass. Its one button is also the Cancel button and closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ZennoTix.Lib;

namespace ZennoTix
{
	/// <summary>
	/// Shows the program's version and the database's version.
	/// </summary>
	public class FormConfig : Form
	{
		public FormConfig()
		{
			this.InitializeComponent();
		}

		void FormConfig_Load(object sender, EventArgs e)
		{
			this.labelProgram.Text = "프로그램 버전 : " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
			// Asking for the version opens the database, which creates the file and its tables if
			// the file does not exist yet.
			DbClass db = new DbClass();
			this.labelDatabase.Text = "데이터베이스 버전 : " + db.getDbVersion();
		}

		void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region designer
		private System.Windows.Forms.Label labelProgram;
		private System.Windows.Forms.Label labelDatabase;
		private System.Windows.Forms.Button buttonClose;

		private void InitializeComponent()
		{
			this.labelProgram = new System.Windows.Forms.Label();
			this.labelDatabase = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProgram
			// 
			this.labelProgram.Location = new System.Drawing.Point(12, 15);
			this.labelProgram.Name = "labelProgram";
			this.labelProgram.Size = new System.Drawing.Size(260, 20);
			// 
			// labelDatabase
			// 
			this.labelDatabase.Location = new System.Drawing.Point(12, 40);
			this.labelDatabase.Name = "labelDatabase";
			this.labelDatabase.Size = new System.Drawing.Size(260, 20);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(197, 72);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 25);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Text = "닫기";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormConfig
			// 
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(284, 109);
			this.Controls.Add(this.labelProgram);
			this.Controls.Add(this.labelDatabase);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormConfig";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "환경설정";
			this.Load += new System.EventHandler(this.FormConfig_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
