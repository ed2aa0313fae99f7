using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.ZalleRa
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.ZalleRaTrrcOmEvtL2TReselectionSucceed)]
	[ParentMessage(67872, typeof(HiSiliconReportedDataMessage))]
	[MessagePath("Mode Reports;ZalleRa;LTE/TDS Status;TD-SCDMA Event Messages")]
	[DisplayName("T-RRC Event L2 T Reselection Success")]
	public class ZalleRaTrrcOmEvtL2TReselectionSucceed : HiSiliconReportedDataMessage
	{
        #region Static Create Methods

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ZalleRaTrrcOmEvtL2TReselectionSucceed));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return	new ZalleRaTrrcOmEvtL2TReselectionSucceed(identity, data);
		}


		protected ZalleRaTrrcOmEvtL2TReselectionSucceed(MessageIdentity identity, Frame data)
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
