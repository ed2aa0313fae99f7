using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)65486)]
	[DisplayName("DLSCH Bler Information CA")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[ParentMessage(816484353, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconLteDlschBlerInformationCa : HiSiliconReportedDataMessage
	{

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDlschBlerInformationCa));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconLteDlschBlerInformationCa(identity, data);
		}

		protected HiSiliconLteDlschBlerInformationCa(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		
		private IeDlschBlerStatisticInformationCa m_dlschBlerStatisticInformationCa;
		

		public IeDlschBlerStatisticInformationCa DlschBlerStatisticInformationCa
		{
			get{
				return m_dlschBlerStatisticInformationCa;}
			internal set{
				m_dlschBlerStatisticInformationCa = value;}
		}

		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeDlschBlerStatisticInformationCa statisticInformation = new IeDlschBlerStatisticInformationCa();
			statisticInformation.Decode(frame, cursor, context);
			DlschBlerStatisticInformationCa = statisticInformation;
		}
	}
}
