using NORRIRA.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    /// <summary>
    /// Ie:IE_GNSS_SystemTime
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_SystemTime
    {
        /// <summary>
        /// Element:ellipsis
        /// </summary>
        public byte ellipsis
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:bitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:gnss_TimeID
        /// </summary>
        public IeGNSS_ID gnss_TimeID
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:gnss_DayNumber
        /// </summary>
        public ushort gnss_DayNumber
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:gnss_TimeOfDay
        /// </summary>
        public uint gnss_TimeOfDay
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:gnss_TimeOfDayFrac_msec
        /// </summary>
        public ushort? Optionalgnss_TimeOfDayFrac_msec
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:notificationOfLeapSecond
        /// </summary>
        public IeGNSS_SystemTime.TagnotificationOfLeapSecond OptionalnotificationOfLeapSecond
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:gps_TOW_Assist
        /// </summary>
        public IeGPS_TOW_Assist Optionalgps_TOW_Assist
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:Extension
        /// </summary>
        public NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SystemTime.TagExtension OptionalExtension
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Decoding method
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        { 
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeGNSS_ID gnss_TimeID;
            gnss_TimeID = new IeGNSS_ID();
            gnss_TimeID.Decode(frame, cursor, context);
            this.gnss_TimeID = gnss_TimeID;
            gnss_DayNumber = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15));
            gnss_TimeOfDay = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            { 
            Optionalgnss_TimeOfDayFrac_msec = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
 
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            { 
            TagnotificationOfLeapSecond OptionalnotificationOfLeapSecond;
            OptionalnotificationOfLeapSecond = new TagnotificationOfLeapSecond();
            OptionalnotificationOfLeapSecond.Decode(frame, cursor, context);
            this.OptionalnotificationOfLeapSecond = OptionalnotificationOfLeapSecond;
 
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            { 
            IeGPS_TOW_Assist Optionalgps_TOW_Assist;
            Optionalgps_TOW_Assist = new IeGPS_TOW_Assist();
            Optionalgps_TOW_Assist.Decode(frame, cursor, context);
            this.Optionalgps_TOW_Assist = Optionalgps_TOW_Assist;
 
            }

            if (ellipsis == 1)
            { 
            TagExtension OptionalExtension;
            OptionalExtension = new TagExtension();
            OptionalExtension.Decode(frame, cursor, context);
            this.OptionalExtension = OptionalExtension;
 
            }

        }   
        /// <summary>
        /// Ie:notificationOfLeapSecond
        /// </summary>
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnotificationOfLeapSecond
        {
            /// <summary>
            /// Element:_BitStringArray_notificationOfLeapSecond
            /// </summary>
            public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_notificationOfLeapSecond
            { 
                get 
                { 
                    if (m__BitStringArray_notificationOfLeapSecond == null)
                    { 
                        m__BitStringArray_notificationOfLeapSecond = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                    }

                    return m__BitStringArray_notificationOfLeapSecond;
               } 
               internal set
               {
               m__BitStringArray_notificationOfLeapSecond = value;
               } 
            }
            private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_notificationOfLeapSecond;
            /// <summary>
            /// Decoding method
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            { 
            System.Collections.Generic.List<byte> bitStringArray = new System.Collections.Generic.List<byte>(2);
            for (int index = 0; index < 2; index++)
            {
             bitStringArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }

            _BitStringArray_notificationOfLeapSecond = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(bitStringArray);
             }        

            }

        /// <summary>
        /// Ie:Extension
        /// </summary>
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            /// <summary>
            /// Element:bitmapLength
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            { 
                get; 
                internal set;
                       
            }

            /// <summary>
            /// Element:bitmapOfOptionalFlagsExtension
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            { 
                get; 
                internal set;
                       
            }

            /// <summary>
            /// Element:unknownExtensionAddition
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            { 
                get; 
                internal set;
                       
            }

            /// <summary>
            /// Decoding method
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            { 
            IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
            bitmapLength.Decode(frame, cursor, context);
            BitmapLength = bitmapLength;
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
            BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
            IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
            unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
            UnknownExtensionAddition = unknownExtensionAddition;
             }        

        }

    }
}
