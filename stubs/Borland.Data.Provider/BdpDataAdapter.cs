// Stand-in for the data provider's BdpDataAdapter: an active adapter fills its DataSet through
// SelectCommand once initialisation is over.
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;

namespace Borland.Data.Provider
{
	public class BdpDataAdapter : DataAdapter, ISupportInitialize
	{
		public bool Active { get; set; }

		public DataSet DataSet { get; set; }

		public DataTable DataTable { get; set; }

		public int StartRecord { get; set; }

		public BdpCommand SelectCommand { get; set; }

		public BdpCommand InsertCommand { get; set; }

		public BdpCommand UpdateCommand { get; set; }

		public BdpCommand DeleteCommand { get; set; }

		public void BeginInit()
		{
		}

		/// <summary>
		/// DataTable gets its columns only at its own EndInit, which may come after this one, so
		/// the fill waits for the table to be initialised.
		/// </summary>
		public void EndInit()
		{
			if (!Active)
				return;
			if (DataTable != null && !DataTable.IsInitialized)
				DataTable.Initialized += (sender, e) => Fill();
			else
				Fill();
		}

		private void Fill()
		{
			using (FbConnection connection = SelectCommand.Connection.CreateFbConnection())
			{
				connection.Open();
				using (IDataReader reader = SelectCommand.ExecuteReader(connection))
					Fill(DataSet, "Table", reader, StartRecord, 0);
			}
		}
	}
}
