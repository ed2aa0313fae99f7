using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
    
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a HiSilicon EMM PLMN Reselection Confirm.
    /// </summary>
    [Message((MessageIdentity)64077)]
    [ParentMessage(66893, typeof(HiSiliconReportedDataMessage))]
    [DisplayName("EMM PLMN Reselection Confirm")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class HiSiliconEmmPlmnReselectionConfirm : HiSiliconReportedDataMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmPlmnReselectionConfirm));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEmmPlmnReselectionConfirm(identity, data);
        }

        protected HiSiliconEmmPlmnReselectionConfirm(MessageIdentity identity, Frame data) : 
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
