/*
 * Decodes one measurement block: a nested ARFCN element, a band byte, a nested BSIC element and a
 * signed RxLev byte, then one of two tail layouts chosen by the caller's Gprs flag. Every step
 * reads from the same cursor, so the order in Decode is the wire order, and each nested Decode
 * must leave the cursor at the next field. The Arfcn and Bsic properties wrap the raw nested
 * values in data-model types each time they are read.
 */
using System;
using System.Text;
using System.Xml.Schema;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasurementDataBlock
	{

		private IeArfcnLittleEndianBeforeVersion34 rawArfcn;
		private byte band;
		private IeNokiaV3_Bsic rawBsic;
		private sbyte rxLev;
		/// <summary>
		/// Decode fills only one of these two fields and leaves the other unset, so callers check
		/// which one is non-null to learn which tail was present.
		/// </summary>
		private IeMeasurementDataBlock.TagNotMeasuringGprs optionalNotMeasuringGprs;
		private IeMeasurementDataBlock.TagMeasuringGprs optionalMeasuringGprs;

		public IeArfcnLittleEndianBeforeVersion34 RawArfcn
		{
			get
			{
				return this.rawArfcn;
			}

			internal set
			{
				this.rawArfcn = value;
			}
		}

		public byte Band
		{
			get
			{
				return this.band;
			}

			internal set
			{
				this.band = value;
			}
		}

		public IeNokiaV3_Bsic RawBsic
		{
			get
			{
				return this.rawBsic;
			}

			internal set
			{
				this.rawBsic = value;
			}
		}

		public sbyte RxLev
		{
			get
			{
				return this.rxLev;
			}

			internal set
			{
				this.rxLev = value;
			}
		}

		public IeMeasurementDataBlock.TagNotMeasuringGprs OptionalNotMeasuringGprs
		{
			get
			{
				return this.optionalNotMeasuringGprs;
			}

			internal set
			{
				this.optionalNotMeasuringGprs = value;
			}
		}

		public IeMeasurementDataBlock.TagMeasuringGprs OptionalMeasuringGprs
		{
			get
			{
				return this.optionalMeasuringGprs;
			}

			internal set
			{
				this.optionalMeasuringGprs = value;
			}
		}

		/// <summary>
		/// Gprs 0 selects TagNotMeasuringGprs, and any other value, such as 1 or 255, selects
		/// TagMeasuringGprs. ProtocolVersion is passed unchanged to each nested element that takes
		/// it.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Gprs, uint ProtocolVersion)
		{
			IeArfcnLittleEndianBeforeVersion34 arfcn = new IeArfcnLittleEndianBeforeVersion34();
			arfcn.Decode(frame, cursor, context, ProtocolVersion);
			this.RawArfcn = arfcn;
			this.Band = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeNokiaV3_Bsic bsic = new IeNokiaV3_Bsic();
			bsic.Decode(frame, cursor, context);
			this.RawBsic = bsic;
			this.RxLev = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
			if (Gprs == 0)
			{
				IeMeasurementDataBlock.TagNotMeasuringGprs notMeasuringGprs = new IeMeasurementDataBlock.TagNotMeasuringGprs();
				notMeasuringGprs.Decode(frame, cursor, context, ProtocolVersion);
				this.OptionalNotMeasuringGprs = notMeasuringGprs;
			}
			else
			{
				IeMeasurementDataBlock.TagMeasuringGprs measuringGprs = new IeMeasurementDataBlock.TagMeasuringGprs();
				measuringGprs.Decode(frame, cursor, context, ProtocolVersion);
				this.OptionalMeasuringGprs = measuringGprs;
			}
		}

		/// <summary>
		/// Builds a new GsmArfcn on every read from the decoded ARFCN narrowed to short, so it
		/// always reflects whatever RawArfcn holds at that moment.
		/// </summary>
		public GsmArfcn Arfcn
		{
			get
			{
				return new GsmArfcn((short)this.RawArfcn.ARFCN);
			}
		}

		/// <summary>
		/// In the same way, wraps RawBsic.BSIC in a new GsmBsic on each read.
		/// </summary>
		public GsmBsic Bsic
		{
			get
			{
				return new GsmBsic(this.RawBsic.BSIC);
			}
		}


		/// <summary>
		/// Tail used when Gprs is 0: a one-byte RxQual followed by the C1 and C2 values, each a
		/// nested signed 16-bit element.
		/// </summary>
		[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagNotMeasuringGprs
		{

			private byte rxQual;
			private IeValueSigned16BitLittleEndianBeforeVersion34 c1;
			private IeValueSigned16BitLittleEndianBeforeVersion34 c2;

			public byte RxQual
			{
				get
				{
					return this.rxQual;
				}

				internal set
				{
					this.rxQual = value;
				}
			}

			public IeValueSigned16BitLittleEndianBeforeVersion34 C1
			{
				get
				{
					return this.c1;
				}

				internal set
				{
					this.c1 = value;
				}
			}

			public IeValueSigned16BitLittleEndianBeforeVersion34 C2
			{
				get
				{
					return this.c2;
				}

				internal set
				{
					this.c2 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint ProtocolVersion)
			{
				this.RxQual = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeValueSigned16BitLittleEndianBeforeVersion34 c1Value = new IeValueSigned16BitLittleEndianBeforeVersion34();
				c1Value.Decode(frame, cursor, context, ProtocolVersion);
				this.C1 = c1Value;
				IeValueSigned16BitLittleEndianBeforeVersion34 c2Value = new IeValueSigned16BitLittleEndianBeforeVersion34();
				c2Value.Decode(frame, cursor, context, ProtocolVersion);
				this.C2 = c2Value;
			}

		}


		/// <summary>
		/// Tail used when Gprs is non-zero; it holds only C31 and C32.
		/// </summary>
		[Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagMeasuringGprs
		{

			private IeValueSigned16BitLittleEndianBeforeVersion34 c31;
			private IeValueSigned16BitLittleEndianBeforeVersion34 c32;

			public IeValueSigned16BitLittleEndianBeforeVersion34 C31
			{
				get
				{
					return this.c31;
				}

				internal set
				{
					this.c31 = value;
				}
			}

			public IeValueSigned16BitLittleEndianBeforeVersion34 C32
			{
				get
				{
					return this.c32;
				}

				internal set
				{
					this.c32 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint ProtocolVersion)
			{
				// This skip of 8 sits where the other tail reads its one-byte RxQual. If Move
				// counts bits, both tails then have the same length and place their two values at
				// the same offsets.
				cursor.Move(8);
				IeValueSigned16BitLittleEndianBeforeVersion34 c31Value = new IeValueSigned16BitLittleEndianBeforeVersion34();
				c31Value.Decode(frame, cursor, context, ProtocolVersion);
				this.C31 = c31Value;
				IeValueSigned16BitLittleEndianBeforeVersion34 c32Value = new IeValueSigned16BitLittleEndianBeforeVersion34();
				c32Value.Decode(frame, cursor, context, ProtocolVersion);
				this.C32 = c32Value;
			}

		}

	}

}
