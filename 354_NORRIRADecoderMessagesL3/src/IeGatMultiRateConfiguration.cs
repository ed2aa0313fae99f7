using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGatMultiRateConfiguration
{
    public Byte Length { get; internal set; }

    public Byte mrVersion { get; internal set; }

    public Byte nscb { get; internal set; }

    public Byte icmi { get; internal set; }

    public Byte startMode { get; internal set; }

    public IeSetOfAmrCodecModes_SpeechVersion1 OptionalsetOfAmrCodecModesVersion1 { get; internal set; }

    public IeSetOfAmrCodecModes_SpeechVersion2 OptionalsetOfAmrCodecModesVersion2 { get; internal set; }

    public IeDummyIE OptionalUnknownSpeechVersion { get; internal set; }

    public TagONE_CODEC OptionalONE_CODEC { get; internal set; }

    public TagTHRESHOLD_1 OptionalTHRESHOLD_1 { get; internal set; }

    public TagTHRESHOLD_2 OptionalTHRESHOLD_2 { get; internal set; }

    public TagTHRESHOLD_3 OptionalTHRESHOLD_3 { get; internal set; }


	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagONE_CODEC
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}
	}


	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagTHRESHOLD_1
	{
		public Byte threshold1 { get; internal set; }

		public Byte hysteresis1 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            cursor.Move(2);

            threshold1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

            hysteresis1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}


	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagTHRESHOLD_2
	{
		public Byte threshold2 { get; internal set; }

		public Byte hysteresis2 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            threshold2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

            hysteresis2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}


	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagTHRESHOLD_3
	{
		public Byte threshold3 { get; internal set; }

		public Byte hysteresis3 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            threshold3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

            hysteresis3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
	}



	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		cursor.PushBitLimit(Length * 8);

		try
		{
	        mrVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

	        nscb = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

	        icmi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

	        cursor.Move(1);

	        startMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

	        if (mrVersion == 1)
	        {
	            var _IeSetOfAmrCodecModes_SpeechVersion1 = new IeSetOfAmrCodecModes_SpeechVersion1();

	            _IeSetOfAmrCodecModes_SpeechVersion1.Decode(frame, cursor, context);

	            OptionalsetOfAmrCodecModesVersion1 = _IeSetOfAmrCodecModes_SpeechVersion1;
	        }
	        else if (mrVersion == 2)
	        {
	            var _IeSetOfAmrCodecModes_SpeechVersion2 = new IeSetOfAmrCodecModes_SpeechVersion2();

	            _IeSetOfAmrCodecModes_SpeechVersion2.Decode(frame, cursor, context);

	            OptionalsetOfAmrCodecModesVersion2 = _IeSetOfAmrCodecModes_SpeechVersion2;
	        }
	        else
	        {
	            cursor.Move(8);

	            var _IeDummyIE = new IeDummyIE();

	            _IeDummyIE.Decode(frame, cursor, context);

	            OptionalUnknownSpeechVersion = _IeDummyIE;
	        }

	        if (Length == 2)
	        {
	            var _TagONE_CODEC = new TagONE_CODEC();

	            _TagONE_CODEC.Decode(frame, cursor, context);

	            OptionalONE_CODEC = _TagONE_CODEC;
	        }

	        if (Length >= 4)
	        {
	            var _TagTHRESHOLD_1 = new TagTHRESHOLD_1();

	            _TagTHRESHOLD_1.Decode(frame, cursor, context);

	            OptionalTHRESHOLD_1 = _TagTHRESHOLD_1;
	        }

	        if (Length >= 5)
	        {
	            var _TagTHRESHOLD_2 = new TagTHRESHOLD_2();

	            _TagTHRESHOLD_2.Decode(frame, cursor, context);

	            OptionalTHRESHOLD_2 = _TagTHRESHOLD_2;
	        }

	        if (Length >= 6)
	        {
	            var _TagTHRESHOLD_3 = new TagTHRESHOLD_3();

	            _TagTHRESHOLD_3.Decode(frame, cursor, context);

	            OptionalTHRESHOLD_3 = _TagTHRESHOLD_3;
	        }
		}
		finally
		{
			cursor.PopBitLimit();
		}
  	}
}

}
