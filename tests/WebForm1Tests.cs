/*
 * An end-to-end test that inserts two TYPES rows directly through the Firebird client and fetches
 * the running WebForm1 page over HTTP. It checks that both rows appear in the dlstTitles list,
 * then deletes the rows whether or not the checks pass.
 */
using System.Net;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

// Needs the application started the README's way: scripts/test.sh does so.
public class WebForm1Tests
{
	static void Execute(FbConnection connection, string sql, object first, object second)
	{
		using (var command = new FbCommand(sql, connection))
		{
			command.Parameters.Add("first", first);
			command.Parameters.Add("second", second);
			command.ExecuteNonQuery();
		}
	}

	[Fact]
	public void PageListsEveryRowOfTypes()
	{
		var builder = new FbConnectionStringBuilder { DataSource = "localhost", Database = @"C:\BiblData\IB_BIBL.gdb", UserID = "sysdba", Password = "<password>" };
		using (var connection = new FbConnection(builder.ToString()))
		{
			connection.Open();
			// The Cyrillic name checks that non-ASCII text survives the database and the UTF-8
			// page download.
			Execute(connection, "INSERT INTO TYPES (TYPEID, TNAME) VALUES (?, ?)", (short)32001, "Поэзия");
			Execute(connection, "INSERT INTO TYPES (TYPEID, TNAME) VALUES (?, ?)", (short)32002, "Drama");
			try
			{
				string html = new WebClient { Encoding = Encoding.UTF8 }.DownloadString("http://127.0.0.1:8080/WebForm1.aspx");
				// Cutting at the list's id keeps a match elsewhere in the page from passing; if
				// the id is absent, IndexOf gives -1 and Substring throws.
				string list = html.Substring(html.IndexOf("id=\"dlstTitles\""));
				Assert.Contains("<td>32001 Поэзия</td>", list);
				Assert.Contains("<td>32002 Drama</td>", list);
			}
			finally
			{
				Execute(connection, "DELETE FROM TYPES WHERE TYPEID IN (?, ?)", (short)32001, (short)32002);
			}
		}
	}
}
