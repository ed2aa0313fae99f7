using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    #region Using Directives

    using System;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    #endregion

    /// <summary>
    /// Message class GSM Neighbor Cell Info (NokiaGsmNeighborCellInfo)
    /// </summary>
    [Serializable]
    [DisplayName("GSM Neighbor Cell Info")]
    [ParentMessage(new byte[] { 2, 16, 1 }, typeof(NokiaV3Message))]
    [Message(MessageIdentity.GsmCellInfo)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaGsmNeighborCellInfo : NokiaV3Message
    {
        #region Attributes

        private IeGsmCellInfo gsmNeighborCellInfo;
        #endregion

        #region IdentifyMessage

        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmNeighborCellInfo));
        }

        #endregion

        #region CreateMessage

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGsmNeighborCellInfo(identity, data);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the NokiaGsmNeighborCellInfo class, 
        /// using the specified identity and data frame
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Frame containing message data</param>
        protected NokiaGsmNeighborCellInfo(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion



        #region GsmNeighborCellInfo


        /// <summary>
        /// GsmNeighborCellInfo field.
        /// Type: IeGsmCellInfo
        /// Group: Ordinary
        /// </summary>
        [Description("GsmNeighborCellInfo")]
        public IeGsmCellInfo GsmNeighborCellInfo
        {
            get
            {
                return gsmNeighborCellInfo;
            }

            internal set
            {
                gsmNeighborCellInfo = value;
            }
        }
        #endregion


        #region Decode

        /// <summary>
        /// Decodes the data frame given and populates the message.
        /// </summary>
        /// <param name="frame">Data to decode</param>
        /// <param name="cursor">Data cursor</param>
        /// <param name="context">Message decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeGsmCellInfo item7 = new IeGsmCellInfo();
            item7.Decode(frame, cursor, context, ProtocolVersion);
            GsmNeighborCellInfo = item7;
        }
        #endregion
    }
}
