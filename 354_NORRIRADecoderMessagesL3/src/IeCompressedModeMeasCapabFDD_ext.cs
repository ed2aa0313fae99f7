using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: This information element describes UE compressed mode measurement capabilities in FDD. (Only for 'FDD' in 'FDD and other RATs' to be used). nOTE: The semantic values in the FDD, INTER-RAT-UARFCN and measurement purpose IE override those indicated in 25.331
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCompressedModeMeasCapabFDD_ext
	{
		// Values of the BOOLEANs dl_MeasurementsFDD and ul_MeasurementsFDD as 155's text formatter names them.
		public enum dl_MeasurementsFDDEnum { @false, @true }
		public enum ul_MeasurementsFDDEnum { @false, @true }
		public RadioFrequencyBandFDD2 radioFrequencyBandFDD2
		{
			get;
			internal set;
		}

		public byte dl_MeasurementsFDD
		{
			get;
			internal set;
		}		//  : INTEGER(1..2)

		public byte ul_MeasurementsFDD
		{
			get;
			internal set;
		}		//  : INTEGER(1..2)

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{

			int index_radioFrequencyBandFDD2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			this.radioFrequencyBandFDD2 = (RadioFrequencyBandFDD2)index_radioFrequencyBandFDD2;
			this.dl_MeasurementsFDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.ul_MeasurementsFDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
}
