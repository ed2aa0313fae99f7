using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// HiSilicon PUCCH Info Request (real-time)
    /// 5FF7
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.HiSiliconTeLteStatusReq)]
    [ParentMessageAttribute(ParentItemCode.HiSiliconCommandRequest, typeof(HiSiliconCommandRequestMessage))]
    [System.ComponentModel.DisplayName("PUCCH Info Request")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconPucchInfoRequest : HiSiliconCommandRequestMessage
    {
        private uint _messageId;
        private StartSwitch16 _startSwitch;

        #region Constructor
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPucchInfoRequest));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconPucchInfoRequest(identity, data);
        }

        protected HiSiliconPucchInfoRequest(MessageIdentity identity, Frame data)
            : base(identity, data) { }
        #endregion

        #region Public Properties
        public uint MessageId
        {
            get { return _messageId; }
            internal set
            { _messageId = value; }
        }

        public StartSwitch16 StartSwitch
        {
            get { return _startSwitch; }
            internal set
            { _startSwitch = value; }
        }
        #endregion

        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            uint tempValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            StartSwitch = (StartSwitch16)tempValue;
            cursor.Move(16);  // reserverd
        }
        #endregion
    }
}
