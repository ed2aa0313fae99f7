/*
 * Declares a search rule type that adds no members to SearchRuleBase.
 */
namespace NORRIRA.RouteFinder.Common.SearchRules
{
    public class UiMockSearchRule : SearchRuleBase
    {
    }
}
