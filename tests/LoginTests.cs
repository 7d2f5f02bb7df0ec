/*
 * Drives the login window on a fresh database through Ui.Run, covering the splash screen, logging
 * in with Enter or the button, the limit on wrong passwords and a missing database. Each test
 * queues its dialog answers before the call that raises the dialogs. Ui's timer hands each modal
 * dialog the next queued answer, in the order the dialogs appear.
 */
using System.Windows.Forms;
using Xunit;

namespace proCRM.Tests
{
	public class LoginTests
	{
		// 啟動畫面顯示版本並自行關閉，之後是登入視窗。
		[Fact]
		public void StartShowsSplashThenLogin()
		{
			Ui.FreshDb();
			Ui.Run(() =>
			{
				string version = null;
				// The splash is the first modal dialog, so this answer only reads its version
				// label and does not close it; the test then expects no visible splash once Show
				// returns.
				Ui.Answer(f => version = Ui.Get<Label>(f, "版本").Text);
				Form_Login login = new Form_Login();
				login.Show();
				Assert.Equal("版本：1.7.2", version);
				Assert.Null(Ui.Find<Form_Splash>());
				Assert.True(login.Visible);
			});
		}

		// 在密碼框按 Enter 以正確密碼登入，開啟名單視窗並隱藏登入視窗。
		[Fact]
		public void EnterInPasswordBoxLogsIn()
		{
			Ui.FreshDb();
			Ui.Run(() =>
			{
				Form_Login login = Ui.Start();
				Ui.Set(login, "Edit_ID", "admin");
				Ui.Set(login, "Edit_PWD", "1234");
				// The protected key handler is called directly with a carriage return, as if Enter
				// were typed in the password box.
				Ui.Invoke(Ui.Get<TextBox>(login, "Edit_PWD"), "OnKeyPress", new KeyPressEventArgs('\r'));
				Assert.NotNull(Ui.Find<Form_Call>());
				Assert.False(login.Visible);
			});
		}

		// 密碼錯誤時提示並清空密碼框，帳號保留；第五次錯誤時提示次數過多並結束程式。
		[Fact]
		public void WrongPasswordClearsBoxAndFifthTryEnds()
		{
			Ui.FreshDb();
			Ui.Run(() =>
			{
				Form_Login login = Ui.Start();
				// Five failed tries raise six message boxes, the last one (index 5) being the
				// too-many message, and Ui.Run fails if any queued answer is left over.
				for (int i = 0; i < 6; i++) { Ui.Press(DialogResult.OK); }
				Ui.Set(login, "Edit_ID", "admin");
				Ui.Set(login, "Edit_PWD", "x");
				Ui.Click(login, "BTN_Login");
				Assert.Equal("", Ui.Get<TextBox>(login, "Edit_PWD").Text);
				Assert.Equal("admin", Ui.Get<TextBox>(login, "Edit_ID").Text);
				for (int i = 0; i < 4; i++)
				{
					// The window must survive the first four failures; only the fifth one disposes
					// it.
					Assert.False(login.IsDisposed);
					Ui.Set(login, "Edit_PWD", "y");
					Ui.Click(login, "BTN_Login");
				}
				Assert.Equal("密碼「錯誤」，請重新輸入。", Ui.Messages[0]);
				Assert.Equal("登入錯誤次數過多，請結束後重新啟動。", Ui.Messages[5]);
				Assert.True(login.IsDisposed);
				Assert.Null(Ui.Find<Form_Call>());
			});
		}

		// 錯誤四次後第五次輸入正確密碼，照常登入，不提示次數過多。
		[Fact]
		public void RightPasswordAfterFourFailuresLogsIn()
		{
			Ui.FreshDb();
			Ui.Run(() =>
			{
				Form_Login login = Ui.Start();
				// Exactly four answers cover the four failures; Messages.Count then confirms that
				// no fifth box was answered.
				for (int i = 0; i < 4; i++) { Ui.Press(DialogResult.OK); }
				Ui.Set(login, "Edit_ID", "admin");
				foreach (string pwd in new[] { "x", "x", "x", "x", "1234" })
				{
					Ui.Set(login, "Edit_PWD", pwd);
					Ui.Click(login, "BTN_Login");
				}
				Assert.Equal(4, Ui.Messages.Count);
				Assert.False(login.IsDisposed);
				Assert.NotNull(Ui.Find<Form_Call>());
			});
		}

		// 找不到資料庫時顯示錯誤對話框；回答 是 把產品網頁交給瀏覽器，程式結束。
		[Fact]
		public void MissingDatabaseShowsErrorAndEnds()
		{
			// The database file is deleted rather than rebuilt, so the login window's startup
			// fails.
			System.IO.File.Delete(Ui.DbPath);
			Ui.Run(() =>
			{
				Ui.Press(DialogResult.Yes);
				Form_Login login = new Form_Login();
				// Application.Run gives the login window its own loop, and Browser captures the
				// address handed to the browser after the error box is answered Yes.
				string address = Ui.Browser(() => Application.Run(login));
				Assert.StartsWith("系統發生錯誤。", Ui.Messages[0]);
				Assert.Equal("http://www.vendor.example/software.asp", address);
				Assert.True(login.IsDisposed);
			});
		}
	}
}
