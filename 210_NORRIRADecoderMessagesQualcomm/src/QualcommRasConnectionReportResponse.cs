using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.QualcommRasConnectionReportResponse)]
    [ParentMessage(76, typeof(QualcommDiagnosticsResponseMessage))]
    [MessagePath("Mode Reports;MTU CDMA")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RAS Connection Report")]
    public class QualcommRasConnectionReportResponse : QualcommDiagnosticsResponseMessage
    {
        private System.Byte rasConnectionResult;
        private System.UInt16 rasAccessTime;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommRasConnectionReportResponse));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.Qualcomm.QualcommRasConnectionReportResponse(identity, data);
        }
        protected QualcommRasConnectionReportResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public System.Byte RasConnectionResult
        {
            get { return this.rasConnectionResult; }
            internal set
            {
                this.rasConnectionResult = value;
            }
        }
        public System.UInt16 RasAccessTime
        {
            get { return this.rasAccessTime; }
            internal set
            {
                this.rasAccessTime = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);


            RasConnectionResult = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RasAccessTime = DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
