/*
 * Runs each test body on its own STA thread with a Windows Forms timer. Every 50 ms the timer
 * posts the oldest queued answer to the next visible modal form not yet answered. The queue, the
 * answered set, Messages and the first failure are static and are reset by Run, so parallel test
 * execution is switched off. Database helpers rebuild proCRM.db beside the test host and run
 * scalar SQL against it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace proCRM.Tests
{
	/// <summary>
	/// 測試輔助：在新的執行緒上驅動程式本身的表單，並依排定的順序回應出現的對話框
	/// (每個對話框交給下一個排定的動作)。
	/// </summary>
	static class Ui
	{
		/// <summary>
		/// Answers are used strictly in the order dialogs appear; any answer still left when Run
		/// ends makes the test fail.
		/// </summary>
		static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		static readonly HashSet<Form> answered = new HashSet<Form>();
		/// <summary>
		/// Holds only the first exception raised by the body or by an answer; later ones are
		/// dropped.
		/// </summary>
		static Exception failure;
		/// <summary>每個被回答的訊息框的內容，依出現順序。</summary>
		public static readonly List<string> Messages = new List<string>();

		/// <summary>程式在 Application.StartupPath (測試主機的資料夾) 找資料庫。</summary>
		public static string DbPath { get { return Path.Combine(Application.StartupPath, "proCRM.db"); } }

		/// <summary>以 src/proCRM.sql 建立新的資料庫，再執行測試本身的 SQL。</summary>
		public static void FreshDb(string sql = "") { MakeDb(DbPath, sql); }

		/// <summary>在 path 以 src/proCRM.sql 建立資料庫檔，再執行 sql。</summary>
		public static void MakeDb(string path, string sql)
		{
			File.Delete(path);
			// The schema script from the output folder and the test's own SQL are joined into one
			// command text.
			Exec(path, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "proCRM.sql")) + sql);
		}

		public static object Sql(string sql, params object[] values) { return Exec(DbPath, sql, values); }

		public static object Exec(string path, string sql, params object[] values)
		{
			using (SqliteConnection cn = new SqliteConnection("Data Source=" + path))
			{
				cn.Open();
				SqliteCommand cmd = new SqliteCommand(sql, cn);
				// Values bind in order to unnamed parameters; ExecuteScalar returns the first
				// column of the first row, for example the one remaining 姓名 after a delete.
				foreach (object v in values)
				{
					cmd.Parameters.Add(new SqliteParameter { Value = v });
				}
				return cmd.ExecuteScalar();
			}
		}

		[DllImport("libc")] static extern int dup(int fd);
		[DllImport("libc")] static extern int dup2(int fd, int fd2);
		[DllImport("libc")] static extern int close(int fd);

		/// <summary>執行 act，傳回其間交給瀏覽器替身 (stubs/iexplore.exe，寫到標準錯誤) 的網址。</summary>
		public static string Browser(Action act)
		{
			string log = Path.GetTempFileName();
			// File descriptor 2 (standard error) is saved, pointed at the temporary file while act
			// runs, and then restored, so processes started during act write into the file.
			int saved = dup(2);
			using (FileStream file = new FileStream(log, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
			{
				dup2(file.SafeFileHandle.DangerousGetHandle().ToInt32(), 2);
				try
				{
					act();
					DateTime end = DateTime.Now.AddSeconds(10);
					// Polls every 50 ms for up to 10 seconds, because the launched process writes
					// its line at a time of its own.
					while (!File.ReadAllText(log).Contains("iexplore.exe: ") && DateTime.Now < end) { Thread.Sleep(50); }
				}
				finally
				{
					dup2(saved, 2);
					close(saved);
				}
			}
			foreach (string line in File.ReadAllLines(log))
			{
				// The 14-character marker prefix is dropped, leaving only the address; the method
				// returns null when no line starts with the marker.
				if (line.StartsWith("iexplore.exe: ")) { return line.Substring(14); }
			}
			return null;
		}

		/// <summary>在有自己訊息佇列的新執行緒上執行 body，結束時關閉留下的表單。</summary>
		public static void Run(Action body)
		{
			answers.Clear();
			answered.Clear();
			Messages.Clear();
			failure = null;
			Thread thread = new Thread(() =>
			{
				// The timer is created on the test thread, so its Tick runs in that thread's
				// message loop, which keeps running while a modal dialog is open.
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += Respond;
				timer.Start();
				try { body(); }
				catch (Exception e) { failure = failure ?? e; }
				timer.Stop();
				// Forms left open are disposed on their own thread, so the next test starts with
				// none.
				foreach (Form f in OpenForms()) { f.Dispose(); }
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// A body that waits on a dialog with no answer is stopped after 60 seconds.
			if (!thread.Join(60000))
			{
				thread.Abort();
				throw new TimeoutException("測試逾時");
			}
			// The thread's failure is thrown again, wrapped, on the calling thread so that xUnit
			// reports it.
			if (failure != null) { throw new Exception(failure.Message, failure); }
			Assert.Empty(answers);
		}

		/// <summary>排定下一個出現的對話框要做的事。</summary>
		public static void Answer(Action<Form> action) { answers.Enqueue(action); }

		/// <summary>按下訊息框的按鈕，記下其內容 (Mono 的訊息框把它放在 msgbox_text)。</summary>
		public static Action<Form> Pressing(DialogResult result)
		{
			return f => { Messages.Add(Get<string>(f, "msgbox_text")); f.DialogResult = result; };
		}

		public static void Press(DialogResult result) { Answer(Pressing(result)); }

		static void Respond(object sender, EventArgs e)
		{
			if (answers.Count == 0) { return; }
			// 同一個對話框 (例如檔案對話框) 可以再次顯示。
			answered.RemoveWhere(f => !f.Visible);
			foreach (Form f in OpenForms())
			{
				// answered.Add returns false for a dialog that already has its answer, so each
				// showing of a dialog uses exactly one answer.
				if (f.Modal && f.Visible && answered.Add(f))
				{
					Action<Form> action = answers.Dequeue();
					// BeginInvoke runs the answer inside the dialog's loop after Tick returns. An
					// answer that throws records the failure and disposes the dialog, so the
					// blocked call can return.
					f.BeginInvoke((MethodInvoker)delegate
					{
						try { action(f); }
						catch (Exception x) { failure = failure ?? x; f.Dispose(); }
					});
					// Only one dialog is handled per tick, so nested dialogs take their answers in
					// turn.
					return;
				}
			}
		}

		public static List<Form> OpenForms()
		{
			List<Form> list = new List<Form>();
			// The open forms are copied into a list so that callers can dispose forms while they
			// iterate over it.
			foreach (Form f in Application.OpenForms) { list.Add(f); }
			return list;
		}

		public static T Find<T>() where T : Form
		{
			// Returns null when no visible form of that type is open; hidden forms, such as the
			// login window after a login, are skipped.
			return (T)OpenForms().Find(f => f is T && f.Visible);
		}

		/// <summary>表單的 dataGrid1 顯示的列數。</summary>
		public static int Rows(Form form) { return ((System.Data.DataView)Get<DataGrid>(form, "dataGrid1").DataSource).Count; }

		/// <summary>在表單的 dataGrid1 第 row 列的儲存格按下滑鼠。</summary>
		public static void ClickCell(Form form, int row)
		{
			DataGrid grid = Get<DataGrid>(form, "dataGrid1");
			// The click lands 2 pixels inside the top-left corner of the cell in column 1 of that
			// row.
			System.Drawing.Rectangle cell = grid.GetCellBounds(row, 1);
			Invoke(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
		}

		public static T Get<T>(object target, string name)
		{
			// Base types are walked because GetField with these flags does not return private
			// fields declared on a base class.
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (field != null) { return (T)field.GetValue(target); }
			}
			throw new MissingFieldException(target.GetType().Name, name);
		}

		public static void Set(object target, string name, string text) { Get<Control>(target, name).Text = text; }

		/// <summary>按下表單上名為 name 的按鈕或選單項目。</summary>
		public static void Click(object target, string name)
		{
			object item = Get<object>(target, name);
			if (item is MenuItem) { ((MenuItem)item).PerformClick(); return; }
			Button button = (Button)item;
			// 按鈕在分頁上時，先切到那一頁 (看不見的按鈕按不下去)。
			TabPage page = button.Parent as TabPage;
			if (page != null) { ((TabControl)page.Parent).SelectedTab = page; }
			button.PerformClick();
		}

		public static void Invoke(object target, string method, params object[] args)
		{
			// Lets tests call protected handlers such as OnKeyPress or OnMouseDown directly.
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
		}

		/// <summary>程式的起點：顯示登入視窗，啟動畫面一出現就關閉。</summary>
		public static Form_Login Start()
		{
			// The splash is the first dialog, and closing it lets Show return.
			Answer(f => f.Close());
			Form_Login login = new Form_Login();
			login.Show();
			return login;
		}

		/// <summary>從程式的起點以帳號密碼按下登入。</summary>
		public static Form_Login Login(string id, string pwd)
		{
			Form_Login login = Start();
			Set(login, "Edit_ID", id);
			Set(login, "Edit_PWD", pwd);
			Click(login, "BTN_Login");
			return login;
		}
	}
}
