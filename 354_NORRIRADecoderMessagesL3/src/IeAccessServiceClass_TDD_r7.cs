using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// Information element:  IeAccessServiceClass_TDD_r7
/// From .asn:            IeAccessServiceClass-TDD-r7
/// </summary>
namespace NORRIRA.Decoder.Messages.L3 {
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// SEQUENCE IeAccessServiceClass_TDD_r7
/// </summary>
public class IeAccessServiceClass_TDD_r7
{
    /// <summary>
    /// Optional flags for the fields in the sequence (__idle8__)
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

    /// <summary>
    /// Channelisation code indices.
    /// </summary>
    public TagchannelisationCodeIndices OptionalchannelisationCodeIndices { get; internal set;}

    /// <summary>
    /// Choice value selecting the size option.
    /// </summary>
    public byte _choice_2 { get; internal set;}

    /// <summary>
    /// Value for choice option size1
    /// </summary>
    public Tagsize1 Optionalsize1 { get; internal set;}

    /// <summary>
    /// Value for choice option size2
    /// </summary>
    public Tagsize2 Optionalsize2 { get; internal set;}

    /// <summary>
    /// Value for choice option size4
    /// </summary>
    public Tagsize4 Optionalsize4 { get; internal set;}

    /// <summary>
    /// Value for choice option size8
    /// </summary>
    public Tagsize8 Optionalsize8 { get; internal set;}

    /// <summary>
    /// Value for choice option size16
    /// </summary>
    public Tagsize16 Optionalsize16 { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
            IeAsn1OptionalBitmap opt = new IeAsn1OptionalBitmap();
            opt.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = opt;
        }

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            TagchannelisationCodeIndices OptionalchannelisationCodeIndices = new TagchannelisationCodeIndices();
            OptionalchannelisationCodeIndices.Decode(frame, cursor, context);
            this.OptionalchannelisationCodeIndices = OptionalchannelisationCodeIndices;
        }

        _choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
// START CHC
    switch(_choice_2) {
            case 0:
                Tagsize1 Optionalsize1 = new Tagsize1();
                Optionalsize1.Decode(frame, cursor, context);
                this.Optionalsize1 = Optionalsize1;
                break;
            case 1:
                Tagsize2 Optionalsize2 = new Tagsize2();
                Optionalsize2.Decode(frame, cursor, context);
                this.Optionalsize2 = Optionalsize2;
                break;
            case 2:
                Tagsize4 Optionalsize4 = new Tagsize4();
                Optionalsize4.Decode(frame, cursor, context);
                this.Optionalsize4 = Optionalsize4;
                break;
            case 3:
                Tagsize8 Optionalsize8 = new Tagsize8();
                Optionalsize8.Decode(frame, cursor, context);
                this.Optionalsize8 = Optionalsize8;
                break;
            case 4:
                Tagsize16 Optionalsize16 = new Tagsize16();
                Optionalsize16.Decode(frame, cursor, context);
                this.Optionalsize16 = Optionalsize16;
                break;
        }
// END CHC
    }
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// Tag structure for sequence IeAccessServiceClass-TDD-r7::channelisationCodeIndices
/// </summary>
public class TagchannelisationCodeIndices
{
    public byte channelisationCodeIndices_chCodeIndex15 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex14 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex13 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex12 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex11 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex10 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex9 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex8 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex7 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex6 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex5 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex4 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex3 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex2 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex1 { get; internal set;}

    public byte channelisationCodeIndices_chCodeIndex0 { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.channelisationCodeIndices_chCodeIndex15 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex14 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex13 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex12 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex11 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex10 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex9 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex8 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex7 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex6 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex5 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex3 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.channelisationCodeIndices_chCodeIndex0 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
    }

}
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// Tag structure for choice IeAccessServiceClass-TDD-r7::size1
/// </summary>
public class Tagsize1
{
    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
    }

}
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// Tag structure for choice IeAccessServiceClass-TDD-r7::size2
/// </summary>
public class Tagsize2
{
    /// <summary>
    /// Optional flags for the fields in the sequence (__idle8__)
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlagssize2 { get; internal set;}

    /// <summary>
    /// Value for sequence subchannels
    /// </summary>
    public Tagsubchannels Optionalsubchannels { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
            IeAsn1OptionalBitmap opt = new IeAsn1OptionalBitmap();
            opt.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlagssize2 = opt;
        }

        if (this.BitmapOfOptionalFlagssize2.BitFlagIsValidAndEnabled(0)) {
            Tagsubchannels Optionalsubchannels = new Tagsubchannels();
            Optionalsubchannels.Decode(frame, cursor, context);
            this.Optionalsubchannels = Optionalsubchannels;
        }

    }
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// Tag structure for sequence IeAccessServiceClass-TDD-r7::subchannels
/// </summary>
public class Tagsubchannels
{
    public byte subchannels { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.subchannels = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
    }

}
}
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// Tag structure for choice IeAccessServiceClass-TDD-r7::size4
/// </summary>
public class Tagsize4
{
    /// <summary>
    /// Optional flags for the fields in the sequence (__idle8__)
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlagssize4 { get; internal set;}

