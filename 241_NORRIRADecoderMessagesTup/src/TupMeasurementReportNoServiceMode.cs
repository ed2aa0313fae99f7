namespace NORRIRA.Decoder.Messages.Tup {
	using NORRIRA.Core;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using  NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using  NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.TupMeasurementReportNoServiceMode)]		// ID = 32816
	[ParentMessageAttribute(304, typeof(TupMessage))]
	[DisplayName("Measurement Report - No Service Mode")]
	[Serializable()]
	public class TupMeasurementReportNoServiceMode : TupMessage {
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class TagDATA_INCLUDED {
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class ChannelsElement {
				private IeTupGsmArfcn m_arfcn;
				private IeTupSignalStrengthValueShort7Bit m_signalStrength;
				private IeTupBsic_7Bit m_bsic;

				/// <seealso cref="IeTupGsmArfcn">Specification of the arfcn field.</seealso>
				public IeTupGsmArfcn arfcn {
					get {
						return m_arfcn;
					}
					internal set {
						m_arfcn = value;
					}
				}

				/// <seealso cref="IeTupSignalStrengthValueShort7Bit">Specification of the signalStrength field.</seealso>
				public IeTupSignalStrengthValueShort7Bit signalStrength {
					get {
						return m_signalStrength;
					}
					internal set {
						m_signalStrength = value;
					}
				}

				/// <seealso cref="IeTupBsic_7Bit">Specification of the bsic field.</seealso>
				public IeTupBsic_7Bit bsic {
					get {
						return m_bsic;
					}
					internal set {
						m_bsic = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeTupGsmArfcn a = new IeTupGsmArfcn();
					a.Decode(frame, cursor, context);
					this.arfcn = a;
					IeTupSignalStrengthValueShort7Bit s = new IeTupSignalStrengthValueShort7Bit();
					s.Decode(frame, cursor, context);
					this.signalStrength = s;
					IeTupBsic_7Bit b = new IeTupBsic_7Bit();
					b.Decode(frame, cursor, context);
					this.bsic = b;
				}
			}
			private ReadOnlyCollection<TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement>  m_channels;

			/// <seealso cref="TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement">Specification of the Channels field.</seealso>
			public ReadOnlyCollection<TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement> Channels {
				get {
					if (m_channels == null) {
						m_channels = new ReadOnlyCollection<TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement>(new List<TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement>());
					}
					return m_channels;
				}
				internal set {
					m_channels = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				List<TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement> c = new List<TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement>(70);
				for (int i = 0; i < 70 & cursor.BitsLeft > 0; ++i) {
					TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement h = new TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement();
					h.Decode(frame, cursor, context);
					c.Add(h);
				}
				this.Channels = new ReadOnlyCollection<TupMeasurementReportNoServiceMode.TagDATA_INCLUDED.ChannelsElement>(c);
			}
		}

		private TupMeasurementReportNoServiceMode.TagDATA_INCLUDED m_DATA_INCLUDED;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupMeasurementReportNoServiceMode));
		}
		protected static new Message CreateMessage
			(MessageIdentity identity, Frame data)
		{
			return (new TupMeasurementReportNoServiceMode(identity, data));
		}
		protected TupMeasurementReportNoServiceMode
			(MessageIdentity identity, Frame data):
				base(identity, data) {
		}

		public TupMeasurementReportNoServiceMode.TagDATA_INCLUDED OptionalDATA_INCLUDED {
			get {
				return m_DATA_INCLUDED;
			}
			internal set {
				m_DATA_INCLUDED = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame,
			Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			if (cursor.BitsLeft > 0){
				TupMeasurementReportNoServiceMode.TagDATA_INCLUDED d = new TupMeasurementReportNoServiceMode.TagDATA_INCLUDED();
				d.Decode(frame, cursor, context);
				OptionalDATA_INCLUDED = d;
			}
		}
	}
}
