namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasLocationInfo
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _choice_2_CHOICE_ALT { public const byte ellipsoidPoint = 0, ellipsoidPointAltitude = 1; }
        public byte _choice_2 { get; internal set; }
        public IeEllipsoidPoint OptionalellipsoidPoint { get; internal set; }
        public IeEllipsoidPointAltitude OptionalellipsoidPointAltitude { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    IeEllipsoidPoint tempItem1 = new IeEllipsoidPoint();
                    tempItem1.Decode(frame, cursor, context);
                    this.OptionalellipsoidPoint = tempItem1;
                    break;

                case 1:
                    IeEllipsoidPointAltitude tempItem2 = new IeEllipsoidPointAltitude();
                    tempItem2.Decode(frame, cursor, context);
                    this.OptionalellipsoidPointAltitude = tempItem2;
                    break;
            }
        }
    }
}
