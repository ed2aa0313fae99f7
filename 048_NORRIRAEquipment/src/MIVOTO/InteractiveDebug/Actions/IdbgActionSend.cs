using System;
using System.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.MIVOTO.InteractiveDebug.Actions
{
    /// <summary>
    /// Sends message as is. 
    /// </summary>
    class IdbgActionSend : IDisposable
    {

        /// <summary>
        /// Stops the object finalization, because of no unmanaged resources
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Constructs the action
        /// </summary>
        /// <param name="channel">text channel</param>
        /// <param name="text">text to be sent</param>
        internal IdbgActionSend(InteractiveDebugChannelBase channel, string text)
        {
            Channel = channel;
            ASCIIEncoding ec = new ASCIIEncoding();
            Text = ec.GetBytes(text);
        }

        /// <summary>
        /// Sends text through the text channel as is.
        /// </summary>
        internal void Execute()
        {
            if (this.Channel.ChannelState == ChannelState.Activated)
            {
                this.Channel.Send(new InteractiveDebugFrame(this.Text, this.Text.GetLength(0)));
            }
        }

        internal InteractiveDebugChannelBase Channel
        {
            get { return this.m_channel; }
            set { this.m_channel = value; }
        }

        internal byte[] Text
        {
            get { return this.m_text; }
            set { this.m_text = value; }
        }

        private InteractiveDebugChannelBase m_channel;
        private byte[] m_text;
    }
}
