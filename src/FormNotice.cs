/*
 * A fixed read-only dialog that reads extra/notice.txt under the start-up folder as UTF-8 into a
 * scrolling text box on Load. Its button is also the Cancel button and closes it.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZennoTix.Lib;

namespace ZennoTix
{
	/// <summary>
	/// Shows the notices from extra/notice.txt beside the exe.
	/// </summary>
	public class FormNotice : Form
	{
		public FormNotice()
		{
			this.InitializeComponent();
		}

		void FormNotice_Load(object sender, EventArgs e)
		{
			// The file is read on each Load, so edits show the next time the dialog opens.
			this.textBoxNotice.Text = File.ReadAllText(V.appPath + "\\extra\\notice.txt", Encoding.UTF8);
		}

		void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region designer
		private System.Windows.Forms.TextBox textBoxNotice;
		private System.Windows.Forms.Button buttonClose;

		private void InitializeComponent()
		{
			this.textBoxNotice = new System.Windows.Forms.TextBox();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBoxNotice
			// 
			this.textBoxNotice.Location = new System.Drawing.Point(12, 12);
			this.textBoxNotice.Multiline = true;
			this.textBoxNotice.Name = "textBoxNotice";
			this.textBoxNotice.ReadOnly = true;
			this.textBoxNotice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxNotice.Size = new System.Drawing.Size(460, 260);
			this.textBoxNotice.TabIndex = 1;
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(397, 282);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 25);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Text = "닫기";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormNotice
			// 
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(484, 319);
			this.Controls.Add(this.textBoxNotice);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormNotice";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "공지사항";
			this.Load += new System.EventHandler(this.FormNotice_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
