/*
 * A WPF user control that keeps its TagsSearchConfigurationViewModel as its DataContext and
 * implements ISearchRuleConfigurator, so a caller can push a configured rule into that model.
 */
#region ' Using '

using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using System.Windows.Threading;
using System.Security.Permissions;
using System.Xml.Schema;

using NORRIRA.RouteFinder.SearchConfiguration.ViewModels;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;

#endregion

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
	public partial class TagsSearchConfigurationView : UserControl, ISearchRuleConfigurator
	{
		#region ' Properties '

		public TagsSearchConfigurationViewModel Model
		{
			// Yields null if DataContext is unset or of another type, so SetRule needs a model
			// first.
			get { return this.DataContext as TagsSearchConfigurationViewModel; }
			set { this.DataContext = value; }
		}

		#endregion

		#region ' Constructors '
		
		public TagsSearchConfigurationView()
		{
			this.InitializeComponent();
		}

		public TagsSearchConfigurationView(TagsSearchConfigurationViewModel model)
		{
			this.Model = model;

			this.InitializeComponent();
		}

		#endregion

        public void SetRule(ISearchRule rule)
        {
			// The cast throws InvalidCastException for any rule that is not a TagsSearchRule,
			// while null passes through.
			this.Model.Rule = (TagsSearchRule)rule;
        }
	}
}
