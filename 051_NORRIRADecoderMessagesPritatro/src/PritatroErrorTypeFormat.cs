using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// Used as a request to the mobile to report an error in the decoder. The mobile shall generate an error
    /// </summary>
    [System.Serializable()]
    [ParentMessageAttribute(new System.UInt16[] {2, 0}, typeof(PritatroGeneralFormatMessage))]
    [MessageAttribute((System.UInt32)MessageIdentity.PritatroErrorTypeFormat)]
    [System.ComponentModel.DisplayNameAttribute("Request Error Message")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class PritatroErrorTypeFormat : PritatroGeneralFormatMessage
    {
        private IeStopSyncPattern m_stopSyncPattern;
        
        /// <summary>
        /// Identifies the message
        /// </summary>
        /// <param name="manager">Hierarchy manager for custom message instance creation</param>
        /// <param name="cursor">Encoded data cursor</param>
        /// <param name="data">Binary data</param>
        /// <param name="context">Message context</param>
        /// <returns>Decoded Message</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Create instance
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Pritatro.PritatroErrorTypeFormat));
        }

        /// <summary>
        /// Creates the message instance
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Binary data</param>
        /// <returns>Message</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Pritatro.PritatroErrorTypeFormat(identity, data);
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Binary data</param>
        protected PritatroErrorTypeFormat(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Stop Synchronization pattern used for Pritatro messages (0x0F0F0F0F)
        /// </summary>
        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return m_stopSyncPattern;
            }
            internal set
            {
                m_stopSyncPattern = value;
            }
        }
        
        /// <summary>
        /// Decodes the message from the supplied data frame.
        /// </summary>
        /// <param name="frame">The data frame from which to decode the message.</param>
        /// <param name="cursor">The position in the frame from which to decode the message.</param>
        /// <param name="context">The message decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeStopSyncPattern _stopSyncPattern = new NORRIRA.Decoder.Messages.Pritatro.IeStopSyncPattern();
            _stopSyncPattern.Decode(frame, cursor, context);
            stopSyncPattern = _stopSyncPattern;
        }
    }
}
