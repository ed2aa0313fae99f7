using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: GANSS measurement parameters used in MEASUREMENT CONTROL and MEASUREMENT INFORMATION messages.
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_GANSS_ReferenceMeasurementInfo
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IeGANSS_Signal_Id OptionalganssSignalId
		{
			get;
			internal set;
		}		//  : IeGANSS_Signal_Id

		public IeGANSSSatelliteInformationList satelliteInformationList
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			IeAsn1OptionalBitmap varBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			varBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = varBitmapOfOptionalFlags;

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {

				IeGANSS_Signal_Id varOptionalganssSignalId = new IeGANSS_Signal_Id();
				varOptionalganssSignalId.Decode(frame, cursor, context);
				this.OptionalganssSignalId = varOptionalganssSignalId;
			}
			IeGANSSSatelliteInformationList varSatelliteInformationList = new IeGANSSSatelliteInformationList();
			varSatelliteInformationList.Decode(frame, cursor, context);
			this.satelliteInformationList = varSatelliteInformationList;
		}
	}
}
