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
    #region class HiSiliconEmmSerRequest
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconEmmSerRequest)]
    [ParentMessage(0x1055B, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [DisplayName("EMM Service Request")]
    public class HiSiliconEmmSerRequest :
        HiSiliconReportedDataMessage
    {
        #region Message Identification
        protected static NORRIRA.DataModel.Message IdentifyMessage( 
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, 
            Cursor cursor, 
            Frame data, 
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)            
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmSerRequest));
        }


        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconEmmSerRequest(identity, data);
        }

        protected HiSiliconEmmSerRequest(NORRIRA.IdentityRepository.MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #region Message Decoding
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    }
    #endregion
}
