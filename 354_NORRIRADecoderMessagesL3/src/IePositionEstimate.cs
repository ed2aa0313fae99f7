namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable()]
    public class IePositionEstimate
    {
        public byte _choice_2 { get; internal set; }
        public IeEllipsoidPoint OptionalellipsoidPoint { get; internal set; }
        public IeEllipsoidPointUncertCircle OptionalellipsoidPointUncertCircle { get; internal set; }
        public IeEllipsoidPointUncertEllipse OptionalellipsoidPointUncertEllipse { get; internal set; }
        public IeEllipsoidPointAltitude OptionalellipsoidPointAltitude { get; internal set; }
        public IeEllipsoidPointAltitudeEllipsoide OptionalellipsoidPointAltitudeEllipse { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch (_choice_2)
            {
                case 0: // ellipsoidPoint
                    {
                        var value = new IeEllipsoidPoint();
                        value.Decode(frame, cursor, context);
                        OptionalellipsoidPoint = value;
                        break;
                    }

                case 1: // ellipsoidPoint-UncertCircle
                    {
                        var value = new IeEllipsoidPointUncertCircle();
                        value.Decode(frame, cursor, context);
                        OptionalellipsoidPointUncertCircle = value;
                        break;
                    }

                case 2: // ellipsoidPoint-UncertEllipse
                    {
                        var value = new IeEllipsoidPointUncertEllipse();
                        value.Decode(frame, cursor, context);
                        OptionalellipsoidPointUncertEllipse = value;
                        break;
                    }

                case 3: // ellipsoidPointAltitude
                    {
                        var value = new IeEllipsoidPointAltitude();
                        value.Decode(frame, cursor, context);
                        OptionalellipsoidPointAltitude = value;
                        break;
                    }

                case 4: // ellipsoidPointAltitudeEllipse
                    {
                        var value = new IeEllipsoidPointAltitudeEllipsoide();
                        value.Decode(frame, cursor, context);
                        OptionalellipsoidPointAltitudeEllipse = value;
                        break;
                    }
            }
        }
    }
}
