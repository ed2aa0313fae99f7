using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// HiSilicon LTE RRC Protocol State (Version 2)
    /// HiSilicon_LTE_RRC_PROTOCOL_STATE
    /// 0x411D
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.HiSiliconLteRrcProtocolStateVersion2)]
    [ParentMessageAttribute(ParentItemCode.HiSiliconReportedData, typeof(HiSiliconReportedDataMessage))]
    [System.ComponentModel.DisplayName("LTE RRC Protocol State Version 2")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconLteRrcProtocolStateVersion2 : HiSiliconReportedDataMessage
    {

        private RrcStatus _rrcProtocolState;

        #region Constructor
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteRrcProtocolStateVersion2));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteRrcProtocolStateVersion2(identity, data);
        }

        protected HiSiliconLteRrcProtocolStateVersion2(MessageIdentity identity, Frame data)
            : base(identity, data) { }
        #endregion

        #region Public Properties
        public RrcStatus RrcProtocolState
        {
            get { return _rrcProtocolState; }
            internal set { _rrcProtocolState = value; }
        }
        #endregion

        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (cursor.BitsLeft >= 64)
            {
                cursor.Move(32); // Reserved Field (4 Bytes)
            }

            long TempRRC_State;
            TempRRC_State = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            RrcProtocolState = (RrcStatus)TempRRC_State;
        }

        #endregion
    }
}
