/*
 * Runs the add, edit and delete flows of the contact form against a database reset by Ui.FreshDb,
 * seeded with People where a test needs rows. Each test sets up its form actions with Ui.Answer
 * and its dialog answers with Ui.Press before the click that opens the form, in the order the
 * prompts appear. Afterwards it checks Ui.Messages, the list window's rows and status bar, and the
 * stored values.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace proCRM.Tests
{
	public class EditTests
	{
		/// <summary>
		/// Two rows: 王小明 has a full birthday and a 台北市 address that EditContact edits, while 李大華
		/// has a blank birthday and blank address fields.
		/// </summary>
		const string People = "INSERT INTO 人 (姓名, 性別, 生日, 國籍, 地址_直轄縣市, 地址_市鄉鎮區, 地址_門牌號碼, 聯繫紀錄) VALUES " +
			"('王小明', '男', '1990/5/3', '日本', '台北市', '大安區', '1', '舊紀錄'), ('李大華', '女', '', '台灣', '', '', '', '');";

		static T Get<T>(Form f, string name) { return Ui.Get<T>(f, name); }

		// 新增名單：輸入姓名才出現 確定新增；新增後問是否再建一筆 (否 關閉)；輸入姓名後關閉會問是否儲存 (是 新增)。
		[Fact]
		public void NewContact()
		{
			Ui.FreshDb();
			Ui.Run(() =>
			{
				Form_Call call = Login();
				Ui.Answer(f =>
				{
					// The add button stays hidden until a name is typed, so Set must come before
					// Click.
					Assert.False(Get<Button>(f, "BTN_NewRecord").Visible);
					Ui.Set(f, "姓名", "張三");
					Assert.True(Get<Button>(f, "BTN_NewRecord").Visible);
					Ui.Click(f, "BTN_NewRecord");
				});
				// No answers the create-another prompt raised by the add, which ends the first
				// form.
				Ui.Press(DialogResult.No);
				Ui.Click(call, "menuItem_New_Call_USER");
				Assert.Equal(1, Ui.Rows(call));
				// Closing with an unsaved name raises the save prompt, and the Yes queued next
				// stores 李四.
				Ui.Answer(f => { Ui.Set(f, "姓名", "李四"); f.Close(); });
				Ui.Press(DialogResult.Yes);
				Ui.Click(call, "menuItem_New_Call_USER");
				Assert.Equal(new[] { "您所輸入的資料已經完成，還要建立新的資料嗎？", "您要將目前在新增模式中所輸入的資料儲存嗎？" }, Ui.Messages);
				Assert.Equal(2, Ui.Rows(call));
				Assert.Contains("共  2  筆紀錄。", Get<StatusBar>(call, "statusBar1").Text);
				Assert.Equal("李四", Ui.Sql("SELECT 姓名 FROM 人 WHERE AutoNo = 2"));
			});
		}

		// 新增失敗 (資料庫不在) 時只顯示錯誤，畫面與輸入的資料留下：確定新增不問下一筆，關閉時回答 是 也不關閉。
		[Fact]
		public void FailedInsertKeepsContactForm()
		{
			Ui.FreshDb();
			Ui.Run(() =>
			{
				Form_Call call = Login();
				bool keptOpen = false;
				Ui.Answer(f =>
				{
					Ui.Set(f, "姓名", "張三");
					// With the file moved, OleDbConnection.Open throws FileNotFoundException, so
					// the add fails and the form stays open with its input.
					System.IO.File.Move(Ui.DbPath, Ui.DbPath + ".away");
					Ui.Click(f, "BTN_NewRecord");
					f.Close();
					keptOpen = f.Visible && Get<TextBox>(f, "姓名").Text == "張三";
					System.IO.File.Move(Ui.DbPath + ".away", Ui.DbPath);
					f.Close();
				});
				// The answers go, in order: OK to the first error, Yes to the save prompt of the
				// first close, OK to that save's error, and Yes to the last close's prompt, which
				// saves once the file is back.
				foreach (DialogResult r in new[] { DialogResult.OK, DialogResult.Yes, DialogResult.OK, DialogResult.Yes }) { Ui.Press(r); }
				Ui.Click(call, "menuItem_New_Call_USER");
				Assert.StartsWith("UPDATA ERR", Ui.Messages[0]);
				Assert.Equal("您要將目前在新增模式中所輸入的資料儲存嗎？", Ui.Messages[1]);
				Assert.StartsWith("UPDATA ERR", Ui.Messages[2]);
				Assert.True(keptOpen);
				Assert.Equal("張三", Ui.Sql("SELECT 姓名 FROM 人"));
			});
		}

		static Form_Call Login()
		{
			Ui.Login("admin", "1234");
			return Ui.Find<Form_Call>();
		}

		// 按一下名單開啟編輯；狀態列顯示姓名、性別與年齡；縣市決定鄉鎮區清單；各按鈕寫入欄位；關閉時儲存。
		[Fact]
		public void EditContact()
		{
			Ui.FreshDb(People);
			Ui.Run(() =>
			{
				Form_Call call = Login();
				int age = DateTime.Today.Year - 1990;
				Ui.Answer(f =>
				{
					Assert.Equal("   王小明   男   " + age + " 歲 可能是 上班族", Get<StatusBar>(f, "statusBar1").Text);
					Assert.Equal(new DateTime(1990, 5, 3), Get<DateTimePicker>(f, "生日輸入").Value);
					ComboBox city = Get<ComboBox>(f, "地址_直轄縣市");
					ComboBox district = Get<ComboBox>(f, "地址_市鄉鎮區");
					Assert.Equal(4, district.Items.Count);
					// Picking a city replaces the district list: 台北市 gave four entries and 高雄市
					// gives three.
					city.SelectedItem = "高雄市";
					Assert.Equal(new object[] { "前金區", "苓雅區", "鳳山區" }, new System.Collections.ArrayList(district.Items).ToArray());
					district.SelectedItem = "苓雅區";
					Ui.Click(f, "BTN_國籍_TW");
					foreach (string b in new[] { "Btn_門牌號碼_號", "Btn_門牌號碼_樓", "Btn_門牌號碼_室", "Btn_門牌號碼_ALL" }) { Ui.Click(f, b); }
					Ui.Click(f, "BTN_聯繫紀錄_清空");
					foreach (string b in new[] { "NOW", "ADD_約定", "ADD_TEL", "ADD_會面", "ADD_介紹", "ADD_興趣", "ADD_地點" }) { Ui.Click(f, "BTN_聯繫紀錄_" + b); }
					ToolBar bar = Get<ToolBar>(f, "toolBar1");
					// The toolbar click is raised by invoking OnButtonClick directly; the stored
					// 狀態 checked later is 安排會面中.
					Ui.Invoke(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(bar.Buttons[2]));
					Assert.True(bar.Buttons[2].Pushed);
					// 逐字輸入生日時不檢查，離開欄位才檢查；無法解讀的日期還原為原本的生日，狀態列顯示其年齡。
					TextBox birthday = Get<TextBox>(f, "生日");
					birthday.Text = "";
					// Typing one character at a time raises no date message; the check runs only
					// in OnValidated, which is invoked next.
					foreach (char c in "1985/2/7") { birthday.Text += c; }
					Ui.Invoke(birthday, "OnValidated", EventArgs.Empty);
					Assert.EndsWith("   " + (DateTime.Today.Year - 1985) + " 歲 可能是 上班族", Get<StatusBar>(f, "statusBar1").Text);
					// Unparseable text brings up 日期格式錯誤, answered by the OK queued later, and
					// restores 1990/5/3 along with the old age.
					birthday.Text = "abcde";
					Ui.Invoke(birthday, "OnValidated", EventArgs.Empty);
					Assert.Equal("1990/5/3", birthday.Text);
					Assert.Equal("   王小明   男   " + age + " 歲 可能是 上班族", Get<StatusBar>(f, "statusBar1").Text);
					Ui.Set(f, "姓名", "王大明");
					f.Close();
				});
				// Yes answers the clear-log confirmation from BTN_聯繫紀錄_清空, which is the first
				// message asserted below.
				Ui.Press(DialogResult.Yes);
				Ui.Press(DialogResult.OK);
				Ui.ClickCell(call, 0);
				Assert.Equal(new[] { "您確定要清空「聯繫紀錄」嗎？", "日期格式錯誤" }, Ui.Messages);
				Assert.Equal("王大明", Ui.Sql("SELECT 姓名 FROM 人 WHERE AutoNo = 1"));
				Assert.Equal("台灣|高雄市|苓雅區|1號樓室 路街 段 弄 巷 號 樓 室 之 |安排會面中",
					Ui.Sql("SELECT 國籍 || '|' || 地址_直轄縣市 || '|' || 地址_市鄉鎮區 || '|' || 地址_門牌號碼 || '|' || 狀態 FROM 人 WHERE AutoNo = 1"));
				string log = (string)Ui.Sql("SELECT 聯繫紀錄 FROM 人 WHERE AutoNo = 1");
				Assert.EndsWith("  約定  電話聯繫  會面  介紹產品  沒有興趣  地點: 會員中心", log);
				Assert.StartsWith(DateTime.Today.ToString("yyyy/M/d"), log);
				Assert.Equal("王大明", ((System.Data.DataView)Get<DataGrid>(call, "dataGrid1").DataSource)[0]["姓名"]);
			});
		}

		// 在編輯畫面刪除：否 保留名單與畫面；是 刪除並關閉畫面。
		[Fact]
		public void DeleteFromContactForm()
		{
			Ui.FreshDb(People);
			Ui.Run(() =>
			{
				Form_Call call = Login();
				bool keptOpen = false;
				Ui.Answer(f =>
				{
					Ui.Click(f, "menuItem_DEL");
					// This is read between the two deletes: the No answer must leave the form
					// shown.
					keptOpen = f.Visible;
					Ui.Click(f, "menuItem_DEL");
				});
				Ui.Press(DialogResult.No);
				Ui.Press(DialogResult.Yes);
				Ui.ClickCell(call, 0);
				Assert.True(keptOpen);
				Assert.StartsWith("您確定要刪除 王小明 這筆資料嗎？", Ui.Messages[1]);
				Assert.Null(Ui.Find<Form_CallEDIT>());
				Assert.Equal(1, Ui.Rows(call));
				Assert.Equal(0L, Ui.Sql("SELECT COUNT(*) FROM 人 WHERE 姓名 = '王小明'"));
			});
		}
	}
}
