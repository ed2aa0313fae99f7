using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	// InformationElement
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCSGProximityDetection
	{
		// OccurrenceDescriptorBits: 0
		// IsOptionalContainer: True
		// Asn1OptionalBitmap: 2..2
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDummyIE OptionaluTRACSGProximityDetec { get; internal set; }
		public IeDummyIE Optionale_UTRACSGProximityDetec { get; internal set; }
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var Asn1Octect1OptionalBitmap = new IeAsn1OptionalBitmap();
			Asn1Octect1OptionalBitmap.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = Asn1Octect1OptionalBitmap;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDummyIE OptionaluTRACSGProximityDetecTemp = new IeDummyIE();
				OptionaluTRACSGProximityDetecTemp.Decode(frame, cursor, context);
				OptionaluTRACSGProximityDetec = OptionaluTRACSGProximityDetecTemp;
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeDummyIE Optionale_UTRACSGProximityDetecTemp = new IeDummyIE();
				Optionale_UTRACSGProximityDetecTemp.Decode(frame, cursor, context);
				Optionale_UTRACSGProximityDetec = Optionale_UTRACSGProximityDetecTemp;
			}
		}
	}
}
