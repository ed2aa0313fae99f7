/*
 * Supplies the content text for a MessageContentSearchRule. On SearchStarted, if the rule is among
 * the manager's search rules, its content collection is replaced by a single entry holding the
 * current MessageContent.
 */
using System;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class MessageContentSearchConfigurationViewModel : SearchConfigurationViewModelBase<MessageContentSearchRule>
    {
        #region Constructors

        public MessageContentSearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += OnSearchStarted;
        }

        #endregion

        #region Fields

        private readonly ISearchManager searchManager;

        #endregion

        #region Properties

        public string MessageContent { get; set; }

        #endregion

        #region Event Handlers

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            if (searchManager.SearchRules.Contains(Rule))
            {
                // Clearing first keeps only the latest text, so repeated searches do not pile up
                // earlier entries.
                Rule.Content.Clear();
                Rule.Content.Add(MessageContent);
            }
        }

        #endregion
    }
}
