using System.Data;
using Npgsql;

namespace Renmevio.FieldSupport.Business
{
	/// <summary>The sub-obligation lines of a plan.</summary>
	public class SubObPlanCase
	{
		/// <summary>The plan's lines, each with a FalseKey unique per row.</summary>
		public DataView Load_SubObPlan(int pPlanDrctvID)
		{
			return DataAccess.Fill("SELECT l.SubObPlanID AS \"FalseKey\", s.SubObCd AS \"SubObCd\", s.SubObDesc AS \"SubObDesc\", l.PlanAmt AS \"PlanAmt\" " +
				"FROM SubObPlan l JOIN SubOb s ON s.SubObID = l.SubObID WHERE l.PlanDrctvID = @PlanDrctvID ORDER BY l.SubObPlanID",
				new NpgsqlParameter("PlanDrctvID", pPlanDrctvID)).DefaultView;
		}
	}
}
