using System;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_PositionEstimateInfo_v770ext
    {
        private ReadOnlyCollection<byte> m__BitStringArray_positionData;

        #region Properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagearlier_than_r7 Optionalearlier_than_r7 { get; internal set; }
        public Tagr7 Optionalr7 { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_positionData
        {
            get
            {
                if (m__BitStringArray_positionData == null)
                {
                      m__BitStringArray_positionData = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_positionData;
            }
            internal set { m__BitStringArray_positionData = value; }
        }

        public IeVelocityEstimate OptionalvelocityEstimate { get; internal set; }
        public IeUE_Positioning_GPS_ReferenceTimeUncertainty Optionalue_Positioning_GPS_ReferenceTimeUncertainty { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (byte) 0:
                {
                    Tagearlier_than_r7 tempearlier_than_r7 = new Tagearlier_than_r7();
                    tempearlier_than_r7.Decode(frame, cursor, context);
                    Optionalearlier_than_r7 = tempearlier_than_r7;
                    break;
                }
                case (byte) 1:
                {
                    Tagr7 tempr7 = new Tagr7();
                    tempr7.Decode(frame, cursor, context);
                    Optionalr7 = tempr7;
                    break;
                }
            }
            List<byte> _BitStringArray_positionData_t = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                _BitStringArray_positionData_t.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_positionData = new ReadOnlyCollection<byte>(_BitStringArray_positionData_t);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeVelocityEstimate tempvelocityEstimate = new IeVelocityEstimate();
                tempvelocityEstimate.Decode(frame, cursor, context);
                OptionalvelocityEstimate = tempvelocityEstimate;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_Positioning_GPS_ReferenceTimeUncertainty tempue_Positioning_GPS_ReferenceTimeUncertainty = new IeUE_Positioning_GPS_ReferenceTimeUncertainty();
                tempue_Positioning_GPS_ReferenceTimeUncertainty.Decode(frame, cursor, context);
                Optionalue_Positioning_GPS_ReferenceTimeUncertainty = tempue_Positioning_GPS_ReferenceTimeUncertainty;
            }
        }

        #endregion

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagearlier_than_r7
        {
            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

            #endregion

        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagr7
        {
            #region Properties

            public byte _choice_4 { get; internal set; }
            public IeUTRAN_GANSSReferenceTime Optionalutran_GANSSReferenceTimeResult { get; internal set; }
            public IeGANSSReferenceTimeOnly OptionalganssReferenceTimeOnly { get; internal set; }
            public IePositionEstimate positionEstimate { get; internal set; }

            #endregion

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case (byte) 0:
                    {
                        IeUTRAN_GANSSReferenceTime tempUTRAN_GANSSReferenceTimeResult = new IeUTRAN_GANSSReferenceTime();
                        tempUTRAN_GANSSReferenceTimeResult.Decode(frame, cursor, context);
                        Optionalutran_GANSSReferenceTimeResult = tempUTRAN_GANSSReferenceTimeResult;
                        break;
                    }
                    case (byte) 1:
                    {
                        IeGANSSReferenceTimeOnly tempganssReferenceTimeOnly = new IeGANSSReferenceTimeOnly();
                        tempganssReferenceTimeOnly.Decode(frame, cursor, context);
                        OptionalganssReferenceTimeOnly = tempganssReferenceTimeOnly;
                        break;
                    }
                }
                IePositionEstimate temppositionEstimate = new IePositionEstimate();
                temppositionEstimate.Decode(frame, cursor, context);
                positionEstimate = temppositionEstimate;
            }

            #endregion

        }
    }
}
