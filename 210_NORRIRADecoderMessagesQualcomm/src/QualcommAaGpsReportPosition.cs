using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Message QualcommAaGpsReportPosition
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.Message(MessageIdentity.QUALCOMM_AA_GPS_REPORT_POSITION)]
    [MessageIdentification.ParentMessage((ushort)0x7003, typeof(QualcommUmtsLogrecordMessage))]
    [DisplayName("AAGPS Report Position")]
    [Serializable]
    public class QualcommAaGpsReportPosition
        : QualcommUmtsLogrecordMessage
    {
        /// <summary>
        /// Identify message
        /// </summary>
        /// <param name="manager"></param> <param name="cursor"></param> <param name="data"></param> <param name="context"></param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommAaGpsReportPosition));
        }
        /// <summary>
        /// Create message
        /// </summary>
        /// <param name="identity"></param> <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommAaGpsReportPosition(identity, data);
        }

        /// <summary>
        /// Creates a new instance of the QualcommAaGpsReportPosition class.
        /// </summary>
        /// <param name="identity"></param> <param name="data"></param>
        protected QualcommAaGpsReportPosition(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private UInt32 m_fcount;

        /// <summary>
        /// Fcount
        /// </summary>
        public UInt32 Fcount
        {
            get
            {
                return this.m_fcount;
            }
            internal set
            {
                this.m_fcount = value;
            }
        }

        private UInt16 m_positionFlags;

        /// <summary>
        /// Position_flags
        /// </summary>
        public UInt16 Position_flags
        {
            get
            {
                return this.m_positionFlags;
            }
            internal set
            {
                this.m_positionFlags = value;
            }
        }

        private int m_latitude;

        /// <summary>
        /// Latitude
        /// </summary>
        public int Latitude
        {
            get
            {
                return this.m_latitude;
            }
            internal set
            {
                this.m_latitude = value;
            }
        }

        private int m_longitude;

        /// <summary>
        /// Longitude
        /// </summary>
        public int Longitude
        {
            get
            {
                return this.m_longitude;
            }
            internal set
            {
                this.m_longitude = value;
            }
        }

        private Int16 m_height;

        /// <summary>
        /// Height
        /// </summary>
        public Int16 Height
        {
            get
            {
                return this.m_height;
            }
            internal set
            {
                this.m_height = value;
            }
        }

        private UInt16 m_eastUncertainty;

        /// <summary>
        /// East_uncertainty
        /// </summary>
        public UInt16 East_uncertainty
        {
            get
            {
                return this.m_eastUncertainty;
            }
            internal set
            {
                this.m_eastUncertainty = value;
            }
        }

        private UInt16 m_northUncertainty;

        /// <summary>
        /// North_uncertainty
        /// </summary>
        public UInt16 North_uncertainty
        {
            get
            {
                return this.m_northUncertainty;
            }
            internal set
            {
                this.m_northUncertainty = value;
            }
        }

        private UInt16 m_verticalUncertainty;

        /// <summary>
        /// Vertical_uncertainty
        /// </summary>
        public UInt16 Vertical_uncertainty
        {
            get
            {
                return this.m_verticalUncertainty;
            }
            internal set
            {
                this.m_verticalUncertainty = value;
            }
        }

        private Int16 m_eastVelocity;

        /// <summary>
        /// East_velocity
        /// </summary>
        public Int16 East_velocity
        {
            get
            {
                return this.m_eastVelocity;
            }
            internal set
            {
                this.m_eastVelocity = value;
            }
        }

        private Int16 m_northVelocity;

        /// <summary>
        /// North_velocity
        /// </summary>
        public Int16 North_velocity
        {
            get
            {
                return this.m_northVelocity;
            }
            internal set
            {
                this.m_northVelocity = value;
            }
        }

        private Int16 m_verticalVelocity;

        /// <summary>
        /// Vertical_velocity
        /// </summary>
        public Int16 Vertical_velocity
        {
            get
            {
                return this.m_verticalVelocity;
            }
            internal set
            {
                this.m_verticalVelocity = value;
            }
        }

        private byte m_pdop;

        /// <summary>
        /// PDOP - Position dilution of precision
        /// </summary>
        public Byte PDOP
        {
            get
            {
                return this.m_pdop;
            }
            internal set
            {
                this.m_pdop = value;
            }
        }

        private byte m_hdop;

        /// <summary>
        /// HDOP - Horizontal dilution of precision
        /// </summary>
        public Byte HDOP
        {
            get
            {
                return this.m_hdop;
            }
            internal set
            {
                this.m_hdop = value;
            }
        }

        private byte m_vdop;

        /// <summary>
        /// VDOP - Vertical dilution of precision
        /// </summary>
        public Byte VDOP
        {
            get
            {
                return this.m_vdop;
            }
            internal set
            {
                this.m_vdop = value;
            }
        }

        private ReadOnlyCollection<EndTime_ArrayElement> m_endTime_Array;

        /// <summary>
        /// EndTime_Array
        /// </summary>
        public ReadOnlyCollection<EndTime_ArrayElement> EndTime_Array
        {
            get
            {
                if (m_endTime_Array == null)
                    m_endTime_Array = new ReadOnlyCollection<EndTime_ArrayElement>(new List<EndTime_ArrayElement>());
                return m_endTime_Array;
            }
            internal set
            {
                m_endTime_Array = value;
            }
        }


        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">Frame to decode the message from.</param>
        /// <param name="cursor">Cursor used to navigate the frame data.</param>
        /// <param name="context">Decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Fcount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Position_flags = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Latitude = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            Longitude = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            Height = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            East_uncertainty = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            North_uncertainty = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Vertical_uncertainty = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            East_velocity = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            North_velocity = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            Vertical_velocity = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            PDOP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            HDOP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            VDOP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<EndTime_ArrayElement> endTime_Array = new List<EndTime_ArrayElement>(13);
            for (int endTime_ArrayX = 0; endTime_ArrayX < 13; ++endTime_ArrayX)
            {
                EndTime_ArrayElement endTime_ArrayElement = new EndTime_ArrayElement();
                endTime_ArrayElement.Decode(frame, cursor, context);
                endTime_Array.Add(endTime_ArrayElement);
            }
            EndTime_Array = new ReadOnlyCollection<EndTime_ArrayElement>(endTime_Array);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class EndTime_ArrayElement
        {
            private Byte m_svId;

            /// <summary>
            /// SV_Id - SV ID for each satellite used in the computations during this session
            /// </summary>
            public Byte SV_Id
            {
                get
                {
                    return this.m_svId;
                }
                internal set
                {
                    this.m_svId = value;
                }
            }

            private byte m_iode;

            /// <summary>
            /// IODE - Issue of data I - 8 bits - ephemeris reference time
            /// </summary>
            public byte IODE
            {
                get
                {
                    return this.m_iode;
                }
                internal set
                {
                    this.m_iode = value;
                }
            }

            private Int16 m_measurementResidual;

            /// <summary>
            /// Measurement_residual - Residual with its computed psuedo-range at end-time after using all the measurements and converged to a solution
            /// </summary>
            public Int16 Measurement_residual
            {
                get
                {
                    return this.m_measurementResidual;
                }
                internal set
                {
                    this.m_measurementResidual = value;
                }
            }

            private Int16 m_svWeight;

            /// <summary>
            /// SV_Weight - Satellite weight at the end-time - This weight is from [0.0, 1.0] and indicates how much effect each SV has in solution at the end time
            /// </summary>
            public Int16 SV_Weight
            {
                get
                {
                    return this.m_svWeight;
                }
                internal set
                {
                    this.m_svWeight = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SV_Id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Measurement_residual = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                SV_Weight = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
