/*
 * Builds a checkable tree of message identities from a decoder message filter file in the
 * application folder, and copies the checked identities into the search rule when a search starts.
 * Each group becomes a branch and each message a leaf; branches and the root carry
 * MessageIdentity.Unknown, and leaves carry the identity parsed from the message index. Unknown
 * nodes are left out whenever selections are counted or copied. If no filter comes back, or it has
 * no groups, MessageIdentities stays null and no summary handler is attached.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    using NORRIRA.Configuration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.MessagePathXmlParser;
    using NORRIRA.RouteFinder.Common;
    using NORRIRA.RouteFinder.Common.SearchRules;

    public class MessageIdentitySearchConfigurationViewModel : SearchConfigurationViewModelBase<MessageIdentitySearchRule>
    {
        private readonly ISearchManager searchManager;

        private SelectableTreeItem<MessageIdentity> messageIdentities;

        public MessageIdentitySearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            // The handler runs for every search the manager starts, so OnSearchStarted checks for
            // itself whether this rule takes part.
            this.searchManager.SearchStarted += this.OnSearchStarted;

            var filter = GetDecoderMessageFilter();

            var input = new List<SelectableTreeItem<MessageIdentity>>();
            // Each level is null-checked, so a missing or empty filter leaves input empty instead
            // of throwing.
            if (filter != null && filter.Items != null && filter.Items.Any())
            {
                input = filter.Items.Select(this.CreateFromMessageGroup).ToList();
            }
            
            if (input.Any())
            {
                // The group whose display name equals the undecoded-messages header is removed, so
                // it never appears under the root.
                var undecoded = input.Find(g => g.DisplayName == Resources.UndecodedMessagesHeader);
                if (undecoded != null)
                {
                    input.Remove(undecoded);
                }
                
                var selectableItems = new List<SelectableTreeItem<MessageIdentity>>(input.Count + 1);
                selectableItems.AddRange(input);
                this.MessageIdentities = new SelectableTreeItem<MessageIdentity>(
                    Resources.IdentitiesTitle,
                    selectableItems,
                    MessageIdentity.Unknown);

                this.MessageIdentities.PropertyChanged += (sender, args) =>
                    {
                        // Selected is a nullable bool and only true counts. The Unknown test skips
                        // the root and every group, so the summary counts only message leaves. For
                        // example, two checked messages in one group give 2.
                        var count = this.MessageIdentities.Find(item => item.Selected == true && item.Item != MessageIdentity.Unknown).Count();
                        this.BuildConfigurationSummary(count);
                    };
            }
        }

        public SelectableTreeItem<MessageIdentity> MessageIdentities
        {
            get { return this.messageIdentities; }
            set { this.messageIdentities = value; }
        }

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            // The rule is filled only when it is among the manager's rules. Otherwise its
            // identities stay as they were.
            if (this.searchManager.SearchRules.Contains(this.Rule))
            {
                // Clearing comes before the null check, so a search with no tree leaves the rule
                // with no identities rather than last search's picks.
                this.Rule.Identities.Clear();
                if (this.MessageIdentities == null)
                {
                    return;
                }

                foreach (var identity in this.MessageIdentities
                    .Find(item => item.Selected != null && (bool)item.Selected && item.Item != MessageIdentity.Unknown)
                    .Select(item => item.Item))
                {
                    this.Rule.Identities.Add(identity);
                }
            }
        }

        private static DecoderMessageFilter GetDecoderMessageFilter()
        {
            string filterPath = Path.Combine(FileLocator.Instance.ApplicationPath, Resources.FilterName);
            DecoderMessageFilter filter = null;

            // The result of TryRead is ignored, so the caller gets whatever filter it left in the
            // out value, possibly null.
            DecoderMessagePathReader.TryRead(new FileInfo(filterPath), out filter);

            return filter;
        }

        /// <summary>
        /// Recurses through nested groups first and then adds messages, so within a group subgroups
        /// always come before messages.
        /// </summary>
        private SelectableTreeItem<MessageIdentity> CreateFromMessageGroup(MessageGroup messageGroup)
        {
            var selectableMessageGroups = new List<SelectableTreeItem<MessageIdentity>>();

            if (messageGroup.MessageGroup1 != null)
            {
                selectableMessageGroups.AddRange(messageGroup.MessageGroup1.Select(this.CreateFromMessageGroup));
            }

            if (messageGroup.Message != null)
            {
                selectableMessageGroups.AddRange(messageGroup.Message.Select(this.CreateFromMessage));
            }

            return new SelectableTreeItem<MessageIdentity>(messageGroup.name, selectableMessageGroups, MessageIdentity.Unknown);
        }

        private SelectableTreeItem<MessageIdentity> CreateFromMessage(MessageGroupMessage message)
        {
            // The index is parsed with the invariant culture and cast to the enum. Non-numeric
            // text throws FormatException and stops construction.
            var identity = (MessageIdentity)int.Parse(message.index, CultureInfo.InvariantCulture);
            return new SelectableTreeItem<MessageIdentity>(message.name, identity);
        }
    }
}
