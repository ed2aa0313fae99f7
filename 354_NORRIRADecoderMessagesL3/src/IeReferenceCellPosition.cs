#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Generated based on 3GPP TS 25.331 V12.2.0 (2014-12) protocol specification.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeReferenceCellPosition
    {
        public byte _choice_2 { get; internal set; }

        private IeEllipsoidPoint _Optionalalt0;
        public IeEllipsoidPoint OptionalellipsoidPoint
        {
            get { return _Optionalalt0; }
            internal set { _Optionalalt0 = value; }
        }

        private IeEllipsoidPointAltitude _Optionalalt1;
        public IeEllipsoidPointAltitude OptionalellipsoidPointWithAltitude
        {
            get { return _Optionalalt1; }
            internal set { _Optionalalt1 = value; }
        }

        // 10.3.8.37g
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    /* ellipsoidPoint */
                    IeEllipsoidPoint _ellipsoidPoint = new IeEllipsoidPoint();
                    _ellipsoidPoint.Decode(frame, cursor, context);
                    this.OptionalellipsoidPoint = _ellipsoidPoint;
                    break;
                case 1:
                    /* ellipsoidPointWithAltitude */
                    IeEllipsoidPointAltitude _ellipsoidPointWithAltitude = new IeEllipsoidPointAltitude();
                    _ellipsoidPointWithAltitude.Decode(frame, cursor, context);
                    this.OptionalellipsoidPointWithAltitude = _ellipsoidPointWithAltitude;
                    break;
            }
        }
    }
}
#pragma warning restore 1591
