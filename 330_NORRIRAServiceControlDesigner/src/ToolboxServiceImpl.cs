/*
 * Provides a toolbox service with no categories and no item containers, so the designer host gets
 * a toolbox with nothing in it.
 */
using System.Collections;
using System.Drawing.Design;

namespace NORRIRA.ServiceControl.Designer
{
	class ToolboxServiceImpl : ToolboxService
	{
		public ToolboxServiceImpl()
            : base()
		{
		}

		protected override CategoryNameCollection CategoryNames
		{
			get { return new CategoryNameCollection(new string[] { }); }
		}

		protected override IList GetItemContainers(string categoryName)
		{
			// Null comes back for every category name, known or not.
			return null;
		}

		protected override IList GetItemContainers()
		{
			return null;
		}

		protected override void Refresh()
		{
		}

		protected override string SelectedCategory
		{
			get { return ""; }
			// Assignments are dropped, so reads always return the same value.
			set { }
		}

		protected override ToolboxItemContainer SelectedItemContainer
		{
			get { return null; }
			set { }
		}
	}
}
