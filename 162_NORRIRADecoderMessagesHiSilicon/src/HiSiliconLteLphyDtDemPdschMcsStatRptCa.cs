/*
 * Decodes a PDSCH MCS statistics report for carrier aggregation. Once the base reported-data part
 * has been read, DecodeMessage decodes one statistics element from the same cursor and publishes
 * it through PdschMcsStatisticInformationCa. Identification and creation use the same static hook
 * pair as the other messages.
 */
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[Message(MessageIdentity.HiSiliconLteLphyDtDemPdschMcsStatRptCa)]
	[DisplayName("PDSCH MCS Statistic Information CA")]
	[ParentMessage(809668609, typeof(HiSiliconReportedDataMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconLteLphyDtDemPdschMcsStatRptCa : HiSiliconReportedDataMessage 
	{
		/// <summary>
		/// Stays unset until DecodeMessage assigns it, so a message that has not been decoded has
		/// no statistics.
		/// </summary>
		private IePdschMcsStatisticInformationCa _pdschMcsStatisticInformationCa;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteLphyDtDemPdschMcsStatRptCa));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconLteLphyDtDemPdschMcsStatRptCa(identity, data);
		}

		protected HiSiliconLteLphyDtDemPdschMcsStatRptCa(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// The setter is internal, so code outside the assembly can read the statistics but cannot
		/// replace them.
		/// </summary>
		public IePdschMcsStatisticInformationCa PdschMcsStatisticInformationCa
		{
			get
			{
				return _pdschMcsStatisticInformationCa;
			}
			internal set
			{
				_pdschMcsStatisticInformationCa = value;
			}
		}
		/// <summary>
		/// The base must read first because the statistics element continues from the same cursor.
		/// The element is fully decoded into a local before it is assigned, so if Decode throws,
		/// the property keeps its earlier value instead of holding a half-read element.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IePdschMcsStatisticInformationCa pdschMcsStatisticInformationCa = new IePdschMcsStatisticInformationCa();
			pdschMcsStatisticInformationCa.Decode(frame, cursor, context);		
			this.PdschMcsStatisticInformationCa = pdschMcsStatisticInformationCa;
		}
	}
}
