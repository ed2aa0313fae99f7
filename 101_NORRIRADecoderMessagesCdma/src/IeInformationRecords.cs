namespace NORRIRA.Decoder.Messages.Cdma;

using System.CodeDom.Compiler;
using System;

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public partial class IeInformationRecords
{
    private TagTYPE_00000001 type00000001;

    private TagTYPE_00000010 type00000010;

    private TagTYPE_00000011 type00000011;

    private TagTYPE_00000100 type00000100;

    private TagTYPE_00000101 type00000101;

    private TagTYPE_00000110 type00000110;

    private TagTYPE_00000111 type00000111;

    private TagTYPE_00001000 type00001000;

    private TagTYPE_00001001 type00001001;

    private TagTYPE_00001010 type00001010;

    private TagTYPE_00001011 type00001011;

    private TagTYPE_00001100 type00001100;

    private TagTYPE_00001101 type00001101;

    private TagTYPE_00001110 type00001110;

    private TagTYPE_00001111 type00001111;

    private TagTYPE_00010000 type00010000;

    private TagTYPE_00010001 type00010001;

    private TagTYPE_00010010 type00010010;

    private TagTYPE_00010011 type00010011;

    private TagTYPE_00010100 type00010100;

    private TagTYPE_00010101 type00010101;

    private TagTYPE_00010110 type00010110;

    private TagTYPE_00010111 type00010111;

    private TagTYPE_00011000 type00011000;

    private TagTYPE_00011001 type00011001;

    private TagTYPE_00011010 type00011010;

    private TagTYPE_00011011 type00011011;

    private TagTYPE_00011100 type00011100;

    private TagTYPE_00011101 type00011101;

    private TagTYPE_00011110 type00011110;

    private TagTYPE_00011111 type00011111;

    private TagTYPE_00100000 type00100000;

    private TagTYPE_00100001 type00100001;

    private TagTYPE_00100010 type00100010;

    private TagTYPE_00100011 type00100011;

    private TagTYPE_00100111 type00100111;

    private TagTYPE_11111110 type11111110;

    public TagTYPE_00000001 OptionalTYPE_00000001 { get { return type00000001; } internal set { type00000001 = value; } }

    public TagTYPE_00000010 OptionalTYPE_00000010 { get { return type00000010; } internal set { type00000010 = value; } }

    public TagTYPE_00000011 OptionalTYPE_00000011 { get { return type00000011; } internal set { type00000011 = value; } }

    public TagTYPE_00000100 OptionalTYPE_00000100 { get { return type00000100; } internal set { type00000100 = value; } }

    public TagTYPE_00000101 OptionalTYPE_00000101 { get { return type00000101; } internal set { type00000101 = value; } }

    public TagTYPE_00000110 OptionalTYPE_00000110 { get { return type00000110; } internal set { type00000110 = value; } }

    public TagTYPE_00000111 OptionalTYPE_00000111 { get { return type00000111; } internal set { type00000111 = value; } }

    public TagTYPE_00001000 OptionalTYPE_00001000 { get { return type00001000; } internal set { type00001000 = value; } }

    public TagTYPE_00001001 OptionalTYPE_00001001 { get { return type00001001; } internal set { type00001001 = value; } }

    public TagTYPE_00001010 OptionalTYPE_00001010 { get { return type00001010; } internal set { type00001010 = value; } }

    public TagTYPE_00001011 OptionalTYPE_00001011 { get { return type00001011; } internal set { type00001011 = value; } }

    public TagTYPE_00001100 OptionalTYPE_00001100 { get { return type00001100; } internal set { type00001100 = value; } }

    public TagTYPE_00001101 OptionalTYPE_00001101 { get { return type00001101; } internal set { type00001101 = value; } }

    public TagTYPE_00001110 OptionalTYPE_00001110 { get { return type00001110; } internal set { type00001110 = value; } }

    public TagTYPE_00001111 OptionalTYPE_00001111 { get { return type00001111; } internal set { type00001111 = value; } }

    public TagTYPE_00010000 OptionalTYPE_00010000 { get { return type00010000; } internal set { type00010000 = value; } }

    public TagTYPE_00010001 OptionalTYPE_00010001 { get { return type00010001; } internal set { type00010001 = value; } }

    public TagTYPE_00010010 OptionalTYPE_00010010 { get { return type00010010; } internal set { type00010010 = value; } }

    public TagTYPE_00010011 OptionalTYPE_00010011 { get { return type00010011; } internal set { type00010011 = value; } }

    public TagTYPE_00010100 OptionalTYPE_00010100 { get { return type00010100; } internal set { type00010100 = value; } }

    public TagTYPE_00010101 OptionalTYPE_00010101 { get { return type00010101; } internal set { type00010101 = value; } }

    public TagTYPE_00010110 OptionalTYPE_00010110 { get { return type00010110; } internal set { type00010110 = value; } }

    public TagTYPE_00010111 OptionalTYPE_00010111 { get { return type00010111; } internal set { type00010111 = value; } }

    public TagTYPE_00011000 OptionalTYPE_00011000 { get { return type00011000; } internal set { type00011000 = value; } }

    public TagTYPE_00011001 OptionalTYPE_00011001 { get { return type00011001; } internal set { type00011001 = value; } }

    public TagTYPE_00011010 OptionalTYPE_00011010 { get { return type00011010; } internal set { type00011010 = value; } }

    public TagTYPE_00011011 OptionalTYPE_00011011 { get { return type00011011; } internal set { type00011011 = value; } }

    public TagTYPE_00011100 OptionalTYPE_00011100 { get { return type00011100; } internal set { type00011100 = value; } }

    public TagTYPE_00011101 OptionalTYPE_00011101 { get { return type00011101; } internal set { type00011101 = value; } }

    public TagTYPE_00011110 OptionalTYPE_00011110 { get { return type00011110; } internal set { type00011110 = value; } }

    public TagTYPE_00011111 OptionalTYPE_00011111 { get { return type00011111; } internal set { type00011111 = value; } }

    public TagTYPE_00100000 OptionalTYPE_00100000 { get { return type00100000; } internal set { type00100000 = value; } }

    public TagTYPE_00100001 OptionalTYPE_00100001 { get { return type00100001; } internal set { type00100001 = value; } }

    public TagTYPE_00100010 OptionalTYPE_00100010 { get { return type00100010; } internal set { type00100010 = value; } }

    public TagTYPE_00100011 OptionalTYPE_00100011 { get { return type00100011; } internal set { type00100011 = value; } }

    public TagTYPE_00100111 OptionalTYPE_00100111 { get { return type00100111; } internal set { type00100111 = value; } }

    public TagTYPE_11111110 OptionalTYPE_11111110 { get { return type11111110; } internal set { type11111110 = value; } }
}
