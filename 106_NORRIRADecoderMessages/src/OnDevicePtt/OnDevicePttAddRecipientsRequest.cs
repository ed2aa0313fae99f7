namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    ///XSD Complex Type Definition name = AddRecipients.
    /// </summary>
    /// <createdby>EMPSL</createdby>
    /// <createdbyversion>2.0</createdbyversion>
    [Serializable()]
    [MessageAttribute((MessageIdentity)(34310))]
    [ParentMessageAttribute(
        new byte[] { (byte)18, (byte)1 }, 
        typeof(OnDevicePttMessage))]
    [DisplayName("PTT Add Recipients Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePttAddRecipientsRequest : OnDevicePttMessage
    {
        #region Private Fields

        private ushort m_recipientCount;
        private ReadOnlyCollection<ListOfRecipientNumbersElement> m_listOfRecipientNumbers;

        #endregion
        #region Factory Methods
         new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttAddRecipientsRequest));
        }

         new protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttAddRecipientsRequest(identity, data);
        }
        #endregion

        /// <summary>
        ///Default constructor.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        protected OnDevicePttAddRecipientsRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {

        }

        #region Public Properties

        /// <summary>
        ///XSD Simple Element definition name = RecipientCount.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        public ushort RecipientCount
        {
            get
            {
                return m_recipientCount;
            }
            internal set
            {
                m_recipientCount = value;
            }
        }

        /// <summary>
        /// Backing store for property ListOfRecipientNumbers.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        public ReadOnlyCollection<ListOfRecipientNumbersElement> ListOfRecipientNumbers
        {
            get
            {
                if ((m_listOfRecipientNumbers == null))
                {
                    m_listOfRecipientNumbers = new ReadOnlyCollection<ListOfRecipientNumbersElement>(new List<ListOfRecipientNumbersElement>());
                }
                return m_listOfRecipientNumbers;
            }
            internal set
            {
                m_listOfRecipientNumbers = value;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        ///Decodes the message from a DataFrame
        /// </summary>
        /// <param name="frame">Reference DataFrame to read from</param>
        /// <param name="cursor">Cursor marking where in the DataFrame to start decoding from</param>
        /// <param name="context">Context within the use of the Decoder Engine methods are being invoked.</param>
        /// <exception cref="System.ArgumentNullException"> Thrown when the
        /// <paramref name="frame"/>, <paramref name="cursor"/>, or 
        /// <paramref name="context"/> parameters are null(Nothing in Visual Basic.Net).</exception>
        /// <exception cref="System.ArgumentException">Thrown when the beginning or ending 
        /// position of the specified <paramref name="cursor"/> is outside the range of
        /// available data.</exception>
        /// <remarks> This method collaborates with its counterparts to decode the
        /// message. These counterparts performs the actual decoding of the message
        /// and fields this message contains.</remarks>
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            m_recipientCount = (ushort)DataBitConverter.ToUInt16LittleEndian(
                        frame.Data, cursor);

            // Read unbounded array ListOfRecipientNumbers
            int capacity = this.RecipientCount;
            if ((capacity > 65536))
            {
                capacity = 65536;
            }
            List<ListOfRecipientNumbersElement> listOfRecipientNumbers;
            int index = 0;
            listOfRecipientNumbers = new List<ListOfRecipientNumbersElement>(capacity);
            for (
            ; ((index < 65536) 
                        && (index < this.RecipientCount)); 
            index = (index + 1))
            {
                ListOfRecipientNumbersElement item_listOfRecipientNumbers = new ListOfRecipientNumbersElement();
                item_listOfRecipientNumbers.Decode(frame, cursor, context);
                listOfRecipientNumbers.Add(item_listOfRecipientNumbers);
            }
            ListOfRecipientNumbers = new ReadOnlyCollection<ListOfRecipientNumbersElement>(listOfRecipientNumbers);
        }

        #endregion

        /// <summary>
        ///XSD Complex Type Definition name = ListOfRecipientNumbers.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ListOfRecipientNumbersElement
        {
            #region Private Fields

            private byte m_recipientNumberLength;
            private IeAsciiString_NullTerminated m_optionalRecipientNumber;

            #endregion

            /// <summary>
            ///XSD Simple Element definition name = RecipientNumberLength.
            /// </summary>
            /// <createdby>EMPSL</createdby>
            /// <createdbyversion>2.0</createdbyversion>
            public byte RecipientNumberLength
            {
                get
                {
                    return m_recipientNumberLength;
                }
                internal set
                {
                    m_recipientNumberLength = value;
                }
            }

            /// <summary>
            ///XSD Complex Element defintion name = OptionalRecipientNumber.
            /// </summary>
            /// <createdby>EMPSL</createdby>
            /// <createdbyversion>2.0</createdbyversion>
            public IeAsciiString_NullTerminated OptionalRecipientNumber
            {
                get
                {
                    return m_optionalRecipientNumber;
                }
                internal set
                {
                    m_optionalRecipientNumber = value;
                }
            }

            /// <summary>
            ///Decodes a ListOfRecipientNumbersElement from the provided DataFrame
            /// </summary>
            /// <param name="frame">Frame data to decode.</param>
            /// <param name="cursor">Position within the frame to decode.</param>
            /// <param name="context">Context within the use of the Decoder Engine methods are being invoked.</param>
            /// <createdby>EMPSL</createdby>
            /// <createdbyversion>2.0</createdbyversion>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                m_recipientNumberLength = (byte)DataBitConverter.ToByteBigEndian(
                            frame.Data, cursor);
                if ((this.RecipientNumberLength > 0))
                {
                    IeAsciiString_NullTerminated optionalRecipientNumber = new IeAsciiString_NullTerminated();
                    optionalRecipientNumber.Decode(frame, cursor, context);
                    m_optionalRecipientNumber = optionalRecipientNumber;
                }
            }
        }
    }
}
