/*
 * Loads one plan's fiscal year, fund source code and country identifier in the constructor,
 * through a parameterised query. When no row matches, the properties keep their defaults and
 * IsPopulated returns false.
 */
using System.Data;
using Npgsql;

namespace Renmevio.FieldSupport.Business
{
	/// <summary>One plan record, loaded by its identifier.</summary>
	public class FSDataPlan
	{
		private readonly bool m_Populated;

		public string FiscalYr { get; private set; }
		public string FundSrcCd { get; private set; }
		public int CntryID { get; private set; }

		public FSDataPlan(int pPlanDrctvID)
		{
			DataTable objTable = DataAccess.Fill("SELECT FiscalYr, FundSrcCd, CntryID FROM FSDataPlan WHERE PlanDrctvID = @PlanDrctvID",
				new NpgsqlParameter("PlanDrctvID", pPlanDrctvID));
			m_Populated = objTable.Rows.Count > 0;
			if (!m_Populated) return;
			DataRow objRow = objTable.Rows[0];
			// A NULL in any of these columns makes its cast throw.
			FiscalYr = (string)objRow["FiscalYr"];
			FundSrcCd = (string)objRow["FundSrcCd"];
			CntryID = (int)objRow["CntryID"];
		}

		/// <summary>Whether a plan with the identifier was found.</summary>
		public bool IsPopulated()
		{
			return m_Populated;
		}
	}
}
