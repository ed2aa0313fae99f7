/*
 * Implements the logging addition's start hook: on a connected channel it refreshes the
 * event-based common and LTE settings items, plus the EDGE and HSPA items when the channel
 * supports them. A call made where InvokeRequired is true is routed through the base class's
 * delayed-invoke mechanism, and the shared work item field carries the result back to the caller.
 * Stopped does nothing and reports true.
 */
using System;
using System.Resources;

using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Additions
{
    [Serializable]
    internal class LoggingAddition : QuavilorAdditionBase, ILogging, IAddition
    {
        /// <summary>
        /// Holds the pending work item between BeginDelayedInvoke and EndInvoke; the re-entered
        /// Started call completes it with Done so that EndInvoke can return its result.
        /// </summary>
        private WorkItem m_workItem;

        internal LoggingAddition(DiagnosticChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer)
        {
        }

        #region ~ILogging Members

        public bool Started(int reserved)
        {
            if (InvokeRequired)
            {
                BeginDelayedInvoke(ref m_workItem, new Func<int, bool>(((ILogging)this).Started), reserved);
                return (bool)EndInvoke(m_workItem);
            }

            var result = false;
            // A connected channel gets its items refreshed and yields false, while any other
            // channel state skips the refresh and yields true.
            if (Channel.ChannelState == ChannelState.Connected)
            {
                SettingsHandler.RefreshCommonItems(Channel, Settings.PropertyItems.QuavilorPropertyItemBase.ItemMessageType.EventBased);
                SettingsHandler.RefreshLteItems(Channel, Settings.PropertyItems.QuavilorPropertyItemBase.ItemMessageType.EventBased);

                if (Channel.IsEdgeHspaSupported)
                {
                    SettingsHandler.RefreshEdgeItems(Channel, Settings.PropertyItems.QuavilorPropertyItemBase.ItemMessageType.EventBased);
                    SettingsHandler.RefreshHspaItems(Channel, Settings.PropertyItems.QuavilorPropertyItemBase.ItemMessageType.EventBased);
                }
            }
            else
            {
                result = true;
            }

            if (m_workItem != null)
                m_workItem.Done(result);

            return result;
        }

        public bool Stopped(int reserved)
        {
            return true;
        }

        #endregion
    }
}
