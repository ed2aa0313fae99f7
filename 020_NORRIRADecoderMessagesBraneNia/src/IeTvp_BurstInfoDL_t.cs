using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// This class supports the "IE_TVP_BurstInfoDL_T" data structure.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvp_BurstInfoDL_t
    {
    
        #region Fields
    
        private ReadOnlyCollection<InfoElement> m_info;
        
        #endregion
    
        #region Properties

        /// <summary>
        /// This property is set at decoding and represents an Info Element belonging to this data structure.
        /// </summary>
        public ReadOnlyCollection<InfoElement> Info
        {
            get
            {
                if (this.m_info == null)
                {
                    this.m_info = new ReadOnlyCollection<InfoElement>(new List<InfoElement>());
                }
                return this.m_info;
            }
            internal set
            {
                this.m_info = value;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// This method extracts the "IE_TVP_BurstInfoDL_T" data structure from a bit stream.
        /// </summary>
        /// <param name="frame">The DataFrame instance containing the byte stream.</param>
        /// <param name="cursor">The Cursor instance, pointing to the current position in the byte stream (on bit level).</param>
        /// <param name="context">The DecoderContext instance, used for logging interpretation issues.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<InfoElement> buf52 = new List<InfoElement>(52);
            int i;
            for (i = 0; i < 52 && cursor.BitsLeft > 7; i++)
            {
                InfoElement tempElement;
                tempElement = new InfoElement();
                tempElement.Decode(frame, cursor, context);
                buf52.Add(tempElement);
            }
            Info = new ReadOnlyCollection<InfoElement>(buf52);
        }

        #endregion

        /// <summary>
        /// This class represents one burst entry of the "IE_TVP_BurstInfoDL_T" data structure.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class InfoElement
        {

            #region Fields

            private short m_CI;

            private byte m_RxLev;

            private byte m_LeftMetric;

            private byte m_MidMetric;

            private byte m_RightMetric;

            private sbyte m_TimingError;

            private sbyte m_FrequencyError;

            private byte m_ExecutionTime;

            #endregion

            #region Properties

            public short CI
            {
                get
                {
                    return this.m_CI;
                }
                internal set
                {
                    this.m_CI = value;
                }
            }

            public byte RxLev
            {
                get
                {
                    return this.m_RxLev;
                }
                internal set
                {
                    this.m_RxLev = value;
                }
            }

            public byte LeftMetric
            {
                get
                {
                    return this.m_LeftMetric;
                }
                internal set
                {
                    this.m_LeftMetric = value;
                }
            }

            public byte MidMetric
            {
                get
                {
                    return this.m_MidMetric;
                }
                internal set
                {
                    this.m_MidMetric = value;
                }
            }

            public byte RightMetric
            {
                get
                {
                    return this.m_RightMetric;
                }
                internal set
                {
                    this.m_RightMetric = value;
                }
            }

            public sbyte TimingError
            {
                get
                {
                    return this.m_TimingError;
                }
                internal set
                {
                    this.m_TimingError = value;
                }
            }

            public sbyte FrequencyError
            {
                get
                {
                    return this.m_FrequencyError;
                }
                internal set
                {
                    this.m_FrequencyError = value;
                }
            }

            public byte ExecutionTime
            {
                get
                {
                    return this.m_ExecutionTime;
                }
                internal set
                {
                    this.m_ExecutionTime = value;
                }
            }
            #endregion
            #region Methods

            /// <summary>
            /// This method extracts one burst entry from a bit stream.
            /// </summary>
            /// <param name="frame">The DataFrame instance containing the byte stream.</param>
            /// <param name="cursor">The Cursor instance, pointing to the current position in the byte stream (on bit level).</param>
            /// <param name="context">The DecoderContext instance, used for logging interpretation issues.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CI = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
                this.RxLev = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.LeftMetric = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.MidMetric = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.RightMetric = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TimingError = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                this.FrequencyError = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                this.ExecutionTime = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            #endregion
        }
    }
}