    /// <summary>
    /// Value for sequence subchannels
    /// </summary>
    public Tagsubchannels_1 Optionalsubchannels_1 { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
            IeAsn1OptionalBitmap opt = new IeAsn1OptionalBitmap();
            opt.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlagssize4 = opt;
        }

        if (this.BitmapOfOptionalFlagssize4.BitFlagIsValidAndEnabled(0)) {
            Tagsubchannels_1 Optionalsubchannels_1 = new Tagsubchannels_1();
            Optionalsubchannels_1.Decode(frame, cursor, context);
            this.Optionalsubchannels_1 = Optionalsubchannels_1;
        }

    }
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// Tag structure for sequence IeAccessServiceClass-TDD-r7::subchannels_1
/// </summary>
public class Tagsubchannels_1
{
    public byte subchannels_subCh3 { get; internal set;}

    public byte subchannels_subCh2 { get; internal set;}

    public byte subchannels_subCh1 { get; internal set;}

    public byte subchannels_subCh0 { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.subchannels_subCh3 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh0 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
    }

}
}
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// Tag structure for choice IeAccessServiceClass-TDD-r7::size8
/// </summary>
public class Tagsize8
{
    /// <summary>
    /// Optional flags for the fields in the sequence (__idle8__)
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlagssize8 { get; internal set;}

    /// <summary>
    /// Value for sequence subchannels
    /// </summary>
    public Tagsubchannels_2 Optionalsubchannels_2 { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
            IeAsn1OptionalBitmap opt = new IeAsn1OptionalBitmap();
            opt.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlagssize8 = opt;
        }

        if (this.BitmapOfOptionalFlagssize8.BitFlagIsValidAndEnabled(0)) {
            Tagsubchannels_2 Optionalsubchannels_2 = new Tagsubchannels_2();
            Optionalsubchannels_2.Decode(frame, cursor, context);
            this.Optionalsubchannels_2 = Optionalsubchannels_2;
        }

    }
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// Tag structure for sequence IeAccessServiceClass-TDD-r7::subchannels_2
/// </summary>
public class Tagsubchannels_2
{
    public byte subchannels_subCh7 { get; internal set;}

    public byte subchannels_subCh6 { get; internal set;}

    public byte subchannels_subCh5 { get; internal set;}

    public byte subchannels_subCh4 { get; internal set;}

    public byte subchannels_subCh3 { get; internal set;}

    public byte subchannels_subCh2 { get; internal set;}

    public byte subchannels_subCh1 { get; internal set;}

    public byte subchannels_subCh0 { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.subchannels_subCh7 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh6 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh5 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh3 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh0 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
    }

}
}
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// Tag structure for choice IeAccessServiceClass-TDD-r7::size16
/// </summary>
public class Tagsize16
{
    /// <summary>
    /// Optional flags for the fields in the sequence (__idle8__)
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlagssize16 { get; internal set;}

    /// <summary>
    /// Value for sequence subchannels
    /// </summary>
    public Tagsubchannels_3 Optionalsubchannels_3 { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
            IeAsn1OptionalBitmap opt = new IeAsn1OptionalBitmap();
            opt.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlagssize16 = opt;
        }

        if (this.BitmapOfOptionalFlagssize16.BitFlagIsValidAndEnabled(0)) {
            Tagsubchannels_3 Optionalsubchannels_3 = new Tagsubchannels_3();
            Optionalsubchannels_3.Decode(frame, cursor, context);
            this.Optionalsubchannels_3 = Optionalsubchannels_3;
        }

    }
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// Tag structure for sequence IeAccessServiceClass-TDD-r7::subchannels_3
/// </summary>
public class Tagsubchannels_3
{
    public byte subchannels_subCh15 { get; internal set;}

    public byte subchannels_subCh14 { get; internal set;}

    public byte subchannels_subCh13 { get; internal set;}

    public byte subchannels_subCh12 { get; internal set;}

    public byte subchannels_subCh11 { get; internal set;}

    public byte subchannels_subCh10 { get; internal set;}

    public byte subchannels_subCh9 { get; internal set;}

    public byte subchannels_subCh8 { get; internal set;}

    public byte subchannels_subCh7 { get; internal set;}

    public byte subchannels_subCh6 { get; internal set;}

    public byte subchannels_subCh5 { get; internal set;}

    public byte subchannels_subCh4 { get; internal set;}

    public byte subchannels_subCh3 { get; internal set;}

    public byte subchannels_subCh2 { get; internal set;}

    public byte subchannels_subCh1 { get; internal set;}

    public byte subchannels_subCh0 { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.subchannels_subCh15 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh14 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh13 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh12 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh11 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh10 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh9 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh8 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh7 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh6 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh5 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh3 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.subchannels_subCh0 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
    }

}
}
}
}
