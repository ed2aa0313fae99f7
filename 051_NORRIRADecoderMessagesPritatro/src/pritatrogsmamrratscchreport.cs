using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using IDR = NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable()]
    [ParentMessage(new ushort[] { 3, 1042 }, typeof(PritatroGeneralFormatMessage))]
    [Message(IDR.MessageIdentity.PritatroGsmAmrRatscchReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM AMR Ratssch Report")]
    public class PritatroGsmAmrRatscchReport : PritatroGeneralFormatMessage
    {
        #region Attributes

        private ulong dlDataReq;
        private byte ulDataResp;
        private IeStopSyncPattern stopSyncPatternValue;
        #endregion
        #region Initalization

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGsmAmrRatscchReport));
        }
        protected static new Message CreateMessage(IDR.MessageIdentity identity, Frame data)
        {
            return new PritatroGsmAmrRatscchReport(identity, data);
        }
        protected PritatroGsmAmrRatscchReport(IDR.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ulong DLDataReq
        {
            get
            {
                return dlDataReq;
            }
            internal set
            {
                dlDataReq = value;
            }
        }

        public byte ULDataResp
        {
            get
            {
                return ulDataResp;
            }
            internal set
            {
                ulDataResp = value;
            }
        }

        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return stopSyncPatternValue;
            }
            internal set
            {
                stopSyncPatternValue = value;
            }
        }
        #endregion
        #region Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            DLDataReq = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 35);
            cursor.Move(5);
            ULDataResp = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeStopSyncPattern tem2 = new IeStopSyncPattern();
            tem2.Decode(frame, cursor, context);
            stopSyncPattern = tem2;
        }
        #endregion
    }
}
