// Stand-in for the grid controls' vendor library, which no registry serves: only the members
// that this site calls, handing the grid's work on to System.Web's GridView.
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>A GridView that also holds its drop-down providers.</summary>
	public class WebDataGrid : GridView
	{
		private readonly List<DropDownProvider> m_EditorProviders = new List<DropDownProvider>();

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public List<DropDownProvider> EditorProviders
		{
			get { return m_EditorProviders; }
		}

		/// <summary>
		/// Instantiates each provider's template once and puts the provider into the page beside
		/// the grid, so the template's controls run their Init then.
		/// </summary>
		public void EnsureTemplates()
		{
			foreach (DropDownProvider objProvider in m_EditorProviders)
			{
				if (objProvider.Parent != null) continue;
				if (objProvider.ItemTemplate != null) objProvider.ItemTemplate.InstantiateIn(objProvider);
				Parent.Controls.Add(objProvider);
			}
		}
	}

	/// <summary>Holds the template of a grid's drop-down, such as the drop-down's own grid.</summary>
	[ParseChildren(true)]
	public class DropDownProvider : Control
	{
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(DropDownProvider))]
		public ITemplate ItemTemplate { get; set; }
	}
}
