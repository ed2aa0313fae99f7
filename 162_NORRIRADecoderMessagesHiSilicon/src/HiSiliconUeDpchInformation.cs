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
    [ParentMessage(1879117827, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable, DisplayName("TDS DT DPCH Information"), Message((MessageIdentity)65028), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    public class HiSiliconUeDpchInformation : HiSiliconReportedDataMessage
    {
        private IeDpchInformation dpchInformation;
        public IeDpchInformation DpchInformation{get{return dpchInformation;} internal set{dpchInformation = value;}}
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeDpchInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
			
            return new HiSiliconUeDpchInformation(identity, data);
        }

        protected HiSiliconUeDpchInformation(MessageIdentity identity, Frame data)
			: base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			
            base.DecodeMessage(frame, cursor, context);
			var localDpchInformation = new IeDpchInformation();
			localDpchInformation.Decode(frame, cursor, context);
			DpchInformation = localDpchInformation;
        }

    }
}
