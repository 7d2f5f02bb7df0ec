// 替身 (stand-in): the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which Mono does not have.
// Only the members of System.Data.OleDb that the forms call are here, and they hand the work on to
// SQLite through Mono.Data.Sqlite. The connection string's Data Source is the SQLite file; its
// password and encryption settings are not applied. Parameters bind by position, as with Jet:
// every "?" or "@name" in the command text takes the next parameter in the order they were added.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public enum OleDbType { Char, VarWChar, Integer, Date }

	public class OleDbConnection
	{
		internal readonly string FileName = "";
		internal SqliteConnection Sqlite;

		public OleDbConnection(string connectionString)
		{
			foreach (string part in connectionString.Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq > 0 && part.Substring(0, eq).Trim().ToLower() == "data source")
				{
					FileName = part.Substring(eq + 1).Trim().Replace('\\', '/');
				}
			}
		}

		public void Open()
		{
			// Jet refuses a missing file; SQLite would create an empty one.
			if (!File.Exists(FileName))
			{
				throw new FileNotFoundException("找不到檔案 '" + FileName + "'。", FileName);
			}
			Sqlite = new SqliteConnection("Data Source=" + FileName);
			Sqlite.Open();
		}

		public void Close()
		{
			if (Sqlite != null)
			{
				Sqlite.Close();
				Sqlite = null;
			}
		}
	}

	public class OleDbParameter
	{
		internal readonly string ParameterName;
		public object Value { get; set; }

		public OleDbParameter(string name, OleDbType dataType)
		{
			ParameterName = name;
		}
	}

	public class OleDbParameterCollection
	{
		internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

		public OleDbParameter Add(OleDbParameter value)
		{
			Items.Add(value);
			return value;
		}

		public OleDbParameter Add(string parameterName, OleDbType oleDbType)
		{
			return Add(new OleDbParameter(parameterName, oleDbType));
		}

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			OleDbParameter parameter = Add(parameterName, OleDbType.VarWChar);
			parameter.Value = value;
			return parameter;
		}

		public OleDbParameter this[string parameterName]
		{
			get { return Items.Find(p => p.ParameterName == parameterName); }
		}
	}

	public class OleDbCommand
	{
		private readonly string commandText;
		internal readonly OleDbConnection Connection;
		public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			commandText = cmdText;
			Connection = connection;
		}

		internal SqliteCommand ToSqlite()
		{
			// Named placeholders become "?", so that SQLite binds all of them by position.
			SqliteCommand cmd = new SqliteCommand(Regex.Replace(commandText, @"@\w+", "?"), Connection.Sqlite);
			foreach (OleDbParameter p in Parameters.Items)
			{
				cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
			}
			return cmd;
		}

		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(ToSqlite().ExecuteReader());
		}

		public int ExecuteNonQuery()
		{
			return ToSqlite().ExecuteNonQuery();
		}
	}

	public class OleDbDataReader
	{
		private readonly SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public bool Read()
		{
			return reader.Read();
		}

		public object this[string name]
		{
			get { return reader[name]; }
		}

		public void Close()
		{
			reader.Close();
		}
	}

	public class OleDbDataAdapter
	{
		public OleDbCommand SelectCommand { get; }

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
		}

		public int Fill(DataSet dataSet)
		{
			// As with ADO.NET, a closed connection is opened for the fill and closed again.
			OleDbConnection cn = SelectCommand.Connection;
			bool opened = cn.Sqlite == null;
			if (opened)
			{
				cn.Open();
			}
			try
			{
				return new SqliteDataAdapter(SelectCommand.ToSqlite()).Fill(dataSet);
			}
			finally
			{
				if (opened)
				{
					cn.Close();
				}
			}
		}
	}
}
