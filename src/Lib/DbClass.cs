using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace ZennoTix.Lib
{
	/// <summary>
	/// The projects (event) and their answers (adata) in one SQLite file under extra/ beside the exe,
	/// made with its tables on first use. Every member opens and closes its own connection.
	/// </summary>
	public class DbClass
	{
		const int db_version = 1;
		const string schema =
			"CREATE TABLE event (uniq_id TEXT PRIMARY KEY, request TEXT, subject TEXT, check1 TEXT, check2 TEXT, check3 TEXT);" +
			"CREATE TABLE adata (event_uniq_id TEXT, category TEXT, iso TEXT, number_id TEXT, loc TEXT, pos TEXT);";

		SqliteConnection open()
		{
			string path = Path.Combine(V.appPath, "extra", "diagnosis.db");
			bool is_new = !File.Exists(path);
			SqliteConnection con = new SqliteConnection("Data Source=" + path);
			con.Open();
			if(is_new)
			{
				using(SqliteCommand cmd = new SqliteCommand(schema + "PRAGMA user_version = " + db_version + ";", con)) { cmd.ExecuteNonQuery(); }
			}
			return con;
		}

		SqliteCommand command(SqliteConnection con, string sql, object[] args)
		{
			SqliteCommand cmd = new SqliteCommand(sql, con);
			for(int i = 0; i < args.Length; i++) { cmd.Parameters.AddWithValue("@p" + i, args[i]); }
			return cmd;
		}

		int execute(string sql, params object[] args)
		{
			using(SqliteConnection con = open())
			using(SqliteCommand cmd = command(con, sql, args))
			{
				return cmd.ExecuteNonQuery();
			}
		}

		DataTable select(string sql, params object[] args)
		{
			DataTable table = new DataTable();
			using(SqliteConnection con = open())
			using(SqliteDataAdapter adapter = new SqliteDataAdapter(command(con, sql, args)))
			{
				adapter.Fill(table);
			}
			return table;
		}

		public static string flag(bool check)
		{
			return check ? "1" : "0";
		}

		public DataView getEventList()
		{
			DataTable table = select("SELECT * FROM event ORDER BY request, uniq_id");
			if(table.Rows.Count == 0) { return null; }
			return table.DefaultView;
		}

		public DataRow getEventRow(string uniq_id)
		{
			DataTable table = select("SELECT * FROM event WHERE uniq_id = @p0", uniq_id);
			if(table.Rows.Count == 0) { return null; }
			return table.Rows[0];
		}

		/// <summary>
		/// Stores a new project under a 14-character id: the second it was made (yyMMddHHmmss) and a
		/// two-digit count that keeps projects of the same second apart.
		/// </summary>
		public void setEventNew(string subject, bool check1, bool check2, bool check3)
		{
			DateTime now = DateTime.Now;
			string uniq_id;
			int count = 0;
			do
			{
				uniq_id = now.ToString("yyMMddHHmmss") + count.ToString("00");
				count++;
			}
			while(getEventRow(uniq_id) != null);
			execute("INSERT INTO event VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", uniq_id, now.ToString("yyyy-MM-dd HH:mm:ss.fff"), subject, flag(check1), flag(check2), flag(check3));
		}

		public void setEventRename(string uniq_id, string subject, bool check1, bool check2, bool check3)
		{
			execute("UPDATE event SET subject = @p1, check1 = @p2, check2 = @p3, check3 = @p4 WHERE uniq_id = @p0", uniq_id, subject, flag(check1), flag(check2), flag(check3));
		}

		public void setEventDelete(string uniq_id)
		{
			execute("DELETE FROM adata WHERE event_uniq_id = @p0; DELETE FROM event WHERE uniq_id = @p0", uniq_id);
		}

		/// <summary>
		/// Keeps one answer per project, category, iso and number_id: updates its loc and pos, or
		/// inserts it.
		/// </summary>
		public void setAdataUpdate(string event_uniq_id, string category, string iso, string number_id, string loc, string pos)
		{
			object[] args = { event_uniq_id, category, iso, number_id, loc, pos };
			if(execute("UPDATE adata SET loc = @p4, pos = @p5 WHERE event_uniq_id = @p0 AND category = @p1 AND iso = @p2 AND number_id = @p3", args) == 0)
			{
				execute("INSERT INTO adata VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", args);
			}
		}

		public DataView getAdataList(string event_uniq_id, string category)
		{
			return select("SELECT iso, number_id, loc, pos FROM adata WHERE event_uniq_id = @p0 AND category = @p1 ORDER BY CAST(loc AS INTEGER)", event_uniq_id, category).DefaultView;
		}

		public string getDbVersion()
		{
			using(SqliteConnection con = open())
			using(SqliteCommand cmd = new SqliteCommand("PRAGMA user_version", con))
			{
				return cmd.ExecuteScalar().ToString();
			}
		}
	}
}
