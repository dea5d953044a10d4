/*
 * A fixed dialog that collects a name and three stage check boxes. Before showing it, the caller
 * sets the main form's window handle and, for a rename, the current values through setModify. On
 * OK it finds the main form from that handle, passes the rename flag and the entered values to
 * eventUpdate, then closes. Cancel closes without calling anything.
 */
using System;
using System.Windows.Forms;

namespace ZennoTix
{
	/// <summary>
	/// Asks a project's name and stages, for a new project or a rename, and hands them to the main
	/// form's eventUpdate.
	/// </summary>
	public class FormEvent : Form
	{
		/// <summary>
		/// Must be set before OK is clicked, since buttonOk_Click finds the main form from this
		/// handle.
		/// </summary>
		IntPtr handle_formmain;
		bool is_modify;

		public FormEvent()
		{
			this.InitializeComponent();
		}

		public IntPtr setHandleFormMain
		{
			set { handle_formmain = value; }
		}

		public void setModify(bool mod, string target, bool chk1, bool chk2, bool chk3)
		{
			is_modify = mod;
			// Only the title differs for a rename; a new project still gets the passed name and
			// boxes as its starting values.
			if(mod) { this.Text = "이름 바꾸기"; }
			this.textBoxSubject.Text = target;
			this.checkBox1.Checked = chk1;
			this.checkBox2.Checked = chk2;
			this.checkBox3.Checked = chk3;
		}

		void buttonOk_Click(object sender, EventArgs e)
		{
			FormMain fm = (FormMain)Control.FromHandle(handle_formmain);
			fm.eventUpdate(is_modify, this.textBoxSubject.Text, this.checkBox1.Checked, this.checkBox2.Checked, this.checkBox3.Checked);
			this.Close();
		}

		void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region designer
		private System.Windows.Forms.Label labelSubject;
		private System.Windows.Forms.TextBox textBoxSubject;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;

		private void InitializeComponent()
		{
			this.labelSubject = new System.Windows.Forms.Label();
			this.textBoxSubject = new System.Windows.Forms.TextBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelSubject
			// 
			this.labelSubject.Location = new System.Drawing.Point(12, 15);
			this.labelSubject.Name = "labelSubject";
			this.labelSubject.Size = new System.Drawing.Size(80, 20);
			this.labelSubject.Text = "진단 이름";
			// 
			// textBoxSubject
			// 
			this.textBoxSubject.Location = new System.Drawing.Point(95, 12);
			this.textBoxSubject.Name = "textBoxSubject";
			this.textBoxSubject.Size = new System.Drawing.Size(230, 21);
			this.textBoxSubject.TabIndex = 0;
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(95, 45);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(90, 20);
			this.checkBox1.TabIndex = 1;
			this.checkBox1.Text = "프리프레스";
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(185, 45);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(65, 20);
			this.checkBox2.TabIndex = 2;
			this.checkBox2.Text = "인쇄";
			// 
			// checkBox3
			// 
			this.checkBox3.Location = new System.Drawing.Point(255, 45);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(70, 20);
			this.checkBox3.TabIndex = 3;
			this.checkBox3.Text = "후가공";
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(169, 80);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 25);
			this.buttonOk.TabIndex = 4;
			this.buttonOk.Text = "확인";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(250, 80);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 25);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "취소";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormEvent
			// 
			this.AcceptButton = this.buttonOk;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(340, 117);
			this.Controls.Add(this.labelSubject);
			this.Controls.Add(this.textBoxSubject);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.checkBox3);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEvent";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "신규진단";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
