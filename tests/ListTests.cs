/*
 * Checks the list window after logging in as admin: its rows, status bar and four filter menus,
 * and filtering by company. It also checks the password dialog opened from menuItem19, the about
 * dialog from menuItem15, and the exit prompts from menuItem18 and from closing the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace proCRM.Tests
{
	public class ListTests
	{
		/// <summary>
		/// 陳一's city 無 is one character long, so it must not appear in the address menu.
		/// </summary>
		const string People = "INSERT INTO 人 (姓名, 狀態, 類別, 公司名稱, 地址_直轄縣市) VALUES " +
			"('王小明', '未聯絡', '客戶', '甲公司', '台北市'), ('李大華', '考慮中', '朋友', '乙公司', '高雄市'), ('陳一', '未聯絡', '客戶', '甲公司', '無');";

		/// <summary>
		/// Menu texts are sorted ordinally so the comparison does not depend on the order in which
		/// the window builds its menus.
		/// </summary>
		static string[] Items(Form form, string menu)
		{
			List<string> list = new List<string>();
			foreach (MenuItem item in Ui.Get<MenuItem>(form, menu).MenuItems) { list.Add(item.Text); }
			list.Sort(StringComparer.Ordinal);
			return list.ToArray();
		}

		static string[] Sorted(params string[] texts) { Array.Sort(texts, StringComparer.Ordinal); return texts; }

		// 名單視窗列出所有名單與筆數；四個檢索選單列出資料中的值 (地址只列多於一個字的)；選取即篩選，顯示所有則還原。
		[Fact]
		public void ListShowsContactsAndFilterMenus()
		{
			Ui.FreshDb(People);
			Ui.Run(() =>
			{
				Ui.Login("admin", "1234");
				Form_Call call = Ui.Find<Form_Call>();
				Assert.Equal(3, Ui.Rows(call));
				Assert.Contains("共  3  筆紀錄。", Ui.Get<StatusBar>(call, "statusBar1").Text);
				Assert.Equal(Sorted("顯示所有狀態", "-", "未聯絡", "考慮中"), Items(call, "menuItem1"));
				Assert.Equal(Sorted("顯示所有類別", "-", "客戶", "朋友"), Items(call, "menuItem2"));
				Assert.Equal(Sorted("顯示所有公司", "-", "甲公司", "乙公司"), Items(call, "menuItem3"));
				Assert.Equal(Sorted("顯示所有地址", "-", "台北市", "高雄市"), Items(call, "menuItem9"));

				foreach (MenuItem item in Ui.Get<MenuItem>(call, "menuItem3").MenuItems)
				{
					if (item.Text == "甲公司") { item.PerformClick(); }
				}
				// Two of the three rows are at 甲公司, and the status bar names both the filter and
				// the count.
				Assert.Equal(2, Ui.Rows(call));
				Assert.Equal(" 公司名稱 : [ 甲公司 ]   共  2  筆紀錄。", Ui.Get<StatusBar>(call, "statusBar1").Text);
				Ui.Click(call, "menuItem7");
				Assert.Equal(3, Ui.Rows(call));
			});
		}

		// 密碼設定：確認不一致或舊密碼錯誤時不變更；正確時變更，並可用新密碼登入。
		[Fact]
		public void PasswordChange()
		{
			Ui.FreshDb();
			Ui.Run(() =>
			{
				Ui.Login("admin", "1234");
				Ui.Answer(f =>
				{
					Ui.Set(f, "Edit_ID", "admin");
					Ui.Set(f, "Edit_OldPWD", "1234");
					Ui.Set(f, "Edit_NewPWD", "abcd");
					// First try: the new entries differ, so the mismatch message appears and
					// nothing is written.
					Ui.Set(f, "Edit_NewPWD2", "abce");
					Ui.Click(f, "BTN_OK");
					// Second try: the new entries match but the old password is wrong, so no row
					// is updated and 密碼 is still 1234.
					Ui.Set(f, "Edit_OldPWD", "9999");
					Ui.Set(f, "Edit_NewPWD2", "abcd");
					Ui.Click(f, "BTN_OK");
					Assert.Equal("1234", Ui.Sql("SELECT 密碼 FROM 使用者"));
					Ui.Set(f, "Edit_OldPWD", "1234");
					Ui.Click(f, "BTN_OK");
				});
				// Three OKs, one for each message from the three tries, in order.
				Ui.Press(DialogResult.OK);
				Ui.Press(DialogResult.OK);
				Ui.Press(DialogResult.OK);
				Ui.Click(Ui.Find<Form_Call>(), "menuItem19");
				Assert.Equal(new[] { "新密碼與確認密碼不一致，請重新輸入。", "帳號或舊密碼「錯誤」，請重新輸入。", "密碼已變更。" }, Ui.Messages);
				Assert.Null(Ui.Find<Form_USER>());
				// Logging in with the new password must leave the returned login form hidden.
				Assert.False(Ui.Login("admin", "abcd").Visible);
			});
		}

		// 版本說明顯示版本，確定關閉。
		[Fact]
		public void AboutShowsVersion()
		{
			Ui.FreshDb();
			Ui.Run(() =>
			{
				Ui.Login("admin", "1234");
				string version = null;
				Ui.Answer(f => { version = Ui.Get<Label>(f, "版本").Text; Ui.Click(f, "BTN_OK"); });
				Ui.Click(Ui.Find<Form_Call>(), "menuItem15");
				Assert.Equal("版本：1.7.2", version);
				Assert.Null(Ui.Find<Form_About>());
			});
		}

		// 程式結束與關閉名單視窗都先詢問；否 保留視窗，是 結束程式。
		[Fact]
		public void ExitAsksFirst()
		{
			Ui.FreshDb();
			Ui.Run(() =>
			{
				Form_Login login = Ui.Login("admin", "1234");
				Form_Call call = Ui.Find<Form_Call>();
				// The first No answers the exit menu and the second answers the window close;
				// after both, the window is still shown.
				Ui.Press(DialogResult.No);
				Ui.Click(call, "menuItem18");
				Ui.Press(DialogResult.No);
				call.Close();
				Assert.True(call.Visible);
				// Yes exits, which disposes both the list window and the login window.
				Ui.Press(DialogResult.Yes);
				Ui.Click(call, "menuItem18");
				Assert.Equal(3, Ui.Messages.Count);
				Assert.True(call.IsDisposed);
				Assert.True(login.IsDisposed);
			});
		}
	}
}
