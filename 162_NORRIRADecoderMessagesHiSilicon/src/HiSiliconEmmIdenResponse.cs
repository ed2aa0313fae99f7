using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
    
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a HiSilicon EMM Identity Response.
    /// </summary>
    [Message((MessageIdentity)64097)]
    [ParentMessage(66913, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("EMM Identity Response")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconEmmIdenResponse : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmIdenResponse));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEmmIdenResponse(identity, data);
        }

        protected HiSiliconEmmIdenResponse(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(DataFrame frame,
                                                       Cursor cursor,
                                                       NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
