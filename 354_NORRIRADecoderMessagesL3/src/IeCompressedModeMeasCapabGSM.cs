namespace NORRIRA.Decoder.Messages.L3
{
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCompressedModeMeasCapabGSM
{
	public RadioFrequencyBandGSM radioFrequencyBandGSM {get; internal set; }
	public byte dl_MeasurementsGSM {get; internal set; }
	public byte ul_MeasurementsGSM {get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		radioFrequencyBandGSM = (RadioFrequencyBandGSM)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		dl_MeasurementsGSM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		ul_MeasurementsGSM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	}
}
}
