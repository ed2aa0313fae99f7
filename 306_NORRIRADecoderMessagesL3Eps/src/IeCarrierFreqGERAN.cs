/*
 * Decodes a GERAN carrier frequency in frame order: first an ARFCN element through its own Decode,
 * then a band indicator read from the frame.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// Description of IeCarrierFreqGERAN.
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCarrierFreqGERAN
	{
        public IeARFCN_ValueGERAN arfcn { get; internal set; }
        public BandIndicatorGERAN bandIndicator { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeARFCN_ValueGERAN ieArfcn = new IeARFCN_ValueGERAN();
			ieArfcn.Decode(frame, cursor, context);
			this.arfcn = ieArfcn;

            // The cast to BandIndicatorGERAN does not check the value, so a number the enum does
            // not define is kept as is.
            uint w = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.bandIndicator = (BandIndicatorGERAN)w;
		}
	}

}
