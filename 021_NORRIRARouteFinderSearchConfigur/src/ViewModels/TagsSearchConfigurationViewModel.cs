/*
 * Holds tag search options in bindable properties and writes them into the rule when the search
 * manager raises SearchStarted. The Tags text is split on semicolons, each piece is trimmed, and
 * the results replace the rule's tag list. MatchCase picks ordinal or ordinal case-insensitive
 * comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class TagsSearchConfigurationViewModel : SearchConfigurationViewModelBase<TagsSearchRule>
    {
        #region members
        private const char Separator = ';';

        private readonly ISearchManager searchManager;

        private bool matchCase;
        private bool matchWholeWord;

        private string tags;
        #endregion members

        #region constructor
        public TagsSearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += this.OnSearchStarted;

            tags = string.Empty; // To be able to enable the search button in the beginning
        }
        #endregion constructor

        #region public properties
        public string Tags
        {
            get { return tags; }
            set { this.SetProperty(ref this.tags, value); }
        }

        public bool MatchCase
        {
            get { return this.matchCase; }
            set { this.SetProperty(ref this.matchCase, value); }
        }

        public bool MatchWholeWord
        {
            get { return this.matchWholeWord; }
            set { this.SetProperty(ref this.matchWholeWord, value); }
        }
        #endregion public properties

        #region private methods
        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            // Clearing first means each search uses only the tags typed now, not those from the
            // previous search.
            Rule.Tags.Clear();
            // MatchCase true gives Ordinal; false gives OrdinalIgnoreCase, so "Abc" then matches
            // "abc".
            Rule.StringComparison = this.MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            Rule.MatchWholeWord = this.MatchWholeWord;

            // For " a; b ;;c " the split drops the empty piece between the two semicolons, and
            // trimming gives "a", "b", "c". A piece of only spaces, as in "a; ;b", survives the
            // split and is added as an empty string.
            var tagList = new List<string>(this.tags.Split( new[] { Separator }, StringSplitOptions.RemoveEmptyEntries));
            tagList.Select(tag => tag.Trim()).ToList().ForEach(tag => Rule.Tags.Add(tag));
        }
        #endregion private methods
    }
}
