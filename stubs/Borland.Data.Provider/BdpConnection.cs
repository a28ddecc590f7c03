// Stand-in for the data provider's BdpConnection: it hands the connection on to
// FirebirdSql.Data.FirebirdClient, with Firebird standing in for InterBase.
using System;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;

namespace Borland.Data.Provider
{
	public class BdpConnection
	{
		public string ConnectionString { get; set; }

		public string ConnectionOptions { get; set; }

		/// <summary>
		/// database=HOST:PATH, username and password come from ConnectionString; rolename,
		/// sqldialect and servercharset (where it is not empty) from ConnectionOptions.
		/// </summary>
		internal FbConnection CreateFbConnection()
		{
			var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string pair in (ConnectionString + ";" + ConnectionOptions).Split(';'))
			{
				int equals = pair.IndexOf('=');
				if (equals > 0)
					values[pair.Substring(0, equals).Trim()] = pair.Substring(equals + 1).Trim();
			}
			string database = values["database"];
			int colon = database.IndexOf(':');
			var builder = new FbConnectionStringBuilder
			{
				DataSource = database.Substring(0, colon),
				Database = database.Substring(colon + 1),
				UserID = values["username"],
				Password = values["password"],
				Role = values["rolename"],
				Dialect = int.Parse(values["sqldialect"])
			};
			if (values["servercharset"] != "")
				builder.Charset = values["servercharset"];
			return new FbConnection(builder.ToString());
		}
	}
}
