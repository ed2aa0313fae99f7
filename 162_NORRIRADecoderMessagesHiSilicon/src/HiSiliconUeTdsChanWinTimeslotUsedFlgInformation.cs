using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [ParentMessage(1879429174, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable, DisplayName("TDS DT UE ChanWin Timeslot Used Flag Information"), Message((MessageIdentity)65069), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    public class HiSiliconUeTdsChanWinTimeslotUsedFlgInformation : HiSiliconReportedDataMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsChanWinTimeslotUsedFlgInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
			
            return new HiSiliconUeTdsChanWinTimeslotUsedFlgInformation(identity, data);
        }

        protected HiSiliconUeTdsChanWinTimeslotUsedFlgInformation(MessageIdentity identity, Frame data)
			: base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
            base.DecodeMessage(frame, cursor, context);
        }

    }
}
