using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// LoggedConnectionEstablishmentFailureLocationInfo SEQUENCE
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeLoggedConnectionEstablishmentFailureLocationInfo
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public const byte ALT_ellipsoidPoint = 0, ALT_ellipsoidPointUncertCircle = 1, ALT_ellipsoidPointUncertEllipse = 2, ALT_ellipsoidPointAltitude = 3, ALT_ellipsoidPointAltitudeEllipse = 4;

        #region Encoded Fields (in order)
        /// <summary>
        /// Optional Flags bitmap
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// CHOICE _choice_2 selector
        /// </summary>
        public byte _choice_2 { get; internal set; }
        /// <summary>
        /// EllipsoidPoint
        /// </summary>
        public IeEllipsoidPoint OptionalellipsoidPoint { get; internal set; }

        /// <summary>
        /// EllipsoidPointUncertCircle
        /// </summary>
        public IeEllipsoidPointUncertCircle OptionalellipsoidPointUncertCircle { get; internal set; }

        /// <summary>
        /// EllipsoidPointUncertEllipse
        /// </summary>
        public IeEllipsoidPointUncertEllipse OptionalellipsoidPointUncertEllipse { get; internal set; }

        /// <summary>
        /// EllipsoidPointAltitude
        /// </summary>
        public IeEllipsoidPointAltitude OptionalellipsoidPointAltitude { get; internal set; }

        /// <summary>
        /// EllipsoidPointAltitudeEllipsoide
        /// </summary>
        public IeEllipsoidPointAltitudeEllipsoide OptionalellipsoidPointAltitudeEllipse { get; internal set; }

        /// <summary>
        /// OPTIONAL
        /// when used in UE: indicating UE horizontal velocity when UE is in CELL_DCH state
        /// </summary>
        public IeHorizontalVelocity OptionalhorizontalVelocity { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            //IeAsn1OptionalBitmap
            var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = localBitmapOfOptionalFlags;

            //CHOICE
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            switch(_choice_2)
            {
                case 0:
                {
                    //EllipsoidPoint SEQUENCE
                	var localellipsoidPoint = new IeEllipsoidPoint();
                	localellipsoidPoint.Decode(frame, cursor, context);
                	OptionalellipsoidPoint = localellipsoidPoint;

                    break;
                    }
    	        case 1:
                {
                    //EllipsoidPointUncertCircle SEQUENCE
                	var localellipsoidPointUncertCircle = new IeEllipsoidPointUncertCircle();
                	localellipsoidPointUncertCircle.Decode(frame, cursor, context);
                	OptionalellipsoidPointUncertCircle = localellipsoidPointUncertCircle;

                    break;
                    }
    	        case 2:
                {
                    //EllipsoidPointUncertEllipse SEQUENCE
                	var localellipsoidPointUncertEllipse = new IeEllipsoidPointUncertEllipse();
                	localellipsoidPointUncertEllipse.Decode(frame, cursor, context);
                	OptionalellipsoidPointUncertEllipse = localellipsoidPointUncertEllipse;

                    break;
                    }
    	        case 3:
                {
                    //EllipsoidPointAltitude SEQUENCE
                	var localellipsoidPointAltitude = new IeEllipsoidPointAltitude();
                	localellipsoidPointAltitude.Decode(frame, cursor, context);
                	OptionalellipsoidPointAltitude = localellipsoidPointAltitude;

                    break;
                    }
    	        case 4:
                {
                    //EllipsoidPointAltitudeEllipsoide SEQUENCE
                	var localellipsoidPointAltitudeEllipse = new IeEllipsoidPointAltitudeEllipsoide();
                	localellipsoidPointAltitudeEllipse.Decode(frame, cursor, context);
                	OptionalellipsoidPointAltitudeEllipse = localellipsoidPointAltitudeEllipse;

                    break;
                    }
            }

            //IeHorizontalVelocity
            //Check Asn1 bitmap to see if optional field is present
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var localOptionalhorizontalVelocity = new IeHorizontalVelocity();
                localOptionalhorizontalVelocity.Decode(frame, cursor, context);
                OptionalhorizontalVelocity = localOptionalhorizontalVelocity;
            }


	    }
	    #endregion
    }
}
