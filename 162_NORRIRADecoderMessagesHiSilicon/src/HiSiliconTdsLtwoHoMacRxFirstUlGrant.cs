using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a TDS L2 HO MAC Rx First UL Grant message (1 definition(s)).
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.HisiliconTdsLtwoHoMacRxFirstUlgrant)]
    [DisplayName("TDS L2 HO MAC Rx First UL Grant")]
    [ParentMessage(68360, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconReportedDataMessage))]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Event Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconTdsLtwoHoMacRxFirstUlGrant : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Message identification routine.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoMacRxFirstUlGrant));
        }
    
        /// <summary>
        /// Message creation routine.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoMacRxFirstUlGrant(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTdsLtwoHoMacRxFirstUlGrant class.
        /// </summary>
        protected HiSiliconTdsLtwoHoMacRxFirstUlGrant(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    
        /// <summary>
        /// The decoding routine.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        
        
    }
}
