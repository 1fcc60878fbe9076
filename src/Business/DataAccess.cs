using System.Configuration;
using System.Data;
using Npgsql;

namespace Renmevio.FieldSupport.Business
{
	/// <summary>
	/// Runs the business classes' queries against the database named by the FieldSupport
	/// connection string.
	/// </summary>
	internal static class DataAccess
	{
		internal static DataTable Fill(string pSql, params NpgsqlParameter[] pParameters)
		{
			DataTable objTable = new DataTable();
			using (NpgsqlConnection objConnection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["FieldSupport"].ConnectionString))
			using (NpgsqlDataAdapter objAdapter = new NpgsqlDataAdapter(pSql, objConnection))
			{
				objAdapter.SelectCommand.Parameters.AddRange(pParameters);
				objAdapter.Fill(objTable);
			}
			return objTable;
		}
	}
}
