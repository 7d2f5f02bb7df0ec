/*
 * Builds an empty fixed-size dialog, centred on screen, with a title and no controls, handlers or
 * data access.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace proCRM
{
	/// <summary>
	/// Form_Active：產品啟動的對話框。只是一個空白視窗，不做任何註冊或啟動。
	/// </summary>
	public class Form_Active : System.Windows.Forms.Form
	{
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form_Active()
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
				// InitializeComponent never creates components, so it stays null and only
				// base.Dispose does any work.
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
			// 
			// Form_Active
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.ClientSize = new System.Drawing.Size(300, 120);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Active";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "產品啟動";

		}
		#endregion
	}
}
