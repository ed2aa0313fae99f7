using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    
    /// <summary>
    /// Representation of the asn.1 sequence type
    ///
    /// UE-Positioning-GANSS-AddClockModels ::= SEQUENCE 
    ///  navClockModel             NAVclockModel OPTIONAL,
    ///  cnavClockModel            CNAVclockModel OPTIONAL,
    ///  glonassClockModel         GLONASSclockModel OPTIONAL,
    ///  sbasClockModel            SBASclockModel OPTIONAL
    /// }
    /// </summary>
    [global::System.SerializableAttribute(), 
     global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_AddClockModels
    {
        /// <summary>
        /// Asn1 bitmap to indicate presence of optional sequence members
        /// True indicates member is enabled/present
        /// member[0] => navClockModel
        /// member[1] => cnavClockModel
        /// member[2] => glonassClockModel
        /// member[3] => sbasClockModel
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            // This bitmap is read before any member. Its four flags decide which of the following
            // members are present in the frame.
            get; internal set;
        }
        
        /// <summary>
        /// Sequence element navClockModel
        /// </summary>
        public IeNAVclockModel OptionalnavClockModel
        {
            // Stays null when its presence flag is clear, and the same holds for the three members
            // below.
            get; internal set;
        }
        
        /// <summary>
        /// Sequence element cnavClockModel
        /// </summary>
        public IeCNAVclockModel OptionalcnavClockModel
        {
            get; internal set;
        }
        
        /// <summary>
        /// Sequence element glonassClockModel
        /// </summary>
        public IeGLONASSclockModel OptionalglonassClockModel
        {
            get; internal set;
        }
        
        /// <summary>
        /// Sequence element sbasClockModel
        /// </summary>
        public IeSBASclockModel OptionalsbasClockModel
        {
            get; internal set;
        }
        
        /// <summary>
        /// The bitmap must be decoded first, then the members in index order 0..3. An absent member
        /// takes no bits, and each present one starts where the previous one ended. Members whose
        /// flag is clear are never assigned here, so a reused instance keeps any earlier value for
        /// them.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap __tmpElement__0 = new IeAsn1OptionalBitmap();
                // The width 4 matches the four OPTIONAL members. Adding or removing a member means
                // changing this count and the flag indexes below.
                __tmpElement__0.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlags = __tmpElement__0;
            }

            // Sequence element navClockModel
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeNAVclockModel __tmpElement__1 = new IeNAVclockModel();
                __tmpElement__1.Decode(frame, cursor, context);
                OptionalnavClockModel = __tmpElement__1;
            }

            // Sequence element cnavClockModel
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCNAVclockModel __tmpElement__2 = new IeCNAVclockModel();
                __tmpElement__2.Decode(frame, cursor, context);
                OptionalcnavClockModel = __tmpElement__2;
            }

            // Sequence element glonassClockModel
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeGLONASSclockModel __tmpElement__3 = new IeGLONASSclockModel();
                __tmpElement__3.Decode(frame, cursor, context);
                OptionalglonassClockModel = __tmpElement__3;
            }

            // Sequence element sbasClockModel
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeSBASclockModel __tmpElement__4 = new IeSBASclockModel();
                __tmpElement__4.Decode(frame, cursor, context);
                OptionalsbasClockModel = __tmpElement__4;
            }

        }
    }
}
