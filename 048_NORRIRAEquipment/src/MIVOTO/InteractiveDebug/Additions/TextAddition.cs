/*
 * Passes text to an interactive debug channel as a send action, using the addition's synchronizer
 * to run the work on its own thread. SendText is the entry point: off that thread it queues itself
 * and waits for the result, and on that thread it builds and runs a send action on the held
 * channel. The addition keeps the channel and the channel number it was created with, but
 * ChannelId reads the channel's current number rather than the stored one.
 */
using System;

using NORRIRA.Domain.Addition;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO;
using NORRIRA.Equipment.MIVOTO.InteractiveDebug.Actions;

namespace NORRIRA.Equipment.MIVOTO.InteractiveDebug.Additions
{
    [Serializable]
    public class TextAddition : AdditionBase, IText
    {
        // Written from its caller (the interactive debug channel adds it with its channel number).
        internal TextAddition(InteractiveDebugChannelBase channel, Synchronizer synchronizer, int channelId)
            : base(synchronizer)
        {
            m_channel = channel;
            m_oldChannelId = channelId;
        }

        #region Variables

        private WorkItem m_workItem;
        private InteractiveDebugChannelBase m_channel;
        private int m_oldChannelId;

        #endregion Variables

        #region Methods

        #region Public

        #region IText Members

        /// <summary>
        /// Send text down to ue
        /// Make it thread safe
        /// </summary>
        public bool SendText(string text)
        {
            bool ret = false;
            if (InvokeRequired)
            {
                // Queues this same method with the same text, and the re-entered call then takes
                // the else branch.
                BeginDelayedInvoke(ref m_workItem, new Func<string, bool>(this.SendText), new object[] { text });
                // Blocks until the queued call finishes, then casts its result, which the queued
                // path reports through m_workItem.Done.
                ret = (bool)EndInvoke(m_workItem);
            }
            else
            {
                ret = SendTextToUe(text);
                if (m_workItem != null)
                    m_workItem.Done(ret);
            }

            return ret;
        }

        public int ChannelId
        {
            get
            {
                // Casts the channel's ChannelId value to int, so the result follows Channel if
                // that property is reassigned.
                return (int)Channel.ChannelId;
            }
        }

        #endregion

        #endregion Public

        #region Protected

        protected override void OnDispose(bool disposing)
        {
        }

        protected bool SendTextToUe(string text)
        {
            bool ret = false;
            IdbgActionSend tempAction = new IdbgActionSend(Channel, text);
            tempAction.Execute();

            return ret;
        }

        #endregion Protected

        #endregion Methods

        #region Properties

        #region Internal

        internal InteractiveDebugChannelBase Channel
        {
            get
            {
                return m_channel;
            }
            set
            {
                m_channel = value;
            }
        }

        internal int OldChannelId
        {
            get
            {
                return m_oldChannelId;
            }
            set
            {
                m_oldChannelId = value;
            }
        }

        #endregion Internal

        #endregion Properties
    }
}
