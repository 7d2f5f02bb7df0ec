/*
 * Tests the advanced search window, which is opened from the call-list window after logging in, on
 * a fresh database holding three seeded people. Search queues the test's actions as the answer for
 * the search window itself, then an optional answer for the next dialog, and only then clicks the
 * menu item. The answers must come first because the click blocks until the modal search window
 * closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace proCRM.Tests
{
	public class SearchTests
	{
		/// <summary>
		/// The seed rows are two customers (one male, one female, both in 台北市) and one male friend
		/// in 高雄市; the row counts below depend on them.
		/// </summary>
		const string People = "INSERT INTO 人 (姓名, 類別, 性別, 地址_直轄縣市) VALUES " +
			"('王小明', '客戶', '男', '台北市'), ('李大華', '客戶', '女', '台北市'), ('陳一', '朋友', '男', '高雄市');";

		/// <summary>登入後從名單視窗開啟進階檢索，由 search 操作它，最後關閉；next 回應其間出現的對話框。</summary>
		static Form_Call Search(Action<Form> search, Action<Form> next = null)
		{
			Ui.Login("admin", "1234");
			Form_Call call = Ui.Find<Form_Call>();
			// The search action ends by clicking menuItem_Close, which closes the modal search
			// window so that the menu click below returns.
			Ui.Answer(f => { search(f); Ui.Click(f, "menuItem_Close"); });
			if (next != null) { Ui.Answer(next); }
			Ui.Click(call, "menuItem_進階檢索");
			return call;
		}

		static void Pick(Form f, string list, string value) { Ui.Get<ComboBox>(f, list).SelectedItem = value; }

		/// <summary>
		/// True only when both the delete and export items are enabled; the tests use it as a check
		/// that there are results.
		/// </summary>
		static bool Enabled(Form f) { return Ui.Get<MenuItem>(f, "menuItem_Del").Enabled && Ui.Get<MenuItem>(f, "menuItem_OPT_XML").Enabled; }

		// 條件清單來自資料與固定清單；每次選取都以所有已填條件重新搜尋；匯出與刪除只在有結果時可用。
		[Fact]
		public void SearchWithCriteria()
		{
			Ui.FreshDb(People);
			Ui.Run(() => Search(f =>
			{
				Assert.Equal(new object[] { "客戶", "朋友" }, new System.Collections.ArrayList(Ui.Get<ComboBox>(f, "類別").Items).ToArray());
				Assert.Equal(2, Ui.Get<ComboBox>(f, "性別").Items.Count);
				// This list holds four entries although the seed rows have only two distinct
				// cities.
				Assert.Equal(4, Ui.Get<ComboBox>(f, "地址_直轄縣市").Items.Count);
				Assert.False(Enabled(f));
				// The criteria combine: 客戶 gives 2 rows, adding 男 narrows the result to 王小明 alone,
				// and adding 高雄市 leaves none.
				Pick(f, "類別", "客戶");
				Assert.Equal(2, Ui.Rows(f));
				Pick(f, "性別", "男");
				Assert.Equal(1, Ui.Rows(f));
				Assert.Equal("   共搜尋出  1  筆紀錄。", Ui.Get<StatusBar>(f, "statusBar1").Text);
				Assert.True(Enabled(f));
				Pick(f, "地址_直轄縣市", "高雄市");
				Assert.Equal(0, Ui.Rows(f));
				Assert.False(Enabled(f));
			}));
		}

		// 刪除找到的資料：確認訊息含筆數，之後這些資料不見，搜尋結果為零。
		[Fact]
		public void DeleteFoundRows()
		{
			Ui.FreshDb(People);
			Ui.Run(() =>
			{
				int after = -1;
				Form_Call call = Search(f =>
				{
					Pick(f, "類別", "客戶");
					Ui.Click(f, "menuItem_Del");
					after = Ui.Rows(f);
				}, Ui.Pressing(DialogResult.Yes));
				Assert.Equal("您確定要刪除這 2 筆資料嗎？", Ui.Messages[0]);
				Assert.Equal(0, after);
				// The call list behind the search window also drops to one row, and the database
				// keeps only the friend.
				Assert.Equal(1, Ui.Rows(call));
				Assert.Equal("陳一", Ui.Sql("SELECT 姓名 FROM 人"));
			});
		}

		// 匯出找到的資料到桌面的 proCRM_DB.xml。
		[Fact]
		public void ExportFoundRows()
		{
			Ui.FreshDb(People);
			string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
			Directory.CreateDirectory(desktop);
			string file = Path.Combine(desktop, "proCRM_DB.xml");
			// Any earlier export is removed so that the read below sees only this run's file.
			File.Delete(file);
			Ui.Run(() =>
			{
				Search(f =>
				{
					Pick(f, "性別", "男");
					Ui.Click(f, "menuItem_OPT_XML");
				}, Ui.Pressing(DialogResult.OK));
			});
			Assert.Equal("資料已匯出到桌面，名稱為 proCRM_DB.xml", Ui.Messages[0]);
			string xml = File.ReadAllText(file);
			// Filtering by 男 exports both male rows across categories and leaves out the female
			// customer.
			Assert.Contains("<姓名>王小明</姓名>", xml);
			Assert.Contains("<姓名>陳一</姓名>", xml);
			Assert.DoesNotContain("李大華", xml);
		}

		// 從搜尋結果開啟編輯；關閉後搜尋結果與條件清單都更新。
		[Fact]
		public void EditFoundRow()
		{
			Ui.FreshDb(People);
			Ui.Run(() =>
			{
				int rows = -1;
				ComboBox categories = null;
				Search(f =>
				{
					Pick(f, "類別", "客戶");
					// Clicking the first result opens the edit window; the second answer sets its
					// category to VIP and closes it.
					Ui.ClickCell(f, 0);
					rows = Ui.Rows(f);
					categories = Ui.Get<ComboBox>(f, "類別");
				}, f => { Ui.Set(f, "類別", "VIP"); f.Close(); });
				// Both values are read inside the search window after the edit window has closed.
				Assert.Equal(1, rows);
				Assert.True(categories.Items.Contains("VIP"));
			});
		}
	}
}
