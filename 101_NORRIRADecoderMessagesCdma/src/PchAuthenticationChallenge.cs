#pragma warning disable 0219, 1591

namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// <para>Authentication Challenge.</para>
    /// </summary>
    [DisplayName("Authentication Challenge")]
    [Serializable()]
    [MessageAttribute(MessageIdentity.PchAuthenticationChallenge )]
    [ParentMessageAttribute(10 , typeof(Layer3PchMessage) )]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PchAuthenticationChallenge : Layer3PchMessage
    {
        private IeConditionalCdmaLayer2PagingHeader layer2BlockValue;

        private UInt32 RANDUValue;

        private IeConditionalCrc30Bits CRCValue;

        /// <summary>
        /// Identifies the message from given parameters.
        /// </summary>
        /// <param name="manager">The framework manager.</param>
        /// <param name="cursor">Position in message.</param>
        /// <param name="data">Message data.</param>
        /// <param name="context">Identification context.</param>
        /// <returns>Identified message or null.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchAuthenticationChallenge));
        }
        
        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">Message identification.</param>
        /// <param name="data">Message contents.</param>
        /// <returns>Newly created message.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PchAuthenticationChallenge(identity, data);
        }
        
        /// <summary>
        /// Protected constructor to ensure that only allowed constructors are available for derived classes.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Message contents.</param>
        protected PchAuthenticationChallenge(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
            return;
        }
        
        /// <summary>
        /// <para>CDMA Layer 2 header.</para>
        /// </summary>
        public IeConditionalCdmaLayer2PagingHeader layer2Block
        {
            get
            {
                return this.layer2BlockValue;
            }
            internal set
            {
                this.layer2BlockValue = value;
            }
        }

        /// <summary>
        /// <para>RANDU.</para>
        /// </summary>
        public UInt32 RANDU
        {
            get
            {
                return this.RANDUValue;
            }
            internal set
            {
                this.RANDUValue = value;
            }
        }

        /// <summary>
        /// <para>CRC.</para>
        /// </summary>
        public IeConditionalCrc30Bits CRC
        {
            get
            {
                return this.CRCValue;
            }
            internal set
            {
                this.CRCValue = value;
            }
        }

        /// <summary>
        /// Decoder for the message contents.
        /// </summary>
        /// <param name="frame">Frame object reference.</param>
        /// <param name="cursor">Position in frame.</param>
        /// <param name="context">Decoder context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Limit the cursor to keep CRC outside.
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                    // ::= layer2Block
                    IeConditionalCdmaLayer2PagingHeader layer2BlockLocal8999;
                    layer2BlockLocal8999 = new NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2PagingHeader();
                    layer2BlockLocal8999.Decode(frame, cursor, context);
                    this.layer2Block = layer2BlockLocal8999;

                    // ::= RANDU
                    this.RANDU = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            // ::= CRC
            IeConditionalCrc30Bits CRCLocal9058;
            CRCLocal9058 = new NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits();
            CRCLocal9058.Decode(frame, cursor, context);
            this.CRC = CRCLocal9058;
        }
    }
}
