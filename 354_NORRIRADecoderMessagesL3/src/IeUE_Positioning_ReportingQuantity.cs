using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_ReportingQuantity
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public UE_Positioning_MethodType methodType { get; internal set; }
		public PositioningMethod positioningMethod { get; internal set; }
		public UE_Positioning_ResponseTime dummy1 { get; internal set; }
		public IeUE_Positioning_Accuracy Optionalhorizontal_Accuracy { get; internal set; }
		public byte gps_TimingOfCellWanted { get; internal set; }
		public byte dummy2 { get; internal set; }
		public byte additionalAssistanceDataRequest { get; internal set; }
		public EnvironmentCharacterisation? OptionalenvironmentCharacterisation { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IeAsn1OptionalBitmap first...
			IeAsn1OptionalBitmap asn1Bitmap = new IeAsn1OptionalBitmap();
			asn1Bitmap.Decode(frame, cursor, context, (uint)2);
			BitmapOfOptionalFlags = asn1Bitmap;
			methodType = (UE_Positioning_MethodType)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			positioningMethod = (PositioningMethod)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			dummy1 = (UE_Positioning_ResponseTime)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Initialize Optionalhorizontal_Accuracy
				IeUE_Positioning_Accuracy Optionalhorizontal_AccuracyLocal = new IeUE_Positioning_Accuracy();
				Optionalhorizontal_AccuracyLocal.Decode(frame, cursor, context);
				Optionalhorizontal_Accuracy = Optionalhorizontal_AccuracyLocal;
			}
			gps_TimingOfCellWanted = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))) + (byte)0);
			dummy2 = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))) + (byte)0);
			additionalAssistanceDataRequest = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))) + (byte)0);

			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				OptionalenvironmentCharacterisation = (EnvironmentCharacterisation)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			}
		}
	} // End of IeUE_Positioning_ReportingQuantity class
} // end of NORRIRA.Decoder.Messages.L3 namespace
