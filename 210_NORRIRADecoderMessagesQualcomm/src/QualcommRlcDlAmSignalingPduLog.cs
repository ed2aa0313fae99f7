namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.IdentityRepository;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


	[ParentMessage((ushort) 0x4135, typeof (QualcommWcdmaLogrecordMessage))]
	[Message(MessageIdentity.QualcommWcdmaReverseLinkControlPlaneSignalingMessage)]
	[Serializable]
	[DisplayName("RLC DL AM Signaling PDU log")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QualcommRlcDlAmSignalingPduLog : QualcommWcdmaLogrecordMessage
	{
		private ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel> m_dlRlcAmPdu_LogicChanArray;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof (QualcommRlcDlAmSignalingPduLog));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommRlcDlAmSignalingPduLog(identity, data);
		}

		protected QualcommRlcDlAmSignalingPduLog(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public Byte NumEntDlAm { get; internal set; }

		public ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel> DlRlcAmPdu_LogicChanArray
		{
			get {
				return m_dlRlcAmPdu_LogicChanArray ?? (m_dlRlcAmPdu_LogicChanArray = new ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel>(new List<IeDlRlcAmPdu_LogicChannel>()));
			}
			internal set {
				m_dlRlcAmPdu_LogicChanArray = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NumEntDlAm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumEntDlAm > 5) {
				context.AddRangeFaultWarning("@NumEntDlAm", NumEntDlAm, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			var dlRlcAmPdu_LogicChanArray = new List<IeDlRlcAmPdu_LogicChannel>(NumEntDlAm <= 5 ? NumEntDlAm : 5);
			for (var i1 = 0; i1 < 5 && i1 < NumEntDlAm && cursor.BitsLeft > 71; i1++) { // MaxOccurs=5
				var dlRlcAmPdu_LogicChan = new IeDlRlcAmPdu_LogicChannel();
				dlRlcAmPdu_LogicChan.Decode(frame, cursor, context);
				dlRlcAmPdu_LogicChanArray.Add(dlRlcAmPdu_LogicChan);
			}
			DlRlcAmPdu_LogicChanArray = new ReadOnlyCollection<IeDlRlcAmPdu_LogicChannel>(dlRlcAmPdu_LogicChanArray);
		}
	}
}
