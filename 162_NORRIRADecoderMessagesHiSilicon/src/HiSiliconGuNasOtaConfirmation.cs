#region using statement
using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.HiSilicon;
#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    #region class HiSiliconGuNasOtaConfirmation
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuNasOtaConfirmation)]
    [ParentMessage(0x152C102, typeof(HiSiliconCommandResponseMessage))]
    [MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [DisplayName("NAS Over-the-Air Confirmation")]
    public class HiSiliconGuNasOtaConfirmation :
        HiSiliconCommandResponseMessage
    {
        #region Message Identification
        protected static NORRIRA.DataModel.Message IdentifyMessage( 
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, 
            Cursor cursor, 
            Frame data, 
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)            
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuNasOtaConfirmation));
        }


        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuNasOtaConfirmation(identity, data);
        }

        protected HiSiliconGuNasOtaConfirmation(NORRIRA.IdentityRepository.MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #region Properties
        private ErrorCode errorCode;
        public ErrorCode ErrorCode
        {
            get
            {
                return errorCode;
            }
            internal set
            {
                errorCode = value;
            }
        }
        #endregion
        #region Message Decoding
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ulong errorCode1 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            ErrorCode = (ErrorCode)errorCode1;
        }
        #endregion
    }
    #endregion
}
