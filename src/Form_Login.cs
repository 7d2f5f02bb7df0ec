/*
 * A login window that starts the program: when it loads it reads the row with ID 1 from the REG
 * table of the Jet database in the executable's folder into private fields and then shows a splash
 * dialog. On login it checks the entered account and password against the 使用者 table, hides itself
 * and opens Form_Call on a match, and ends the program after five failed attempts. Every database
 * call builds a fresh connection from connStr in the shared conn field and closes it in its
 * finally block. Any database exception shows a Yes/No dialog (Yes opens the product page in
 * Internet Explorer) and then ends the program.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;


namespace proCRM
{
	/// <summary>
	/// Form_Login 的摘要描述。
	/// </summary>
	public class Form_Login : System.Windows.Forms.Form
	{
        private string RealPath = "";
        /// <summary>
        /// Counts failed logins only; BTN_Login_Click compares it to 5 after each attempt.
        /// </summary>
        private int LoginTime = 0;
        /// <summary>
        /// Only RunREG reads or sets this: below 30 starts it is reset to 0, and any value above 0
        /// ends the program.
        /// </summary>
        private int Reg_Type = 0;
        /// <summary>
        /// These fields hold the columns of REG row ID 1 as loaded by REGREAD; 啟動次數 and 啟動日期 are
        /// also written back by REG_WRITE.
        /// </summary>
        private int 啟動次數 = 0;
        private bool 註冊成功 = false;
        private bool 產品啟動 = false;
        private string 註冊姓名 = "";
        private int 註冊次數 = 0;
        internal string 產品版本 = "";
        private string 產品序號 = "";
        private string 註冊碼 = "";
        private string 註冊檔 = "";
        private string 啟動日期 = "";
        private string 註冊日期 = "";
        private string 網路驗證碼 = "";
        private TextBox Edit_ID;
        private TextBox Edit_PWD;
        private Label label1;
        private Label label2;
        private Button BTN_Login;
        private Button BTN_Exit;

		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form_Login()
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
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器
		/// 修改這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Login));
            this.Edit_ID = new System.Windows.Forms.TextBox();
            this.Edit_PWD = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BTN_Login = new System.Windows.Forms.Button();
            this.BTN_Exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Edit_ID
            // 
            this.Edit_ID.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Edit_ID.Location = new System.Drawing.Point(74, 16);
            this.Edit_ID.Name = "Edit_ID";
            this.Edit_ID.Size = new System.Drawing.Size(114, 25);
            this.Edit_ID.TabIndex = 0;
            // 
            // Edit_PWD
            // 
            this.Edit_PWD.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Edit_PWD.Location = new System.Drawing.Point(74, 46);
            this.Edit_PWD.Name = "Edit_PWD";
            this.Edit_PWD.PasswordChar = '*';
            this.Edit_PWD.Size = new System.Drawing.Size(114, 25);
            this.Edit_PWD.TabIndex = 1;
            this.Edit_PWD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edit_PWD_KeyPress);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(20, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "帳號：";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(20, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 19);
            this.label2.TabIndex = 3;
            this.label2.Text = "密碼：";
            // 
            // BTN_Login
            // 
            this.BTN_Login.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BTN_Login.Location = new System.Drawing.Point(132, 84);
            this.BTN_Login.Name = "BTN_Login";
            this.BTN_Login.Size = new System.Drawing.Size(58, 24);
            this.BTN_Login.TabIndex = 4;
            this.BTN_Login.Text = "登 入";
            this.BTN_Login.Click += new System.EventHandler(this.BTN_Login_Click);
            // 
            // BTN_Exit
            // 
            this.BTN_Exit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BTN_Exit.Location = new System.Drawing.Point(60, 84);
            this.BTN_Exit.Name = "BTN_Exit";
            this.BTN_Exit.Size = new System.Drawing.Size(58, 24);
            this.BTN_Exit.TabIndex = 5;
            this.BTN_Exit.Text = "取 消";
            this.BTN_Exit.Click += new System.EventHandler(this.BTN_Exit_Click);
            // 
            // Form_Login
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
            this.ClientSize = new System.Drawing.Size(222, 124);
            this.ControlBox = false;
            this.Controls.Add(this.Edit_PWD);
            this.Controls.Add(this.Edit_ID);
            this.Controls.Add(this.BTN_Exit);
            this.Controls.Add(this.BTN_Login);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " 使用者登入";
            this.Load += new System.EventHandler(this.Form_Login_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}


		

	
		#endregion

		/// <summary>
		/// 應用程式的主進入點。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The process keeps running after a successful login because this form is only hidden,
			// not closed, so the message loop stays alive while Form_Call is shown.
			Application.Run(new Form_Login());
		}

        /// <summary>
        /// Shared by every database method; each one replaces it with a new connection before
        /// opening.
        /// </summary>
        private OleDbConnection conn;
        /// <summary>
        /// The database file proCRM.db must sit in the executable's folder. The Jet provider opens
        /// it with the given password and encryption flag.
        /// </summary>
        private string connStr = ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath.ToString() + 
                            "\\proCRM.db ;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;Jet OLEDB:Encrypt Database=True");


        /// <summary>
        /// Ends the application for any reason. Only the reason 9 first shows the
        /// too-many-failed-logins message; callers pass 1 after a database error, which already
        /// showed its own dialog.
        /// </summary>
        private void THIS_OUT(int reason) {
            // Other codes pass straight to Application.Exit without a message.
            if (reason == 9) {
                MessageBox.Show("登入錯誤次數過多，請結束後重新啟動。");
            }
            
            Application.Exit();
        }


        private void BTN_Login_Click(object sender, System.EventArgs e)
        {
            try 
            {
                // OleDb binds ? placeholders by position, not by name, so the account parameter
                // must be added before the password parameter.
                string SqlCmd = "SELECT * FROM 使用者 WHERE  登入帳號= ? And 密碼= ?";
                
                conn = new OleDbConnection(connStr);
                conn.Open();

                OleDbCommand dCommand = new OleDbCommand(SqlCmd, conn);
                dCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@登入帳號", System.Data.OleDb.OleDbType.VarWChar));
                dCommand.Parameters["@登入帳號"].Value = Edit_ID.Text;
                dCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("@密碼", System.Data.OleDb.OleDbType.VarWChar));
                dCommand.Parameters["@密碼"].Value = Edit_PWD.Text;
                OleDbDataReader dReader = dCommand.ExecuteReader();

                // Any returned row counts as a match; the column values are not read.
                if (dReader.Read())
                {
                    Form_Call formC = new Form_Call();
                    this.Hide();
                    formC.Show();
                }
                else
                { 
                    MessageBox.Show("密碼「錯誤」，請重新輸入。");
                    Edit_PWD.Text = "";
                    // The account field is left as typed so only the password has to be
                    // re-entered.
                    LoginTime++;
                }
                dReader.Close();
            }
            catch (Exception ex)
            {

                string ERRHEAD = "系統發生錯誤。問題為: \r\n \r\n";
                ERRHEAD = ERRHEAD + ex.Message + "\r\n \r\n";
                ERRHEAD = ERRHEAD + "您的資料庫 proCRM.DB 可能不存在,\r\n";
                ERRHEAD = ERRHEAD + "請將檔案同執行檔放在一起，然後執行。\r\n";
                ERRHEAD = ERRHEAD + "如果檔案內部格式錯誤，請上我們的網站 \r\n \r\n";
                ERRHEAD = ERRHEAD + "http://www.vendor.example/software.asp \r\n \r\n";
                ERRHEAD = ERRHEAD + "查詢。 本程式將會自動結束。\r\n \r\n";
                ERRHEAD = ERRHEAD + "如選擇 是(Y)，系統會自動連接到本產品首頁。";
              
                string ERRCAP = "系統發生錯誤";
             
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
               
                DialogResult result;

                result = MessageBox.Show(this, ERRHEAD, ERRCAP, buttons, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("iexplore.exe","http://www.vendor.example/software.asp");
                }
                // Application.Exit does not throw, so control still reaches the finally block and
                // the LoginTime check below.
                THIS_OUT(1);
            }
            finally 
            {
                conn.Close();
            }
            // LoginTime counts only the attempts that did not match. On the fifth failed attempt
            // THIS_OUT(9) shows the too-many-tries message and ends the program.
            if (LoginTime == 5 )  THIS_OUT(9) ;

        }

        private void Form_Login_Load(object sender, System.EventArgs e)
        {

            // Fills the registration fields; a missing REG row only shows a message and leaves the
            // defaults in place.
            REGREAD();
            // A database error in REGREAD has already ended the program and disposed this form;
            // a modal splash would then keep the process alive under Mono.
            if (this.IsDisposed) return;

             Form_Splash formS = new Form_Splash();
            // The splash shows a fixed version string, not the 產品版本 value read from REG.
            formS.版本.Text = "版本：1.7.2";


            formS.ShowDialog();
        

        }


        /// <summary>
        /// Counts one more start, saves it, and shows the count and first-start date; if 產品啟動 is
        /// false it opens Form_Active modally before the Reg_Type check. Example: a stored count of
        /// 29 becomes 30, so Reg_Type is not reset here.
        /// </summary>
        private void RunREG() {
     
            REGREAD();
            // Must follow REGREAD so the increment applies to the stored count rather than the
            // default 0.
            啟動次數++;
            REG_WRITE();

            MessageBox.Show("啟動次數：" + 啟動次數.ToString() + "\r\n 啟動日期：" + 啟動日期.ToString());
            
            if (!產品啟動) {
                Form_Active Form_A = new Form_Active();
                Form_A.ShowDialog();
               
            }

            if (啟動次數 < 30)
            {
                Reg_Type = 0;

            }

            if (Reg_Type > 0) 
            {
                Application.Exit();
            }

        }

        /// <summary>
        /// Converts each column through its string form; a null count or flag column gives an empty
        /// string, which Convert.ToInt32 or Convert.ToBoolean rejects with an exception, sending
        /// control to the error dialog and exit.
        /// </summary>
        private void REGREAD() {
            

            try
            {
                string SqlCmd = "SELECT   註冊姓名 ,產品版本 ,產品序號, 註冊碼,註冊檔,啟動日期,啟動次數,註冊日期,註冊成功,註冊次數,產品啟動,網路驗證碼 FROM REG WHERE  ID= 1";
                conn = new OleDbConnection(connStr);
                conn.Open();

                OleDbCommand dCommand = new OleDbCommand(SqlCmd, conn);
                OleDbDataReader dReader = dCommand.ExecuteReader();

                if (dReader.Read())
                {
                    註冊姓名 = dReader["註冊姓名"].ToString();
                    產品版本 = dReader["產品版本"].ToString();
                    產品序號 = dReader["產品序號"].ToString();
                    註冊碼 = dReader["註冊碼"].ToString();
                    註冊檔 = dReader["註冊檔"].ToString();
                    啟動日期 = dReader["啟動日期"].ToString();
                    啟動次數 = System.Convert.ToInt32(dReader["啟動次數"].ToString());
                    註冊日期 = dReader["註冊日期"].ToString();
                    // Convert.ToBoolean accepts only the text True or False (any case) here, which
                    // is how a Jet Yes/No value prints.
                    註冊成功 = System.Convert.ToBoolean(dReader["註冊成功"].ToString());
                    註冊次數 = System.Convert.ToInt32(dReader["註冊次數"].ToString());
                    產品啟動 = System.Convert.ToBoolean(dReader["產品啟動"].ToString());
                    網路驗證碼 = dReader["網路驗證碼"].ToString();
                }
                else
                {

                    MessageBox.Show("無註冊資訊");

                }

                dReader.Close();
            }
            catch (Exception ex)
            {

                string ERRHEAD = "系統發生錯誤。問題為: \r\n \r\n";
                ERRHEAD = ERRHEAD + ex.Message + "\r\n \r\n";
                ERRHEAD = ERRHEAD + "您的資料庫 proCRM.DB 可能不存在,\r\n";
                ERRHEAD = ERRHEAD + "請將檔案同執行檔放在一起，然後執行。\r\n";
                ERRHEAD = ERRHEAD + "如果檔案內部格式錯誤，請上我們的網站 \r\n \r\n";
                ERRHEAD = ERRHEAD + "http://www.vendor.example/software.asp \r\n \r\n";
                ERRHEAD = ERRHEAD + "查詢。 本程式將會自動結束。\r\n \r\n";
                ERRHEAD = ERRHEAD + "如選擇 是(Y)，系統會自動連接到本產品首頁。";
              
                string ERRCAP = "系統發生錯誤";
             
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
               
                DialogResult result;

                result = MessageBox.Show(this, ERRHEAD, ERRCAP, buttons, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("iexplore.exe","http://www.vendor.example/software.asp");
                }
                THIS_OUT(1);
            }
            finally
            {
                conn.Close();
            }
          

        
        }

        private void REG_CHK() {
        
        }


        /// <summary>
        /// Writes the start count back to REG row 1 and, if no start date is stored yet, sets it to
        /// now; errors are only shown, not fatal.
        /// </summary>
        private void REG_WRITE()
        {
            conn = new System.Data.OleDb.OleDbConnection(connStr);
            string SqlCmd;
            try
            {
                conn.Open();
                SqlCmd = "UPDATE REG Set ";
                // With 啟動日期 empty the statement becomes UPDATE REG Set 啟動日期 = @啟動日期 ,啟動次數 = @啟動次數
                // WHERE ID = 1; otherwise only the count is set.
                if (啟動日期.ToString() == "")
                {
                   SqlCmd = SqlCmd + "啟動日期 = @啟動日期 ,";
                }

                SqlCmd = SqlCmd + "啟動次數 = @啟動次數  WHERE ID = 1 ";

                OleDbCommand Command = new OleDbCommand(SqlCmd, conn);

                // The date parameter is added before the count because OleDb matches parameters to
                // placeholders in the order they appear in the text.
                if (啟動日期.ToString().Length < 2) {
                    Command.Parameters.Add(new System.Data.OleDb.OleDbParameter("@啟動日期", System.Data.OleDb.OleDbType.Date));
                    Command.Parameters["@啟動日期"].Value = System.DateTime.Now;                    
                }

                Command.Parameters.Add(new System.Data.OleDb.OleDbParameter("@啟動次數", System.Data.OleDb.OleDbType.Integer));
                Command.Parameters["@啟動次數"].Value = 啟動次數;
                Command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

                MessageBox.Show("UPDATA ERR : \r\n " + ex.Message);
            }
            finally
            {
                conn.Close();
            }


        }

        private void Edit_PWD_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the password box runs the same login path as the button, including the
            // failure count.
            if (e.KeyChar == '\r')
            {
                BTN_Login_Click(sender, e);
            }
        }

        private void BTN_Exit_Click(object sender, System.EventArgs e)
        {
            // Ends the message loop started in Main, so any other open forms close too.
            Application.Exit();
        }

  
      
        }
    
}
