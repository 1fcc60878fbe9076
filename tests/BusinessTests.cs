/*
 * Checks the data layer against the seeded database: an unknown plan stays unpopulated, impossible
 * identifiers give no rows, and plan 87601 gives its two lines in order.
 */
using System.Data;
using System.Linq;
using Renmevio.FieldSupport.Business;
using Xunit;

namespace WebApplication1.Tests
{
	/// <summary>The data layer's rules that the pages rest on, against the seeded database.</summary>
	public class BusinessTests
	{
		[Fact]
		public void FSDataPlan_UnknownPlanIsNotPopulated()
		{
			// Holds only while the seed has no plan with identifier 1.
			Assert.False(new FSDataPlan(1).IsPopulated());
		}

		[Fact]
		public void Load_SubOb_NoPlanLoadedGivesNoRows()
		{
			Assert.Empty(new SubObCase().Load_SubOb(-1, -1));
		}

		[Fact]
		public void Load_SubObPlan_UniqueFalseKeyAndOnlyThatPlansLines()
		{
			DataRowView[] objRows = new SubObPlanCase().Load_SubObPlan(87601).Cast<DataRowView>().ToArray();
			Assert.Equal(new[] { "SO-1-01", "SO-1-02" }, objRows.Select(r => (string)r["SubObCd"]));
			// Equal counts mean no two lines share a FalseKey.
			Assert.Equal(objRows.Length, objRows.Select(r => r["FalseKey"]).Distinct().Count());
		}
	}
}
