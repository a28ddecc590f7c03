// Stand-in for the data provider's BdpParameter and BdpType: the parameter is handed on as a
// FirebirdSql.Data.FirebirdClient parameter.
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace Borland.Data.Common
{
	public enum BdpType
	{
		Unknown = 0,
		String = 1,
		Int16 = 3
	}

	public class BdpParameter
	{
		internal readonly FbParameter FbParameter;

		public BdpParameter(string parameterName, BdpType bdpType, BdpType bdpSubType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, int maxPrecision, string sourceColumn, DataRowVersion sourceVersion, object value)
		{
			FbParameter = new FbParameter(parameterName, value)
			{
				Size = size,
				Direction = direction,
				IsNullable = isNullable,
				Precision = precision,
				Scale = scale,
				SourceColumn = sourceColumn,
				SourceVersion = sourceVersion
			};
		}
	}
}
