namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.ObjectModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// WCDMA RAB Config Report from RPM message
    /// </summary>
    [Serializable]
    [ParentMessage(468, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpRabConfigReport)]
    [DisplayName("RAB Config Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpRabConfigReport : TvpMessage
    {
        #region Factory Methods
        /// <summary>
        /// Identifies the <see cref="TvpRabConfigReport"/> message.
        /// </summary>
        /// <param name="manager">The <see cref="HierarchyManager"/> for this message.</param>
        /// <param name="cursor">The <see cref="Cursor"/> which points to the message to be identified.</param>
        /// <param name="data">The <see cref="Frame"/> that contains the message.</param>
        /// <param name="context">The <see cref="MessageIdentificationContext"/> for the message.</param>
        /// <returns>An instance of a <see cref="TvpRabConfigReport"/> message.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #region Decode
            #region Generated Code (DLP)
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRabConfigReport));
            #endregion // Generated Code (DLP)
            #endregion // Decode
        }

        /// <summary>
        /// Creates an instance of <see cref="TvpRabConfigReport"/> class.
        /// </summary>
        /// <param name="identity">The <see cref="MessageIdentity"/> for the message.</param>
        /// <param name="data">The <see cref="Frame"/> that contains the message.</param>
        /// <returns>A new instance of the <see cref="TvpRabConfigReport"/> class.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            #region Generated Code (DLP)
            return new TvpRabConfigReport(identity, data);
            #endregion // Generated Code (DLP)
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpRabConfigReport"/> class.
        /// </summary>
        /// <param name="identity">The <see cref="MessageIdentity"/> for the message.</param>
        /// <param name="data">The <see cref="Frame"/> that contains the message.</param>
        protected TvpRabConfigReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Sequence Elements

        /// <summary>
        /// Gets  a value indicating the contents.
        /// <para>Default value: <c>not set</c></para>
        /// </summary>
        /// <value>
        /// The <see cref="ReadOnlyCollection{T}"/> which describes the contents.
        /// </value>
        public ReadOnlyCollection<ContentsElement> Contents
        {
            #region Generated Code (DLP)
            get
            { 
                if (this.m_contents == null)
                {
                    m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                }

                return this.m_contents; 
            } 
            internal set 
            { 
                this.m_contents = value; 
            }
            #endregion // Generated Code (DLP)
        }
    	/// <summary>
    	/// The backing store for the sequence Contents
    	/// </summary>
    	private ReadOnlyCollection<ContentsElement> m_contents;
    	#endregion

        #region Methods

        #region DecodeMessage

        /// <summary>
        /// Decodes the specified <see cref="DataFrame"/> and <see cref="Cursor"/> using the given <see cref="DecoderContext"/>.
        /// </summary>
        /// <param name="frame">The <see cref="DataFrame"/> that contains the message to decode.</param>
        /// <param name="cursor">The <see cref="Cursor"/> that points to the message to decode.</param>
        /// <param name="context">The <see cref="DecoderContext"/> to use while decoding this message.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            #region Generated Code (DLP)
            base.DecodeMessage(frame, cursor, context);

            List<ContentsElement> decodedContents = new List<ContentsElement>(2);

            for (int index = 0; index < 2 && cursor.BitsLeft > 7; index++)
            {
                ContentsElement element = new ContentsElement();
                element.Decode(frame, cursor, context);
                decodedContents.Add(element);
            }

            Contents = new ReadOnlyCollection<ContentsElement>(decodedContents);
            #endregion // Generated Code (DLP)
            #endregion // Decode
        }

        #endregion

        #endregion
                
        /// <summary>
        /// Contains the information elements within Contents elements.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            #region Protocol Elements

            #region Iei

            /// <summary>
            /// Gets Iei.
            /// Default value: <c>not set</c>).
            /// Max occurrence: 1.
            /// </summary>
            /// <value>The unsigned byte value which describes the Iei value.</value>
            public byte Iei
            {
                #region Generated Code (DLP)
                get
                { 
                    return this.m_iei; 
                } 

                internal set 
                { 
                    this.m_iei = value; 
                }
                #endregion // Generated Code (DLP)
            }

            /// <summary>
            /// The backing store of the message element Iei.
            /// </summary>
            private byte m_iei;
            #endregion // Iei

            #region IeiLength

            /// <summary>
            /// Gets IeiLength.
            /// Default value: <c>not set</c>).
            /// Max occurrence: 1.
            /// </summary>
            /// <value>The unsigned byte value which describes the IeiLength value.</value>
            public byte IeiLength
            {
                #region Generated Code (DLP)
                get
                { 
                    return this.m_ieiLength; 
                } 

                internal set 
                { 
                    this.m_ieiLength = value; 
                }
                #endregion // Generated Code (DLP)
            }

            /// <summary>
            /// The backing store of the message element IeiLength.
            /// </summary>
            private byte m_ieiLength;
            #endregion // IeiLength

            #region RABId

            /// <summary>
            /// Gets RABId.
            /// Default value: <c>not set</c>).
            /// Max occurrence: 1.
            /// </summary>
            /// <value>The unsigned short value which describes the RABId value.</value>
            public ushort RABId
            {
                #region Generated Code (DLP)
                get
                { 
                    return this.m_ruaM_ID; 
                } 

                internal set 
                { 
                    this.m_ruaM_ID = value; 
                }
                #endregion // Generated Code (DLP)
            }

            /// <summary>
            /// The backing store of the message element RABId.
            /// </summary>
            private ushort m_ruaM_ID;
            #endregion // RABId

            #region Domain

            /// <summary>
            /// Gets Domain.
            /// Default value: <c>not set</c>).
            /// Max occurrence: 1.
            /// </summary>
            /// <value>The unsigned byte value which describes the Domain value.</value>
            public byte Domain
            {
                #region Generated Code (DLP)
                get
                { 
                    return this.m_domain; 
                } 

                internal set 
                { 
                    this.m_domain = value; 
                }
                #endregion // Generated Code (DLP)
            }

            /// <summary>
            /// The backing store of the message element Domain.
            /// </summary>
            private byte m_domain;
            #endregion // Domain

            #region RBIdList

            /// <summary>
            /// Gets RBIdList.
            /// Default value: <c>not set</c>).
            /// Max occurrence: 32.
            /// </summary>
            /// <value>The System.Collections.ObjectModel.ReadOnlyCollection(byte)</value>
            public ReadOnlyCollection<byte> RBIdList
            {
                #region Generated Code (DLP)
                get
                { 
                    if (this.m_rBIdList == null)
                    {
                        m_rBIdList = new ReadOnlyCollection<byte>(new List<byte>());
                    }

                    return this.m_rBIdList; 
                } 

                internal set 
                { 
                    this.m_rBIdList = value; 
                }
                #endregion // Generated Code (DLP)
            }

            /// <summary>
            /// The backing store of the message element RBIdList.
            /// </summary>
            private ReadOnlyCollection<byte> m_rBIdList;
            #endregion // RBIdList
            #endregion // Protocol Elements

            #region Decode
            /// <summary>
            /// Decodes itself from the specified frame, cursor, and context.
            /// </summary>
            /// <param name="frame">The data frame.</param>
            /// <param name="cursor">The cursor in the data frame.</param>
            /// <param name="context">The decoder context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                if (Iei > 0)
                {
                    context.AddRangeFaultWarning("Iei", this.Iei, "0", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                
                IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                if (IeiLength < 3 || IeiLength > 11)
                {
                    context.AddRangeFaultWarning("IeiLength", this.IeiLength, ">= 3", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                
                RABId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                
                Domain = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                cursor.PushBitLimit((IeiLength - 3) * 8);
                
                try
                {
                    List<byte> decodedRBIdList = new List<byte>(32);
                    
                    for (int index = 0; index < 32 && cursor.BitsLeft > 7; index++)
                    {
                        decodedRBIdList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    
                    RBIdList = new ReadOnlyCollection<byte>(decodedRBIdList);
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
            #endregion // Decode
        }
    }
}
