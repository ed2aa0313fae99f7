using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
      
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a HiSilicon ESM Bearer 5 Modify.
    /// </summary>
    [Message((MessageIdentity)64112)]
    [ParentMessage(66928, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("ESM Bearer 5 Modify")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconEsmBearer5Modify : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer5Modify));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEsmBearer5Modify(identity, data);
        }
        
        protected HiSiliconEsmBearer5Modify(MessageIdentity identity, Frame data) : 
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
