using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: GANSS measurement parameters used in MEASUREMENT CONTROL and MEASUREMENT INFORMATION messages.
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGANSSMeasurementParameters
	{
		// Values of multipathIndicator (ENUMERATED, ASN.1 order) as 155's text formatter names them.
		public enum multipathIndicatorEnum { nm, low, medium, high }

		private ReadOnlyCollection<_sequence_1Element> m__sequence_1;
		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<_sequence_1Element> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<_sequence_1Element>(new List<_sequence_1Element>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{

			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
			int varNumElementsTo_sequence_1 = (this._sequence_1_size > 64) ? 64 : this._sequence_1_size;
			List<_sequence_1Element> var_sequence_1 = new List<_sequence_1Element>((int)varNumElementsTo_sequence_1);
			for (int _sequence_1Index = 0; ((_sequence_1Index < 64) && (_sequence_1Index < this._sequence_1_size)); _sequence_1Index++)
			{
				_sequence_1Element _sequence_1Item = new _sequence_1Element();
				_sequence_1Item.Decode(frame, cursor, context);
				var_sequence_1.Add(_sequence_1Item);
			}
			this._sequence_1 = new ReadOnlyCollection<_sequence_1Element>(var_sequence_1);
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class _sequence_1Element
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlags
			{
				get;
				internal set;
			}

			public byte satId
			{
				get;
				internal set;
			}

			public byte cSurNzero
			{
				get;
				internal set;
			}		//  : INTEGER

			public byte multipathIndicator
			{
				get;
				internal set;
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagcarrierQualityIndication
			{
				private ReadOnlyCollection<byte> m__BitStringArray_carrierQualityIndication;
				public ReadOnlyCollection<byte> _BitStringArray_carrierQualityIndication
				{
					get
					{
						if (m__BitStringArray_carrierQualityIndication == null)
						{
							m__BitStringArray_carrierQualityIndication = new ReadOnlyCollection<byte>(new List<byte>());
						}
						return m__BitStringArray_carrierQualityIndication;
					}
					internal set
					{
						m__BitStringArray_carrierQualityIndication = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{

					List<byte> var_BitStringArray_carrierQualityIndication = new List<byte>(2);
					for (int _BitStringArray_carrierQualityIndicationIndex = 0; _BitStringArray_carrierQualityIndicationIndex < 2; _BitStringArray_carrierQualityIndicationIndex++)
					{
						var_BitStringArray_carrierQualityIndication.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
					}
					this._BitStringArray_carrierQualityIndication = new ReadOnlyCollection<byte>(var_BitStringArray_carrierQualityIndication);
				}
			}

			public TagcarrierQualityIndication OptionalcarrierQualityIndication
			{
				get;
				internal set;
			}		//  : IeGANSSMeasurementParameters._sequence_1Element.TagcarrierQualityIndication

			public uint ganssCodePhase
			{
				get;
				internal set;
			}

			public byte? OptionalganssIntegerCodePhase
			{
				get;
				internal set;
			}		//  : INTEGER

			public byte codePhaseRmsError
			{
				get;
				internal set;
			}		//  : INTEGER

			public int doppler
			{
				get;
				internal set;
			}		//  : INTEGER

			public uint? Optionaladr
			{
				get;
				internal set;
			}		//  : INTEGER

			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				IeAsn1OptionalBitmap varBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				varBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
				this.BitmapOfOptionalFlags = varBitmapOfOptionalFlags;

				this.satId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				this.cSurNzero = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				this.multipathIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {

					TagcarrierQualityIndication varOptionalcarrierQualityIndication = new TagcarrierQualityIndication();
					varOptionalcarrierQualityIndication.Decode(frame, cursor, context);
					this.OptionalcarrierQualityIndication = varOptionalcarrierQualityIndication;
				}
				this.ganssCodePhase = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 21);
				if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
					this.OptionalganssIntegerCodePhase = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				}
				this.codePhaseRmsError = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				this.doppler = (int)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;
				if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
					this.Optionaladr = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 25);
				}
			}
		}
	}
}
