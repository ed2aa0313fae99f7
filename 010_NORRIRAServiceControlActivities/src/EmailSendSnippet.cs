/*
 * Defines a Messaging toolbox snippet that wraps an e-mail send step between a network connect
 * step and a network disconnect step, through the three SnippetActivity hooks for children,
 * categories and item creation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Workflow.ComponentModel;

using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceModel.Resources;


namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// This activity is a composition of three basic activities (<see cref="NetworkConnectActivity"/>, <see cref="EmailSendActivity" />, and <see cref="NetworkDisconnectActivity" />.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesMessagingSeq.png")]
    public class EmailSendSnippet : SnippetActivity
    {
        #region Protected methods: SnippetActivity specialization

        /// <summary>
        /// A collection initializer builds the three-item list with new instances on each call,
        /// keeping the send step in the middle position.
        /// </summary>
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<System.Collections.ICollection> identificationHandler)
        {
            return new List<Activity>()
            {
                new NetworkConnectActivity(),
                new EmailSendActivity(),
                new NetworkDisconnectActivity()
            };
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            List<string> categories = new List<string>();
            categories.Add(ServiceCategories.Messaging.ToString());

            return categories;
        }

        /// <summary>
        /// Unlike the single-service activities, the snippet item is created without a labels
        /// argument.
        /// </summary>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            return CreateActivityItem<EmailSendSnippet>(filters, categories);
        }

        #endregion
    }
}
