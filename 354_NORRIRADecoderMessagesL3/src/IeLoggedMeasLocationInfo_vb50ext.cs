namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedMeasLocationInfo_vb50ext
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter casts to a number.
        public enum Choices { ellipsoidPointUncertCircle, ellipsoidPointUncertEllipse, ellipsoidPointAltitudeEllipse }
        public byte _choice_2 { get; internal set; }

        public IeEllipsoidPointUncertCircle OptionalellipsoidPointUncertCircle { get; internal set; }

        public IeEllipsoidPointUncertEllipse OptionalellipsoidPointUncertEllipse { get; internal set; }

        public IeEllipsoidPointAltitudeEllipsoide OptionalellipsoidPointAltitudeEllipse { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            switch (this._choice_2)
            {
                case 0:
                    IeEllipsoidPointUncertCircle O1 = new IeEllipsoidPointUncertCircle();
                    O1.Decode(frame, cursor, context);
                    this.OptionalellipsoidPointUncertCircle = O1;
                    break;
                case 1:
                    IeEllipsoidPointUncertEllipse O2 = new IeEllipsoidPointUncertEllipse();
                    O2.Decode(frame, cursor, context);
                    this.OptionalellipsoidPointUncertEllipse = O2;
                    break;
                case 2:
                    IeEllipsoidPointAltitudeEllipsoide O3 = new IeEllipsoidPointAltitudeEllipsoide();
                    O3.Decode(frame, cursor, context);
                    this.OptionalellipsoidPointAltitudeEllipse = O3;
                    break;
            }
        }
    }
}
