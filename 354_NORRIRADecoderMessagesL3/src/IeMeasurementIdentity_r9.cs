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
	public class IeMeasurementIdentity_r9
	{
		//<summary>Measurement identity given by the UE or UTRAN for the measurement
		//typedef INTEGER (1..32) 
		//--ASN1STOP</summary>
		public byte MeasurementIdentity_r9 { get; internal set; } // Mandatory
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			MeasurementIdentity_r9 = (byte)(1 + (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
		}
	}
}
