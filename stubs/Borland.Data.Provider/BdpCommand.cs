// Stand-in for the data provider's BdpCommand: its SQL runs as written, with its ? placeholders,
// through FirebirdSql.Data.FirebirdClient.
using System;
using System.Collections.Generic;
using System.Data;
using Borland.Data.Common;
using FirebirdSql.Data.FirebirdClient;

namespace Borland.Data.Provider
{
	public class BdpCommand
	{
		public string CommandText { get; set; }

		public CommandType CommandType { get; set; }

		public BdpConnection Connection { get; set; }

		public List<BdpParameter> Parameters { get; } = new List<BdpParameter>();

		public short ParameterCount { get; set; }

		public string CommandOptions { get; set; }

		public string SchemaName { get; set; }

		public IDbTransaction Transaction { get; set; }

		public UpdateRowSource UpdatedRowSource { get; set; }

		/// <summary>
		/// Runs the command on an open connection, its parameters given in their order.
		/// </summary>
		internal IDataReader ExecuteReader(FbConnection connection)
		{
			var command = new FbCommand(CommandText, connection) { CommandType = CommandType };
			foreach (BdpParameter parameter in Parameters)
				command.Parameters.Add((FbParameter)((ICloneable)parameter.FbParameter).Clone());
			return command.ExecuteReader();
		}
	}
}
