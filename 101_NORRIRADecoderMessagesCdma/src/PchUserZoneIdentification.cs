#pragma warning disable 0219, 1591

namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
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
    /// <para>User Zone Identification.</para>
    /// </summary>
    [DisplayName("User Zone Identification")]
    [Serializable()]
    [MessageAttribute(MessageIdentity.PchUserZoneIdentification )]
    [ParentMessageAttribute(23 , typeof(Layer3PchMessage) )]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PchUserZoneIdentification : Layer3PchMessage
    {
        private IeConditionalCdmaLayer2PagingHeader layer2BlockValue;

        private UInt16 PILOT_PNValue;

        private Byte CONFIG_MSG_SEQValue;

        private Byte UZ_EXITValue;

        private Byte NUM_UZIDValue;

        private ReadOnlyCollection<UZID_ARRAYElement> UZID_ARRAYValue;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchUserZoneIdentification));
        }
        
        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">Message identification.</param>
        /// <param name="data">Message contents.</param>
        /// <returns>Newly created message.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new PchUserZoneIdentification(identity, data);
        }
        
        /// <summary>
        /// Protected constructor to ensure that only allowed constructors are available for derived classes.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Message contents.</param>
        protected PchUserZoneIdentification(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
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
        /// <para>Pilot Psuedo-Noise.</para>
        /// </summary>
        public UInt16 PILOT_PN
        {
            get
            {
                return this.PILOT_PNValue;
            }
            internal set
            {
                this.PILOT_PNValue = value;
            }
        }

        /// <summary>
        /// <para>Configuration message sequence.</para>
        /// </summary>
        public Byte CONFIG_MSG_SEQ
        {
            get
            {
                return this.CONFIG_MSG_SEQValue;
            }
            internal set
            {
                this.CONFIG_MSG_SEQValue = value;
            }
        }

        /// <summary>
        /// <para>Exit from user zones.</para>
        /// </summary>
        public Byte UZ_EXIT
        {
            get
            {
                return this.UZ_EXITValue;
            }
            internal set
            {
                this.UZ_EXITValue = value;
            }
        }

        /// <summary>
        /// <para>Number of user identities.</para>
        /// </summary>
        public Byte NUM_UZID
        {
            get
            {
                return this.NUM_UZIDValue;
            }
            internal set
            {
                this.NUM_UZIDValue = value;
            }
        }

        /// <summary>
        /// <para>User identity array.</para>
        /// </summary>
        public ReadOnlyCollection<UZID_ARRAYElement> UZID_ARRAY
        {
            get
            {
                if (this.UZID_ARRAYValue == null)
                {
                    this.UZID_ARRAYValue = new ReadOnlyCollection<UZID_ARRAYElement>(new List<UZID_ARRAYElement>());
                }
                return this.UZID_ARRAYValue;
            }
            internal set
            {
                this.UZID_ARRAYValue = value;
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
                    IeConditionalCdmaLayer2PagingHeader layer2BlockLocal12296;
                    layer2BlockLocal12296 = new NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2PagingHeader();
                    layer2BlockLocal12296.Decode(frame, cursor, context);
                    this.layer2Block = layer2BlockLocal12296;

                    // ::= PILOT_PN
                    this.PILOT_PN = ((UInt16)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9)));

                    // ::= CONFIG_MSG_SEQ
                    this.CONFIG_MSG_SEQ = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));

                    // ::= UZ_EXIT
                    this.UZ_EXIT = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));

                    // ::= NUM_UZID
                    this.NUM_UZID = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));

                    // ::= UZID_ARRAY
                    Int32 capacity = ((NUM_UZID > 16)
                                ? 16
                                 : NUM_UZID);
                    List<UZID_ARRAYElement> UZID_ARRAYLocal12426 = new List<UZID_ARRAYElement>(capacity);

                    for (int UZID_ARRAYLocalIterator = 0; ((UZID_ARRAYLocalIterator < 16) 
                                && (UZID_ARRAYLocalIterator < NUM_UZID)); UZID_ARRAYLocalIterator = (UZID_ARRAYLocalIterator + 1))
                    {
                        // Decode an element.
                        UZID_ARRAYElement UZID_ARRAYLocal12456;
                        UZID_ARRAYLocal12456 = new UZID_ARRAYElement();
                        UZID_ARRAYLocal12456.Decode(frame, cursor, context);
                        UZID_ARRAYLocal12426.Add(UZID_ARRAYLocal12456);
                    }

                    this.UZID_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<UZID_ARRAYElement>(UZID_ARRAYLocal12426);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            // ::= CRC
            IeConditionalCrc30Bits CRCLocal12575;
            CRCLocal12575 = new NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc30Bits();
            CRCLocal12575.Decode(frame, cursor, context);
            this.CRC = CRCLocal12575;
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class UZID_ARRAYElement
        {
            private UInt16 UZIDValue;

            private Byte UZ_REVValue;

            private Byte TEMP_SUBValue;

            /// <summary>
            /// <para>User zone identification.</para>
            /// </summary>
            public UInt16 UZID
            {
                get
                {
                    return this.UZIDValue;
                }
                internal set
                {
                    this.UZIDValue = value;
                }
            }

            /// <summary>
            /// <para>User zone registration enabled settings.</para>
            /// </summary>
            public Byte UZ_REV
            {
                get
                {
                    return this.UZ_REVValue;
                }
                internal set
                {
                    this.UZ_REVValue = value;
                }
            }

            /// <summary>
            /// <para>Temporary sub-identity.</para>
            /// </summary>
            public Byte TEMP_SUB
            {
                get
                {
                    return this.TEMP_SUBValue;
                }
                internal set
                {
                    this.TEMP_SUBValue = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.UZID = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.UZ_REV = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                this.TEMP_SUB = ((Byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }
    }
}
