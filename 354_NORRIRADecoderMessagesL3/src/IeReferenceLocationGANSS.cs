namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeReferenceLocationGANSS
    {
        public IeEllipsoidPointAltitudeEllipsoide ellipsoidPointAltitudeEllipsoide { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeEllipsoidPointAltitudeEllipsoide O1 = new IeEllipsoidPointAltitudeEllipsoide();
            O1.Decode(frame, cursor, context);
            this.ellipsoidPointAltitudeEllipsoide = O1;
        }
    }
}
