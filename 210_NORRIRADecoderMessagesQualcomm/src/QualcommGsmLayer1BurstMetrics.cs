using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm 
{
	[Message(MessageIdentity.QualcommGsmLayer1BurstMetrics)]
	[ParentMessage(20588, typeof(QualcommGsmLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM Layer 1 Burst Metrics")]
	[Serializable]
	public class QualcommGsmLayer1BurstMetrics : QualcommGsmLogrecordMessage
	{
		#region Fields

		private ReadOnlyCollection<IeBurstMetric> m_burstMetric_array;
		private byte m_Channel;

		#endregion

		#region Properties

		public byte channel 
		{
			get { return m_Channel; }
			internal set { m_Channel = value; }
		}

		public ReadOnlyCollection<IeBurstMetric> BurstMetric_array 
		{
			get
			{
				if (m_burstMetric_array == null)
				{
					m_burstMetric_array = new ReadOnlyCollection<IeBurstMetric>(new List<IeBurstMetric>());
				}
				return m_burstMetric_array;
			}
			internal set { m_burstMetric_array = value; }
		}

		#endregion

		#region Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1BurstMetrics));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmLayer1BurstMetrics(identity, data);
		}

		protected QualcommGsmLayer1BurstMetrics(MessageIdentity identity, Frame data) : base(identity, data)
		{}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.channel = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8 bits : 0-255
			List<IeBurstMetric> values = new List<IeBurstMetric>(4);
			for (int i = 0; i < 4 && cursor.BitsLeft > 183; ++i)
			{
				IeBurstMetric inxBurstMetric = new IeBurstMetric();
				inxBurstMetric.Decode(frame, cursor, context);
				values.Add(inxBurstMetric);
			}
			this.BurstMetric_array = new ReadOnlyCollection<IeBurstMetric>(values);
		}

		#endregion
	}
}
