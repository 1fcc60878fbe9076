/*
 * Shows a tabbed page for one plan, with four panels and a sub obligation grid. On the first
 * request it loads the plan, keeps its plan id and country id in view state, and opens the general
 * information tab. Each image button click goes through ChangeTabPage, which hides every panel and
 * the grid and then shows the one for the chosen tab. The sub obligation tab also binds the grid
 * by plan id. grid_Init binds the grid that raised it by country id and plan id. Binding reads the
 * ids from view state, so InitData must run first or the ids read as -1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.Web.UI.GridControls;
using System.Web.UI.DataVisualization.Charting;

namespace WebApplication1
{
	public partial class WebForm1 : System.Web.UI.Page
	{

		#region Structure

		/// <summary>
		/// The values skip 2, and ChangeTabPage has no case for None, so None leaves every panel
		/// hidden.
		/// </summary>
		public enum enumTab
		{
			None = 0,
			GeneralInfomation = 1,
			Transaction = 3,
			Comment = 4,
		    SubObligation = 5
		}

        /// <summary>
        /// Keeping the plan id in view state carries it across postbacks; it reads -1 until
        /// InitData sets it.
        /// </summary>
        public int VS_PlanDrctvID
        {
            get
            {                
                if (ViewState["PlanDrctvID"] == null) return -1;
                return (int)ViewState["PlanDrctvID"];
            }
            set
            {
                ViewState["PlanDrctvID"] = value;
            }
        }

	    /// <summary>
	    /// Country id stored the same way, also -1 when unset.
	    /// </summary>
	    public int VS_CntryID
	    {
	        get
	        {
                if (ViewState["CntryID"] == null) return -1;
                return (int)ViewState["CntryID"];
	        }
            set
            {
                ViewState["CntryID"] = value;
            }
	    }

		#endregion


		#region **Page Event**

		protected void Page_Load(object sender, EventArgs e)
		{
            // Runs on every request, before the postback check.
            igrdSubObligation.EnsureTemplates();
		    // Only the first request loads the plan; postbacks reuse the ids already kept in view
		    // state.
		    if (!this.Page.IsPostBack)
		    {
                int id;
                bool readOnly = false;
                id = 87601;

                Renmevio.FieldSupport.Business.FSDataPlan obj = new Renmevio.FieldSupport.Business.FSDataPlan(id);
                bool is_exist = obj.IsPopulated();

                // Of these arguments, InitData stores only the plan id and the country id.
                InitData(id,obj.FiscalYr, readOnly,obj.FundSrcCd,obj.CntryID, false);
                BindData(enumTab.GeneralInfomation);
		    }
		}


		#endregion


		#region **Public Method**

		protected void ibtnGeneralInfo_Click(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			ChangeTabPage(enumTab.GeneralInfomation);
		}

		
		protected void ibtnTransaction_Click(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			ChangeTabPage(enumTab.Transaction);
		}

		protected void ibtnComment_Click(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			ChangeTabPage(enumTab.Comment);
		}

		protected void ibtnSubObligation_Click(object sender, System.Web.UI.ImageClickEventArgs e)
		{
			ChangeTabPage(enumTab.SubObligation);
		}

		public void InitData(int pPlanDrctvID, string pFiscalYr, Boolean pReadOnly, string pFundSource, int pCntryID, bool lockFundSource)
		{
            VS_PlanDrctvID = pPlanDrctvID;
            VS_CntryID = pCntryID;
		}

		public void BindData(enumTab pTab)
		{

			ChangeTabPage(pTab);

		}

		#endregion


		#region **Private Method**

		private void ChangeTabPage(enumTab pTab)
		{

			// Everything is hidden first so at most one panel ends up visible after the switch.
			GeneralInfoPanel.Visible = false;
			SubObligationPanel.Visible = false;
			TransactionPanel.Visible = false;
			CommentPanel.Visible = false;
            igrdSubObligation.Visible = false;
			switch (pTab)
			{
				case enumTab.GeneralInfomation:
					GeneralInfoPanel.Visible = true;
                    
					break;

				case enumTab.SubObligation:
					SubObligationPanel.Visible = true;
                    // Rebinds on each visit to the tab, so the grid reloads rows for the current
                    // plan id.
                    BindDataSubOb();
                    igrdSubObligation.Visible = true;
					break;

				case enumTab.Transaction:
					TransactionPanel.Visible = true;
					break;

				case enumTab.Comment:
					CommentPanel.Visible = true;
					break;
			}

		}

        public void BindDataSubOb()
        {
            Renmevio.FieldSupport.Business.SubObPlanCase objSubObPlanCase = new Renmevio.FieldSupport.Business.SubObPlanCase();

            System.Data.DataView objSubOb;
            System.Data.DataTable objTableSubOb;
            System.Data.DataColumn[] objcolPK = new System.Data.DataColumn[1];

            objSubOb = objSubObPlanCase.Load_SubObPlan(VS_PlanDrctvID);

            // ToTable gives a DataTable, which can take a primary key and table name that the grid
            // uses.
            objTableSubOb = objSubOb.ToTable();

            // The FalseKey column becomes the single key column identifying rows.
            objcolPK[0] = objTableSubOb.Columns["FalseKey"];
            objTableSubOb.PrimaryKey = objcolPK;

            // The name must match DataMember below so the grid binds this table.
            objTableSubOb.TableName = "TransRow";

            igrdSubObligation.DataSource = objTableSubOb;
            igrdSubObligation.DataMember = "TransRow";
            igrdSubObligation.DataBind();
        }

		#endregion

        protected void grid_Init(object sender, EventArgs e)
        {
            // Cast throws if the sender is not a WebDataGrid.
            Infragistics.Web.UI.GridControls.WebDataGrid gridSubob = (Infragistics.Web.UI.GridControls.WebDataGrid)sender;
            Renmevio.FieldSupport.Business.SubObCase objSubOb = new Renmevio.FieldSupport.Business.SubObCase();
            gridSubob.DataSource = objSubOb.Load_SubOb(VS_CntryID, VS_PlanDrctvID);
            gridSubob.DataBind();
        }
    }
}
