using System.Data;
using Npgsql;

namespace Renmevio.FieldSupport.Business
{
	/// <summary>The sub-obligations a plan's lines can be drawn from.</summary>
	public class SubObCase
	{
		/// <summary>The sub-obligations of the country for the plan; none for an unknown plan.</summary>
		public DataView Load_SubOb(int pCntryID, int pPlanDrctvID)
		{
			return DataAccess.Fill("SELECT SubObID AS \"SubObID\", SubObCd AS \"SubObCd\", SubObDesc AS \"SubObDesc\" FROM SubOb " +
				"WHERE CntryID = @CntryID AND PlanDrctvID = @PlanDrctvID ORDER BY SubObID",
				new NpgsqlParameter("CntryID", pCntryID), new NpgsqlParameter("PlanDrctvID", pPlanDrctvID)).DefaultView;
		}
	}
}
