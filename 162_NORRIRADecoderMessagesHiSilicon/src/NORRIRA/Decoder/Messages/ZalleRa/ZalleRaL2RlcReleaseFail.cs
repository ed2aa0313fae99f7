using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.ZalleRa
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ZalleRaL2RlcReleaseFail)]
    [ParentMessage(66980, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;ZalleRa;LTE/TDS Status;LTE Event Messages")]
    [DisplayName("L2 RLC Release Fail")]
    public class ZalleRaL2RlcReleaseFail : HiSiliconReportedDataMessage
    {
		#region Static Create Methods
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ZalleRaL2RlcReleaseFail));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return	new ZalleRaL2RlcReleaseFail(identity, data);
		}
		protected ZalleRaL2RlcReleaseFail(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		#endregion
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
		}
    }
}
