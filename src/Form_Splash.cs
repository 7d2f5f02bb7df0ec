/*
 * Shows a borderless window, centred and kept out of the taskbar, with the title and a version
 * label whose text other classes can set through the internal field. Three things run the same
 * close handler: the timer, enabled at creation with a 2000 ms interval, and clicks on the window
 * or on either label. Whichever comes first closes the window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace proCRM
{
	/// <summary>
	/// Form_Splash 的摘要描述。
	/// </summary>
	public class Form_Splash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		internal System.Windows.Forms.Label 版本;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;

		public Form_Splash()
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
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.版本 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("新細明體", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label1.Location = new System.Drawing.Point(20, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(300, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "proCRM 名單管理";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.Click += new System.EventHandler(this.Form_Splash_Click);
			// 
			// 版本
			// 
			this.版本.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.版本.Location = new System.Drawing.Point(20, 90);
			this.版本.Name = "版本";
			this.版本.Size = new System.Drawing.Size(300, 20);
			this.版本.TabIndex = 1;
			this.版本.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.版本.Click += new System.EventHandler(this.Form_Splash_Click);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 2000;
			this.timer1.Tick += new System.EventHandler(this.Form_Splash_Click);
			// 
			// Form_Splash
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.ClientSize = new System.Drawing.Size(340, 140);
			this.Controls.Add(this.版本);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Form_Splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form_Splash";
			this.Click += new System.EventHandler(this.Form_Splash_Click);
			this.ResumeLayout(false);

		}
		#endregion

		// 顯示約兩秒後，或按一下畫面時關閉。
		private void Form_Splash_Click(object sender, System.EventArgs e)
		{
			// Stopping the timer first keeps a later tick from running Close again.
			timer1.Enabled = false;
			this.Close();
		}
	}
}
