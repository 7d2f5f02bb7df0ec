/*
 * Shows a fixed-size dialog, centred on its parent, with the product title and a version label.
 * The OK button closes it, and because it is also the AcceptButton, Enter closes it too.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace proCRM
{
	/// <summary>
	/// Form_About 的摘要描述。
	/// </summary>
	public class Form_About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label 版本;
		private System.Windows.Forms.Button BTN_OK;
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form_About()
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
			this.版本 = new System.Windows.Forms.Label();
			this.BTN_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label1.Location = new System.Drawing.Point(20, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(240, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "proCRM 名單管理";
			// 
			// 版本
			// 
			this.版本.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.版本.Location = new System.Drawing.Point(20, 56);
			this.版本.Name = "版本";
			this.版本.Size = new System.Drawing.Size(240, 19);
			this.版本.TabIndex = 1;
			this.版本.Text = "版本：1.7.2";
			// 
			// BTN_OK
			// 
			this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_OK.Location = new System.Drawing.Point(190, 90);
			this.BTN_OK.Name = "BTN_OK";
			this.BTN_OK.Size = new System.Drawing.Size(70, 24);
			this.BTN_OK.TabIndex = 2;
			this.BTN_OK.Text = "確 定";
			this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
			// 
			// Form_About
			// 
			this.AcceptButton = this.BTN_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.ClientSize = new System.Drawing.Size(280, 130);
			this.Controls.Add(this.BTN_OK);
			this.Controls.Add(this.版本);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "版本說明";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Closing is the handler's only step, and it runs for both the button and the Enter key.
		/// </summary>
		private void BTN_OK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
