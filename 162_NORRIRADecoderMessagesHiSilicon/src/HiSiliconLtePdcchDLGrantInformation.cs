using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System.ComponentModel;
	[Serializable]
	[ParentMessage(815927299, typeof(HiSiliconReportedDataMessage))]
	[Message(LteLTieHiMessageIdentities.LtePdcchDLGrantInformation)]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[DisplayName("PDCCH DL Grant Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconLtePdcchDLGrantInformation : HiSiliconReportedDataMessage
	{
		private HiSiliconLtePdcchDLGrantInformation.TagAggregated m_optionalAggregated;
		private HiSiliconLtePdcchDLGrantInformation.TagNonAggregated m_optionalNonAggregated;

		#region " Wrapper functions "

		protected new static Message IdentifyMessage(HierarchyManager manager,
			Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data,
				typeof(HiSiliconLtePdcchDLGrantInformation));
		}

		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconLtePdcchDLGrantInformation(identity, data);
		}

		#endregion

		#region " Constructors "

		/// <summary>
		/// Constructor based on messageidentity and dataframe
		/// </summary>
		protected HiSiliconLtePdcchDLGrantInformation(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		public HiSiliconLtePdcchDLGrantInformation.TagAggregated OptionalAggregated
		{
			get
			{
				return m_optionalAggregated;
			}
			internal set
			{
				m_optionalAggregated = value;
			}
		}

		public HiSiliconLtePdcchDLGrantInformation.TagNonAggregated OptionalNonAggregated
		{
			get
			{
				return m_optionalNonAggregated;
			}
			internal set
			{
				m_optionalNonAggregated = value;
			}
		}

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			if (NorriraHeaderVersion == 1)
			{
				HiSiliconLtePdcchDLGrantInformation.TagAggregated aggregated = new HiSiliconLtePdcchDLGrantInformation.TagAggregated();
				aggregated.Decode(frame, cursor, context);
				OptionalAggregated = aggregated;
				return;
			}
			HiSiliconLtePdcchDLGrantInformation.TagNonAggregated nonAggregated = new HiSiliconLtePdcchDLGrantInformation.TagNonAggregated();
			nonAggregated.Decode(frame, cursor, context);
			OptionalNonAggregated = nonAggregated;
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagAggregated
		{
			private System.Collections.ObjectModel.ReadOnlyCollection<IePdcchDlGrantInformation> m_samples;
			private byte m_numberOfSamples;

			public byte NumberOfSamples
			{
				get
				{
					return m_numberOfSamples;
				}
				internal set
				{
					m_numberOfSamples = value;
				}
			}

			public System.Collections.ObjectModel.ReadOnlyCollection<IePdcchDlGrantInformation> Samples
			{
				get
				{
					if (m_samples == null)
					{
						m_samples = new System.Collections.ObjectModel.ReadOnlyCollection<IePdcchDlGrantInformation>(new List<IePdcchDlGrantInformation>());
					}
					return m_samples;
				}
				internal set
				{
					m_samples = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NumberOfSamples = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				List<IePdcchDlGrantInformation> samples = new System.Collections.Generic.List<IePdcchDlGrantInformation>((NumberOfSamples < 256 ? NumberOfSamples : 256));				
				for (int i = 0; i < 256 && i < NumberOfSamples; i++)
				{
					IePdcchDlGrantInformation sample = new IePdcchDlGrantInformation();
					sample.Decode(frame, cursor, context);
					samples.Add(sample);
				}
				Samples = new System.Collections.ObjectModel.ReadOnlyCollection<IePdcchDlGrantInformation>(samples);			
			}
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNonAggregated
		{
			private IePdcchDlGrantInformation m_pdcchDlGrantInformation;

			public IePdcchDlGrantInformation PdcchDlGrantInformation
			{
				get
				{
					return m_pdcchDlGrantInformation;
				}
				internal set
				{
					m_pdcchDlGrantInformation = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IePdcchDlGrantInformation grantInformation = new IePdcchDlGrantInformation();
				grantInformation.Decode(frame, cursor, context);
				PdcchDlGrantInformation = grantInformation;
			}
		}
	}
}
