/*
 * Lets the user pick an MDB file, then reads every row of its table 人 through an OleDb reader and
 * inserts each row into the local database. The file dialog puts the path into the 選取檔案 text box
 * and enables the import button. DB_InportRead appends that path to connStr_import, loads each row
 * into the 32 string fields and calls DB_Writer once per row. DB_Writer opens its own connection
 * from connStr and builds an INSERT from those same fields. The fields, InportCount and
 * connStr_import are shared between the two methods. DB_InportRead resets connStr_import and
 * InportCount when it finishes.
 */
namespace proCRM {
    /// <summary>
    /// Import screen that copies every row of table 人 from a user-picked MDB file into the local
    /// proCRM.db, one insert per row, listing each imported name.
    /// </summary>
    public class Form_Import : System.Windows.Forms.Form {
        private System.Windows.Forms.Button BTN_檔案選擇;
        /// <summary>
        /// The box stays editable, so a path typed or changed here after the dialog closes is the
        /// one DB_InportRead appends to the connection string.
        /// </summary>
        private System.Windows.Forms.TextBox 選取檔案;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BTN_匯入;
        private System.Windows.Forms.Button BTN_CLOSE;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.StatusBar statusBar;
        private System.Windows.Forms.ListBox 匯入顯示;
        private System.Windows.Forms.Button BTN_下載範例;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Points at proCRM.db in the folder the program was started from and adds the Jet password
        /// and encryption options. Every row insert opens a new connection with this string.
        /// </summary>
        private string connStr =
            "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Windows.Forms.Application.StartupPath.ToString() + "\\proCRM.db " + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;Jet OLEDB:Encrypt Database=True";
        /// <summary>
        /// Holds only the provider prefix until an import starts. DB_InportRead appends the chosen
        /// path and then restores this exact prefix, so the literal here and the one in that
        /// method's finally block must stay equal.
        /// </summary>
        private string connStr_import = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        /// <summary>
        /// Counts rows inserted in the current run. While DB_Writer runs it also serves as the
        /// 1-based number of the row being written. It starts at zero and goes back to zero after
        /// each run.
        /// </summary>
        private int InportCount;
        /// <summary>
        /// The 32 fields from here on hold one row at a time. Only the read loop assigns them and
        /// only DB_Writer reads them, so DB_Writer must not be called before a row has been loaded.
        /// </summary>
        private string 會員編號 = "";
        private string 上線編號 = "";
        private string 階層 = "";
        private string 重要 = "一般";
        private string 姓名 = "";
        private string 性別 = "";
        private string 生日 = "";
        private string 血型 = "";
        private string 狀態 = "";
        private string 身分證 = "";
        private string 國籍 = "台灣";
        private string 類別 = "";
        private string 職業 = "";
        private string 公司名稱 = "";
        private string 職稱 = "";
        private string EMAIL = "";
        private string EMAIL二 = "";
        private string 電話_住電 = "";
        private string 電話_手機 = "";
        private string 電話_手機二 = "";
        private string 電話_公司 = "";
        private string 電話_分機 = "";
        private string 地址_直轄縣市 = "";
        private string 地址_市鄉鎮區 = "";
        private string 地址_門牌號碼 = "";
        private string 學歷 = "專科";
        private string 學校 = "";
        private string 科系 = "";
        private string 家庭資訊 = "";
        private string 興趣 = "";
        private string 聯繫紀錄 = "";
        private string 備註 = "";

        #region 必要

