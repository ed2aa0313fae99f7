#region using clause


using NORRIRA.RouteFinder.Common;

#endregion

namespace NORRIRA.RouteFinder.SearchConfiguration.Views
{
    /// <summary>
    /// This interface defines the method to set a configured search rule into UI views
    /// </summary>
    public interface ISearchRuleConfigurator
    {
        #region ' Methods '
        
        void SetRule(ISearchRule rule);
        
        #endregion
    }
}
