/*
 * Provides an advanced search window over person records stored in an encrypted Jet database. On
 * load it fills the left-hand combo boxes: some with fixed lists, the rest with distinct values
 * read from the database. Each combo selection, and the search button, calls DB_Show. DB_Show
 * turns every non-empty combo into an AND-joined, parameterised condition, fills the shared
 * DataSet ds and binds the result to the grid. The same ds is then read by the XML export, by the
 * bulk delete that goes through DB_DEL, and by the grid click that opens Form_CallEDIT and
 * refreshes everything afterwards.
 */
namespace proCRM
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class Form_Serch : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private StatusBar statusBar1;
        private Panel panel1;
        private Splitter splitter1;
        private Panel panel2;
        private ComboBox 類別;
        private ComboBox 公司名稱;
        private Label label8;
        private Label label19;
        private ComboBox 重要;
        private ComboBox 狀態;
        private Label label15;
        private Label label9;
        private ComboBox 性別;
        private Label label18;
        private ComboBox 學歷;
        private Label label4;
        private ComboBox 國籍;
        private ComboBox 地址_直轄縣市;
        private Button BTN_國籍_TW;
        private Label label11;
        private Label label14;
        private ComboBox 地址_市鄉鎮區;
        private Label label_市鄉鎮區;
        private ComboBox 階層;
        private Label label16;
        private Label label23;
        private Panel panel3;
        private Button BTN_搜尋;
        private Panel panel4;
        private DataGrid dataGrid1;
        private Label label7;
        private ComboBox 職業;
        private ComboBox 學校;
        private ComboBox 科系;
        private Label label6;
        private Label label29;
        private Label label24;
        private ComboBox 職稱;
        private ComboBox 會員編號;
        /// <summary>
        /// Row count of the last DB_Show result; it drives the status bar text, the enabling of the
        /// export and delete menus, and the figure shown in the delete confirmation.
        /// </summary>
        private int DBCount;
        private bool NewOpenCHK;
        private MenuItem menuItem_Close;
        private MenuItem menuItem_OPT_XML;
        private MenuItem menuItem_Del;
        private System.ComponentModel.Container components;
        private string RealPath = "";
        internal bool SelfRun = true;
        /// <summary>
        /// Jet OLE DB connection string pointing at proCRM.db in the application start-up folder;
        /// every query in this form opens its own short-lived connection with it.
        /// </summary>
        private string connStr = ("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath.ToString() + @"\proCRM.db ;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;Jet OLEDB:Encrypt Database=True");
        private string ShowType = "";
        /// <summary>
        /// Single DataSet reused by every search; DB_Show clears it before each Fill, so Tables[0]
        /// holds only the latest result, which export and delete then read.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Sequence of one-character codes, one per non-empty criterion, in the fixed order 1–9
        /// then A–F; CHK_CHK rebuilds it and DB_Show reads only its first character.
        /// </summary>
        private string CHk = "";

        public Form_Serch()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: a left panel holds a scrolling criteria area above a bottom strip
        /// with the search button, a splitter separates it from a read-only grid that fills the
        /// rest, and a status bar sits at the bottom. The export and delete menu items start
        /// disabled until a search returns rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager(typeof(Form_Serch));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem_Close = new System.Windows.Forms.MenuItem();
            this.menuItem_OPT_XML = new System.Windows.Forms.MenuItem();
            this.menuItem_Del = new System.Windows.Forms.MenuItem();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.職稱 = new System.Windows.Forms.ComboBox();
            this.學校 = new System.Windows.Forms.ComboBox();
            this.科系 = new System.Windows.Forms.ComboBox();
            this.職業 = new System.Windows.Forms.ComboBox();
            this.會員編號 = new System.Windows.Forms.ComboBox();
            this.階層 = new System.Windows.Forms.ComboBox();
            this.狀態 = new System.Windows.Forms.ComboBox();
            this.重要 = new System.Windows.Forms.ComboBox();
            this.國籍 = new System.Windows.Forms.ComboBox();
            this.地址_直轄縣市 = new System.Windows.Forms.ComboBox();
            this.地址_市鄉鎮區 = new System.Windows.Forms.ComboBox();
            this.BTN_國籍_TW = new System.Windows.Forms.Button();
            this.性別 = new System.Windows.Forms.ComboBox();
            this.公司名稱 = new System.Windows.Forms.ComboBox();
            this.類別 = new System.Windows.Forms.ComboBox();
            this.學歷 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_市鄉鎮區 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.BTN_搜尋 = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.dataGrid1.BeginInit();
            base.SuspendLayout();
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItem_Close, this.menuItem_OPT_XML, this.menuItem_Del });
            this.menuItem_Close.Index = 0;
            this.menuItem_Close.Text = "關閉(&C)";
            this.menuItem_Close.Click += new EventHandler(this.menuItem_Close_Click);
            this.menuItem_OPT_XML.Enabled = false;
            this.menuItem_OPT_XML.Index = 1;
            this.menuItem_OPT_XML.Text = "匯出XML檔案(&L)";
            this.menuItem_OPT_XML.Click += new EventHandler(this.menuItem_OPT_XML_Click);
            this.menuItem_Del.Enabled = false;
            this.menuItem_Del.Index = 2;
            this.menuItem_Del.Text = "刪除目前資料(&D)";
            this.menuItem_Del.Click += new EventHandler(this.menuItem_Del_Click);
            this.statusBar1.Location = new Point(0, 483);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new Size(680, 22);
            this.statusBar1.TabIndex = 0;
            this.statusBar1.Text = "請選擇條件查詢....";
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(216, 483);
            this.panel1.TabIndex = 1;
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.職稱);
            this.panel4.Controls.Add(this.學校);
            this.panel4.Controls.Add(this.科系);
            this.panel4.Controls.Add(this.職業);
            this.panel4.Controls.Add(this.會員編號);
            this.panel4.Controls.Add(this.階層);
            this.panel4.Controls.Add(this.狀態);
            this.panel4.Controls.Add(this.重要);
            this.panel4.Controls.Add(this.國籍);
            this.panel4.Controls.Add(this.地址_直轄縣市);
            this.panel4.Controls.Add(this.地址_市鄉鎮區);
            this.panel4.Controls.Add(this.BTN_國籍_TW);
            this.panel4.Controls.Add(this.性別);
            this.panel4.Controls.Add(this.公司名稱);
            this.panel4.Controls.Add(this.類別);
            this.panel4.Controls.Add(this.學歷);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label29);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label_市鄉鎮區);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(216, 431);
            this.panel4.TabIndex = 1;
            this.panel4.Paint += new PaintEventHandler(this.panel4_Paint);
            this.label24.AutoSize = true;
            this.label24.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label24.Location = new Point(20, 264);
            this.label24.Name = "label24";
            this.label24.Size = new Size(52, 21);
            this.label24.TabIndex = 89;
            this.label24.Text = "職稱：";
            this.職稱.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.職稱.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.職稱.Location = new Point(72, 260);
            this.職稱.MaxDropDownItems = 20;
            this.職稱.Name = "職稱";
            this.職稱.Size = new Size(136, 23);
            this.職稱.TabIndex = 88;
            this.職稱.SelectedIndexChanged += new EventHandler(this.職稱_SelectedIndexChanged);
            this.學校.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.學校.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.學校.Location = new Point(72, 316);
            this.學校.MaxDropDownItems = 20;
            this.學校.Name = "學校";
            this.學校.Size = new Size(136, 23);
            this.學校.TabIndex = 85;
            this.學校.SelectedIndexChanged += new EventHandler(this.學校_SelectedIndexChanged);
            this.科系.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.科系.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.科系.Location = new Point(72, 344);
            this.科系.MaxDropDownItems = 20;
            this.科系.Name = "科系";
            this.科系.Size = new Size(136, 23);
            this.科系.TabIndex = 84;
            this.科系.SelectedIndexChanged += new EventHandler(this.科系_SelectedIndexChanged);
            this.職業.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.職業.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.職業.Location = new Point(72, 204);
            this.職業.MaxDropDownItems = 20;
            this.職業.Name = "職業";
            this.職業.Size = new Size(136, 23);
            this.職業.TabIndex = 82;
            this.職業.SelectedIndexChanged += new EventHandler(this.職業_SelectedIndexChanged);
            this.會員編號.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.會員編號.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.會員編號.Location = new Point(72, 372);
            this.會員編號.MaxDropDownItems = 20;
            this.會員編號.Name = "會員編號";
            this.會員編號.Size = new Size(136, 23);
            this.會員編號.TabIndex = 90;
            this.會員編號.SelectedIndexChanged += new EventHandler(this.會員編號_SelectedIndexChanged);
            this.階層.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.階層.Location = new Point(72, 400);
            this.階層.MaxDropDownItems = 20;
            this.階層.Name = "階層";
            this.階層.Size = new Size(80, 23);
            this.階層.TabIndex = 80;
            this.階層.SelectedIndexChanged += new EventHandler(this.階層_SelectedIndexChanged);
            this.狀態.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.狀態.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.狀態.Location = new Point(72, 36);
            this.狀態.MaxDropDownItems = 20;
            this.狀態.Name = "狀態";
            this.狀態.Size = new Size(136, 23);
            this.狀態.TabIndex = 61;
            this.狀態.SelectedIndexChanged += new EventHandler(this.狀態_SelectedIndexChanged);
            this.重要.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.重要.Location = new Point(72, 64);
            this.重要.MaxDropDownItems = 20;
            this.重要.Name = "重要";
            this.重要.Size = new Size(80, 23);
            this.重要.TabIndex = 63;
            this.重要.SelectedIndexChanged += new EventHandler(this.重要_SelectedIndexChanged);
            this.國籍.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.國籍.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.國籍.Location = new Point(72, 120);
            this.國籍.MaxDropDownItems = 20;
            this.國籍.Name = "國籍";
            this.國籍.Size = new Size(136, 23);
            this.國籍.TabIndex = 70;
            this.國籍.SelectedIndexChanged += new EventHandler(this.國籍_SelectedIndexChanged);
            this.地址_直轄縣市.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.地址_直轄縣市.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.地址_直轄縣市.Location = new Point(72, 148);
            this.地址_直轄縣市.MaxDropDownItems = 30;
            this.地址_直轄縣市.Name = "地址_直轄縣市";
            this.地址_直轄縣市.Size = new Size(136, 23);
            this.地址_直轄縣市.TabIndex = 69;
            this.地址_直轄縣市.SelectedIndexChanged += new EventHandler(this.地址_直轄縣市_SelectedIndexChanged);
            this.地址_市鄉鎮區.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.地址_市鄉鎮區.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.地址_市鄉鎮區.Location = new Point(72, 176);
            this.地址_市鄉鎮區.MaxDropDownItems = 20;
            this.地址_市鄉鎮區.Name = "地址_市鄉鎮區";
            this.地址_市鄉鎮區.Size = new Size(136, 23);
            this.地址_市鄉鎮區.TabIndex = 74;
            this.地址_市鄉鎮區.SelectedIndexChanged += new EventHandler(this.地址_市鄉鎮區_SelectedIndexChanged);
            this.BTN_國籍_TW.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BTN_國籍_TW.FlatStyle = FlatStyle.System;
            this.BTN_國籍_TW.Location = new Point(172, 92);
            this.BTN_國籍_TW.Name = "BTN_國籍_TW";
            this.BTN_國籍_TW.Size = new Size(36, 24);
            this.BTN_國籍_TW.TabIndex = 73;
            this.BTN_國籍_TW.Text = "TW";
            this.BTN_國籍_TW.Click += new EventHandler(this.BTN_國籍_TW_Click);
            this.性別.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.性別.Location = new Point(72, 92);
            this.性別.MaxDropDownItems = 20;
            this.性別.Name = "性別";
            this.性別.Size = new Size(80, 23);
            this.性別.TabIndex = 66;
            this.性別.SelectedIndexChanged += new EventHandler(this.性別_SelectedIndexChanged);
            this.公司名稱.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.公司名稱.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.公司名稱.Location = new Point(72, 232);
            this.公司名稱.MaxDropDownItems = 20;
            this.公司名稱.Name = "公司名稱";
            this.公司名稱.Size = new Size(136, 23);
            this.公司名稱.TabIndex = 54;
            this.公司名稱.SelectedIndexChanged += new EventHandler(this.公司名稱_SelectedIndexChanged);
            this.類別.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.類別.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.類別.Location = new Point(72, 8);
            this.類別.MaxDropDownItems = 20;
            this.類別.Name = "類別";
            this.類別.Size = new Size(136, 23);
            this.類別.TabIndex = 57;
            this.類別.SelectedIndexChanged += new EventHandler(this.類別_SelectedIndexChanged);
            this.學歷.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.學歷.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.學歷.Location = new Point(72, 288);
            this.學歷.MaxDropDownItems = 10;
            this.學歷.Name = "學歷";
            this.學歷.Size = new Size(136, 23);
            this.學歷.TabIndex = 67;
            this.學歷.SelectedIndexChanged += new EventHandler(this.學歷_SelectedIndexChanged);
            this.label6.AutoSize = true;
            this.label6.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label6.Location = new Point(19, 320);
            this.label6.Name = "label6";
            this.label6.Size = new Size(52, 21);
            this.label6.TabIndex = 87;
            this.label6.Text = "學校：";
            this.label6.Click += new EventHandler(this.label6_Click);
            this.label29.AutoSize = true;
            this.label29.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label29.Location = new Point(19, 348);
            this.label29.Name = "label29";
            this.label29.Size = new Size(52, 21);
            this.label29.TabIndex = 86;
            this.label29.Text = "科系：";
            this.label29.Click += new EventHandler(this.label29_Click);
            this.label7.AutoSize = true;
            this.label7.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label7.Location = new Point(20, 208);
            this.label7.Name = "label7";
            this.label7.Size = new Size(52, 21);
            this.label7.TabIndex = 83;
            this.label7.Text = "職業：";
            this.label7.Click += new EventHandler(this.label7_Click);
            this.label_市鄉鎮區.AutoSize = true;
            this.label_市鄉鎮區.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label_市鄉鎮區.Location = new Point(4, 184);
            this.label_市鄉鎮區.Name = "label_市鄉鎮區";
            this.label_市鄉鎮區.Size = new Size(67, 21);
            this.label_市鄉鎮區.TabIndex = 75;
            this.label_市鄉鎮區.Text = "市鄉鎮：";
            this.label_市鄉鎮區.Click += new EventHandler(this.label_市鄉鎮區_Click);
            this.label15.AutoSize = true;
            this.label15.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label15.Location = new Point(20, 72);
            this.label15.Name = "label15";
            this.label15.Size = new Size(52, 21);
            this.label15.TabIndex = 64;
            this.label15.Text = "重要：";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label11.Location = new Point(4, 156);
            this.label11.Name = "label11";
            this.label11.Size = new Size(67, 21);
            this.label11.TabIndex = 71;
            this.label11.Text = "直轄縣：";
            this.label14.AutoSize = true;
            this.label14.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label14.Location = new Point(20, 128);
            this.label14.Name = "label14";
            this.label14.Size = new Size(52, 21);
            this.label14.TabIndex = 72;
            this.label14.Text = "國籍：";
            this.label18.AutoSize = true;
            this.label18.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label18.Location = new Point(20, 100);
            this.label18.Name = "label18";
            this.label18.Size = new Size(52, 21);
            this.label18.TabIndex = 65;
            this.label18.Text = "性別：";
            this.label19.AutoSize = true;
            this.label19.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label19.Location = new Point(20, 16);
            this.label19.Name = "label19";
            this.label19.Size = new Size(52, 21);
            this.label19.TabIndex = 58;
            this.label19.Text = "類別：";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label8.Location = new Point(20, 240);
            this.label8.Name = "label8";
            this.label8.Size = new Size(52, 21);
            this.label8.TabIndex = 59;
            this.label8.Text = "公司：";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label9.Location = new Point(20, 44);
            this.label9.Name = "label9";
            this.label9.Size = new Size(52, 21);
            this.label9.TabIndex = 62;
            this.label9.Text = "狀態：";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label4.Location = new Point(20, 296);
            this.label4.Name = "label4";
            this.label4.Size = new Size(52, 21);
            this.label4.TabIndex = 68;
            this.label4.Text = "學歷：";
            this.label23.AutoSize = true;
            this.label23.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label23.Location = new Point(19, 408);
            this.label23.Name = "label23";
            this.label23.Size = new Size(52, 21);
            this.label23.TabIndex = 81;
            this.label23.Text = "階層：";
            this.label23.Click += new EventHandler(this.label23_Click);
            this.label16.AutoSize = true;
            this.label16.Font = new Font("新細明體", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label16.Location = new Point(4, 380);
            this.label16.Name = "label16";
            this.label16.Size = new Size(67, 21);
            this.label16.TabIndex = 78;
            this.label16.Text = "會員ID：";
            this.label16.Click += new EventHandler(this.label16_Click);
            this.panel3.Controls.Add(this.BTN_搜尋);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 431);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(216, 44);
            this.panel3.TabIndex = 0;
            this.BTN_搜尋.Anchor = AnchorStyles.Bottom;
            this.BTN_搜尋.FlatStyle = FlatStyle.System;
            this.BTN_搜尋.Location = new Point(72, 8);
            this.BTN_搜尋.Name = "BTN_搜尋";
            this.BTN_搜尋.Size = new Size(92, 28);
            this.BTN_搜尋.TabIndex = 82;
            this.BTN_搜尋.Text = "搜  尋";
            this.BTN_搜尋.Click += new EventHandler(this.BTN_搜尋_Click);
            this.splitter1.BackColor = SystemColors.ControlLight;
            this.splitter1.BorderStyle = BorderStyle.Fixed3D;
            this.splitter1.Location = new Point(216, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(6, 483);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            this.panel2.Controls.Add(this.dataGrid1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(222, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(458, 483);
            this.panel2.TabIndex = 3;
            this.panel2.Paint += new PaintEventHandler(this.panel2_Paint);
            this.dataGrid1.DataMember = "";
            this.dataGrid1.Dock = DockStyle.Fill;
            this.dataGrid1.HeaderForeColor = SystemColors.ControlText;
            this.dataGrid1.Location = new Point(0, 0);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.Size = new Size(458, 483);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.MouseDown += new MouseEventHandler(this.dataGrid1_MouseDown);
            this.AutoScaleBaseSize = new Size(5, 15);
            base.ClientSize = new Size(680, 505);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.splitter1);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.statusBar1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Menu = this.mainMenu1;
            base.Name = "Form_Serch";
            this.Text = "進階檢索";
            base.Load += new EventHandler(this.Form_Serch_Load);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.dataGrid1.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Fixed lists go in first, then database-backed lists; no search runs here, so the grid
        /// stays empty until a criterion is picked or the button is pressed.
        /// </summary>
        private void Form_Serch_Load(object sender, EventArgs e)
        {
            this.性別.Items.Add("男");
            this.性別.Items.Add("女");
            this.學歷.Items.Add("胎教");
            this.學歷.Items.Add("幼教");
            this.學歷.Items.Add("國小");
            this.學歷.Items.Add("國中");
            this.學歷.Items.Add("高中職");
            this.學歷.Items.Add("專科");
            this.學歷.Items.Add("大學");
            this.學歷.Items.Add("碩士");
            this.學歷.Items.Add("博士");
            this.學歷.Items.Add("超博士");
            this.重要.Items.Add("低");
            this.重要.Items.Add("一般");
            this.重要.Items.Add("高");
            this.重要.Items.Add("非常高");
            this.重要.Items.Add("最高");
            // The loop runs for i = 0 through 19, adding the twenty entries "0" to "19" as level
            // choices.
            for (int i = 0; i != 20; i++)
            {
                this.階層.Items.Add(i.ToString());
            }
            // Only the top-level address list is loaded here; the second-level list stays empty
            // until a 直轄縣市 is chosen and its handler calls ADD2.
            ADD1();

            this.Index_類別();
            this.Index_狀態();
            this.Index_職業();
            this.Index_公司名稱();
            this.Index_職稱();
            this.Index_學校();
            this.Index_科系();
            this.Index_會員編號();
            this.Index_國籍();
        }

        /// <summary>
        /// Loads the 直轄縣市 list from INDEX_POST, grouped so that each value appears once, skipping
        /// empty and '無' values, and sorted. The first row is always added. Each later row is added
        /// when it differs from that first value only, so the one-per-value result relies on the
        /// GROUP BY. For example, rows A, B, C give the items A, B, C.
        /// </summary>
        private void ADD1()
        {
            string cmdText = "SELECT 直轄縣市 FROM INDEX_POST GROUP BY 直轄縣市 HAVING (((INDEX_POST.直轄縣市)<>'' And (INDEX_POST.直轄縣市)<>'無')) ORDER BY 直轄縣市";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            // When the query returns no rows, nothing is added and the combo stays empty.
            if (reader.Read())
            {
                string firstValue = reader["直轄縣市"].ToString();
                string nextValue = "";
                this.地址_直轄縣市.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["直轄縣市"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.地址_直轄縣市.Items.Add(reader["直轄縣市"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Reloads the 市鄉鎮區 list with the districts of the city currently shown in 地址_直轄縣市, sorted
        /// by name, using the same first-value comparison as ADD1.
        /// </summary>
        private void ADD2()
        {
            // Clearing first stops districts of a previously chosen city from staying in the list.
            this.地址_市鄉鎮區.Items.Clear();
            string cmdText = "SELECT 市鄉鎮區 FROM INDEX_POST WHERE 直轄縣市=? ORDER BY 市鄉鎮區";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            // OleDb binds ? markers by position, not by name, so the "?" name passed here has no
            // effect; only the order of added parameters matters.
            selectCommand.Parameters.AddWithValue("?", this.地址_直轄縣市.Text.ToString());
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            if (reader.Read())
            {
                string firstValue = reader["市鄉鎮區"].ToString();
                string nextValue = "";
                this.地址_市鄉鎮區.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["市鄉鎮區"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.地址_市鄉鎮區.Items.Add(reader["市鄉鎮區"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Rebuilds the 類別 list from the distinct non-empty 類別 values in table 人, sorted. It is
        /// also called after an edit, so clearing first prevents the list from doubling up.
        /// </summary>
        private void Index_類別()
        {
            this.類別.Items.Clear();
            string cmdText = "SELECT DISTINCT 類別 FROM 人 WHERE 類別<>'' ORDER BY 類別";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            if (reader.Read())
            {
                string firstValue = reader["類別"].ToString();
                string nextValue = "";
                this.類別.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["類別"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.類別.Items.Add(reader["類別"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Rebuilds the 狀態 list from the distinct non-empty 狀態 values in 人, sorted, replacing any
        /// earlier items.
        /// </summary>
        private void Index_狀態()
        {
            this.狀態.Items.Clear();
            string cmdText = "SELECT DISTINCT 狀態 FROM 人 WHERE 狀態<>'' ORDER BY 狀態";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            if (reader.Read())
            {
                string firstValue = reader["狀態"].ToString();
                string nextValue = "";
                this.狀態.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["狀態"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.狀態.Items.Add(reader["狀態"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Rebuilds the 職業 list from the distinct non-empty 職業 values in 人, sorted, replacing any
        /// earlier items.
        /// </summary>
        private void Index_職業()
        {
            this.職業.Items.Clear();
            string cmdText = "SELECT DISTINCT 職業 FROM 人 WHERE 職業<>'' ORDER BY 職業";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            if (reader.Read())
            {
                string firstValue = reader["職業"].ToString();
                string nextValue = "";
                this.職業.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["職業"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.職業.Items.Add(reader["職業"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Rebuilds the 公司名稱 list from the distinct non-empty company names in 人, sorted, replacing
        /// any earlier items.
        /// </summary>
        private void Index_公司名稱()
        {
            this.公司名稱.Items.Clear();
            string cmdText = "SELECT DISTINCT 公司名稱 FROM 人 WHERE 公司名稱<>'' ORDER BY 公司名稱";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            if (reader.Read())
            {
                string firstValue = reader["公司名稱"].ToString();
                string nextValue = "";
                this.公司名稱.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["公司名稱"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.公司名稱.Items.Add(reader["公司名稱"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Rebuilds the 職稱 list from the distinct non-empty 職稱 values in 人, sorted, replacing any
        /// earlier items.
        /// </summary>
        private void Index_職稱()
        {
            this.職稱.Items.Clear();
            string cmdText = "SELECT DISTINCT 職稱 FROM 人 WHERE 職稱<>'' ORDER BY 職稱";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            if (reader.Read())
            {
                string firstValue = reader["職稱"].ToString();
                string nextValue = "";
                this.職稱.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["職稱"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.職稱.Items.Add(reader["職稱"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Rebuilds the 學校 list from the distinct non-empty 學校 values in 人, sorted, replacing any
        /// earlier items.
        /// </summary>
        private void Index_學校()
        {
            this.學校.Items.Clear();
            string cmdText = "SELECT DISTINCT 學校 FROM 人 WHERE 學校<>'' ORDER BY 學校";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            if (reader.Read())
            {
                string firstValue = reader["學校"].ToString();
                string nextValue = "";
                this.學校.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["學校"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.學校.Items.Add(reader["學校"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Rebuilds the 科系 list from the distinct non-empty 科系 values in 人, sorted, replacing any
        /// earlier items.
        /// </summary>
        private void Index_科系()
        {
            this.科系.Items.Clear();
            string cmdText = "SELECT DISTINCT 科系 FROM 人 WHERE 科系<>'' ORDER BY 科系";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            if (reader.Read())
            {
                string firstValue = reader["科系"].ToString();
                string nextValue = "";
                this.科系.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["科系"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.科系.Items.Add(reader["科系"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Rebuilds the 會員編號 list from the distinct non-empty member numbers in 人. Because they are
        /// sorted as text, "10" comes before "9".
        /// </summary>
        private void Index_會員編號()
        {
            this.會員編號.Items.Clear();
            string cmdText = "SELECT DISTINCT 會員編號 FROM 人 WHERE 會員編號<>'' ORDER BY 會員編號";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            if (reader.Read())
            {
                string firstValue = reader["會員編號"].ToString();
                string nextValue = "";
                this.會員編號.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["會員編號"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.會員編號.Items.Add(reader["會員編號"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Loads 國籍 choices from every 國家 row in 國家索引. The query has no filter, DISTINCT or ORDER
        /// BY, so items follow the provider's row order, and any later row equal to the first value
        /// is skipped.
        /// </summary>
        private void Index_國籍()
        {
            this.國籍.Items.Clear();
            string cmdText = "SELECT 國家 FROM 國家索引";
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbCommand selectCommand = new OleDbCommand(cmdText, selectConnection);
            selectConnection.Open();
            OleDbDataReader reader = selectCommand.ExecuteReader();
            if (reader.Read())
            {
                string firstValue = reader["國家"].ToString();
                string nextValue = "";
                this.國籍.Items.Add(firstValue);
                while (reader.Read())
                {
                    nextValue = reader["國家"].ToString();
                    if (nextValue != firstValue)
                    {
                        this.國籍.Items.Add(reader["國家"].ToString());
                    }
                }
            }
            reader.Close();
            selectConnection.Close();
        }

        /// <summary>
        /// Reruns the search with whatever the combos currently hold, including text typed rather
        /// than picked.
        /// </summary>
        private void BTN_搜尋_Click(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        /// <summary>
        /// Checks the combos' Text rather than their selection, so typed text also counts as a
        /// criterion. Example: with only 性別 and 學校 filled, CHk becomes "4C". The code order here
        /// must match the order of the blocks in DB_Show, because DB_Show treats the first code as
        /// the condition that needs no AND.
        /// </summary>
        private void CHK_CHK()
        {
            this.CHk = "";
            if (this.類別.Text.Length > 0)
            {
                this.CHk = this.CHk + "1";
            }
            if (this.狀態.Text.Length > 0)
            {
                this.CHk = this.CHk + "2";
            }
            if (this.重要.Text.Length > 0)
            {
                this.CHk = this.CHk + "3";
            }
            if (this.性別.Text.Length > 0)
            {
                this.CHk = this.CHk + "4";
            }
            if (this.國籍.Text.Length > 0)
            {
                this.CHk = this.CHk + "5";
            }
            if (this.地址_直轄縣市.Text.Length > 0)
            {
                this.CHk = this.CHk + "6";
            }
            if (this.地址_市鄉鎮區.Text.Length > 0)
            {
                this.CHk = this.CHk + "7";
            }
            if (this.職業.Text.Length > 0)
            {
                this.CHk = this.CHk + "8";
            }
            if (this.公司名稱.Text.Length > 0)
            {
                this.CHk = this.CHk + "9";
            }
            if (this.職稱.Text.Length > 0)
            {
                this.CHk = this.CHk + "A";
            }
            if (this.學歷.Text.Length > 0)
            {
                this.CHk = this.CHk + "B";
            }
            if (this.學校.Text.Length > 0)
            {
                this.CHk = this.CHk + "C";
            }
            if (this.科系.Text.Length > 0)
            {
                this.CHk = this.CHk + "D";
            }
            if (this.會員編號.Text.Length > 0)
            {
                this.CHk = this.CHk + "E";
            }
            if (this.階層.Text.Length > 0)
            {
                this.CHk = this.CHk + "F";
            }
        }

        /// <summary>
        /// Builds and runs the search query, binds the result to the grid, sizes the columns, and
        /// updates the status bar and menus. It is called from every criterion handler, from the
        /// button, and after deletes and edits.
        /// </summary>
        private void DB_Show()
        {
            // Removes the previous result's rows so that Fill below does not append to them.
            this.ds.Clear();
            this.CHK_CHK();
            // AutoNo is selected first as 編號; the delete and grid-click handlers read column 0 as
            // that record number, so it must stay the first column.
            string cmdText = "SELECT AutoNo AS 編號 ,狀態 ,類別 ,姓名 ,性別 ,學歷 ,年齡 ,年齡身分 ,會員編號 ,地址 ,公司名稱 ,電話_公司 AS 公司電話 , 電話_分機 AS 分機 ,電話_手機 AS 手機,電話_住電 AS 住家電話  FROM 名單查詢";
            // Criterion values are collected in the same order as their ? markers are appended,
            // because OleDb binds parameters by position.
            ArrayList values = new ArrayList();
            // With no criteria filled, no WHERE is added and the query returns every row of 名單查詢.
            if (this.CHk.Length > 0)
            {
                // The first code marks the first non-empty criterion, which is written without
                // AND; every later one is prefixed with AND. Example: CHk "4C" yields " WHERE  性別
                // = ? AND  學校 = ?", with values bound in that order.
                string firstCode = this.CHk.Substring(0, 1);
                cmdText = cmdText + " WHERE ";
                // 類別 has code "1" and is checked first, so whenever it is filled it is the first
                // code and never needs AND.
                if (this.類別.Text.Length > 0)
                {
                    cmdText = cmdText + "類別 = ? ";
                    values.Add(this.類別.Text);
                }
                if (this.狀態.Text.Length > 0)
                {
                    if (firstCode == "2")
                    {
                        cmdText = cmdText + " 狀態 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  狀態 = ?";
                    }
                    values.Add(this.狀態.Text);
                }
                if (this.重要.Text.Length > 0)
                {
                    if (firstCode == "3")
                    {
                        cmdText = cmdText + " 重要 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  重要 = ?";
                    }
                    values.Add(this.重要.Text);
                }
                if (this.性別.Text.Length > 0)
                {
                    if (firstCode == "4")
                    {
                        cmdText = cmdText + " 性別 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  性別 = ?";
                    }
                    values.Add(this.性別.Text);
                }
                if (this.國籍.Text.Length > 0)
                {
                    if (firstCode == "5")
                    {
                        cmdText = cmdText + " 國籍 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  國籍 = ?";
                    }
                    values.Add(this.國籍.Text);
                }
                if (this.地址_直轄縣市.Text.Length > 0)
                {
                    if (firstCode == "6")
                    {
                        cmdText = cmdText + " 地址_直轄縣市 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  地址_直轄縣市 = ?";
                    }
                    values.Add(this.地址_直轄縣市.Text);
                }
                if (this.地址_市鄉鎮區.Text.Length > 0)
                {
                    if (firstCode == "7")
                    {
                        cmdText = cmdText + " 地址_市鄉鎮區 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  地址_市鄉鎮區 = ?";
                    }
                    values.Add(this.地址_市鄉鎮區.Text);
                }
                if (this.職業.Text.Length > 0)
                {
                    if (firstCode == "8")
                    {
                        cmdText = cmdText + " 職業 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  職業 = ?";
                    }
                    values.Add(this.職業.Text);
                }
                if (this.公司名稱.Text.Length > 0)
                {
                    if (firstCode == "9")
                    {
                        cmdText = cmdText + " 公司名稱 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  公司名稱 = ?";
                    }
                    values.Add(this.公司名稱.Text);
                }
                if (this.職稱.Text.Length > 0)
                {
                    if (firstCode == "A")
                    {
                        cmdText = cmdText + " 職稱 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  職稱 = ?";
                    }
                    values.Add(this.職稱.Text);
                }
                if (this.學歷.Text.Length > 0)
                {
                    if (firstCode == "B")
                    {
                        cmdText = cmdText + " 學歷 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  學歷 = ?";
                    }
                    values.Add(this.學歷.Text);
                }
                if (this.學校.Text.Length > 0)
                {
                    if (firstCode == "C")
                    {
                        cmdText = cmdText + " 學校 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  學校 = ?";
                    }
                    values.Add(this.學校.Text);
                }
                if (this.科系.Text.Length > 0)
                {
                    if (firstCode == "D")
                    {
                        cmdText = cmdText + " 科系 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  科系 = ?";
                    }
                    values.Add(this.科系.Text);
                }
                if (this.會員編號.Text.Length > 0)
                {
                    if (firstCode == "E")
                    {
                        cmdText = cmdText + " 會員編號 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  會員編號 = ?";
                    }
                    values.Add(this.會員編號.Text);
                }
                if (this.階層.Text.Length > 0)
                {
                    if (firstCode == "F")
                    {
                        cmdText = cmdText + " 階層 = ?";
                    }
                    else
                    {
                        cmdText = cmdText + " AND  階層 = ?";
                    }
                    values.Add(this.階層.Text);
                }
            }
            // The adapter's Fill opens and closes this connection itself when it starts closed, so
            // no explicit Open is needed.
            OleDbConnection selectConnection = new OleDbConnection(this.connStr);
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmdText, selectConnection);
            // Parameters are added in list order, which lines each value up with its ? marker in
            // cmdText.
            foreach (string value in values)
            {
                adapter.SelectCommand.Parameters.AddWithValue("?", value);
            }
            adapter.Fill(this.ds);
            // Binding through a DataView of the first table keeps the grid showing the table that
            // Fill created or refilled.
            DataView dataSource = new DataView(this.ds.Tables[0]);
            this.dataGrid1.DataSource = dataSource;
            selectConnection.Close();
            // The count from the form's binding manager for the table equals the number of rows
            // just filled.
            this.DBCount = base.BindingContext[this.ds.Tables[0]].Count;
            this.AutoFitDataGrid(this.dataGrid1, this.ds.Tables[0], 1);
            this.dataGrid1.RowHeaderWidth = 20;
            this.statusBar1.Text = "   共搜尋出  " + this.DBCount.ToString() + "  筆紀錄。";
            // Export and delete are offered only when there are rows, which also guarantees that
            // the handlers find a populated Tables[0].
            if (this.DBCount > 0)
            {
                this.menuItem_Del.Enabled = true;
                this.menuItem_OPT_XML.Enabled = true;
            }
            else
            {
                this.menuItem_Del.Enabled = false;
                this.menuItem_OPT_XML.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the width of each grid column from the longer of its widest cell text and its
        /// header text. A new table style mapped to the table name replaces any previous one. For
        /// each column, the longest trimmed cell string (by character count) is measured with the
        /// grid font, and the header is measured with the header font; the padding is added to
        /// both. For example, content 80 px, header 50 px and padding 1 give 81 against 51, so the
        /// width becomes 81 + 20 = 101.
        /// </summary>
        private void AutoFitDataGrid(DataGrid oDataGrid, DataTable oData, int nColumnPadding)
        {
            int nSizeByContent;
            int nSizeByHeader;
            Graphics graphics = null;
            string sValue = "";
            string sCell = "";
            DataGridTableStyle style = new DataGridTableStyle(true);
            style.MappingName = oData.TableName;
            oDataGrid.TableStyles.Clear();
            oDataGrid.TableStyles.Add(style);
            try
            {
                graphics = base.CreateGraphics();
                foreach (DataGridColumnStyle dgcs in oDataGrid.TableStyles[0].GridColumnStyles)
                {
                    foreach (DataRow row in oData.Rows)
                    {
                        try
                        {
                            // The column is looked up by its style's mapping name; if that lookup
                            // fails, the longest value found so far for this column is dropped.
                            sCell = row[dgcs.MappingName].ToString().Trim();
                            if (sValue.Length < sCell.Length)
                            {
                                sValue = sCell;
                            }
                        }
                        catch
                        {
                            sValue = "";
                        }
                    }
                    SizeF sizeF = graphics.MeasureString(sValue, oDataGrid.Font);
                    Size size = Size.Truncate(sizeF);
                    nSizeByContent = size.Width + nColumnPadding;
                    nSizeByHeader = Size.Truncate(graphics.MeasureString(dgcs.HeaderText, oDataGrid.HeaderFont)).Width + nColumnPadding;
                    // A header-wider column gets 10 extra pixels, a content-wider one gets 20.
                    if (nSizeByHeader > nSizeByContent)
                    {
                        dgcs.Width = nSizeByHeader + 10;
                    }
                    else
                    {
                        dgcs.Width = nSizeByContent + 20;
                    }
                    // Reset so that the next column's longest value is not compared against this
                    // column's text.
                    sValue = "";
                }
            }
            catch
            {
            }
            finally
            {
                // The Graphics object comes from CreateGraphics and is released here whether or
                // not measuring succeeded.
                if (graphics != null)
                {
                    graphics.Dispose();
                }
            }
        }

        /// <summary>
        /// The district list is reloaded before searching, so the district combo offers only
        /// districts of the newly chosen city.
        /// </summary>
        private void 地址_直轄縣市_SelectedIndexChanged(object sender, EventArgs e)
        {
            ADD2();
            this.DB_Show();
        }

        private void 地址_市鄉鎮區_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 性別_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 公司名稱_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 類別_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 學歷_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void 科系_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 學校_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 職業_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void label29_Click(object sender, EventArgs e)
        {
        }

        private void label6_Click(object sender, EventArgs e)
        {
        }

        private void label_市鄉鎮區_Click(object sender, EventArgs e)
        {
        }

        private void label7_Click(object sender, EventArgs e)
        {
        }

        private void label23_Click(object sender, EventArgs e)
        {
        }

        private void label16_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only fills 國籍 with 台灣 as a shortcut; DB_Show is not called directly here.
        /// </summary>
        private void BTN_國籍_TW_Click(object sender, EventArgs e)
        {
            this.國籍.Text = "台灣";
        }

        /// <summary>
        /// Tables[0].DataSet is ds itself, so the whole current result set is exported; the menu is
        /// enabled only after a search that returned rows.
        /// </summary>
        private void menuItem_OPT_XML_Click(object sender, EventArgs e)
        {
            this.WriteXmlToFile(this.ds.Tables[0].DataSet);
        }

        /// <summary>
        /// Writes the DataSet as XML to proCRM_DB.xml on the user's desktop. FileMode.Create
        /// replaces any file already there on each export. A null DataSet does nothing.
        /// </summary>
        private void WriteXmlToFile(DataSet thisDataSet)
        {
            if (thisDataSet != null)
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\proCRM_DB.xml";
                FileStream w = new FileStream(path, FileMode.Create);
                thisDataSet.WriteXml(w);
                w.Close();
                MessageBox.Show("資料已匯出到桌面，名稱為 proCRM_DB.xml");
            }
        }

        /// <summary>
        /// After a Yes confirmation showing DBCount, every row of the current result is deleted one
        /// by one by its column 0 record number. DB_Show then reruns the same criteria, so the
        /// grid, count and menus reflect the removal.
        /// </summary>
        private void menuItem_Del_Click(object sender, EventArgs e)
        {
            string text = "您確定要刪除這 " + this.DBCount.ToString() + " 筆資料嗎？";
            string caption = "請 注 意";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            if (MessageBox.Show(this, text, caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                foreach (DataRow row in this.ds.Tables[0].Rows)
                {
                    // Column 0 is the 編號 alias of AutoNo from DB_Show's query; the text is
                    // converted back to an int for DB_DEL.
                    this.DB_DEL(Convert.ToInt32(row[0].ToString()));
                }
                this.DB_Show();
            }
        }

        /// <summary>
        /// Deletes the record in table 人 with the given AutoNo on its own connection. Errors are
        /// shown in a message box instead of being thrown, so a failure on one row lets the
        /// caller's loop continue with the next. The connection is closed in finally on both paths.
        /// </summary>
        private void DB_DEL(int USER_ID)
        {
            OleDbConnection connection = new OleDbConnection(this.connStr);
            try
            {
                connection.Open();
                string cmdText = "Delete From 人 Where AutoNo= " + USER_ID;
                OleDbCommand command = new OleDbCommand(cmdText, connection);
                command.Parameters.Add(new OleDbParameter("@USER_ID", OleDbType.Integer));
                command.Parameters["@USER_ID"].Value = USER_ID;
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show("UPDATA ERR : \r\n " + exception.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        private void menuItem_Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void 狀態_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 重要_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 國籍_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 職稱_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 會員編號_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        private void 階層_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DB_Show();
        }

        /// <summary>
        /// Reacts only to clicks that land on a data cell; clicks on headers or empty space are
        /// ignored.
        /// </summary>
        private void dataGrid1_MouseDown(object sender, MouseEventArgs e)
        {
            DataGrid grid = (DataGrid)sender;
            DataGrid.HitTestInfo info = grid.HitTest(e.X, e.Y);
            if (info.Type == DataGrid.HitTestType.Cell)
            {
                Form_CallEDIT edit = new Form_CallEDIT();
                // The clicked row's first column holds the 編號/AutoNo value, which is passed to the
                // edit form as its record number.
                edit.USER_ID = Convert.ToInt32(this.dataGrid1[info.Row, 0].ToString());
                // The edit form is shown modally, so the refresh below runs only after it closes.
                edit.ShowDialog(this);
                // The search is rerun and the database-backed lists are reloaded, because the edit
                // may have changed values that appear in results or criteria. The city list and
                // the 國籍 list are not reloaded here.
                this.DB_Show();
                this.Index_類別();
                this.Index_狀態();
                this.Index_職業();
                this.Index_公司名稱();
                this.Index_職稱();
                this.Index_學校();
                this.Index_科系();
                this.Index_會員編號();
            }
        }
    }
}
