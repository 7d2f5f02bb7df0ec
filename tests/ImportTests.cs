/*
 * Drives the import window opened from the list window's menuItem_Input_DB. File choices go
 * through Choosing, and results are read from the 匯入顯示 list box, Ui.Messages and the row counts.
 * RefreshList checks that an edit enables menuItem_ReNew, which replaces the list window with a
 * new one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace proCRM.Tests
{
	public class ImportTests
	{
		/// <summary>在檔案對話框輸入 path 並按下開啟。</summary>
		static Action<Form> Choosing(string path)
		{
			// Types path into the dialog's file-name box and presses its open button; the dialog
			// is reached from the form through its owner member.
			return d =>
			{
				FileDialog dialog = Ui.Get<FileDialog>(d, "owner");
				Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
				Ui.Click(dialog, "openSaveButton");
			};
		}

		// 選取含 人 資料表的檔案後執行匯入，逐筆列出並顯示總數；沒有 人 的檔案顯示格式錯誤；重新選取後可再匯入一次，總數重新計算。
		[Fact]
		public void ImportContacts()
		{
			Ui.FreshDb();
			string good = Path.Combine(Path.GetTempPath(), "import.MDB");
			string bad = Path.Combine(Path.GetTempPath(), "other.MDB");
			// The source holds three people: 趙一 with only a name, and 錢二 and 孫三 from a two-row
			// UNION ALL with every column set.
			Ui.MakeDb(good, "INSERT INTO 人 (姓名) VALUES ('趙一');" +
				"INSERT INTO 人 (會員編號, 上線編號, 階層, 重要, 姓名, 性別, 生日, 血型, 狀態, 身分證, 國籍, 類別, 職業, 公司名稱, 職稱, EMAIL, EMAIL二, 電話_住電, 電話_手機, 電話_手機二, 電話_公司, 電話_分機, 地址_直轄縣市, 地址_市鄉鎮區, 地址_門牌號碼, 學歷, 學校, 科系, 家庭資訊, 興趣, 聯繫紀錄, 備註) " +
				"SELECT 'M' || n, '', '1', '高', n, '女', '1985/1/2', 'O', '未聯絡', '', '台灣', '客戶', '', '丙公司', '', '', '', '', '', '', '', '', '台中市', '北區', '', '大學', '', '', '', '', '', '' FROM (SELECT '錢二' AS n UNION ALL SELECT '孫三');");
			// Removes any leftover file so the CREATE TABLE starts from a new file.
			File.Delete(bad);
			Ui.Exec(bad, "CREATE TABLE 其他 (x TEXT)");
			Ui.Run(() =>
			{
				Ui.Login("admin", "1234");
				Form_Call call = Ui.Find<Form_Call>();
				ListBox shown = null;
				bool importEnabled = true;
				long before = -1;
				Ui.Answer(f =>
				{
					shown = Ui.Get<ListBox>(f, "匯入顯示");
					// The first choice is the bad file, so this import ends with the format error
					// and adds nothing, which makes before 0.
					Ui.Click(f, "BTN_檔案選擇");
					Ui.Click(f, "BTN_匯入");
					before = (long)Ui.Sql("SELECT COUNT(*) FROM 人");
					// These are two imports of the same file: each adds 3 rows, giving 6 in all,
					// and each summary counts only its own run.
					for (int i = 0; i < 2; i++)
					{
						Ui.Click(f, "BTN_檔案選擇");
						Ui.Click(f, "BTN_匯入");
					}
					// This is read after the last import, when the button must be disabled.
					importEnabled = Ui.Get<Button>(f, "BTN_匯入").Enabled;
					Ui.Click(f, "BTN_CLOSE");
				});
				// One Choosing handler and one OK are queued per file, in the order bad, good,
				// good that the three imports above consume.
				foreach (string file in new[] { bad, good, good })
				{
					Ui.Answer(Choosing(file));
					Ui.Press(DialogResult.OK);
				}
				Ui.Click(call, "menuItem_Input_DB");
				Assert.Equal("資料庫格式不正確 \r\n作業結束。", Ui.Messages[0]);
				Assert.Equal(Ui.Messages[1], Ui.Messages[2]);
				Assert.Equal("共匯入 3 筆資料， \r\n  \r\n 匯入作業完成。", Ui.Messages[2]);
				Assert.Equal(0, before);
				Assert.False(importEnabled);
				Assert.True(shown.Items.Contains("1 . 趙一   已匯入。"));
				Assert.True(shown.Items.Contains("3 . 孫三   已匯入。"));
				Assert.True(shown.Items.Contains("共匯入 3 筆資料，匯入作業結束。"));
				Assert.Equal(6, Ui.Rows(call));
				Assert.Contains("共  6  筆紀錄。", Ui.Get<StatusBar>(call, "statusBar1").Text);
				Assert.Equal(2L, Ui.Sql("SELECT COUNT(*) FROM 人 WHERE 姓名 = '錢二' AND 公司名稱 = '丙公司' AND 生日 = '1985/1/2'"));
			});
		}

		// 下載匯入範例檔把範例檔的網址交給瀏覽器。
		[Fact]
		public void DownloadTemplate()
		{
			Ui.FreshDb();
			Ui.Run(() =>
			{
				Ui.Login("admin", "1234");
				string address = null;
				Ui.Answer(f => { address = Ui.Browser(() => Ui.Click(f, "BTN_下載範例")); f.Close(); });
				Ui.Click(Ui.Find<Form_Call>(), "menuItem_Input_DB");
				Assert.Equal("http://downloads.vendor.example/SoftWare/proCRM/proCRM_DB.zip", address);
			});
		}

		// 編輯後可重整名單：不詢問就關閉名單視窗，開啟新的名單視窗，其檢索選單含編輯加入的值。
		[Fact]
		public void RefreshList()
		{
			Ui.FreshDb("INSERT INTO 人 (姓名) VALUES ('王小明');");
			Ui.Run(() =>
			{
				Ui.Login("admin", "1234");
				Form_Call call = Ui.Find<Form_Call>();
				MenuItem renew = Ui.Get<MenuItem>(call, "menuItem_ReNew");
				Assert.False(renew.Enabled);
				Ui.Answer(f => { Ui.Set(f, "狀態", "考慮中"); f.Close(); });
				Ui.ClickCell(call, 0);
				Assert.True(renew.Enabled);
				renew.PerformClick();
				Assert.Empty(Ui.Messages);
				Assert.True(call.IsDisposed);
				Form_Call fresh = Ui.Find<Form_Call>();
				Assert.NotNull(fresh);
				Assert.Equal("考慮中", Ui.Get<MenuItem>(fresh, "menuItem1").MenuItems[2].Text);
			});
		}
	}
}
