using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
#pragma warning disable 108
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute((byte)130, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsRequestMessage))]
    [System.ComponentModel.DisplayName("Event Set Mask Request")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)26749)]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;Qualcomm;Generic")]
    [System.Serializable]
    public class QualcommEventSetMaskRequest : NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsRequestMessage
    {
        private ushort _num_bits;
        
        private IeEventMask _Mask;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEventSetMaskRequest));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommEventSetMaskRequest(identity, data);
        }
        
        protected QualcommEventSetMaskRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public ushort num_bits
        {
            get
            {
                return this._num_bits;
            }
            internal set
            {
                this._num_bits = value;
            }
        }

        public IeEventMask Mask
        {
            get
            {
                return this._Mask;
            }
            internal set
            {
                this._Mask = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.Move(24);
            num_bits = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeEventMask Function_Mask = new IeEventMask();
            {
                Function_Mask.Decode(frame, cursor, context, num_bits);
                Mask = Function_Mask;
            }
        }
    }
}
