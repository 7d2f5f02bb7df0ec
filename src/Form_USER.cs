/*
 * Changes a login password in the 使用者 table. BTN_OK first compares the two new-password boxes
 * without touching the database. It then runs one UPDATE whose WHERE needs both the account and
 * the old password to match, so zero affected rows means one of them is wrong. The connection is
 * closed in finally on every path. The success message and the close follow only an update that
 * changed a row, and Cancel just closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace proCRM
{
	/// <summary>
	/// Form_USER：密碼設定。
	/// </summary>
	public class Form_USER : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox Edit_ID;
		private System.Windows.Forms.TextBox Edit_OldPWD;
		private System.Windows.Forms.TextBox Edit_NewPWD;
		private System.Windows.Forms.TextBox Edit_NewPWD2;
		private System.Windows.Forms.Button BTN_OK;
		private System.Windows.Forms.Button BTN_Cancel;
		//DB Conn
		private string connStr="Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+Application.StartupPath.ToString()+@"\proCRM.db ;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;Jet OLEDB:Encrypt Database=True" ;
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form_USER()
		{
			//
			// Windows Form 設計工具支援的必要項
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 設計工具產生的程式碼
		/// <summary>
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器來修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Edit_ID = new System.Windows.Forms.TextBox();
			this.Edit_OldPWD = new System.Windows.Forms.TextBox();
			this.Edit_NewPWD = new System.Windows.Forms.TextBox();
			this.Edit_NewPWD2 = new System.Windows.Forms.TextBox();
			this.BTN_OK = new System.Windows.Forms.Button();
			this.BTN_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label1.Location = new System.Drawing.Point(20, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 19);
			this.label1.TabIndex = 8;
			this.label1.Text = "帳號：";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label2.Location = new System.Drawing.Point(20, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 19);
			this.label2.TabIndex = 9;
			this.label2.Text = "舊密碼：";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label3.Location = new System.Drawing.Point(20, 82);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 19);
			this.label3.TabIndex = 10;
			this.label3.Text = "新密碼：";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label4.Location = new System.Drawing.Point(20, 112);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 19);
			this.label4.TabIndex = 11;
			this.label4.Text = "確認新密碼：";
			// 
			// Edit_ID
			// 
			this.Edit_ID.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.Edit_ID.Location = new System.Drawing.Point(114, 16);
			this.Edit_ID.Name = "Edit_ID";
			this.Edit_ID.Size = new System.Drawing.Size(130, 25);
			this.Edit_ID.TabIndex = 0;
			// 
			// Edit_OldPWD
			// 
			this.Edit_OldPWD.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.Edit_OldPWD.Location = new System.Drawing.Point(114, 46);
			this.Edit_OldPWD.Name = "Edit_OldPWD";
			this.Edit_OldPWD.PasswordChar = '*';
			this.Edit_OldPWD.Size = new System.Drawing.Size(130, 25);
			this.Edit_OldPWD.TabIndex = 1;
			// 
			// Edit_NewPWD
			// 
			this.Edit_NewPWD.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.Edit_NewPWD.Location = new System.Drawing.Point(114, 76);
			this.Edit_NewPWD.Name = "Edit_NewPWD";
			this.Edit_NewPWD.PasswordChar = '*';
			this.Edit_NewPWD.Size = new System.Drawing.Size(130, 25);
			this.Edit_NewPWD.TabIndex = 2;
			// 
			// Edit_NewPWD2
			// 
			this.Edit_NewPWD2.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.Edit_NewPWD2.Location = new System.Drawing.Point(114, 106);
			this.Edit_NewPWD2.Name = "Edit_NewPWD2";
			this.Edit_NewPWD2.PasswordChar = '*';
			this.Edit_NewPWD2.Size = new System.Drawing.Size(130, 25);
			this.Edit_NewPWD2.TabIndex = 3;
			// 
			// BTN_OK
			// 
			this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_OK.Location = new System.Drawing.Point(186, 146);
			this.BTN_OK.Name = "BTN_OK";
			this.BTN_OK.Size = new System.Drawing.Size(58, 24);
			this.BTN_OK.TabIndex = 4;
			this.BTN_OK.Text = "確 定";
			this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
			// 
			// BTN_Cancel
			// 
			this.BTN_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_Cancel.Location = new System.Drawing.Point(114, 146);
			this.BTN_Cancel.Name = "BTN_Cancel";
			this.BTN_Cancel.Size = new System.Drawing.Size(58, 24);
			this.BTN_Cancel.TabIndex = 5;
			this.BTN_Cancel.Text = "取 消";
			this.BTN_Cancel.Click += new System.EventHandler(this.BTN_Cancel_Click);
			// 
			// Form_USER
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.ClientSize = new System.Drawing.Size(264, 186);
			this.Controls.Add(this.BTN_Cancel);
			this.Controls.Add(this.BTN_OK);
			this.Controls.Add(this.Edit_NewPWD2);
			this.Controls.Add(this.Edit_NewPWD);
			this.Controls.Add(this.Edit_OldPWD);
			this.Controls.Add(this.Edit_ID);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_USER";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "密碼設定";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void BTN_OK_Click(object sender, System.EventArgs e)
		{
			// Example: 'abcd' against 'abce' stops here with a message and leaves every box as
			// typed.
			if (Edit_NewPWD.Text != Edit_NewPWD2.Text)
			{
				MessageBox.Show("新密碼與確認密碼不一致，請重新輸入。");
				return;
			}
			OleDbConnection cn = new OleDbConnection(connStr);
			try
			{
				cn.Open();
				// 帳號與舊密碼相符才更新密碼
				OleDbCommand cmd = new OleDbCommand("UPDATE 使用者 SET 密碼 = ? WHERE 登入帳號 = ? And 密碼 = ?", cn);
				// The placeholders are positional, so the add order must match the ? order: new
				// password, then account, then old password.
				cmd.Parameters.AddWithValue("@新密碼", Edit_NewPWD.Text);
				cmd.Parameters.AddWithValue("@登入帳號", Edit_ID.Text);
				cmd.Parameters.AddWithValue("@密碼", Edit_OldPWD.Text);
				if (cmd.ExecuteNonQuery() == 0)
				{
					MessageBox.Show("帳號或舊密碼「錯誤」，請重新輸入。");
					// Only the old password is cleared; the account and both new entries stay for
					// another try.
					Edit_OldPWD.Text = "";
					return;
				}
			}
			finally
			{
				cn.Close();
			}
			// An exception from Open or from the update passes through finally without reaching
			// this message.
			MessageBox.Show("密碼已變更。");
			this.Close();
		}

		private void BTN_Cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