        /// <summary>
        /// Builds the controls. The import button stays disabled until a file is confirmed in the
        /// dialog.
        /// </summary>
        public Form_Import() {
            //
            // Windows Form 設計工具支援
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components holds designer-created resources and is disposed only on an explicit
            // Dispose call.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            // The base call runs whether disposing is true or false, so the form always releases
            // its own window and child controls.
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// Lays out the controls and connects the four button Click handlers and the Load handler.
        /// BTN_匯入 starts with Enabled = false, so BTN_檔案選擇_Click is the only place that turns it
        /// on.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Import));
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            BTN_檔案選擇 = new System.Windows.Forms.Button();
            選取檔案 = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            BTN_匯入 = new System.Windows.Forms.Button();
            BTN_CLOSE = new System.Windows.Forms.Button();
            statusBar = new System.Windows.Forms.StatusBar();
            匯入顯示 = new System.Windows.Forms.ListBox();
            BTN_下載範例 = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            SuspendLayout();
            //
            // BTN_檔案選擇
            //
            BTN_檔案選擇.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            BTN_檔案選擇.FlatStyle = System.Windows.Forms.FlatStyle.System;
            BTN_檔案選擇.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
            BTN_檔案選擇.Location = new System.Drawing.Point(355, 92);
            BTN_檔案選擇.Name = "BTN_檔案選擇";
            BTN_檔案選擇.Size = new System.Drawing.Size(62, 26);
            BTN_檔案選擇.TabIndex = 0;
            BTN_檔案選擇.Text = "選擇...";
            BTN_檔案選擇.Click += new System.EventHandler(BTN_檔案選擇_Click);
            //
            // 選取檔案
            //
            選取檔案.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            選取檔案.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
            選取檔案.Location = new System.Drawing.Point(12, 92);
            選取檔案.Name = "選取檔案";
            選取檔案.Size = new System.Drawing.Size(339, 25);
            選取檔案.TabIndex = 1;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
            label1.Location = new System.Drawing.Point(7, 68);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(249, 15);
            label1.TabIndex = 2;
            label1.Text = "步驟三：選取編輯好的MDB檔案位置";
            //
            // BTN_匯入
            //
            BTN_匯入.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            BTN_匯入.Enabled = false;
            BTN_匯入.FlatStyle = System.Windows.Forms.FlatStyle.System;
            BTN_匯入.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
            BTN_匯入.Location = new System.Drawing.Point(271, 314);
            BTN_匯入.Name = "BTN_匯入";
            BTN_匯入.Size = new System.Drawing.Size(142, 32);
            BTN_匯入.TabIndex = 0;
            BTN_匯入.Text = "執行匯入作業";
            BTN_匯入.Click += new System.EventHandler(BTN_匯入_Click);
            //
            // BTN_CLOSE
            //
            BTN_CLOSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            BTN_CLOSE.FlatStyle = System.Windows.Forms.FlatStyle.System;
            BTN_CLOSE.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
            BTN_CLOSE.Location = new System.Drawing.Point(12, 314);
            BTN_CLOSE.Name = "BTN_CLOSE";
            BTN_CLOSE.Size = new System.Drawing.Size(70, 32);
            BTN_CLOSE.TabIndex = 0;
            BTN_CLOSE.Text = "關  閉";
            BTN_CLOSE.Click += new System.EventHandler(BTN_CLOSE_Click);
            //
            // statusBar
            //
            statusBar.Location = new System.Drawing.Point(0, 354);
            statusBar.Name = "statusBar";
            statusBar.Size = new System.Drawing.Size(429, 24);
            statusBar.TabIndex = 4;
            statusBar.Text = "請選擇匯入檔案";
            //
            // 匯入顯示
            //
            匯入顯示.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            匯入顯示.ItemHeight = 15;
            匯入顯示.Location = new System.Drawing.Point(12, 124);
            匯入顯示.Name = "匯入顯示";
            匯入顯示.Size = new System.Drawing.Size(405, 184);
            匯入顯示.TabIndex = 5;
            //
            // BTN_下載範例
            //
            BTN_下載範例.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            BTN_下載範例.FlatStyle = System.Windows.Forms.FlatStyle.System;
            BTN_下載範例.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
            BTN_下載範例.Location = new System.Drawing.Point(293, 12);
            BTN_下載範例.Name = "BTN_下載範例";
            BTN_下載範例.Size = new System.Drawing.Size(126, 32);
            BTN_下載範例.TabIndex = 0;
            BTN_下載範例.Text = "下載匯入範例檔";
            BTN_下載範例.Click += new System.EventHandler(BTN_下載範例_Click);
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
            label2.Location = new System.Drawing.Point(7, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(274, 15);
            label2.TabIndex = 6;
            label2.Text = "步驟一：下載匯入資料用MDB(需解壓縮)";
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
            label3.Location = new System.Drawing.Point(7, 40);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(255, 15);
            label3.TabIndex = 7;
            label3.Text = "步驟二：使用ACCESS開啟檔案做編輯";
            //
            // Form_Import
            //
            AutoScaleBaseSize = new System.Drawing.Size(6, 18);
            ClientSize = new System.Drawing.Size(429, 378);
            this.Controls.Add(BTN_檔案選擇);
            this.Controls.Add(BTN_下載範例);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(匯入顯示);
            this.Controls.Add(statusBar);
            this.Controls.Add(選取檔案);
            this.Controls.Add(label1);
            this.Controls.Add(BTN_匯入);
            this.Controls.Add(BTN_CLOSE);
            this.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Import";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "匯入名單";
            this.Load += new System.EventHandler(Form_Import_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        #region 元件動作

        /// <summary>
        /// Shows the dialog and limits it to *.MDB files. Its result decides whether the import
        /// button is enabled.
        /// </summary>
        private void BTN_檔案選擇_Click(object sender, System.EventArgs e) {
            //修改檔頭
            openFileDialog.Title = "選取匯入名單之檔案";
            //修改要顯示的檔案類型
            openFileDialog.Filter = "資料庫檔案 (*.MDB)| *.MDB";
            //對話框顯示方式
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                // The import path is taken from this text box at import time, not from the dialog.
                選取檔案.Text = openFileDialog.FileName;
                // Import is enabled only after a file is confirmed. Cancelling the dialog disables
                // it again.
                BTN_匯入.Enabled = true;
                // The status bar keeps this path until the next pick, even after an import has
                // finished.
                statusBar.Text = " 匯入檔案為 " + openFileDialog.FileName;
                // The list is cleared when a new file is picked, but not between imports of the
                // same file.
                匯入顯示.Items.Clear();
                // These three lines start a fresh log. The import writes its own lines below them.
                匯入顯示.Items.Add("檔案選取完成....");
                // The button's current caption is read here, so the instruction always names the
                // button as it is labelled.
                匯入顯示.Items.Add("請選擇「" + BTN_匯入.Text.ToString() + "」 按鈕執行匯入動作。");
                匯入顯示.Items.Add("");
            } else {
                // A cancelled dialog disables the button even if an earlier pick had enabled it,
                // so the user must confirm a file again.
                BTN_匯入.Enabled = false;
            }
        }

        private void BTN_CLOSE_Click(object sender, System.EventArgs e) {
            // Close runs the normal form shutdown, and that ends in the Dispose override above.
            Close();
        }

        private void BTN_匯入_Click(object sender, System.EventArgs e) {
            // All import work happens in DB_InportRead on the UI thread, so the form does not
            // respond until every row has been processed.
            DB_InportRead();
        }

        #endregion 元件動作

        #region 程式區

        /// <summary>
        /// Reads the source table with one open connection and writes each row through DB_Writer.
        /// The list box shows progress and a final total. The finally block always disables the
        /// button and resets the shared state. Rows inserted before a read failure stay in the
        /// local database.
        /// </summary>
        private void DB_InportRead() {
            // The header is appended after any earlier lines. A second run on the same file adds a
            // new block below the first one.
            匯入顯示.Items.Add("讀取匯入資料庫中的資料");
            匯入顯示.Items.Add("======================");
            匯入顯示.Items.Add("");
            // connStr_import is appended to here and reset in the finally block below. Without
            // that reset, a second import would append a second path onto the first.
            connStr_import += 選取檔案.Text.ToString();
            // The chosen path goes into the connection string as it is, so a network path such as
            // \\server\share\a.mdb keeps its form.
            // The source file must contain a table named 人 with every column read below. A missing
            // table or column throws, and the catch reports it as a bad database format.
            string query = "SELECT * FROM 人";
            // Only the connection object is created here. It is opened inside the inner try, so an
            // open failure is caught there.
            System.Data.OleDb.OleDbConnection objConn = new System.Data.OleDb.OleDbConnection(connStr_import);
            try {
                 try {
                    //開啟資料庫
                    System.Data.OleDb.OleDbCommand objCmd = new System.Data.OleDb.OleDbCommand(query, objConn);
                    // Open is inside the inner try, so a missing or unreadable file produces the
                    // same bad-format message as a missing table or column.
                    objConn.Open();
                    System.Data.OleDb.OleDbDataReader reader = objCmd.ExecuteReader();
                    // An empty table skips the loop. The run then reports a total of 0 and still
                    // counts as completed.
                    while (reader.Read()) {
                        // The row values go into form fields rather than locals because DB_Writer
                        // reads them from there. Each row overwrites all 32 fields, so the initial
                        // defaults such as 一般, 台灣 and 專科 never reach an insert. An empty (DBNull)
                        // cell becomes "" through ToString.
                        會員編號 = reader["會員編號"].ToString();
                        上線編號 = reader["上線編號"].ToString();
                        階層 = reader["階層"].ToString();
                        重要 = reader["重要"].ToString();
                        姓名 = reader["姓名"].ToString();
                        性別 = reader["性別"].ToString();
                        // This is the cell's plain ToString text. A date cell becomes text in the
                        // current culture's date format, and that text is sent on to the insert.
                        生日 = reader["生日"].ToString();
                        血型 = reader["血型"].ToString();
                        狀態 = reader["狀態"].ToString();
                        身分證 = reader["身分證"].ToString();
                        國籍 = reader["國籍"].ToString();
                        類別 = reader["類別"].ToString();
                        職業 = reader["職業"].ToString();
                        公司名稱 = reader["公司名稱"].ToString();
                        職稱 = reader["職稱"].ToString();
                        EMAIL = reader["EMAIL"].ToString();
                        EMAIL二 = reader["EMAIL二"].ToString();
                        電話_住電 = reader["電話_住電"].ToString();
                        電話_手機 = reader["電話_手機"].ToString();
                        電話_手機二 = reader["電話_手機二"].ToString();
                        電話_公司 = reader["電話_公司"].ToString();
                        電話_分機 = reader["電話_分機"].ToString();
                        地址_直轄縣市 = reader["地址_直轄縣市"].ToString();
                        地址_市鄉鎮區 = reader["地址_市鄉鎮區"].ToString();
                        地址_門牌號碼 = reader["地址_門牌號碼"].ToString();
                        學歷 = reader["學歷"].ToString();
                        學校 = reader["學校"].ToString();
                        科系 = reader["科系"].ToString();
                        家庭資訊 = reader["家庭資訊"].ToString();
                        興趣 = reader["興趣"].ToString();
                        聯繫紀錄 = reader["聯繫紀錄"].ToString();
                        // 備註 is the last of the 32 columns. If a column is added here, a matching
                        // field and a matching INSERT column and parameter are needed as well.
                        備註 = reader["備註"].ToString();
                        // The count goes up before the write so DB_Writer can show it as the row's
                        // 1-based number. DB_Writer takes it back down if the insert fails. For
                        // example, with three rows where the second fails, the lines read 1 and 2
                        // and the total is 2.
                        InportCount++;
                        // DB_Writer catches its own exceptions, so a rejected row never reaches
                        // the catch below and never stops the loop.
                        DB_Writer();
                    }
                    // The reader is closed before the summary. The finally block closes the
                    // connection.
                    reader.Close();
                    匯入顯示.Items.Add("");
                    匯入顯示.Items.Add("======================");
                    // The total counts only rows whose insert succeeded, because a failed insert
                    // has already decremented it.
                    匯入顯示.Items.Add("共匯入 " + InportCount.ToString() + " 筆資料，匯入作業結束。");
                    匯入顯示.Items.Add("");
                    // The message box blocks until the user dismisses it. The finally block runs
                    // only after that.
                    System.Windows.Forms.MessageBox.Show("共匯入 " + InportCount.ToString() + " 筆資料， \r\n  \r\n 匯入作業完成。");
                   
                } catch (System.Exception) {
                    // Any exception from opening, querying, reading or looking up a column ends up
                    // here, and the loop stops at that row. Inserts already made stay in the local
                    // database, and no total is shown.
                    匯入顯示.Items.Add("資料庫格式不正確，作業結束。");
                    System.Windows.Forms.MessageBox.Show("資料庫格式不正確 \r\n作業結束。");
                }
             } finally {
                // The source connection is closed whether the run succeeded or failed.
                objConn.Close();
                // After each run the button is disabled, success or failure, so the user must pick
                // a file again before another import. The count is reset so the next run starts
                // from zero.
                BTN_匯入.Enabled = false;
                // Restoring the prefix lets the next run append its path to a clean string.
                connStr_import = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
                InportCount = 0;
            }
        }

        /// <summary>
        /// Writes the row currently held in the 32 fields as one INSERT into 人 in the local
        /// database. On success it adds a numbered line to the list. On failure it shows the error
        /// and takes back the count. It never throws to its caller.
        /// </summary>
        private void DB_Writer() {
            //操作資料庫
            string strSql;
            // Each row opens and closes its own connection to the encrypted local database.
            System.Data.OleDb.OleDbConnection objConn = new System.Data.OleDb.OleDbConnection(connStr);
            // Open is inside the try, so a local database that cannot be opened counts as a failed
            // row and goes to the same catch.
            try {
                //開啟資料庫
                objConn.Open();
                // OleDb with Jet binds parameters by position, not by name. The column list, the
                // Values list and the order of the Parameters.Add calls below must stay in the
                // same order.
                strSql = "Insert Into 人 ( 會員編號 ,  上線編號,  階層,  重要,   姓名 ,	性別 ,  生日 , 血型,  狀態,  身分證,  國籍, 類別,   職業,  公司名稱,  職稱,  EMAIL,  EMAIL二,  電話_住電,  電話_手機,  電話_手機二  , 電話_公司,  電話_分機 ,  地址_直轄縣市 ,  地址_市鄉鎮區 ,  地址_門牌號碼,  學歷,  學校,  科系 ,  家庭資訊 ,  興趣 ,  聯繫紀錄,  備註 )";
                // There are 32 placeholders, one per column in the list above. A count mismatch
                // makes ExecuteNonQuery throw, and every row is then skipped as failed.
                strSql += " Values        (@會員編號 , @上線編號, @階層, @重要,  @姓名 ,  @性別, @生日 ,@血型, @狀態, @身分證, @國籍, @類別, @職業, @公司名稱, @職稱, @EMAIL, @EMAIL二, @電話_住電, @電話_手機, @電話_手機二 , @電話_公司, @電話_分機 , @地址_直轄縣市 , @地址_市鄉鎮區 , @地址_門牌號碼, @學歷, @學校, @科系 , @家庭資訊 , @興趣 , @聯繫紀錄, @備註 )";

                // The values travel as parameters, not as part of the SQL text. A quote or comma
                // in a name therefore cannot change the statement.
                System.Data.OleDb.OleDbCommand objCmd = new System.Data.OleDb.OleDbCommand(strSql, objConn);
                //將變數帶入
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@會員編號", System.Data.OleDb.OleDbType.Char));
                // Every value is sent as text (OleDbType.Char), including 生日. The target columns
                // must accept a string form of each value.
                objCmd.Parameters["@會員編號"].Value = 會員編號.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@上線編號", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@上線編號"].Value = 上線編號.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@階層", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@階層"].Value = 階層.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@重要", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@重要"].Value = 重要.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@姓名", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@姓名"].Value = 姓名.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@性別", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@性別"].Value = 性別.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@生日", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@生日"].Value = 生日.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@血型", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@血型"].Value = 血型.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@狀態", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@狀態"].Value = 狀態.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@身分證", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@身分證"].Value = 身分證.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@國籍", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@國籍"].Value = 國籍.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@類別", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@類別"].Value = 類別.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@職業", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@職業"].Value = 職業.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@公司名稱", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@公司名稱"].Value = 公司名稱.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@職稱", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@職稱"].Value = 職稱.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@EMAIL", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@EMAIL"].Value = EMAIL.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@EMAIL二", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@EMAIL二"].Value = EMAIL二.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@電話_住電", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@電話_住電"].Value = 電話_住電.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@電話_手機", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@電話_手機"].Value = 電話_手機.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@電話_手機二", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@電話_手機二"].Value = 電話_手機二.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@電話_公司", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@電話_公司"].Value = 電話_公司.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@電話_分機", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@電話_分機"].Value = 電話_分機.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@地址_直轄縣市", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@地址_直轄縣市"].Value = 地址_直轄縣市.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@地址_市鄉鎮區", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@地址_市鄉鎮區"].Value = 地址_市鄉鎮區.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@地址_門牌號碼", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@地址_門牌號碼"].Value = 地址_門牌號碼.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@學歷", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@學歷"].Value = 學歷.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@學校", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@學校"].Value = 學校.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@科系", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@科系"].Value = 科系.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@家庭資訊", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@家庭資訊"].Value = 家庭資訊.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@興趣", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@興趣"].Value = 興趣.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@聯繫紀錄", System.Data.OleDb.OleDbType.Char));
                objCmd.Parameters["@聯繫紀錄"].Value = 聯繫紀錄.ToString();
                objCmd.Parameters.Add(new System.Data.OleDb.OleDbParameter("@備註", System.Data.OleDb.OleDbType.Char));
                // This is the 32nd parameter. It closes the sequence that must match the column
                // list one to one.
                objCmd.Parameters["@備註"].Value = 備註.ToString();

                //執行資料庫寫入
                objCmd.ExecuteNonQuery();
                // The name is listed only after ExecuteNonQuery returns, so every listed line is a
                // row that was written.
                匯入顯示.Items.Add(InportCount.ToString() + " . " + 姓名.ToString() + "   已匯入。");
            } catch (System.Exception lr_err) {
                // A failed row is reported in a message box and skipped, and the loop in
                // DB_InportRead goes on with the next row.
                System.Windows.Forms.MessageBox.Show("UPDATA ERR : \r\n " + lr_err.Message);
                // This undoes the increment made in DB_InportRead, so the shown total leaves out
                // rejected rows.
                InportCount--;
            } finally {
                //關閉資料庫
                objConn.Close();
            }
        }

        /// <summary>
        /// Starts Internet Explorer as a separate process and returns at once. This form does not
        /// check whether the download happened.
        /// </summary>
        private void BTN_下載範例_Click(object sender, System.EventArgs e) {
            // This opens the template archive in Internet Explorer. The user has to unzip it
            // before editing, as label2 says.
            System.Diagnostics.Process.Start("iexplore.exe", "http://downloads.vendor.example/SoftWare/proCRM/proCRM_DB.zip");
        }

        private void Form_Import_Load(object sender, System.EventArgs e) {
        }
    }
    #endregion 程式區
}
