/*
 * Edits one row of the 人 table in a password-protected Jet database, or enters new rows, through a
 * tabbed Windows Forms dialog. The caller sets NewRecord and USER_ID before the form loads. Load
 * fills the pick lists from fixed values and from column values already stored in the database,
 * then in edit mode copies the row into the controls through DB_LOAD. On closing, edit mode writes
 * every control back with DB_UPDATA. New mode instead offers to insert the typed data with
 * DB_INSETDATA, unless NewRecordCHK marks the entry as already handled. Form_ReNew turns the same
 * window into a blank new-record form, and 年齡CHK keeps the status bar in step with name, sex and
 * birthday.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace proCRM
{
	public class Form_CallEDIT : Form
	{
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private StatusBar statusBar1;
		private Label label7;
		private Label label9;
		private Label label11;
		private Label label13;
		private TextBox 姓名;
		private ComboBox 學歷;
		private Label label_市鄉鎮區;
		public ImageList imageList1;
		private ToolBar toolBar1;
		private ToolBarButton toolBarButton1;
		private ToolBarButton toolBarButton2;
		private ToolBarButton toolBarButton3;
		private ToolBarButton toolBarButton4;
		private ToolBarButton toolBarButton5;
		private ToolBarButton toolBarButton6;
		private ToolBarButton toolBarButton7;
		private ToolBarButton toolBarButton8;
		private Label label18;
		private MenuItem menuItem1;
		private MenuItem menuItem2;
		private MenuItem menuItem3;
		private MenuItem menuItem4;
		private MenuItem menuItem5;
		private MenuItem menuItem6;
		private MenuItem menuItem7;
		private MenuItem menuItem8;
		private MenuItem menuItem9;
		private MenuItem menuItem10;
		private MenuItem menuItem11;
		private MenuItem menuItem12;
		private MenuItem menuItem13;
		private MainMenu FCMenu;
		private TabPage tabPage2;
		/// <summary>
		/// Despite its name this field is the TabControl holding the four pages, not a button.
		/// </summary>
		private TabControl BTN_聯繫紀錄;
		private Button BTN_聯繫紀錄_ADD_TEL;
		private Button BTN_聯繫紀錄_ADD_約定;
		private Button BTN_聯繫紀錄_ADD_會面;
		private Button BTN_聯繫紀錄_ADD_介紹;
		private Button BTN_聯繫紀錄_ADD_興趣;
		private Button BTN_聯繫紀錄_ADD_地點;
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Label label14;
		private Label label19;
		private ComboBox 類別;
		private ComboBox 國籍;
		private Label label8;
		private Label label10;
		private Label label12;
		private Label label15;
		private TabPage tabPage3;
		private ComboBox 血型;
		private Label label21;
		private Label label20;
		private TextBox 身分證;
		private Label label16;
		private Label label22;
		private Label label23;
		private Label label24;
		private TabPage tabPage4;
		private Label label6;
		private Button BTN_寄信;
		private Label label17;
		private DateTimePicker 生日輸入;
		private ComboBox 性別;
		private TextBox 生日;
		private ComboBox 重要;
		private ComboBox 狀態;
		private ComboBox 職業;
		private TextBox 電話_公司;
		private TextBox 電話_分機;
		private ComboBox 職稱;
		private TextBox 電話_手機;
		private ComboBox 地址_直轄縣市;
		private ComboBox 地址_市鄉鎮區;
		private TextBox 地址_門牌號碼;
		private TextBox 電話_住電;
		private TextBox EMAIL;
		private ComboBox 階層;
		private TextBox 會員編號;
		private TextBox 家庭資訊;
		private Label label25;
		private TextBox 電話_手機二;
		private Label label26;
		private TextBox 興趣;
		private Button BTN_寄信2;
		private TextBox 聯繫紀錄;
		private Button BTN_NewRecord;
		private ComboBox 公司名稱;
		private ComboBox 學校;
		private ComboBox 上線編號;
		private Label label27;
		private Label label28;
		private Button BTN_聯繫紀錄_NOW;
		private Button BTN_聯繫紀錄_清空;
		private Button Btn_門牌號碼_ALL;
		private Button Btn_門牌號碼_樓;
		private Button Btn_門牌號碼_室;
		private Button Btn_門牌號碼_號;
		private Button BTN_國籍_TW;
		private ComboBox 科系;
		private Label label29;
		/// <summary>
		/// Chooses the mode: false means USER_ID names an existing row to load and update on close,
		/// true means the form collects a new row. It must be set before Load runs, because Load
		/// reads it once.
		/// </summary>
		internal bool NewRecord;
		/// <summary>
		/// AutoNo of the row being edited. It is placed directly into the SELECT, UPDATE and DELETE
		/// text, and Form_ReNew resets it to 0.
		/// </summary>
		internal int USER_ID;
		/// <summary>
		/// Set to true once the current new entry has been inserted or deliberately abandoned.
		/// Form_CallEDIT_Closing then skips its save question, so the user is not asked twice.
		/// </summary>
		private bool NewRecordCHK;
		private TabPage tabPage1;
		private TextBox 備註;
		private TextBox EMAIL二;
		private MenuItem menuItem_Close;
		private MenuItem menuItem_DEL;
		private MenuItem menuItem_NewRecord;
		/// <summary>
		/// Last birthday text known to parse, in short-date form. 年齡CHK puts it back into 生日 when
		/// the user types a date that cannot be parsed, and "" means there is nothing to restore.
		/// </summary>
		private string OldBrithday="";
		/// <summary>
		/// The database file proCRM.db is looked up next to the executable. Every database method
		/// builds its own connection from this string, and opens and closes it within one call.
		/// </summary>
		private string connStr ="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath.ToString() + @"\proCRM.db ;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;Jet OLEDB:Encrypt Database=True";

		public Form_CallEDIT()
		{
			// Windows Form 設計工具支援的必要項
			InitializeComponent();
		}

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 設計工具產生的程式碼
		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CallEDIT));
			this.姓名 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.電話_住電 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.電話_手機 = new System.Windows.Forms.TextBox();
			this.學歷 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.生日輸入 = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.label7 = new System.Windows.Forms.Label();
			this.職業 = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.狀態 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.地址_直轄縣市 = new System.Windows.Forms.ComboBox();
			this.label_市鄉鎮區 = new System.Windows.Forms.Label();
			this.地址_市鄉鎮區 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.地址_門牌號碼 = new System.Windows.Forms.TextBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
			this.label18 = new System.Windows.Forms.Label();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.FCMenu = new System.Windows.Forms.MainMenu(this.components);
			this.menuItem_NewRecord = new System.Windows.Forms.MenuItem();
			this.menuItem_DEL = new System.Windows.Forms.MenuItem();
			this.menuItem_Close = new System.Windows.Forms.MenuItem();
			this.BTN_聯繫紀錄 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.國籍 = new System.Windows.Forms.ComboBox();
			this.EMAIL二 = new System.Windows.Forms.TextBox();
			this.會員編號 = new System.Windows.Forms.TextBox();
			this.身分證 = new System.Windows.Forms.TextBox();
			this.血型 = new System.Windows.Forms.ComboBox();
			this.BTN_寄信 = new System.Windows.Forms.Button();
			this.EMAIL = new System.Windows.Forms.TextBox();
			this.階層 = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.BTN_寄信2 = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.學校 = new System.Windows.Forms.ComboBox();
			this.上線編號 = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.Btn_門牌號碼_ALL = new System.Windows.Forms.Button();
			this.Btn_門牌號碼_樓 = new System.Windows.Forms.Button();
			this.Btn_門牌號碼_室 = new System.Windows.Forms.Button();
			this.Btn_門牌號碼_號 = new System.Windows.Forms.Button();
			this.BTN_國籍_TW = new System.Windows.Forms.Button();
			this.科系 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.家庭資訊 = new System.Windows.Forms.TextBox();
			this.興趣 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.BTN_聯繫紀錄_ADD_地點 = new System.Windows.Forms.Button();
			this.BTN_聯繫紀錄_ADD_興趣 = new System.Windows.Forms.Button();
			this.BTN_聯繫紀錄_ADD_介紹 = new System.Windows.Forms.Button();
			this.BTN_聯繫紀錄_ADD_會面 = new System.Windows.Forms.Button();
			this.BTN_聯繫紀錄_ADD_約定 = new System.Windows.Forms.Button();
			this.BTN_聯繫紀錄_ADD_TEL = new System.Windows.Forms.Button();
			this.聯繫紀錄 = new System.Windows.Forms.TextBox();
			this.BTN_聯繫紀錄_NOW = new System.Windows.Forms.Button();
			this.BTN_聯繫紀錄_清空 = new System.Windows.Forms.Button();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.備註 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.類別 = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.電話_公司 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.電話_分機 = new System.Windows.Forms.TextBox();
			this.重要 = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.性別 = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.職稱 = new System.Windows.Forms.ComboBox();
			this.生日 = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.電話_手機二 = new System.Windows.Forms.TextBox();
			this.BTN_NewRecord = new System.Windows.Forms.Button();
			this.公司名稱 = new System.Windows.Forms.ComboBox();
			this.BTN_聯繫紀錄.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// 姓名
			// 
			this.姓名.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.姓名.Location = new System.Drawing.Point(66, 8);
			this.姓名.Name = "姓名";
			this.姓名.Size = new System.Drawing.Size(132, 25);
			this.姓名.TabIndex = 0;
			this.姓名.TextChanged += new System.EventHandler(this.姓名_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label1.Location = new System.Drawing.Point(18, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 15);
			this.label1.TabIndex = 1;
			this.label1.Text = "姓名：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label2.Location = new System.Drawing.Point(426, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 15);
			this.label2.TabIndex = 5;
			this.label2.Text = "住家電話：";
			// 
			// 電話_住電
			// 
			this.電話_住電.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.電話_住電.Location = new System.Drawing.Point(506, 40);
			this.電話_住電.Name = "電話_住電";
			this.電話_住電.Size = new System.Drawing.Size(158, 25);
			this.電話_住電.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label3.Location = new System.Drawing.Point(214, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(52, 15);
			this.label3.TabIndex = 7;
			this.label3.Text = "手機：";
			// 
			// 電話_手機
			// 
			this.電話_手機.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.電話_手機.Location = new System.Drawing.Point(262, 74);
			this.電話_手機.Name = "電話_手機";
			this.電話_手機.Size = new System.Drawing.Size(150, 25);
			this.電話_手機.TabIndex = 8;
			// 
			// 學歷
			// 
			this.學歷.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.學歷.Location = new System.Drawing.Point(66, 16);
			this.學歷.MaxDropDownItems = 10;
			this.學歷.Name = "學歷";
			this.學歷.Size = new System.Drawing.Size(110, 23);
			this.學歷.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label4.Location = new System.Drawing.Point(18, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 15);
			this.label4.TabIndex = 10;
			this.label4.Text = "學歷：";
			// 
			// 生日輸入
			// 
			this.生日輸入.CalendarFont = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.生日輸入.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.生日輸入.Location = new System.Drawing.Point(666, 8);
			this.生日輸入.Name = "生日輸入";
			this.生日輸入.Size = new System.Drawing.Size(26, 22);
			this.生日輸入.TabIndex = 3;
			this.生日輸入.ValueChanged += new System.EventHandler(this.生日輸入_ValueChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label5.Location = new System.Drawing.Point(532, 14);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(52, 15);
			this.label5.TabIndex = 13;
			this.label5.Text = "生日：";
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 385);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(746, 22);
			this.statusBar1.TabIndex = 17;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label7.Location = new System.Drawing.Point(18, 80);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 15);
			this.label7.TabIndex = 19;
			this.label7.Text = "職業：";
			// 
			// 職業
			// 
			this.職業.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.職業.Location = new System.Drawing.Point(66, 76);
			this.職業.MaxDropDownItems = 20;
			this.職業.Name = "職業";
			this.職業.Size = new System.Drawing.Size(132, 23);
			this.職業.TabIndex = 4;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label9.Location = new System.Drawing.Point(214, 46);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(52, 15);
			this.label9.TabIndex = 23;
			this.label9.Text = "狀態：";
			// 
			// 狀態
			// 
			this.狀態.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.狀態.Location = new System.Drawing.Point(262, 42);
			this.狀態.MaxDropDownItems = 20;
			this.狀態.Name = "狀態";
			this.狀態.Size = new System.Drawing.Size(150, 23);
			this.狀態.TabIndex = 12;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label11.Location = new System.Drawing.Point(282, 58);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(82, 15);
			this.label11.TabIndex = 27;
			this.label11.Text = "直轄縣市：";
			// 
			// 地址_直轄縣市
			// 
			this.地址_直轄縣市.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.地址_直轄縣市.Location = new System.Drawing.Point(360, 54);
			this.地址_直轄縣市.MaxDropDownItems = 30;
			this.地址_直轄縣市.Name = "地址_直轄縣市";
			this.地址_直轄縣市.Size = new System.Drawing.Size(120, 23);
			this.地址_直轄縣市.TabIndex = 13;
			this.地址_直轄縣市.SelectedValueChanged += new System.EventHandler(this.直轄縣市_SelectedValueChanged);
			// 
			// label_市鄉鎮區
			// 
			this.label_市鄉鎮區.AutoSize = true;
			this.label_市鄉鎮區.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label_市鄉鎮區.Location = new System.Drawing.Point(504, 58);
			this.label_市鄉鎮區.Name = "label_市鄉鎮區";
			this.label_市鄉鎮區.Size = new System.Drawing.Size(82, 15);
			this.label_市鄉鎮區.TabIndex = 29;
			this.label_市鄉鎮區.Text = "市鄉鎮區：";
			// 
			// 地址_市鄉鎮區
			// 
			this.地址_市鄉鎮區.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.地址_市鄉鎮區.Location = new System.Drawing.Point(584, 54);
			this.地址_市鄉鎮區.MaxDropDownItems = 20;
			this.地址_市鄉鎮區.Name = "地址_市鄉鎮區";
			this.地址_市鄉鎮區.Size = new System.Drawing.Size(120, 23);
			this.地址_市鄉鎮區.TabIndex = 14;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label13.Location = new System.Drawing.Point(282, 90);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(82, 15);
			this.label13.TabIndex = 31;
			this.label13.Text = "門牌號碼：";
			// 
			// 地址_門牌號碼
			// 
			this.地址_門牌號碼.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.地址_門牌號碼.Location = new System.Drawing.Point(358, 86);
			this.地址_門牌號碼.Multiline = true;
			this.地址_門牌號碼.Name = "地址_門牌號碼";
			this.地址_門牌號碼.Size = new System.Drawing.Size(348, 24);
			this.地址_門牌號碼.TabIndex = 15;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			this.imageList1.Images.SetKeyName(8, "");
			this.imageList1.Images.SetKeyName(9, "");
			this.imageList1.Images.SetKeyName(10, "");
			// 
			// toolBar1
			// 
			this.toolBar1.AllowDrop = true;
			this.toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.toolBarButton1,
																						this.toolBarButton2,
																						this.toolBarButton3,
																						this.toolBarButton4,
																						this.toolBarButton5,
																						this.toolBarButton6,
																						this.toolBarButton7,
																						this.toolBarButton8});
			this.toolBar1.ButtonSize = new System.Drawing.Size(52, 52);
			this.toolBar1.Divider = false;
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.toolBar1.ImageList = this.imageList1;
			this.toolBar1.Location = new System.Drawing.Point(0, 0);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(720, 58);
			this.toolBar1.TabIndex = 40;
			this.toolBar1.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.toolBar1.Wrappable = false;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.ImageIndex = 0;
			this.toolBarButton1.Name = "toolBarButton1";
			this.toolBarButton1.Tag = "0";
			this.toolBarButton1.Text = "未聯絡";
			this.toolBarButton1.ToolTipText = "未聯絡";
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.Name = "toolBarButton2";
			this.toolBarButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.ImageIndex = 2;
			this.toolBarButton3.Name = "toolBarButton3";
			this.toolBarButton3.Tag = "2";
			this.toolBarButton3.Text = "安排會面";
			this.toolBarButton3.ToolTipText = "安排會面中";
			// 
			// toolBarButton4
			// 
			this.toolBarButton4.ImageIndex = 1;
			this.toolBarButton4.Name = "toolBarButton4";
			this.toolBarButton4.Tag = "3";
			this.toolBarButton4.Text = "考慮中";
			this.toolBarButton4.ToolTipText = "考慮中";
			// 
			// toolBarButton5
			// 
			this.toolBarButton5.ImageIndex = 4;
			this.toolBarButton5.Name = "toolBarButton5";
			this.toolBarButton5.Tag = "4";
			this.toolBarButton5.Text = "沒興趣";
			this.toolBarButton5.ToolTipText = "沒興趣";
			// 
			// toolBarButton6
			// 
			this.toolBarButton6.Name = "toolBarButton6";
			this.toolBarButton6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton7
			// 
			this.toolBarButton7.ImageIndex = 5;
			this.toolBarButton7.Name = "toolBarButton7";
			this.toolBarButton7.Tag = "6";
			this.toolBarButton7.Text = "別人客戶";
			this.toolBarButton7.ToolTipText = "別人客戶";
			// 
			// toolBarButton8
			// 
			this.toolBarButton8.ImageIndex = 6;
			this.toolBarButton8.Name = "toolBarButton8";
			this.toolBarButton8.Tag = "7";
			this.toolBarButton8.Text = "假資料";
			this.toolBarButton8.ToolTipText = "假資料";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label18.Location = new System.Drawing.Point(426, 14);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(52, 15);
			this.label18.TabIndex = 44;
			this.label18.Text = "性別：";
			// 
			// menuItem1
			// 
			this.menuItem1.Index = -1;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2,
																					  this.menuItem12,
																					  this.menuItem3,
																					  this.menuItem4,
																					  this.menuItem5,
																					  this.menuItem6,
																					  this.menuItem7,
																					  this.menuItem8,
																					  this.menuItem9,
																					  this.menuItem10,
																					  this.menuItem11});
			this.menuItem1.Text = "Call單狀態設定";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "1 未聯絡";
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 1;
			this.menuItem12.Text = "-";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "2 聯絡後_考慮中";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "3 聯絡後_約定會面中";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 4;
			this.menuItem5.Text = "4 聯絡後_已會面未決定";
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 5;
			this.menuItem6.Text = "5 聯絡後_成交";
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 6;
			this.menuItem7.Text = "6 聯絡後_已是客戶";
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 7;
			this.menuItem8.Text = "7 聯絡後_沒興趣";
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 8;
			this.menuItem9.Text = "8 聯絡後_沒興趣確定";
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 9;
			this.menuItem10.Text = "-";
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 10;
			this.menuItem11.Text = "9 假資料";
			// 
			// menuItem13
			// 
			this.menuItem13.Index = -1;
			this.menuItem13.Text = "A";
			// 
			// FCMenu
			// 
			this.FCMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.menuItem_NewRecord,
																				   this.menuItem_DEL,
																				   this.menuItem_Close});
			// 
			// menuItem_NewRecord
			// 
			this.menuItem_NewRecord.Enabled = false;
			this.menuItem_NewRecord.Index = 0;
			this.menuItem_NewRecord.Text = "新增(&N)";
			this.menuItem_NewRecord.Click += new System.EventHandler(this.menuItem_NewRecord_Click);
			// 
			// menuItem_DEL
			// 
			this.menuItem_DEL.Enabled = false;
			this.menuItem_DEL.Index = 1;
			this.menuItem_DEL.Text = "刪除(&D)";
			this.menuItem_DEL.Click += new System.EventHandler(this.menuItem_DEL_Click);
			// 
			// menuItem_Close
			// 
			this.menuItem_Close.Index = 2;
			this.menuItem_Close.Text = "關閉(&C)";
			this.menuItem_Close.Click += new System.EventHandler(this.menuItem_Close_Click);
			// 
			// BTN_聯繫紀錄
			// 
			this.BTN_聯繫紀錄.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.BTN_聯繫紀錄.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.BTN_聯繫紀錄.Controls.Add(this.tabPage3);
			this.BTN_聯繫紀錄.Controls.Add(this.tabPage4);
			this.BTN_聯繫紀錄.Controls.Add(this.tabPage2);
			this.BTN_聯繫紀錄.Controls.Add(this.tabPage1);
			this.BTN_聯繫紀錄.Location = new System.Drawing.Point(10, 142);
			this.BTN_聯繫紀錄.Multiline = true;
			this.BTN_聯繫紀錄.Name = "BTN_聯繫紀錄";
			this.BTN_聯繫紀錄.SelectedIndex = 0;
			this.BTN_聯繫紀錄.Size = new System.Drawing.Size(728, 236);
			this.BTN_聯繫紀錄.TabIndex = 46;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.國籍);
			this.tabPage3.Controls.Add(this.EMAIL二);
			this.tabPage3.Controls.Add(this.會員編號);
			this.tabPage3.Controls.Add(this.地址_市鄉鎮區);
			this.tabPage3.Controls.Add(this.身分證);
			this.tabPage3.Controls.Add(this.血型);
			this.tabPage3.Controls.Add(this.BTN_寄信);
			this.tabPage3.Controls.Add(this.EMAIL);
			this.tabPage3.Controls.Add(this.階層);
			this.tabPage3.Controls.Add(this.label20);
			this.tabPage3.Controls.Add(this.label21);
			this.tabPage3.Controls.Add(this.地址_直轄縣市);
			this.tabPage3.Controls.Add(this.label_市鄉鎮區);
			this.tabPage3.Controls.Add(this.地址_門牌號碼);
			this.tabPage3.Controls.Add(this.學歷);
			this.tabPage3.Controls.Add(this.BTN_寄信2);
			this.tabPage3.Controls.Add(this.label26);
			this.tabPage3.Controls.Add(this.label17);
			this.tabPage3.Controls.Add(this.學校);
			this.tabPage3.Controls.Add(this.上線編號);
			this.tabPage3.Controls.Add(this.label22);
			this.tabPage3.Controls.Add(this.label16);
			this.tabPage3.Controls.Add(this.Btn_門牌號碼_ALL);
			this.tabPage3.Controls.Add(this.Btn_門牌號碼_樓);
			this.tabPage3.Controls.Add(this.Btn_門牌號碼_室);
			this.tabPage3.Controls.Add(this.Btn_門牌號碼_號);
			this.tabPage3.Controls.Add(this.BTN_國籍_TW);
			this.tabPage3.Controls.Add(this.科系);
			this.tabPage3.Controls.Add(this.label11);
			this.tabPage3.Controls.Add(this.label13);
			this.tabPage3.Controls.Add(this.label14);
			this.tabPage3.Controls.Add(this.label23);
			this.tabPage3.Controls.Add(this.label6);
			this.tabPage3.Controls.Add(this.label4);
			this.tabPage3.Controls.Add(this.label29);
			this.tabPage3.Location = new System.Drawing.Point(4, 4);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(720, 210);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "進階資訊";
			// 
			// 國籍
			// 
			this.國籍.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.國籍.Location = new System.Drawing.Point(360, 16);
			this.國籍.MaxDropDownItems = 20;
			this.國籍.Name = "國籍";
			this.國籍.Size = new System.Drawing.Size(118, 23);
			this.國籍.TabIndex = 13;
			// 
			// EMAIL二
			// 
			this.EMAIL二.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.EMAIL二.Location = new System.Drawing.Point(88, 168);
			this.EMAIL二.Name = "EMAIL二";
			this.EMAIL二.Size = new System.Drawing.Size(190, 25);
			this.EMAIL二.TabIndex = 65;
			this.EMAIL二.TextChanged += new System.EventHandler(this.EMAIL2_TextChanged);
			// 
			// 會員編號
			// 
			this.會員編號.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.會員編號.Location = new System.Drawing.Point(440, 168);
			this.會員編號.Name = "會員編號";
			this.會員編號.Size = new System.Drawing.Size(128, 25);
			this.會員編號.TabIndex = 57;
			// 
			// 身分證
			// 
			this.身分證.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.身分證.Location = new System.Drawing.Point(584, 14);
			this.身分證.Name = "身分證";
			this.身分證.Size = new System.Drawing.Size(116, 25);
			this.身分證.TabIndex = 55;
			// 
			// 血型
			// 
			this.血型.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.血型.Location = new System.Drawing.Point(238, 16);
			this.血型.MaxDropDownItems = 20;
			this.血型.Name = "血型";
			this.血型.Size = new System.Drawing.Size(58, 23);
			this.血型.TabIndex = 53;
			// 
			// BTN_寄信
			// 
			this.BTN_寄信.Enabled = false;
			this.BTN_寄信.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_寄信.Location = new System.Drawing.Point(280, 134);
			this.BTN_寄信.Name = "BTN_寄信";
			this.BTN_寄信.Size = new System.Drawing.Size(34, 24);
			this.BTN_寄信.TabIndex = 67;
			this.BTN_寄信.Text = "寄信";
			this.BTN_寄信.Click += new System.EventHandler(this.BTN_寄信_Click);
			// 
			// EMAIL
			// 
			this.EMAIL.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.EMAIL.Location = new System.Drawing.Point(88, 134);
			this.EMAIL.Name = "EMAIL";
			this.EMAIL.Size = new System.Drawing.Size(190, 25);
			this.EMAIL.TabIndex = 65;
			this.EMAIL.TextChanged += new System.EventHandler(this.EMAIL_TextChanged);
			// 
			// 階層
			// 
			this.階層.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.階層.Location = new System.Drawing.Point(626, 168);
			this.階層.MaxDropDownItems = 20;
			this.階層.Name = "階層";
			this.階層.Size = new System.Drawing.Size(52, 23);
			this.階層.TabIndex = 61;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label20.Location = new System.Drawing.Point(518, 20);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(67, 15);
			this.label20.TabIndex = 56;
			this.label20.Text = "身分證：";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label21.Location = new System.Drawing.Point(192, 20);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(52, 15);
			this.label21.TabIndex = 54;
			this.label21.Text = "血型：";
			// 
			// BTN_寄信2
			// 
			this.BTN_寄信2.Enabled = false;
			this.BTN_寄信2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_寄信2.Location = new System.Drawing.Point(280, 169);
			this.BTN_寄信2.Name = "BTN_寄信2";
			this.BTN_寄信2.Size = new System.Drawing.Size(36, 24);
			this.BTN_寄信2.TabIndex = 67;
			this.BTN_寄信2.Text = "寄信";
			this.BTN_寄信2.Click += new System.EventHandler(this.BTN_寄信2_Click);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label26.Location = new System.Drawing.Point(18, 174);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(75, 15);
			this.label26.TabIndex = 66;
			this.label26.Text = "E_MAIL：";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label17.Location = new System.Drawing.Point(18, 140);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(75, 15);
			this.label17.TabIndex = 66;
			this.label17.Text = "E_MAIL：";
			// 
			// 學校
			// 
			this.學校.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.學校.Location = new System.Drawing.Point(66, 56);
			this.學校.MaxDropDownItems = 20;
			this.學校.Name = "學校";
			this.學校.Size = new System.Drawing.Size(186, 23);
			this.學校.TabIndex = 5;
			// 
			// 上線編號
			// 
			this.上線編號.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.上線編號.Location = new System.Drawing.Point(440, 136);
			this.上線編號.MaxDropDownItems = 20;
			this.上線編號.Name = "上線編號";
			this.上線編號.Size = new System.Drawing.Size(128, 23);
			this.上線編號.TabIndex = 5;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label22.Location = new System.Drawing.Point(360, 140);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(82, 15);
			this.label22.TabIndex = 60;
			this.label22.Text = "上線編號：";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label16.Location = new System.Drawing.Point(360, 172);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(82, 15);
			this.label16.TabIndex = 58;
			this.label16.Text = "會員編號：";
			// 
			// Btn_門牌號碼_ALL
			// 
			this.Btn_門牌號碼_ALL.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Btn_門牌號碼_ALL.Location = new System.Drawing.Point(680, 112);
			this.Btn_門牌號碼_ALL.Name = "Btn_門牌號碼_ALL";
			this.Btn_門牌號碼_ALL.Size = new System.Drawing.Size(26, 24);
			this.Btn_門牌號碼_ALL.TabIndex = 67;
			this.Btn_門牌號碼_ALL.Text = "All";
			this.Btn_門牌號碼_ALL.Click += new System.EventHandler(this.Btn_門牌號碼_ALL_Click);
			// 
			// Btn_門牌號碼_樓
			// 
			this.Btn_門牌號碼_樓.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Btn_門牌號碼_樓.Location = new System.Drawing.Point(628, 112);
			this.Btn_門牌號碼_樓.Name = "Btn_門牌號碼_樓";
			this.Btn_門牌號碼_樓.Size = new System.Drawing.Size(26, 24);
			this.Btn_門牌號碼_樓.TabIndex = 67;
			this.Btn_門牌號碼_樓.Text = "樓";
			this.Btn_門牌號碼_樓.Click += new System.EventHandler(this.Btn_門牌號碼_樓_Click);
			// 
			// Btn_門牌號碼_室
			// 
			this.Btn_門牌號碼_室.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Btn_門牌號碼_室.Location = new System.Drawing.Point(654, 112);
			this.Btn_門牌號碼_室.Name = "Btn_門牌號碼_室";
			this.Btn_門牌號碼_室.Size = new System.Drawing.Size(26, 24);
			this.Btn_門牌號碼_室.TabIndex = 67;
			this.Btn_門牌號碼_室.Text = "室";
			this.Btn_門牌號碼_室.Click += new System.EventHandler(this.Btn_門牌號碼_室_Click);
			// 
			// Btn_門牌號碼_號
			// 
			this.Btn_門牌號碼_號.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Btn_門牌號碼_號.Location = new System.Drawing.Point(602, 112);
			this.Btn_門牌號碼_號.Name = "Btn_門牌號碼_號";
			this.Btn_門牌號碼_號.Size = new System.Drawing.Size(26, 24);
			this.Btn_門牌號碼_號.TabIndex = 67;
			this.Btn_門牌號碼_號.Text = "號";
			this.Btn_門牌號碼_號.Click += new System.EventHandler(this.Btn_門牌號碼_號_Click);
			// 
			// BTN_國籍_TW
			// 
			this.BTN_國籍_TW.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_國籍_TW.Location = new System.Drawing.Point(480, 15);
			this.BTN_國籍_TW.Name = "BTN_國籍_TW";
			this.BTN_國籍_TW.Size = new System.Drawing.Size(26, 24);
			this.BTN_國籍_TW.TabIndex = 67;
			this.BTN_國籍_TW.Text = "TW";
			this.BTN_國籍_TW.Click += new System.EventHandler(this.BTN_國籍_TW_Click);
			// 
			// 科系
			// 
			this.科系.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.科系.Location = new System.Drawing.Point(66, 88);
			this.科系.MaxDropDownItems = 20;
			this.科系.Name = "科系";
			this.科系.Size = new System.Drawing.Size(186, 23);
			this.科系.TabIndex = 5;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label14.Location = new System.Drawing.Point(312, 20);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(52, 15);
			this.label14.TabIndex = 27;
			this.label14.Text = "國籍：";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label23.Location = new System.Drawing.Point(576, 172);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(52, 15);
			this.label23.TabIndex = 62;
			this.label23.Text = "階層：";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label6.Location = new System.Drawing.Point(18, 60);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(52, 15);
			this.label6.TabIndex = 64;
			this.label6.Text = "學校：";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label29.Location = new System.Drawing.Point(18, 92);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(52, 15);
			this.label29.TabIndex = 64;
			this.label29.Text = "科系：";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.家庭資訊);
			this.tabPage4.Controls.Add(this.興趣);
			this.tabPage4.Controls.Add(this.label27);
			this.tabPage4.Controls.Add(this.label28);
			this.tabPage4.Location = new System.Drawing.Point(4, 4);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(720, 210);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "興趣及家庭資訊";
			// 
			// 家庭資訊
			// 
			this.家庭資訊.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.家庭資訊.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.家庭資訊.Location = new System.Drawing.Point(368, 32);
			this.家庭資訊.Multiline = true;
			this.家庭資訊.Name = "家庭資訊";
			this.家庭資訊.Size = new System.Drawing.Size(344, 165);
			this.家庭資訊.TabIndex = 0;
			// 
			// 興趣
			// 
			this.興趣.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.興趣.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.興趣.Location = new System.Drawing.Point(8, 32);
			this.興趣.Multiline = true;
			this.興趣.Name = "興趣";
			this.興趣.Size = new System.Drawing.Size(344, 165);
			this.興趣.TabIndex = 0;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label27.Location = new System.Drawing.Point(16, 8);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(52, 15);
			this.label27.TabIndex = 63;
			this.label27.Text = "興趣：";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label28.Location = new System.Drawing.Point(376, 8);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(82, 15);
			this.label28.TabIndex = 63;
			this.label28.Text = "家庭資訊：";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.BTN_聯繫紀錄_ADD_地點);
			this.tabPage2.Controls.Add(this.BTN_聯繫紀錄_ADD_興趣);
			this.tabPage2.Controls.Add(this.BTN_聯繫紀錄_ADD_介紹);
			this.tabPage2.Controls.Add(this.BTN_聯繫紀錄_ADD_會面);
			this.tabPage2.Controls.Add(this.BTN_聯繫紀錄_ADD_約定);
			this.tabPage2.Controls.Add(this.BTN_聯繫紀錄_ADD_TEL);
			this.tabPage2.Controls.Add(this.聯繫紀錄);
			this.tabPage2.Controls.Add(this.toolBar1);
			this.tabPage2.Controls.Add(this.BTN_聯繫紀錄_NOW);
			this.tabPage2.Controls.Add(this.BTN_聯繫紀錄_清空);
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(720, 210);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "聯繫紀錄";
			// 
			// BTN_聯繫紀錄_ADD_地點
			// 
			this.BTN_聯繫紀錄_ADD_地點.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_聯繫紀錄_ADD_地點.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_聯繫紀錄_ADD_地點.Location = new System.Drawing.Point(634, 146);
			this.BTN_聯繫紀錄_ADD_地點.Name = "BTN_聯繫紀錄_ADD_地點";
			this.BTN_聯繫紀錄_ADD_地點.Size = new System.Drawing.Size(40, 24);
			this.BTN_聯繫紀錄_ADD_地點.TabIndex = 6;
			this.BTN_聯繫紀錄_ADD_地點.Text = "地點";
			this.BTN_聯繫紀錄_ADD_地點.Click += new System.EventHandler(this.BTN_聯繫紀錄_ADD_地點_Click);
			// 
			// BTN_聯繫紀錄_ADD_興趣
			// 
			this.BTN_聯繫紀錄_ADD_興趣.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_聯繫紀錄_ADD_興趣.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_聯繫紀錄_ADD_興趣.Location = new System.Drawing.Point(676, 146);
			this.BTN_聯繫紀錄_ADD_興趣.Name = "BTN_聯繫紀錄_ADD_興趣";
			this.BTN_聯繫紀錄_ADD_興趣.Size = new System.Drawing.Size(40, 24);
			this.BTN_聯繫紀錄_ADD_興趣.TabIndex = 5;
			this.BTN_聯繫紀錄_ADD_興趣.Text = "興趣";
			this.BTN_聯繫紀錄_ADD_興趣.Click += new System.EventHandler(this.BTN_聯繫紀錄_ADD_興趣_Click);
			// 
			// BTN_聯繫紀錄_ADD_介紹
			// 
			this.BTN_聯繫紀錄_ADD_介紹.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_聯繫紀錄_ADD_介紹.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_聯繫紀錄_ADD_介紹.Location = new System.Drawing.Point(676, 94);
			this.BTN_聯繫紀錄_ADD_介紹.Name = "BTN_聯繫紀錄_ADD_介紹";
			this.BTN_聯繫紀錄_ADD_介紹.Size = new System.Drawing.Size(40, 24);
			this.BTN_聯繫紀錄_ADD_介紹.TabIndex = 4;
			this.BTN_聯繫紀錄_ADD_介紹.Text = "介紹";
			this.BTN_聯繫紀錄_ADD_介紹.Click += new System.EventHandler(this.BTN_聯繫紀錄_ADD_介紹_Click);
			// 
			// BTN_聯繫紀錄_ADD_會面
			// 
			this.BTN_聯繫紀錄_ADD_會面.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_聯繫紀錄_ADD_會面.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_聯繫紀錄_ADD_會面.Location = new System.Drawing.Point(676, 120);
			this.BTN_聯繫紀錄_ADD_會面.Name = "BTN_聯繫紀錄_ADD_會面";
			this.BTN_聯繫紀錄_ADD_會面.Size = new System.Drawing.Size(40, 24);
			this.BTN_聯繫紀錄_ADD_會面.TabIndex = 3;
			this.BTN_聯繫紀錄_ADD_會面.Text = "會面";
			this.BTN_聯繫紀錄_ADD_會面.Click += new System.EventHandler(this.BTN_聯繫紀錄_ADD_會面_Click);
			// 
			// BTN_聯繫紀錄_ADD_約定
			// 
			this.BTN_聯繫紀錄_ADD_約定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_聯繫紀錄_ADD_約定.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_聯繫紀錄_ADD_約定.Location = new System.Drawing.Point(634, 120);
			this.BTN_聯繫紀錄_ADD_約定.Name = "BTN_聯繫紀錄_ADD_約定";
			this.BTN_聯繫紀錄_ADD_約定.Size = new System.Drawing.Size(40, 24);
			this.BTN_聯繫紀錄_ADD_約定.TabIndex = 2;
			this.BTN_聯繫紀錄_ADD_約定.Text = "約定";
			this.BTN_聯繫紀錄_ADD_約定.Click += new System.EventHandler(this.BTN_聯繫紀錄_ADD_約定_Click);
			// 
			// BTN_聯繫紀錄_ADD_TEL
			// 
			this.BTN_聯繫紀錄_ADD_TEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_聯繫紀錄_ADD_TEL.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_聯繫紀錄_ADD_TEL.Location = new System.Drawing.Point(634, 94);
			this.BTN_聯繫紀錄_ADD_TEL.Name = "BTN_聯繫紀錄_ADD_TEL";
			this.BTN_聯繫紀錄_ADD_TEL.Size = new System.Drawing.Size(40, 24);
			this.BTN_聯繫紀錄_ADD_TEL.TabIndex = 1;
			this.BTN_聯繫紀錄_ADD_TEL.Text = "電話";
			this.BTN_聯繫紀錄_ADD_TEL.Click += new System.EventHandler(this.BTN_聯繫紀錄_ADD_TEL_Click);
			// 
			// 聯繫紀錄
			// 
			this.聯繫紀錄.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.聯繫紀錄.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.聯繫紀錄.Location = new System.Drawing.Point(4, 64);
			this.聯繫紀錄.Multiline = true;
			this.聯繫紀錄.Name = "聯繫紀錄";
			this.聯繫紀錄.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.聯繫紀錄.Size = new System.Drawing.Size(624, 139);
			this.聯繫紀錄.TabIndex = 0;
			// 
			// BTN_聯繫紀錄_NOW
			// 
			this.BTN_聯繫紀錄_NOW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_聯繫紀錄_NOW.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_聯繫紀錄_NOW.Location = new System.Drawing.Point(634, 64);
			this.BTN_聯繫紀錄_NOW.Name = "BTN_聯繫紀錄_NOW";
			this.BTN_聯繫紀錄_NOW.Size = new System.Drawing.Size(40, 24);
			this.BTN_聯繫紀錄_NOW.TabIndex = 1;
			this.BTN_聯繫紀錄_NOW.Text = "NOW";
			this.BTN_聯繫紀錄_NOW.Click += new System.EventHandler(this.BTN_聯繫紀錄_NOW_Click);
			// 
			// BTN_聯繫紀錄_清空
			// 
			this.BTN_聯繫紀錄_清空.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_聯繫紀錄_清空.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_聯繫紀錄_清空.ForeColor = System.Drawing.Color.Red;
			this.BTN_聯繫紀錄_清空.Location = new System.Drawing.Point(634, 182);
			this.BTN_聯繫紀錄_清空.Name = "BTN_聯繫紀錄_清空";
			this.BTN_聯繫紀錄_清空.Size = new System.Drawing.Size(40, 24);
			this.BTN_聯繫紀錄_清空.TabIndex = 1;
			this.BTN_聯繫紀錄_清空.Text = "清空";
			this.BTN_聯繫紀錄_清空.Click += new System.EventHandler(this.BTN_聯繫紀錄_清空_Click);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.備註);
			this.tabPage1.Location = new System.Drawing.Point(4, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(720, 210);
			this.tabPage1.TabIndex = 4;
			this.tabPage1.Text = "備註";
			// 
			// 備註
			// 
			this.備註.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.備註.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.備註.Location = new System.Drawing.Point(6, 6);
			this.備註.Multiline = true;
			this.備註.Name = "備註";
			this.備註.Size = new System.Drawing.Size(708, 199);
			this.備註.TabIndex = 0;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label19.Location = new System.Drawing.Point(18, 46);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(52, 15);
			this.label19.TabIndex = 48;
			this.label19.Text = "類別：";
			// 
			// 類別
			// 
			this.類別.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.類別.Location = new System.Drawing.Point(66, 42);
			this.類別.MaxDropDownItems = 20;
			this.類別.Name = "類別";
			this.類別.Size = new System.Drawing.Size(132, 23);
			this.類別.TabIndex = 47;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label8.Location = new System.Drawing.Point(18, 114);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(52, 15);
			this.label8.TabIndex = 53;
			this.label8.Text = "公司：";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label10.Location = new System.Drawing.Point(426, 114);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(82, 15);
			this.label10.TabIndex = 55;
			this.label10.Text = "公司電話：";
			// 
			// 電話_公司
			// 
			this.電話_公司.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.電話_公司.Location = new System.Drawing.Point(506, 108);
			this.電話_公司.Name = "電話_公司";
			this.電話_公司.Size = new System.Drawing.Size(126, 25);
			this.電話_公司.TabIndex = 56;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label12.Location = new System.Drawing.Point(642, 114);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(52, 15);
			this.label12.TabIndex = 57;
			this.label12.Text = "分機：";
			// 
			// 電話_分機
			// 
			this.電話_分機.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.電話_分機.Location = new System.Drawing.Point(690, 108);
			this.電話_分機.Name = "電話_分機";
			this.電話_分機.Size = new System.Drawing.Size(44, 25);
			this.電話_分機.TabIndex = 58;
			// 
			// 重要
			// 
			this.重要.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.重要.Location = new System.Drawing.Point(262, 10);
			this.重要.MaxDropDownItems = 20;
			this.重要.Name = "重要";
			this.重要.Size = new System.Drawing.Size(90, 23);
			this.重要.TabIndex = 59;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label15.Location = new System.Drawing.Point(214, 14);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(52, 15);
			this.label15.TabIndex = 60;
			this.label15.Text = "重要：";
			// 
			// 性別
			// 
			this.性別.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.性別.Location = new System.Drawing.Point(472, 10);
			this.性別.MaxDropDownItems = 20;
			this.性別.Name = "性別";
			this.性別.Size = new System.Drawing.Size(52, 23);
			this.性別.TabIndex = 61;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label24.Location = new System.Drawing.Point(214, 114);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(52, 15);
			this.label24.TabIndex = 63;
			this.label24.Text = "職稱：";
			// 
			// 職稱
			// 
			this.職稱.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.職稱.Location = new System.Drawing.Point(262, 110);
			this.職稱.MaxDropDownItems = 20;
			this.職稱.Name = "職稱";
			this.職稱.Size = new System.Drawing.Size(150, 23);
			this.職稱.TabIndex = 62;
			// 
			// 生日
			// 
			this.生日.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.生日.Location = new System.Drawing.Point(580, 8);
			this.生日.Name = "生日";
			this.生日.Size = new System.Drawing.Size(84, 25);
			this.生日.TabIndex = 0;
			this.生日.Validated += new System.EventHandler(this.生日_Validated);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.label25.Location = new System.Drawing.Point(442, 80);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(67, 15);
			this.label25.TabIndex = 7;
			this.label25.Text = "手機二：";
			// 
			// 電話_手機二
			// 
			this.電話_手機二.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.電話_手機二.Location = new System.Drawing.Point(506, 74);
			this.電話_手機二.Name = "電話_手機二";
			this.電話_手機二.Size = new System.Drawing.Size(158, 25);
			this.電話_手機二.TabIndex = 8;
			// 
			// BTN_NewRecord
			// 
			this.BTN_NewRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BTN_NewRecord.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.BTN_NewRecord.Location = new System.Drawing.Point(670, 40);
			this.BTN_NewRecord.Name = "BTN_NewRecord";
			this.BTN_NewRecord.Size = new System.Drawing.Size(64, 30);
			this.BTN_NewRecord.TabIndex = 64;
			this.BTN_NewRecord.Text = "確定新增";
			this.BTN_NewRecord.Visible = false;
			this.BTN_NewRecord.Click += new System.EventHandler(this.BTN_NewRecord_Click);
			// 
			// 公司名稱
			// 
			this.公司名稱.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(136)));
			this.公司名稱.Location = new System.Drawing.Point(66, 110);
			this.公司名稱.MaxDropDownItems = 20;
			this.公司名稱.Name = "公司名稱";
			this.公司名稱.Size = new System.Drawing.Size(132, 23);
			this.公司名稱.TabIndex = 4;
			// 
			// Form_CallEDIT
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 15);
			this.ClientSize = new System.Drawing.Size(746, 407);
			this.Controls.Add(this.性別);
			this.Controls.Add(this.重要);
			this.Controls.Add(this.BTN_NewRecord);
			this.Controls.Add(this.姓名);
			this.Controls.Add(this.電話_住電);
			this.Controls.Add(this.電話_手機二);
			this.Controls.Add(this.生日);
			this.Controls.Add(this.電話_分機);
			this.Controls.Add(this.電話_公司);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.電話_手機);
			this.Controls.Add(this.職業);
			this.Controls.Add(this.狀態);
			this.Controls.Add(this.職稱);
			this.Controls.Add(this.類別);
			this.Controls.Add(this.生日輸入);
			this.Controls.Add(this.BTN_聯繫紀錄);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.公司名稱);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.FCMenu;
			this.MinimizeBox = false;
			this.Name = "Form_CallEDIT";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "親友管理明細";
			this.Load += new System.EventHandler(this.Form_CallEDIT_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form_CallEDIT_Closing);
			this.BTN_聯繫紀錄.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		//========================================================================================================
		
		private void Form_CallEDIT_Load(object sender, EventArgs e)
		{
			// Fixed choices are added first; the database-driven lists follow, so all lists exist
			// before DB_LOAD sets the Text of each combo.
			血型.Items.Add("A");
			血型.Items.Add("B");
			血型.Items.Add("AB");
			血型.Items.Add("O");

			性別.Items.Add("男");
			性別.Items.Add("女");

			學歷.Items.Add("胎教");
			學歷.Items.Add("幼教");
			學歷.Items.Add("國小");
			學歷.Items.Add("國中");
			學歷.Items.Add("高中職");
			學歷.Items.Add("專科");
			學歷.Items.Add("大學");
			學歷.Items.Add("碩士");
			學歷.Items.Add("博士");
			學歷.Items.Add("超博士");

			重要.Items.Add("低");
			重要.Items.Add("一般");
			重要.Items.Add("高");
			重要.Items.Add("非常高");
			重要.Items.Add("最高");

			// The loop stops when i reaches 20, so 階層 gets the 20 entries "0" through "19".
			for (int i=0;i!=20;i++)
			{
				階層.Items.Add(i.ToString());
			}

			// ADD1 must run before DB_LOAD so the city list exists when the stored city is written
			// into 地址_直轄縣市.
			ADD1();
			Index_類別();
			Index_狀態();
			Index_職業();
			Index_公司名稱();
			Index_職稱();
			Index_學校();
			Index_科系();
			Index_上線編號();
			Index_國籍();
			// ↑ 初始化

			
			if (NewRecord==false)
			{
				// Only edit mode reads a row. In new mode every field starts empty apart from the
				// defaults applied further down.
				DB_LOAD(USER_ID);
				// The mail buttons are created disabled. Loading text may raise TextChanged
				// already, and these lines enable them directly with the same
				// more-than-five-characters test.
				if (EMAIL.Text.Length>5) { BTN_寄信.Enabled = true; }
				if (EMAIL二.Text.Length>5) { BTN_寄信2.Enabled = true; }
				// A stored birthday that cannot be parsed is wiped here. That keeps the later
				// Convert.ToDateTime on 生日 from failing, and leaves OldBrithday empty so there is
				// no bad value to restore.
				try
				{
					DateTime d = Convert.ToDateTime(生日.Text.ToString());
					OldBrithday = d.ToShortDateString().ToString();
				}
				catch (Exception)
				{
					生日.Text = "";
					OldBrithday = "";
				}
			}
			
			// Writes the initial status line. In new mode 生日 is empty, so the line ends with
			// "無生日資料".
			年齡CHK();

			// Refills the district list for whichever city is now shown. ADD2 clears only Items,
			// not Text, so the district loaded by DB_LOAD stays visible.
			ADD2();

			// Defaults are applied after loading, so they fill only fields that the stored row
			// left empty.
			if (重要.Text.Length<1) { 重要.Text="一般"; }
			if (國籍.Text.Length<1) { 國籍.Text="台灣"; }

			// By this point 生日 is either empty or known to parse. Moving the picker raises
			// 生日輸入_ValueChanged when the value differs, and that handler rewrites 生日 in short-date
			// form.
			if (生日.Text.Length>4) { 生日輸入.Value=Convert.ToDateTime(生日.Text); }
		}



		//==========================================================================

		private void DB_LOAD(int ID)
		{
			// 從資料庫撈資料進來
			
			string SQLstr;
			
			// AutoNo is compared as a number, so the integer ID is put straight into the SQL text.
			SQLstr = "SELECT * FROM 人 WHERE  AutoNo= "+ID;

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			// Only the first matching row is read; every field is copied from its column by name.
			if (dr.Read()==true)
			{
				會員編號.Text = dr["會員編號"].ToString();
				上線編號.Text = dr["上線編號"].ToString();
				階層.Text = dr["階層"].ToString();
				重要.Text = dr["重要"].ToString();
				姓名.Text = dr["姓名"].ToString();
				性別.Text = dr["性別"].ToString();
				// The birthday is kept as text exactly as stored. Load checks afterwards whether
				// it parses.
				生日.Text = dr["生日"].ToString();
				血型.Text = dr["血型"].ToString();
				狀態.Text = dr["狀態"].ToString();
				身分證.Text = dr["身分證"].ToString();
				國籍.Text = dr["國籍"].ToString();
				類別.Text = dr["類別"].ToString();
				職業.Text = dr["職業"].ToString();
				公司名稱.Text = dr["公司名稱"].ToString();
				職稱.Text = dr["職稱"].ToString();
				EMAIL.Text = dr["EMAIL"].ToString();
				EMAIL二.Text = dr["EMAIL二"].ToString();
				電話_住電.Text = dr["電話_住電"].ToString();
				電話_手機.Text = dr["電話_手機"].ToString();
				電話_手機二.Text = dr["電話_手機二"].ToString();
				
				電話_公司.Text = dr["電話_公司"].ToString();
				電話_分機.Text = dr["電話_分機"].ToString();
				// Assigning the city here comes before ADD2 runs from Load, which then lists the
				// districts for this city.
				地址_直轄縣市.Text = dr["地址_直轄縣市"].ToString();
				地址_市鄉鎮區.Text = dr["地址_市鄉鎮區"].ToString();
				地址_門牌號碼.Text = dr["地址_門牌號碼"].ToString();
				學歷.Text = dr["學歷"].ToString();
				學校.Text = dr["學校"].ToString();
				科系.Text = dr["科系"].ToString();
				家庭資訊.Text = dr["家庭資訊"].ToString();
				興趣.Text = dr["興趣"].ToString();
				聯繫紀錄.Text = dr["聯繫紀錄"].ToString();
				備註.Text = dr["備註"].ToString();
				// Delete and New become available only after a row was actually found.
				menuItem_DEL.Enabled=true;
				menuItem_NewRecord.Enabled=true;
			}
			else
			{
				// When no row matches, the controls stay empty but NewRecord stays false. Closing
				// still runs DB_UPDATA, whose WHERE clause then matches no row.
				MessageBox.Show("無資料");
			}
			// The reader is closed before the connection it uses.
			dr.Close();
			cn.Close();
		}

		/// <summary>
		/// Fills the city combo from INDEX_POST. GROUP BY yields one row per city, and empty values
		/// and the placeholder value '無' are filtered out.
		/// </summary>
		private void ADD1()
		{
			string SQLstr;
			
			SQLstr = "SELECT 直轄縣市 FROM INDEX_POST GROUP BY 直轄縣市 HAVING (((INDEX_POST.直轄縣市)<>'' And (INDEX_POST.直轄縣市)<>'無')) ORDER BY 直轄縣市";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			// The first value is added, then each later value is added unless it equals that first
			// value. Because the query already groups, no value repeats here.
			if (dr.Read() == true)
			{
				string firstValue = dr["直轄縣市"].ToString();
				string nextValue = "";
				地址_直轄縣市.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["直轄縣市"].ToString();
					if (nextValue != firstValue) { 地址_直轄縣市.Items.Add(dr["直轄縣市"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();
		}

		/// <summary>
		/// Reloads the district combo for the city currently in 地址_直轄縣市.Text. It runs from Load and
		/// whenever the selected city changes.
		/// </summary>
		private void ADD2()
		{
			// 根據 直轄縣市 增加 市鄉鎮區

			地址_市鄉鎮區.Items.Clear();

			string SQLstr;
			
			// OleDb binds the ? placeholder by position, so the single parameter added below fills
			// it, whatever name it is given.
			SQLstr = "SELECT 市鄉鎮區 FROM INDEX_POST WHERE 直轄縣市=? ORDER BY 市鄉鎮區";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cmd.Parameters.Add("@直轄縣市", System.Data.OleDb.OleDbType.Char);
			cmd.Parameters[ "@直轄縣市" ].Value = 地址_直轄縣市.Text.ToString();
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			// There is no DISTINCT here; each row after the first is added unless it equals the
			// first district. Repeated district names in INDEX_POST therefore appear more than
			// once, apart from copies of the first one.
			if (dr.Read() == true)
			{
				string firstValue = dr["市鄉鎮區"].ToString();
				string nextValue = "";
				地址_市鄉鎮區.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["市鄉鎮區"].ToString();
					if (nextValue != firstValue) { 地址_市鄉鎮區.Items.Add(dr["市鄉鎮區"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();


		}

		/// <summary>
		/// Each Index_ method fills one combo with the distinct non-empty values of a 人 column, so
		/// users can pick values typed for other people. With DISTINCT, the skip-if-equal-to-first
		/// check never removes anything.
		/// </summary>
		private void Index_類別()
		{
			string SQLstr;
			
			// Example: stored categories "", "B", "A", "B" give the list A, B. Empty strings are
			// excluded, and ORDER BY sorts the rest.
			SQLstr = "SELECT DISTINCT 類別 FROM 人 WHERE 類別<>'' ORDER BY 類別";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			if (dr.Read() == true)
			{
				string firstValue = dr["類別"].ToString();
				string nextValue = "";
				類別.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["類別"].ToString();
					if (nextValue != firstValue) { 類別.Items.Add(dr["類別"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();
		}

		/// <summary>
		/// Same pattern for 狀態. Toolbar clicks write tooltip texts into this combo, and once saved
		/// those texts show up in this list.
		/// </summary>
		private void Index_狀態()
		{
			string SQLstr;
			
			SQLstr = "SELECT DISTINCT 狀態 FROM 人 WHERE 狀態<>'' ORDER BY 狀態";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			if (dr.Read() == true)
			{
				string firstValue = dr["狀態"].ToString();
				string nextValue = "";
				狀態.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["狀態"].ToString();
					if (nextValue != firstValue) { this.狀態.Items.Add(dr["狀態"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();
		}

		private void Index_職業()
		{
			string SQLstr;
			
			SQLstr = "SELECT DISTINCT 職業 FROM 人 WHERE 職業<>'' ORDER BY 職業";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			if (dr.Read() == true)
			{
				string firstValue = dr["職業"].ToString();
				string nextValue = "";
				職業.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["職業"].ToString();
					if (nextValue != firstValue) { 職業.Items.Add(dr["職業"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();
		}

		private void Index_公司名稱()
		{
			string SQLstr;
			
			SQLstr = "SELECT DISTINCT 公司名稱 FROM 人 WHERE 公司名稱<>'' ORDER BY 公司名稱";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			if (dr.Read() == true)
			{
				string firstValue = dr["公司名稱"].ToString();
				string nextValue = "";
				公司名稱.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["公司名稱"].ToString();
					if (nextValue != firstValue) { 公司名稱.Items.Add(dr["公司名稱"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();
		}

		private void Index_職稱()
		{
			string SQLstr;
			
			SQLstr = "SELECT DISTINCT 職稱 FROM 人 WHERE 職稱<>'' ORDER BY 職稱";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			if (dr.Read() == true)
			{
				string firstValue = dr["職稱"].ToString();
				string nextValue = "";
				職稱.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["職稱"].ToString();
					if (nextValue != firstValue) { 職稱.Items.Add(dr["職稱"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();
		}

		private void Index_學校()
		{
			string SQLstr;
			
			SQLstr = "SELECT DISTINCT 學校 FROM 人 WHERE 學校<>'' ORDER BY 學校";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			if (dr.Read() == true)
			{
				string firstValue = dr["學校"].ToString();
				string nextValue = "";
				學校.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["學校"].ToString();
					if (nextValue != firstValue) { 學校.Items.Add(dr["學校"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();
		}

		private void Index_科系()
		{
			string SQLstr;
			
			SQLstr = "SELECT DISTINCT 科系 FROM 人 WHERE 科系<>'' ORDER BY 科系";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			if (dr.Read() == true)
			{
				string firstValue = dr["科系"].ToString();
				string nextValue = "";
				科系.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["科系"].ToString();
					if (nextValue != firstValue) { 科系.Items.Add(dr["科系"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();
		}

		/// <summary>
		/// The upline list is built from the 會員編號 column, so an upline can be chosen from member
		/// numbers already on file.
		/// </summary>
		private void Index_上線編號()
		{
			string SQLstr;
			
			SQLstr = "SELECT DISTINCT 會員編號 FROM 人 WHERE 會員編號<>'' ORDER BY 會員編號";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			if (dr.Read() == true)
			{
				string firstValue = dr["會員編號"].ToString();
				string nextValue = "";
				上線編號.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["會員編號"].ToString();
					if (nextValue != firstValue) { 上線編號.Items.Add(dr["會員編號"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();
		}

		/// <summary>
		/// Countries come from the 國家索引 table, not from 人, and have no ORDER BY, so they appear in
		/// the order the query returns them.
		/// </summary>
		private void Index_國籍()
		{
			string SQLstr;
			
			SQLstr = "SELECT 國家 FROM 國家索引";

			OleDbConnection cn = new OleDbConnection(connStr);
			OleDbCommand cmd = new OleDbCommand(SQLstr, cn);
			cn.Open();

			OleDbDataReader dr;
			dr = cmd.ExecuteReader();
			if (dr.Read() == true)
			{
				string firstValue = dr["國家"].ToString();
				string nextValue = "";
				國籍.Items.Add(firstValue);
				while (dr.Read() == true)
				{
					nextValue = dr["國家"].ToString();
					if (nextValue != firstValue) { 國籍.Items.Add(dr["國家"].ToString()); }
				}
			}
			dr.Close();
			cn.Close();
		}


		// ===========================================================================================================
	
		private void 直轄縣市_SelectedValueChanged(object sender, EventArgs e)
		{
			// Each change of city rebuilds the district list; the district text typed earlier is
			// kept.
			ADD2();
		}

		private void EDIT_EMAIL_DoubleClick(object sender, EventArgs e)
		{
			 BTN_寄信_Click(sender, e);
		}

		/// <summary>
		/// More than five characters counts as enough of an address to enable the mail button. Five
		/// or fewer disables it again.
		/// </summary>
		private void EMAIL_TextChanged(object sender, EventArgs e)
		{
			if (EMAIL.Text.Length>5) 
			{ BTN_寄信.Enabled = true; }
			else
			{ BTN_寄信.Enabled = false; }
		}

		private void BTN_寄信_Click(object sender, EventArgs e)
		{
			// Checked again because the button could be reached while the text is short.
			if (EMAIL.Text.Length>5) 
			{ 
				// A mailto: target makes the shell open the default mail program with the address
				// filled in.
				System.Diagnostics.Process myProcess=new System.Diagnostics.Process(); 
				string sPath="mailto:"+EMAIL.Text; 
				myProcess.StartInfo.FileName=sPath; 
				myProcess.Start(); 
			}
		}

		/// <summary>
		/// Same enabling rule as EMAIL_TextChanged, applied to the second address and its own
		/// button.
		/// </summary>
		private void EMAIL2_TextChanged(object sender, EventArgs e)
		{
			if (EMAIL二.Text.Length>5) 
			{ BTN_寄信2.Enabled = true; }
			else
			{ BTN_寄信2.Enabled = false; }
		}

		/// <summary>
		/// Same mailto launch as BTN_寄信_Click, for the second address.
		/// </summary>
		private void BTN_寄信2_Click(object sender, EventArgs e)
		{
			if (EMAIL二.Text.Length>5) 
			{ 
				System.Diagnostics.Process myProcess=new System.Diagnostics.Process(); 
				string sPath="mailto:"+EMAIL二.Text; 
				myProcess.StartInfo.FileName=sPath; 
				myProcess.Start(); 
			}
		}


		// ======================================================================

		private void DB_UPDATA()
		{
			
			string SQLstr;
			
			// 連接資料庫
			OleDbConnection cn = new OleDbConnection(connStr);	
			// Any failure is shown in a message box and not rethrown, so a failed update during
			// closing does not stop the form from closing.
			try
			{
				// 開啟資料庫
				cn.Open();

				// 編輯命令
				SQLstr  = "UPDATE 人 Set  會員編號 = @會員編號 ,上線編號 = @上線編號 , 階層 = @階層 , 重要 = @重要 , ";
				SQLstr += "姓名 = @姓名 , 性別 = @性別 , 生日 = @生日 ,";
				SQLstr += "血型 = @血型 , 狀態 = @狀態 , 身分證 = @身分證,";
				SQLstr += "國籍 = @國籍 , 類別 = @類別 , ";
				SQLstr += "職業 = @職業 , 公司名稱 = @公司名稱 , 職稱 = @職稱 , EMAIL = @EMAIL , EMAIL二 = @EMAIL二 , ";
				SQLstr += "電話_住電 = @電話_住電 , 電話_手機 = @電話_手機 , 電話_手機二 = @電話_手機二 , 電話_公司 = @電話_公司 , 電話_分機 = @電話_分機 ,";
				SQLstr += "地址_直轄縣市 = @地址_直轄縣市 , 地址_市鄉鎮區 = @地址_市鄉鎮區 , 地址_門牌號碼 = @地址_門牌號碼 ,"; 
				SQLstr += "學歷 = @學歷 , 學校 = @學校 , 科系 = @科系 , ";
				SQLstr += "家庭資訊 = @家庭資訊 , 興趣 = @興趣 , 聯繫紀錄 = @聯繫紀錄 ,";
				SQLstr += "備註 = @備註 ";
				// USER_ID is put into the text, so only the row this form loaded is changed.
				SQLstr += " WHERE  AutoNo = " + USER_ID ;

				// OleDb ignores the @ names and fills placeholders in the order the parameters are
				// added. This Add sequence must therefore match the order of the SET list exactly,
				// or values land in the wrong columns.
				OleDbCommand cmd = new OleDbCommand(SQLstr, cn );
				
				//設定參數
				cmd.Parameters.Add("@會員編號", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@會員編號" ].Value = 會員編號.Text.ToString();
				cmd.Parameters.Add("@上線編號", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@上線編號" ].Value = 上線編號.Text.ToString();
				cmd.Parameters.Add("@階層", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@階層" ].Value = 階層.Text.ToString();
				cmd.Parameters.Add("@重要", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@重要" ].Value = 重要.Text.ToString();

				cmd.Parameters.Add("@姓名", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@姓名" ].Value = 姓名.Text.ToString();
				cmd.Parameters.Add("@性別", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@性別" ].Value = 性別.Text.ToString();
				cmd.Parameters.Add("@生日", System.Data.OleDb.OleDbType.Char);
				// The birthday is sent as plain text, just as it appears in the box, not as a date
				// value.
				cmd.Parameters[ "@生日" ].Value = 生日.Text.ToString();
				
				cmd.Parameters.Add("@血型", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@血型" ].Value = 血型.Text.ToString();
				cmd.Parameters.Add("@狀態", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@狀態" ].Value = 狀態.Text.ToString();
				cmd.Parameters.Add("@身分證", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@身分證" ].Value = 身分證.Text.ToString();
				cmd.Parameters.Add("@國籍", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@國籍" ].Value = 國籍.Text.ToString();
				cmd.Parameters.Add("@類別", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@類別" ].Value = 類別.Text.ToString();
				
				cmd.Parameters.Add("@職業", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@職業" ].Value = 職業.Text.ToString();
				cmd.Parameters.Add("@公司名稱", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@公司名稱" ].Value = 公司名稱.Text.ToString();
				cmd.Parameters.Add("@職稱", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@職稱" ].Value = 職稱.Text.ToString();
				cmd.Parameters.Add("@EMAIL", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@EMAIL" ].Value = EMAIL.Text.ToString();
				cmd.Parameters.Add("@EMAIL二", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@EMAIL二" ].Value = EMAIL二.Text.ToString();
				cmd.Parameters.Add("@電話_住電", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@電話_住電" ].Value = 電話_住電.Text.ToString();
				cmd.Parameters.Add("@電話_手機", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@電話_手機" ].Value = 電話_手機.Text.ToString();
				cmd.Parameters.Add("@電話_手機二", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@電話_手機二" ].Value = 電話_手機二.Text.ToString();
				
				cmd.Parameters.Add("@電話_公司", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@電話_公司" ].Value = 電話_公司.Text.ToString();
				cmd.Parameters.Add("@電話_分機", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@電話_分機" ].Value = 電話_分機.Text.ToString();

				cmd.Parameters.Add("@地址_直轄縣市", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@地址_直轄縣市" ].Value = 地址_直轄縣市.Text.ToString();
				cmd.Parameters.Add("@地址_市鄉鎮區", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@地址_市鄉鎮區" ].Value = 地址_市鄉鎮區.Text.ToString();
				cmd.Parameters.Add("@地址_門牌號碼", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@地址_門牌號碼" ].Value = 地址_門牌號碼.Text.ToString();
				
				cmd.Parameters.Add("@學歷", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@學歷" ].Value = 學歷.Text.ToString();
				cmd.Parameters.Add("@學校", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@學校" ].Value = 學校.Text.ToString();
				cmd.Parameters.Add("@科系", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@科系" ].Value = 科系.Text.ToString();

				cmd.Parameters.Add("@家庭資訊", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@家庭資訊" ].Value = 家庭資訊.Text.ToString();
				cmd.Parameters.Add("@興趣", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@興趣" ].Value = 興趣.Text.ToString();
				cmd.Parameters.Add("@聯繫紀錄", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@聯繫紀錄" ].Value = 聯繫紀錄.Text.ToString();

				cmd.Parameters.Add("@備註", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@備註" ].Value = 備註.Text.ToString();
				
				//執行命令
				cmd.ExecuteNonQuery();
			}
			catch(Exception err)
			{
				// 出現錯誤顯示是哪一個命令出了問題
				MessageBox.Show("UPDATA ERR : \r\n " +err.Message);
			}
			finally
			{
				//關閉資料庫
				cn.Close();
			}
			// --- END --
		}

		/// <summary>
		/// Inserts a new 人 row from the controls and returns true on success. AutoNo is not
		/// supplied, and USER_ID is not updated afterwards, so the form stays in new mode after
		/// inserting.
		/// </summary>
		private bool DB_INSETDATA()
		{
			string SQLstr;
			
			OleDbConnection cn = new OleDbConnection(connStr);		// 連接資料庫
			try
			{
				cn.Open(); // 開啟資料庫

				// 編輯命令
				SQLstr  = "Insert Into 人";
				// The column list, the Values list and the Add calls below have to stay in the
				// same order, because OleDb binds the parameters by position.
				SQLstr += "	( 會員編號 ,  上線編號,  階層,  重要,   姓名 ,	性別 ,  生日 , 血型,  狀態,  身分證,  國籍, 類別,  ";
				SQLstr += " 職業,  公司名稱,  職稱,  EMAIL,  EMAIL二,  電話_住電,  電話_手機,  電話_手機二  , 電話_公司,  電話_分機 , ";
				SQLstr += " 地址_直轄縣市 ,  地址_市鄉鎮區 ,  地址_門牌號碼,  學歷,  學校,  科系 ,  家庭資訊 ,  興趣 ,  聯繫紀錄,  備註 )";
				SQLstr += " Values			(@會員編號 , @上線編號, @階層, @重要,  @姓名 ,  @性別, @生日 ,@血型, @狀態, @身分證,  ";
				SQLstr += "  @國籍, @類別, @職業, @公司名稱, @職稱, @EMAIL, @EMAIL二, @電話_住電, @電話_手機, @電話_手機二 ,  ";
				SQLstr += " @電話_公司, @電話_分機 , @地址_直轄縣市 , @地址_市鄉鎮區 , @地址_門牌號碼, @學歷, @學校, @科系 , ";
				SQLstr += " @家庭資訊 , @興趣 , @聯繫紀錄, @備註 )";

				OleDbCommand cmd = new OleDbCommand(SQLstr, cn );
				
				// Same 32 values as DB_UPDATA, added in the same order as the columns above.
				cmd.Parameters.Add("@會員編號", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@會員編號" ].Value = 會員編號.Text.ToString();
				cmd.Parameters.Add("@上線編號", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@上線編號" ].Value = 上線編號.Text.ToString();
				cmd.Parameters.Add("@階層", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@階層" ].Value = 階層.Text.ToString();
				cmd.Parameters.Add("@重要", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@重要" ].Value = 重要.Text.ToString();

				cmd.Parameters.Add("@姓名", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@姓名" ].Value = 姓名.Text.ToString();
				cmd.Parameters.Add("@性別", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@性別" ].Value = 性別.Text.ToString();
				cmd.Parameters.Add("@生日", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@生日" ].Value = 生日.Text.ToString();
				
				cmd.Parameters.Add("@血型", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@血型" ].Value = 血型.Text.ToString();
				cmd.Parameters.Add("@狀態", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@狀態" ].Value = 狀態.Text.ToString();
				cmd.Parameters.Add("@身分證", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@身分證" ].Value = 身分證.Text.ToString();
				cmd.Parameters.Add("@國籍", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@國籍" ].Value = 國籍.Text.ToString();
				cmd.Parameters.Add("@類別", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@類別" ].Value = 類別.Text.ToString();
				
				cmd.Parameters.Add("@職業", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@職業" ].Value = 職業.Text.ToString();
				cmd.Parameters.Add("@公司名稱", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@公司名稱" ].Value = 公司名稱.Text.ToString();
				cmd.Parameters.Add("@職稱", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@職稱" ].Value = 職稱.Text.ToString();
				cmd.Parameters.Add("@EMAIL", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@EMAIL" ].Value = EMAIL.Text.ToString();
				cmd.Parameters.Add("@EMAIL二", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@EMAIL二" ].Value = EMAIL二.Text.ToString();
				cmd.Parameters.Add("@電話_住電", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@電話_住電" ].Value = 電話_住電.Text.ToString();
				cmd.Parameters.Add("@電話_手機", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@電話_手機" ].Value = 電話_手機.Text.ToString();
				cmd.Parameters.Add("@電話_手機二", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@電話_手機二" ].Value = 電話_手機二.Text.ToString();
				
				cmd.Parameters.Add("@電話_公司", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@電話_公司" ].Value = 電話_公司.Text.ToString();
				cmd.Parameters.Add("@電話_分機", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@電話_分機" ].Value = 電話_分機.Text.ToString();

				cmd.Parameters.Add("@地址_直轄縣市", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@地址_直轄縣市" ].Value = 地址_直轄縣市.Text.ToString();
				cmd.Parameters.Add("@地址_市鄉鎮區", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@地址_市鄉鎮區" ].Value = 地址_市鄉鎮區.Text.ToString();
				cmd.Parameters.Add("@地址_門牌號碼", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@地址_門牌號碼" ].Value = 地址_門牌號碼.Text.ToString();
				
				cmd.Parameters.Add("@學歷", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@學歷" ].Value = 學歷.Text.ToString();
				cmd.Parameters.Add("@學校", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@學校" ].Value = 學校.Text.ToString();
				cmd.Parameters.Add("@科系", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@科系" ].Value = 科系.Text.ToString();

				cmd.Parameters.Add("@家庭資訊", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@家庭資訊" ].Value = 家庭資訊.Text.ToString();
				cmd.Parameters.Add("@興趣", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@興趣" ].Value = 興趣.Text.ToString();
				cmd.Parameters.Add("@聯繫紀錄", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@聯繫紀錄" ].Value = 聯繫紀錄.Text.ToString();

				cmd.Parameters.Add("@備註", System.Data.OleDb.OleDbType.Char);
				cmd.Parameters[ "@備註" ].Value = 備註.Text.ToString();

				cmd.ExecuteNonQuery();	
				return true;
			}
			catch(Exception err)
			{
				// A failed insert is reported the same way and returns false, so that callers keep
				// the form open with what was typed.
				MessageBox.Show("UPDATA ERR : \r\n " +err.Message);
				return false;
			}
			finally
			{
				//關閉資料庫
				cn.Close();
			}
		}



		//========================================================================
		

		private void Form_CallEDIT_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Edit mode saves on every close without asking, so changes cannot be dropped by
			// closing.
			if (NewRecord==false)
			{
				DB_UPDATA();	// 一般編輯模式，離開畫面時更新記錄
			}
			else
			{
				// 新增模式時如果有輸入資料，就會問要不要新增
				if (NewRecordCHK==false && 姓名.Text.Length>1) 
				{
					string MsgText = "您要將目前在新增模式中所輸入的資料儲存嗎？";
					string caption = "新增詢問";
					MessageBoxButtons buttons = MessageBoxButtons.YesNo;
					System.Windows.Forms.DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(this, MsgText, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1); 
					// Answering No closes without saving. The check above is skipped when 姓名 has
					// fewer than two characters, so such entries close silently.
					if(result == DialogResult.Yes)
					{
						// Marks the round as saved so that a later close does not ask a second
						// time. A failed insert cancels the close instead.
						if (DB_INSETDATA()) { NewRecordCHK=true; } else { e.Cancel=true; }
					}
				}
			}
		}

		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				// Clears every button first, so only one status button looks pressed at a time.
				for ( int i=0 ; i != toolBar1.Buttons.Count ; i++ )
				{
					toolBar1.Buttons[i].Pushed = false;			// 所有按鈕重置為 不按下
				}
				// Each status button's Tag holds its own position in Buttons, separators included.
				// For example toolBarButton5 has Tag "4" and sits at index 4, so that is the
				// button pressed.
				toolBar1.Buttons[Convert.ToInt32(e.Button.Tag)].Pushed = true;			// 按下按鈕被按下
				// The status is set from the tooltip, not the caption. For example toolBarButton3
				// writes "安排會面中", not its label "安排會面".
				狀態.Text = e.Button.ToolTipText.ToString();	// 更改狀態
			}
			catch (Exception t)
			{
				MessageBox.Show(t.Message);
			}
		}

		/// <summary>
		/// Reachable only after DB_LOAD found a row, or while this menu item is otherwise enabled.
		/// </summary>
		private void menuItem_NewRecord_Click(object sender, System.EventArgs e)
		{
			if (NewRecord==false)
			{
				//儲存 目前 編輯中的資料
				string MsgText = "您目前所已開啟或編輯中的文件要儲存嗎？";
				string caption = "儲存詢問";
				MessageBoxButtons buttons = MessageBoxButtons.YesNo;
				System.Windows.Forms.DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(this, MsgText, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1); 
				// Answering No discards the edits. Form_ReNew switches to new mode, and the
				// closing handler then no longer runs DB_UPDATA.
				if(result == DialogResult.Yes)
				{
					DB_UPDATA();
				}
			}

			Form_ReNew();			// 建立新記錄畫面
		}

		/// <summary>
		/// Called after a successful insert from BTN_NewRecord_Click.
		/// </summary>
		private void New_DATA_Again_CHK()
		{
			//要再新增一筆的確認
			string MsgText = "您所輸入的資料已經完成，還要建立新的資料嗎？";
			string caption = "新增作業完成";
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			System.Windows.Forms.DialogResult result;
			result = MessageBox.Show(this, MsgText, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1); 
			if(result == DialogResult.Yes)
			{
				Form_ReNew();
			}
			else
			{
				// Marks the inserted entry as handled before closing, so the closing handler does
				// not offer to insert it a second time.
				NewRecordCHK=true;
				Close();
			}
		}

		/// <summary>
		/// Turns the form into a blank new-record form without reopening it. The mode flags are
		/// reset first, so handlers raised by clearing the controls already see new mode.
		/// </summary>
		private void Form_ReNew()
		{
			NewRecordCHK = false;
			NewRecord=true;
			// With ID 0 and NewRecord true, nothing clears the mode back to editing, so the old
			// row is no longer touched by this form.
			USER_ID=0;
			OldBrithday="";
			menuItem_DEL.Enabled=false;
			menuItem_NewRecord.Enabled=false;
			BTN_寄信.Enabled=false;
			BTN_寄信2.Enabled=false;
			
			會員編號.Text="";
			上線編號.Text="";
			階層.Text="";
			// 重要 and 國籍 get the same defaults as Load applies; 學歷 gets its own default, "專科".
			重要.Text="一般";
			姓名.Text="";
			性別.Text="";
			生日.Text="";
			
			血型.Text="";
			狀態.Text="";
			身分證.Text="";
			國籍.Text="台灣";
			類別.Text="";
			
			職業.Text="";
			公司名稱.Text="";
			職稱.Text="";
			EMAIL.Text="";
			EMAIL二.Text="";
			
			電話_住電.Text="";
			電話_手機.Text="";
			電話_手機.Text="";
			電話_手機二.Text="";
			電話_公司.Text="";
			電話_分機.Text="";
			
			地址_直轄縣市.Text="";
			地址_市鄉鎮區.Text="";
			地址_門牌號碼.Text="";
			學歷.Text="專科";
			學校.Text="";
			科系.Text="";
			
			家庭資訊.Text="";
			興趣.Text="";
			聯繫紀錄.Text="";
			
			備註.Text="";
		}

		private void 生日_ValueChanged(object sender, EventArgs e)
		{
			年齡CHK();
		}

		/// <summary>
		/// Builds the status line from 姓名, 性別 and the age derived from 生日. It runs on load, on
		/// birthday edits and picker changes, and again after a bad date has been replaced.
		/// </summary>
		private void 年齡CHK()
		{
			
			string age = "";
			int xage;
			// Text of four characters or fewer is treated as no birthday at all and is not parsed.
			if (生日.Text.Length>4) 
			{
				xage=0;
				try
				{
					DateTime XBir = Convert.ToDateTime(生日.Text.ToString());
					DateTime XNow= DateTime.Today ;
					// Only the calendar years are subtracted; month and day do not count. A
					// birthday anywhere in a year 30 years before today gives 30.
					xage = XNow.Year - XBir.Year ;
					// Buckets: 0 newborn, 1–5, 6–11, 12–15, 16–18, 19–25, 26–99, and 100 or more
					// or negative. Example: xage 17 passes only the >15 && <19 test.
					if (xage==0) { age= xage.ToString()+" 歲 新生兒" ; }
					if (xage>0 && xage<6) { age= xage.ToString()+" 歲 幼稚園(含以下)" ; }
					if (xage>5 && xage<12) { age= xage.ToString()+" 歲 可能是 國小學生" ; }
					if (xage>11 && xage<16) { age= xage.ToString()+" 歲 可能是 國中生" ; }
					if (xage>15 && xage<19) { age= xage.ToString()+" 歲 可能是 高中生" ; }
					if (xage>18 && xage<26) { age= xage.ToString()+" 歲 可能是 大學生" ; }
					if (xage>25 && xage<100) { age= xage.ToString()+" 歲 可能是 上班族" ; }
					if (xage>99 || xage<0 ) { age= xage.ToString()+" 歲 可能住天堂" ; }
				}
				catch (Exception)
				{
					MessageBox.Show("日期格式錯誤");
					// Restores the last good birthday, or clears the box when there is none, and
					// shows the status line for it. The restored text parses, and an empty one takes
					// the no-birthday branch, so this does not repeat.
					if (OldBrithday != "")
					{
						生日.Text = OldBrithday.ToString();
					}
					else
					{
					生日.Text="";
					}
					年齡CHK();
					return;
				}
			}
			else
			{
				age = "無生日資料";
			}
			// Fields are joined with three spaces. A missing name or sex simply leaves its slot
			// empty.
			statusBar1.Text = "   "+姓名.Text.ToString()+"   "+性別.Text.ToString()+"   "+age.ToString();
			
		}

		/// <summary>
		/// The visible confirm button for new mode. It needs only a non-empty 姓名, while the closing
		/// prompt needs at least two characters.
		/// </summary>
		private void BTN_NewRecord_Click(object sender, EventArgs e)
		{
			if (姓名.Text.Length>0)
			{
				// The follow-up question is asked only after a successful insert. A failed insert
				// leaves the typed data in place.
				if (DB_INSETDATA()) { New_DATA_Again_CHK(); }
			}
			else
			{
				MessageBox.Show("至少要輸入「姓名」");
			}
		}

		/// <summary>
		/// Asks for confirmation, deletes the row with AutoNo equal to USER_ID, and closes the
		/// form.
		/// </summary>
		private void DB_DEL()
		{
			// Message to display to user.
			string MsgText = "您確定要刪除 "+姓名.Text.ToString()+" 這筆資料嗎？ \r\n\r\n 資料成功刪除後，此畫面會關閉。" ;
			// Adds a caption to the message box. 
			string caption = "請 注 意";
			// Defines message box buttons to display within the messagebox dialog box.
			MessageBoxButtons buttons = MessageBoxButtons.YesNo;
			// Variable result is used to hold the DialogResult
			System.Windows.Forms.DialogResult result;
			// Displays the MessageBox.
			result = MessageBox.Show(this, MsgText, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1); 
			if(result == DialogResult.Yes)
			{
				string SQLstr;
			
				OleDbConnection cn = new OleDbConnection(connStr);		// 連接資料庫
				try
				{
					cn.Open(); // 開啟資料庫

					// 編輯命令
					SQLstr = "Delete From 人 Where AutoNo= "+USER_ID ;
					// The row is selected by the USER_ID written into the SQL text above.
					OleDbCommand cmd = new OleDbCommand(SQLstr, cn );
					cmd.Parameters.Add("@USER_ID", System.Data.OleDb.OleDbType.Integer);
					cmd.Parameters[ "@USER_ID" ].Value = USER_ID;
					cmd.ExecuteNonQuery();	

					// Switching to new mode with an empty name means the closing handler neither
					// runs DB_UPDATA on the deleted row nor offers to insert it again.
					NewRecord = true;
					姓名.Text ="";		//為了不要產生資料保存的機會
					Close();

				}
				catch(Exception err)
				{
					MessageBox.Show("UPDATA ERR : \r\n " +err.Message);
				}
				finally
				{
					//關閉資料庫
					cn.Close();
				}
			}
			
		}


		/// <summary>
		/// The confirm button appears as soon as a name is typed in new mode. Nothing here hides it
		/// again.
		/// </summary>
		private void 姓名_TextChanged(object sender, EventArgs e)
		{
			if (姓名.Text.Length>0) 
			{ 
				if (NewRecord==true) 
				{
					BTN_NewRecord.Visible=true;
				}
			}
		}

		/// <summary>
		/// Appends the current date and time to the contact log.
		/// </summary>
		private void BTN_聯繫紀錄_NOW_Click(object sender, EventArgs e)
		{
			string nowText = System.DateTime.Now.ToString();

			// A log longer than five characters gets a line break first, so each entry starts on
			// its own line. A shorter or empty log is appended to directly.
			if (聯繫紀錄.Text.Length>5) 
			{
				//換行
				聯繫紀錄.Text+="\r\n"+nowText.ToString();
			}
			else
			{
				//不換行
				聯繫紀錄.Text+=nowText.ToString();
			}

		}

		/// <summary>
		/// This and the following buttons append a fixed phrase with two leading spaces to the end
		/// of the log, wherever the caret is. They are meant to follow a NOW timestamp.
		/// </summary>
		private void BTN_聯繫紀錄_ADD_約定_Click(object sender, EventArgs e)
		{
			聯繫紀錄.Text+="  約定";
		}

		private void BTN_聯繫紀錄_ADD_TEL_Click(object sender, EventArgs e)
		{
			聯繫紀錄.Text+="  電話聯繫";
		}

		private void BTN_聯繫紀錄_ADD_會面_Click(object sender, EventArgs e)
		{
			聯繫紀錄.Text+="  會面";
		}

		private void BTN_聯繫紀錄_ADD_介紹_Click(object sender, EventArgs e)
		{
			聯繫紀錄.Text+="  介紹產品";
		}

		private void BTN_聯繫紀錄_ADD_興趣_Click(object sender, EventArgs e)
		{
			聯繫紀錄.Text+="  沒有興趣";
		}

		private void BTN_聯繫紀錄_ADD_地點_Click(object sender, EventArgs e)
		{
			聯繫紀錄.Text+="  地點: 會員中心";
		}

		private void BTN_聯繫紀錄_清空_Click(object sender, EventArgs e)
		{
			// An empty log is left alone without asking.
			if (聯繫紀錄.Text.Length>0)
			{
				string MsgText = "您確定要清空「聯繫紀錄」嗎？" ;

				string caption = "請 注 意";

				MessageBoxButtons buttons = MessageBoxButtons.YesNo;

				System.Windows.Forms.DialogResult result;

				result = MessageBox.Show(this, MsgText, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1); 

				if(result == DialogResult.Yes)
				{
					聯繫紀錄.Text = "";
				}
			}
		}

		/// <summary>
		/// Copies the picked date into 生日 in the short-date form of the current culture, then
		/// refreshes the status line.
		/// </summary>
		private void 生日輸入_ValueChanged(object sender, EventArgs e)
		{
			// The picker's displayed text is parsed back into a date; its Value is not read.
			DateTime BORN = Convert.ToDateTime(生日輸入.Text.ToString());
			生日.Text = BORN.ToShortDateString();
			年齡CHK();
		}

		/// <summary>
		/// Runs after the user leaves the birthday box, so a typed date is checked and the age
		/// shown.
		/// </summary>
		private void 生日_Validated(object sender, EventArgs e)
		{
			年齡CHK();
		}

		/// <summary>
		/// Appends a template of address unit words for the user to fill in. The buttons next to it
		/// append a single unit word.
		/// </summary>
		private void Btn_門牌號碼_ALL_Click(object sender, EventArgs e)
		{
			地址_門牌號碼.Text+=" 路街 段 弄 巷 號 樓 室 之 ";
		}

		private void Btn_門牌號碼_樓_Click(object sender, EventArgs e)
		{
			地址_門牌號碼.Text+="樓";
		}

		private void Btn_門牌號碼_號_Click(object sender, EventArgs e)
		{
			地址_門牌號碼.Text+="號";
		}

		private void Btn_門牌號碼_室_Click(object sender, EventArgs e)
		{
			地址_門牌號碼.Text+="室";
		}

		/// <summary>
		/// Sets the nationality to the same value Load and Form_ReNew use as the default.
		/// </summary>
		private void BTN_國籍_TW_Click(object sender, EventArgs e)
		{
			國籍.Text="台灣";
		}

		private void menuItem_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void menuItem_DEL_Click(object sender, EventArgs e)
		{
			DB_DEL();
		}

		private void BTN_CALL手機_Click(object sender, EventArgs e)
		{
		}

	}
}
