/*
 * Shows contact records from an encrypted Jet database file in a read-only grid, and lets the user
 * filter them by status, category, company or city. On load it lists every record, then fills the
 * four filter submenus with the distinct non-empty values of each column; each added item's
 * handler pulls its caption and passes it to DB_Show with the matching column name. DB_Show keeps
 * the last filter value in DBShowType, and the edit, new-record and advanced-search paths pass
 * DBShowType and ShowType back so the same list is redrawn after their dialog closes. NewOpenCHK
 * links the exit prompt in the Closing handler with the exit menu and with the refresh command,
 * which closes this form and opens a new one whose Load rebuilds the filter menus.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace proCRM
{
	/// <summary>
	/// Form_Call 的摘要描述。
	/// </summary>
	public class Form_Call : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.MenuItem menuItem19;
		private System.Windows.Forms.MenuItem menuItem22;
		private System.Windows.Forms.MenuItem menuItem24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem25;
		private System.Windows.Forms.MenuItem CMenuItem_CallType1;
		private System.Windows.Forms.MenuItem menuItem_New_Call_USER;
		//DB Conn
		private string connStr="Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+Application.StartupPath.ToString()+@"\proCRM.db ;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;Jet OLEDB:Encrypt Database=True" ;
		private System.Windows.Forms.MenuItem menuItem_Input_DB;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem11;
		internal System.Windows.Forms.MenuItem menuItem_ReNew;
		/// <summary>
		/// Row count of the list loaded by the latest DB_Show, used only in the status bar text.
		/// </summary>
		private int DBCount;
		
		/// <summary>
		/// Last filter value given to DB_Show; "全部" means no WHERE clause. It starts empty and is
		/// set on the first load.
		/// </summary>
		private string DBShowType="";
		/// <summary>
		/// Column name of the last menu filter. Only the four menuItemOpen handlers set it; the
		/// "show all" handlers pass "" to DB_Show but leave this field unchanged.
		/// </summary>
		private string ShowType="";
		/// <summary>
		/// Shared by every load: DB_Show clears and refills it, the grid is bound to a view of its
		/// first table, and the XML export writes it out.
		/// </summary>
		DataSet  ds =  new DataSet() ;
		private System.Windows.Forms.MenuItem menuItem_匯出XML;
		/// <summary>
		/// When true, the Closing handler lets the form close without asking.
		/// </summary>
		private  bool NewOpenCHK=false;
		private System.Windows.Forms.MenuItem menuItem20;
		private System.Windows.Forms.MenuItem menuItem_進階檢索;
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public Form_Call()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Call));
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem_Input_DB = new System.Windows.Forms.MenuItem();
			this.menuItem24 = new System.Windows.Forms.MenuItem();
			this.menuItem_New_Call_USER = new System.Windows.Forms.MenuItem();
			this.menuItem22 = new System.Windows.Forms.MenuItem();
			this.menuItem_進階檢索 = new System.Windows.Forms.MenuItem();
			this.menuItem_匯出XML = new System.Windows.Forms.MenuItem();
			this.menuItem20 = new System.Windows.Forms.MenuItem();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.CMenuItem_CallType1 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem_ReNew = new System.Windows.Forms.MenuItem();
			this.menuItem25 = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGrid1
			// 
			this.dataGrid1.AlternatingBackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid1.BackColor = System.Drawing.Color.White;
			this.dataGrid1.BackgroundColor = System.Drawing.Color.LightGoldenrodYellow;
			this.dataGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGrid1.CaptionBackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.dataGrid1.CaptionFont = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGrid1.CaptionForeColor = System.Drawing.Color.DarkSlateBlue;
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.FlatMode = true;
			this.dataGrid1.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGrid1.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.dataGrid1.GridLineColor = System.Drawing.Color.Peru;
			this.dataGrid1.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
			this.dataGrid1.HeaderBackColor = System.Drawing.Color.CornflowerBlue;
			this.dataGrid1.HeaderFont = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGrid1.HeaderForeColor = System.Drawing.Color.FloralWhite;
			this.dataGrid1.LinkColor = System.Drawing.Color.Maroon;
			this.dataGrid1.Location = new System.Drawing.Point(2, 1);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ParentRowsBackColor = System.Drawing.Color.BurlyWood;
			this.dataGrid1.ParentRowsForeColor = System.Drawing.Color.DarkSlateBlue;
			this.dataGrid1.PreferredColumnWidth = 102;
			this.dataGrid1.PreferredRowHeight = 20;
			this.dataGrid1.ReadOnly = true;
			this.dataGrid1.RowHeaderWidth = 24;
			this.dataGrid1.SelectionBackColor = System.Drawing.Color.DarkSlateBlue;
			this.dataGrid1.SelectionForeColor = System.Drawing.Color.GhostWhite;
			this.dataGrid1.Size = new System.Drawing.Size(761, 363);
			this.dataGrid1.TabIndex = 0;
			this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								   this.dataGridTableStyle1});
			this.dataGrid1.TabStop = false;
			this.dataGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGrid1_MouseDown);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dataGrid1;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 366);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(764, 20);
			this.statusBar1.TabIndex = 1;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem13,
																					  this.menuItem1,
																					  this.menuItem2,
																					  this.menuItem3,
																					  this.menuItem9,
																					  this.menuItem_ReNew,
																					  this.menuItem25,
																					  this.menuItem14});
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 0;
			this.menuItem13.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem_Input_DB,
																					   this.menuItem24,
																					   this.menuItem_New_Call_USER,
																					   this.menuItem22,
																					   this.menuItem_進階檢索,
																					   this.menuItem_匯出XML,
																					   this.menuItem20,
																					   this.menuItem18});
			this.menuItem13.Text = "名單管理(&M)";
			// 
			// menuItem_Input_DB
			// 
			this.menuItem_Input_DB.Index = 0;
			this.menuItem_Input_DB.Text = "匯入名單(&I)";
			this.menuItem_Input_DB.Click += new System.EventHandler(this.menuItem_Input_DB_Click);
			// 
			// menuItem24
			// 
			this.menuItem24.Index = 1;
			this.menuItem24.Text = "-";
			// 
			// menuItem_New_Call_USER
			// 
			this.menuItem_New_Call_USER.Index = 2;
			this.menuItem_New_Call_USER.Text = "新增名單(&N)";
			this.menuItem_New_Call_USER.Click += new System.EventHandler(this.menuItem_New_Call_USER_Click);
			// 
			// menuItem22
			// 
			this.menuItem22.Index = 3;
			this.menuItem22.Text = "-";
			// 
			// menuItem_進階檢索
			// 
			this.menuItem_進階檢索.Index = 4;
			this.menuItem_進階檢索.Text = "進階檢索(&E)";
			this.menuItem_進階檢索.Click += new System.EventHandler(this.menuItem_進階檢索_Click);
			// 
			// menuItem_匯出XML
			// 
			this.menuItem_匯出XML.Index = 5;
			this.menuItem_匯出XML.Text = "匯出XML(&L)";
			this.menuItem_匯出XML.Visible = false;
			this.menuItem_匯出XML.Click += new System.EventHandler(this.menuItem_匯出XML_Click);
			// 
			// menuItem20
			// 
			this.menuItem20.Index = 6;
			this.menuItem20.Text = "-";
			// 
			// menuItem18
			// 
			this.menuItem18.Index = 7;
			this.menuItem18.Text = "程式結束(&X)";
			this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.CMenuItem_CallType1,
																					   this.menuItem6});
			this.menuItem1.Text = "狀態檢索";
			// 
			// CMenuItem_CallType1
			// 
			this.CMenuItem_CallType1.Index = 0;
			this.CMenuItem_CallType1.Text = "顯示所有狀態";
			this.CMenuItem_CallType1.Click += new System.EventHandler(this.CMenuItem_CallType1_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 1;
			this.menuItem6.Text = "-";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 2;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem4,
																					   this.menuItem5});
			this.menuItem2.Text = "類別檢索";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 0;
			this.menuItem4.Text = "顯示所有類別";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 1;
			this.menuItem5.Text = "-";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 3;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem7,
																					   this.menuItem8});
			this.menuItem3.Text = "公司檢索";
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 0;
			this.menuItem7.Text = "顯示所有公司";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 1;
			this.menuItem8.Text = "-";
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 4;
			this.menuItem9.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem10,
																					   this.menuItem11});
			this.menuItem9.Text = "地址檢索";
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 0;
			this.menuItem10.Text = "顯示所有地址";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 1;
			this.menuItem11.Text = "-";
			// 
			// menuItem_ReNew
			// 
			this.menuItem_ReNew.Enabled = false;
			this.menuItem_ReNew.Index = 5;
			this.menuItem_ReNew.Tag = "更新管理名單";
			this.menuItem_ReNew.Text = "重整名單(&R)";
			this.menuItem_ReNew.Click += new System.EventHandler(this.menuItem_ReNew_Click);
			// 
			// menuItem25
			// 
			this.menuItem25.Index = 6;
			this.menuItem25.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem19});
			this.menuItem25.Text = "系統設定(&S)";
			this.menuItem25.Click += new System.EventHandler(this.menuItem25_Click);
			// 
			// menuItem19
			// 
			this.menuItem19.Index = 0;
			this.menuItem19.Text = "密碼設定";
			this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);
			// 
			// menuItem14
			// 
			this.menuItem14.Index = 7;
			this.menuItem14.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem15,
																					   this.menuItem17,
																					   this.menuItem16});
			this.menuItem14.Text = "關於(&A)";
			// 
			// menuItem15
			// 
			this.menuItem15.Index = 0;
			this.menuItem15.Text = "版本說明";
			this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Index = 1;
			this.menuItem17.Text = "產品註冊";
			this.menuItem17.Visible = false;
			// 
			// menuItem16
			// 
			this.menuItem16.Index = 2;
			this.menuItem16.Text = "線上更新";
			this.menuItem16.Visible = false;
			this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
			// 
			// Form_Call
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.ClientSize = new System.Drawing.Size(764, 386);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.statusBar1,
																		  this.dataGrid1});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "Form_Call";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "名單檢索";
			this.Load += new System.EventHandler(this.Form_Call_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form_Call_Closing);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void Form_Call_Load(object sender, System.EventArgs e)
		{
			// Lists all records first. The submenus are then appended after the designer's "show
			// all" item and separator, and they reflect the data only as it stood at load time.
			DB_Show("全部","ALL");	
			SerchType();
			SerchType_類別();
			SerchType_公司();
			SerchType_地址();
		}

		/// <summary>
		/// Each value from a DISTINCT query on 狀態 becomes one menu item under menuItem1 that routes
		/// to menuItemOpen_Click. An empty result adds nothing. Each call opens and closes its own
		/// connection.
		/// </summary>
		internal void SerchType()
		{
			// 查詢資料庫內容
			string commandStr = ("SELECT DISTINCT 狀態 FROM 人 WHERE 狀態<>''");
			OleDbConnection cn =new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(commandStr,cn);
			cn.Open();
			OleDbDataReader  myReader = cmd.ExecuteReader(); 
			
			// The first row is read apart so later rows can be compared with it; a row equal to
			// that first value is skipped.
			if (myReader.Read()){
				string code_str=myReader["狀態"].ToString();
				string code_str2="";
				menuItem1.MenuItems.Add(code_str.ToString(),new System.EventHandler(menuItemOpen_Click));
				while(myReader.Read()){
						code_str2=myReader["狀態"].ToString();
					if (code_str2!=code_str)
					{
						menuItem1.MenuItems.Add(code_str2.ToString(),new System.EventHandler(menuItemOpen_Click));
					}
				}
			}
			myReader.Close();
			cn.Close();
		}
		/// <summary>
		/// Same pattern as SerchType, using column 類別 and menuItem2, with clicks routed to
		/// menuItemOpen類別_Click.
		/// </summary>
		internal void SerchType_類別()
		{
			// 查詢資料庫內容
			string commandStr = ("SELECT DISTINCT 類別 FROM 人  WHERE 類別<>''");
			OleDbConnection cn =new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(commandStr,cn);
			cn.Open();
			OleDbDataReader  myReader = cmd.ExecuteReader(); 
			
			if (myReader.Read()){
				string code_str=myReader["類別"].ToString();
				string code_str2="";
				menuItem2.MenuItems.Add(code_str.ToString(),new System.EventHandler(menuItemOpen類別_Click));
				while(myReader.Read()){
					code_str2=myReader["類別"].ToString();
					if (code_str2!=code_str)
					{
						menuItem2.MenuItems.Add(code_str2.ToString(),new System.EventHandler(menuItemOpen類別_Click));
					}
				}
			}
			myReader.Close();
			cn.Close();
		}
		/// <summary>
		/// Same pattern, using 公司名稱 and menuItem3, with clicks routed to menuItemOpen公司_Click.
		/// </summary>
		internal void SerchType_公司()
		{
			// 查詢資料庫內容
			string commandStr = ("SELECT  DISTINCT 公司名稱 FROM 人 WHERE 公司名稱<>''");
			OleDbConnection cn =new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(commandStr,cn);
			cn.Open();
			OleDbDataReader  myReader = cmd.ExecuteReader(); 
			
			if (myReader.Read()){
				string code_str=myReader["公司名稱"].ToString();
				string code_str2="";
				menuItem3.MenuItems.Add(code_str.ToString(),new System.EventHandler(menuItemOpen公司_Click));
				while(myReader.Read()){
					code_str2=myReader["公司名稱"].ToString();
					if (code_str2!=code_str)
					{
						menuItem3.MenuItems.Add(code_str2.ToString(),new System.EventHandler(menuItemOpen公司_Click));
					}
				}
			}
			myReader.Close();
			cn.Close();
		}
		/// <summary>
		/// Same pattern, using 地址_直轄縣市 and menuItem9, but a value only gets an item when it is
		/// longer than one character.
		/// </summary>
		internal void SerchType_地址()
		{
			// 查詢資料庫內容
			string commandStr = ("SELECT DISTINCT 地址_直轄縣市 FROM 人  WHERE 地址_直轄縣市<>'' ");
			OleDbConnection cn =new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(commandStr,cn);
			cn.Open();
			OleDbDataReader  myReader = cmd.ExecuteReader(); 
			
			if (myReader.Read()){
				string code_str=myReader["地址_直轄縣市"].ToString();
				string code_str2="";
				if (code_str.Length>1)
				{
					menuItem9.MenuItems.Add(code_str.ToString(),new System.EventHandler(menuItemOpen地址_Click));
				}
				while(myReader.Read()){
					code_str2=myReader["地址_直轄縣市"].ToString();
					if (code_str2!=code_str&&code_str2.Length>1)
					{
						menuItem9.MenuItems.Add(code_str2.ToString(),new System.EventHandler(menuItemOpen地址_Click));
					}
				}
			}
			myReader.Close();
			cn.Close();
		}

		/// <summary>
		/// The caption is everything after the first "Text: " in sender.ToString(). For example,
		/// with a 40-character string and the marker at index 30, the caption starts at index 36
		/// and is 4 characters long.
		/// </summary>
		protected void menuItemOpen_Click (object sender, System.EventArgs e) 
		{
			string itemText = sender.ToString();
			string marker = "Text: ";
			int markerLength=marker.Length;
			int itemTextLength=itemText.Length;
			int markerIndex= itemText.ToString().IndexOf(marker);
			int captionLength = itemTextLength -markerIndex- markerLength;
			string itemCaption = itemText.Substring(markerIndex+markerLength,captionLength);
			// The column is stored in the field before the load, so later refreshes filter on the
			// same column again.
			ShowType="狀態";
			DB_Show(itemCaption.ToString(),"狀態");	

		}
		/// <summary>
		/// Same caption extraction as menuItemOpen_Click, filtering on 類別.
		/// </summary>
		protected void menuItemOpen類別_Click (object sender, System.EventArgs e) 
		{
			string itemText = sender.ToString();
			string marker = "Text: ";
			int markerLength=marker.Length;
			int itemTextLength=itemText.Length;
			int markerIndex= itemText.ToString().IndexOf(marker);
			int captionLength = itemTextLength -markerIndex- markerLength;
			string itemCaption = itemText.Substring(markerIndex+markerLength,captionLength);
			ShowType="類別";
			DB_Show(itemCaption.ToString(),"類別");	
		}
		/// <summary>
		/// Same caption extraction, filtering on 公司名稱.
		/// </summary>
		protected void menuItemOpen公司_Click (object sender, System.EventArgs e) 
		{
			string itemText = sender.ToString();
			string marker = "Text: ";
			int markerLength=marker.Length;
			int itemTextLength=itemText.Length;
			int markerIndex= itemText.ToString().IndexOf(marker);
			int captionLength = itemTextLength -markerIndex- markerLength;
			string itemCaption = itemText.Substring(markerIndex+markerLength,captionLength);
			ShowType="公司名稱";
			DB_Show(itemCaption.ToString(),"公司名稱");	
		}
		/// <summary>
		/// Same caption extraction, filtering on 地址_直轄縣市.
		/// </summary>
		protected void menuItemOpen地址_Click (object sender, System.EventArgs e) 
		{
			string itemText = sender.ToString();
			string marker = "Text: ";
			int markerLength=marker.Length;
			int itemTextLength=itemText.Length;
			int markerIndex= itemText.ToString().IndexOf(marker);
			int captionLength = itemTextLength -markerIndex- markerLength;
			string itemCaption = itemText.Substring(markerIndex+markerLength,captionLength);
			ShowType="地址_直轄縣市";
			DB_Show(itemCaption.ToString(),"地址_直轄縣市");	
		}

		/// <summary>
		/// The parameters hide the fields of the same name, and only the value is copied back here.
		/// The query reads from 名單查詢. Any value other than "全部" adds a WHERE on the named column,
		/// with the value bound as a positional OLE DB parameter. The column name itself is joined
		/// into the SQL text, so callers pass only the fixed names used in this form.
		/// </summary>
		private void DB_Show(string DBShowType,string ShowType)
		{
			// Clear drops the rows but keeps the table, so Fill reloads into the same Tables[0]
			// that the grid and the export use.
			ds.Clear();
			// 查詢資料庫內容
			// Only the value is stored here; refresh paths pass this field and the ShowType field
			// back in to show the same list again.
			this.DBShowType=DBShowType.ToString();
			string commandStr = 
				"SELECT AutoNo AS 編號 ,狀態 ,類別 ,姓名 ,性別 ,學歷 ,年齡 ,年齡身分 ,地址 ,公司名稱  FROM 名單查詢" ;
			if (DBShowType!="全部")
			{
				commandStr+=" WHERE "+ShowType.ToString()+" = ?";
			}
			
			OleDbConnection cn =new OleDbConnection(connStr);
			OleDbDataAdapter myCommand = new OleDbDataAdapter(commandStr,cn);
			if (DBShowType!="全部")
			{
				// OLE DB matches parameters by position, so this one value fills the single "?"
				// placeholder.
				myCommand.SelectCommand.Parameters.AddWithValue("?", DBShowType);
			}
			// Fill opens and closes the connection itself, because the connection is closed when
			// Fill is called.
			myCommand.Fill(ds);
			DataView myDataView = new DataView(ds.Tables[0]);
			dataGrid1.DataSource=myDataView;
			cn.Close();
			// 計算資料表內容的總數
			DBCount = this.BindingContext[ds.Tables[0]].Count;
			// Rebuilding the table style here replaces any style set earlier, so column widths are
			// fitted to the new rows on every load.
			AutoFitDataGrid(dataGrid1, ds.Tables[0], 1);
			dataGrid1.RowHeaderWidth=20;
			this.statusBar1.Text=(" "+ShowType.ToString()+" : [ "+DBShowType.ToString()+" ]   共  "+DBCount.ToString()+"  筆紀錄。");
		}

		/// <summary>
		/// 自動調整query資料大小
		/// </summary>
		private void AutoFitDataGrid(DataGrid oDataGrid, DataTable oData, int nColumnPadding)
		{
			int nSizeByContent, nSizeByHeader;
			System.Drawing.Graphics g = null ;
			string sValue = "" ;
			string sCell;
		
			//第一層就要宣告變數, 在finally中才有辦法dispose
			//system.drawing.graphics記得釋放掉gdi
			DataGridTableStyle dgts = new DataGridTableStyle(true);
			dgts.MappingName = oData.TableName;
			oDataGrid.TableStyles.Clear();
			oDataGrid.TableStyles.Add(dgts);

			try
			{
				g = this.CreateGraphics();

				foreach (DataGridColumnStyle dgcs in oDataGrid.TableStyles[0].GridColumnStyles)
				{
					//變數的宣告, 都放在上面
					foreach (DataRow dr in oData.Rows)
					{
						try
						{
							//使用每個欄位的內容去填值給sValue, 如果填完長度比前一個長, 就取代掉等等在比較長度
							sCell = dr[dgcs.MappingName].ToString().Trim();

							// The longest text is chosen by character count, not by measured pixel
							// width.
							if (sValue.Length < sCell.Length) 
								sValue = sCell;
						}
						catch 
						{
							// A failed cell lookup clears the running value, so only longer cells
							// after it can set the width.
							sValue = "" ;
						}
					}
				
					SizeF sizeF = g.MeasureString(sValue, oDataGrid.Font) ;
					Size size = sizeF.ToSize() ;

					nSizeByContent = size.Width + nColumnPadding ;
					nSizeByHeader = (int)g.MeasureString(dgcs.HeaderText, oDataGrid.HeaderFont).ToSize().Width
						+ nColumnPadding;

					if (nSizeByHeader > nSizeByContent)
						dgcs.Width = nSizeByHeader+10;
					else
						dgcs.Width = nSizeByContent+20;

					// Reset so the next column starts its search from an empty string.
					sValue = "";
				}//end foreach
			}
			catch 
			{
			
			}
			finally
			{
				// The Graphics object holds a GDI handle, so it is released even when the
				// measuring loop throws.
				if (g!=null)
					g.Dispose();
			}
			
		}
		#region "WriteXmlToFile"

		/// <summary>
		/// NewOpenCHK is true when a refresh is replacing this form, or when the exit was already
		/// confirmed. In that case it closes without the prompt.
		/// </summary>
		private void Form_Call_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (NewOpenCHK==false)
			{
				string message ="應用程式將結束. 確定離開嗎？";
				string caption = "系統提示";
				MessageBoxButtons buttons =  MessageBoxButtons.YesNo;
				DialogResult result;
				result = MessageBox.Show(this, 
					message, 
					caption, 
					buttons, 
					MessageBoxIcon.Question, 
					MessageBoxDefaultButton.Button1);
				if (result == DialogResult.Yes)
				{
					// Application.Exit raises Closing again; the flag keeps it from asking twice.
					NewOpenCHK=true;
					Application.Exit();
				}
				else
				{
					// Choosing No cancels the close and keeps the form open.
					e.Cancel =true;
				}
			}
		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			DataGridTableStyle  MyGrid = new DataGridTableStyle();
			MyGrid.PreferredRowHeight=150;
			dataGrid1.TableStyles.Add(MyGrid);
			dataGrid1.Refresh();
		}


		/// <summary>
		/// Only a click on a cell does any work. It reads the 編號 key from column 0 of that row,
		/// opens the edit dialog for that record, then reloads the current filter. The other hit
		/// types only build a message string.
		/// </summary>
		private void dataGrid1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.Windows.Forms.DataGrid myGrid = (System.Windows.Forms.DataGrid) sender;
			System.Windows.Forms.DataGrid.HitTestInfo myHitTest = myGrid.HitTest(e.X, e.Y);
			string message="";
			Form_CallEDIT frm_callEDIT1;


			switch(myHitTest.Type)
			{
				case System.Windows.Forms.DataGrid.HitTestType.None: 
					message += "無資料的背景區";
					break;
				case System.Windows.Forms.DataGrid.HitTestType.Cell:   
					message += " ID:"+ dataGrid1[myHitTest.Row,0].ToString();
					message +=" ( 行數： "+myHitTest.Row+" , 列數： "+myHitTest.Column+")";
					
					frm_callEDIT1 =new Form_CallEDIT();
					// Column 0 is AutoNo, aliased as 編號 in DB_Show's query. Convert.ToInt32 throws
					// if that cell is not numeric.
					frm_callEDIT1.USER_ID=System.Convert.ToInt32(dataGrid1[myHitTest.Row,0].ToString());
					frm_callEDIT1.ShowDialog(this);

					// Reloads with the saved value and column so the grid shows any changes the
					// dialog made.
					DB_Show(DBShowType,ShowType);
					// Refresh is enabled because the filter submenus are built only at load, and
					// edits may add new values to them.
					menuItem_ReNew.Enabled=true;

					break;
				case System.Windows.Forms.DataGrid.HitTestType.ColumnHeader:  
					message += "此為標題列   列數為："+ myHitTest.Column;
					break;
				case System.Windows.Forms.DataGrid.HitTestType.RowHeader:  
					message += "the row header for row " + myHitTest.Row; 
					break;  
				case System.Windows.Forms.DataGrid.HitTestType.ColumnResize:  
					message += "邊框 列數："+ myHitTest.Column;
					break; 
				case System.Windows.Forms.DataGrid.HitTestType.RowResize:  
					message += "the row resizer for row " + myHitTest.Row;
					break; 
				case System.Windows.Forms.DataGrid.HitTestType.Caption:  
					message += "the caption 標題：";
					break;
				case System.Windows.Forms.DataGrid.HitTestType.ParentRows:  
					message += "the parent row";
					break; 
			}  
			return; 
		}

		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			string message ="應用程式將結束. 確定離開嗎？";
			string caption = "系統提示";
			MessageBoxButtons buttons =  MessageBoxButtons.YesNo;
			DialogResult result;
			result = MessageBox.Show(this, 
				message, 
				caption, 
				buttons, 
				MessageBoxIcon.Question, 
				MessageBoxDefaultButton.Button1);
			if (result == DialogResult.Yes)
			{
				// The flag is set before Application.Exit, so the Closing event that follows does
				// not ask a second time.
				NewOpenCHK=true;
				Application.Exit();
			}
		}

		private void menuItem19_Click(object sender, System.EventArgs e)
		{
			Form_USER frm_user = new Form_USER();
			frm_user.ShowDialog();
		}

		private void menuItem16_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("iexplore.exe","http://www.vendor.example/software/crm/default.asp");
		}

		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			Form_About frm_about=new Form_About();
			frm_about.ShowDialog();
		}

		private void CMenuItem_CallType1_Click(object sender, System.EventArgs e)
		{
			// With "全部" the column name is not used in the query, so an empty string is passed.
			// The status bar then shows no column label.
			DB_Show("全部","");	
		}

		private void menuItem_New_Call_USER_Click(object sender, System.EventArgs e)
		{
			Form_CallEDIT frm_callEDIT1 = new Form_CallEDIT();
			// NewRecord puts the edit dialog into create mode instead of loading an existing
			// USER_ID.
			frm_callEDIT1.NewRecord=true;

			frm_callEDIT1.ShowDialog();

			// Redraws the last filter so a new record that matches it appears right away.
			DB_Show(DBShowType,ShowType);
			menuItem_ReNew.Enabled=true;

		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			DB_Show("全部","");	
		}

		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			DB_Show("全部","");	
		}

		private void menuItem25_Click(object sender, System.EventArgs e)
		{
			
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			DB_Show("全部","");	
		}

		private void menuItem_Input_DB_Click(object sender, System.EventArgs e)
		{
			Form_Import frmIN_DB= new Form_Import();
			// Refresh is enabled before the import dialog opens, since imported rows can bring
			// filter values the menus do not yet list.
			menuItem_ReNew.Enabled=true;
			frmIN_DB.ShowDialog();
			DB_Show("全部","");	
		}

		/// <summary>
		/// Replaces this form with a new instance so its Load builds the filter menus again from
		/// the current data. The flag stops Close from asking to quit, and the current connection
		/// string is copied to the new form.
		/// </summary>
		private void menuItem_ReNew_Click(object sender, System.EventArgs e)
		{
			NewOpenCHK=true;
			this.Close();
			Form_Call frm_Call=new Form_Call();
			frm_Call.connStr=connStr.ToString();
			frm_Call.Show();
		}
		private void WriteXmlToFile(DataSet thisDataSet)
		{
			if (thisDataSet == null)
			{
				return;
			}
			else 
			{
				// The file always has the same name on the desktop, and FileMode.Create overwrites
				// any earlier export.
				string fileName=   Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory).ToString()+"\\proCRM_DB.xml";
				// Creates an Xml file from a DataSet.
				FileStream myFileStream = new FileStream(fileName,FileMode.Create);
				thisDataSet.WriteXml(myFileStream);
				myFileStream.Close();
			}
		}
		#endregion
		private void menuItem_匯出XML_Click(object sender, System.EventArgs e)
		{
			// ds.Tables[0].DataSet is ds itself, so the export writes the currently loaded list.
			// The menu item is hidden in the designer settings.
			WriteXmlToFile(ds.Tables[0].DataSet);
		}

		private void menuItem_進階檢索_Click(object sender, System.EventArgs e)
		{
			// The search dialog runs modally; afterward the grid is reloaded with the last filter
			// and refresh is enabled.
			Form_Serch frm_Serch = new Form_Serch();
			frm_Serch.ShowDialog();
			DB_Show(DBShowType,ShowType);
			menuItem_ReNew.Enabled=true;
		}
	}
}
