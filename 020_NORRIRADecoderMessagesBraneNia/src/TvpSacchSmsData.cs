using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;


namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// SMS data on Sacch
    /// </summary>
    /// <version>3.0</version>
    /// <seealso cref="TvpMessage"/>
    [DisplayName("SMS Data on SACCH")]
    [Serializable()]
    [MessagePath("Layer 3 Messages;RR")]
    [ParentMessageAttribute(unchecked((int)0xFFFE), typeof(TvpMessage))]
    [MessageAttribute((MessageIdentity)(0x9127))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpSacchSmsData : TvpMessage
    {
        // Elements
        private byte iEISachReport;
        
        private byte iESachLength;
        
        /// <summary>
        /// Standard "IdentifyMessage" method that must be supported by all
        /// messages.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // Create message
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpSacchSmsData));
        }

        /// <summary>
        /// Standard "CreateMessage" method that must be supported by all
        /// messages.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpSacchSmsData(identity, data);
        }

        /// <summary>
        /// Protected constructor to avoid unwanted instantiations. Use the
        /// "CreateMessage" static methods to create messages.
        /// </summary>
        protected TvpSacchSmsData(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Information Element Identifier
        /// </summary>
        public byte IEISachReport
        {
            get
            {
                return iEISachReport;
            }
            internal set
            {
                iEISachReport = value;
            }
        }
        
        /// <summary>
        /// Length in bytes of contents
        /// </summary>
        public byte IESachLength
        {
            get
            {
                return iESachLength;
            }
            internal set
            {
                iESachLength = value;
            }
        }
        
        /// <summary>
        /// Decodes the message into its parts. The "Decode" method must consistently
        /// decode a complete messge - it is the responsibility of the message 
        /// to know where it starts/ends.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IEISachReport = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IESachLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            return;
        }
    }
}
