/*
 * Decodes the v1180 RF parameter extension. A three-flag optional bitmap is read first. Then each
 * of up to three optional members is decoded, in bit order 0 to 2, only when its flag is reported
 * valid and enabled, and members whose flag is off stay null. The nested TagrequestedBands_r11
 * decodes a counted list of frequency band indicators with the same count-minus-one scheme and a
 * cap of 64.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// Description of IeRF_Parameters_v1180.
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRF_Parameters_v1180
	{
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagrequestedBands_r11
		{
            private ReadOnlyCollection<IeFreqBandIndicator_r11> m__sequence_1;
			public byte _sequence_1_size { get; internal set; }
			public ReadOnlyCollection<IeFreqBandIndicator_r11> _sequence_1
			{
				get
				{
                    // If this is read before Decode, an empty collection is created and cached.
                    return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeFreqBandIndicator_r11>(new List<IeFreqBandIndicator_r11>()));
				}
				internal set { m__sequence_1 = value; }
			}


			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// The raw value plus one gives the count, so raw 63 gives 64 bands and raw 0 gives
				// one.
				this._sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1);
                List<IeFreqBandIndicator_r11> ieSequence_1;
                ieSequence_1 = new List<IeFreqBandIndicator_r11>(_sequence_1_size > 64 ? 64 : this._sequence_1_size);

                // Stops at 64 elements even when _sequence_1_size is larger, which leaves fewer
                // entries than the stored size.
                for (int i = 0; i < 64 && i < this._sequence_1_size; ++i)
                {
                    IeFreqBandIndicator_r11 temp = new IeFreqBandIndicator_r11();
                    temp.Decode(frame, cursor, context);
                    ieSequence_1.Add(temp);
                }
                this._sequence_1 = new ReadOnlyCollection<IeFreqBandIndicator_r11>(ieSequence_1);
            }
		}

        /// <summary>
        /// Decode sets this before any optional member, and its flag bits select which of the three
        /// properties below are filled.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDummyIE OptionalfreqBandRetrieval_r11 { get; internal set; }
		public IeRF_Parameters_v1180.TagrequestedBands_r11 OptionalrequestedBands_r11 { get; internal set; }
		public IeSupportedBandCombinationAdd_r11 OptionalsupportedBandCombinationAdd_r11 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The argument 3 matches the three optional members checked below. The bitmap must be
            // decoded before them because it is read from the cursor first.
            ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
			this.BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDummyIE ieFreqBandRetrieval_r11 = new IeDummyIE();
				ieFreqBandRetrieval_r11.Decode(frame, cursor, context);
				this.OptionalfreqBandRetrieval_r11 = ieFreqBandRetrieval_r11;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeRF_Parameters_v1180.TagrequestedBands_r11 ieRequestedBands_r11 = new IeRF_Parameters_v1180.TagrequestedBands_r11();
				ieRequestedBands_r11.Decode(frame, cursor, context);
				this.OptionalrequestedBands_r11 = ieRequestedBands_r11;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeSupportedBandCombinationAdd_r11 ieSupportedBandCombinationAdd_r11 = new IeSupportedBandCombinationAdd_r11();
				ieSupportedBandCombinationAdd_r11.Decode(frame, cursor, context);
				this.OptionalsupportedBandCombinationAdd_r11 = ieSupportedBandCombinationAdd_r11;
			}
		}
	}

}
