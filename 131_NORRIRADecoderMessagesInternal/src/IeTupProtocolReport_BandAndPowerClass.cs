using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Internal
{	
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTupProtocolReport_BandAndPowerClass
{
    private byte _originalBand;

    public byte OriginalBand
    {
        get { return _originalBand; }
        internal set { _originalBand = value; }
    }

    private byte _newBand;

    public byte NewBand
    {
        get { return _newBand; }
        internal set { _newBand = value; }
    }

    private byte _originalPowerClassBand2;

    public byte OriginalPowerClassBand2
    {
        get { return _originalPowerClassBand2; }
        internal set { _originalPowerClassBand2 = value; }
    }

    private byte _originalPowerClassBand1;

    public byte OriginalPowerClassBand1
    {
        get { return _originalPowerClassBand1; }
        internal set { _originalPowerClassBand1 = value; }
    }

    private byte _newPowerClassBand2;

    public byte NewPowerClassBand2
    {
        get { return _newPowerClassBand2; }
        internal set { _newPowerClassBand2 = value; }
    }

    private byte _newPowerClassBand1;

    public byte NewPowerClassBand1
    {
        get { return _newPowerClassBand1; }
        internal set { _newPowerClassBand1 = value; }
    }




    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.OriginalBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.NewBand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.OriginalPowerClassBand2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        this.OriginalPowerClassBand1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        this.NewPowerClassBand2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        this.NewPowerClassBand1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
    }
}
}
