using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeEUTRA_FrequencyRACHReportingInfo
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_FrequencyRACHReportingInfo
    {
        /// <summary>
        /// Gets a bitmap of the optional or default fields this IE has.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        private ReadOnlyCollection<Byte> m__BitStringArray_eutra_FrequencyListIndicator;
        public ReadOnlyCollection<Byte> _BitStringArray_eutra_FrequencyListIndicator
        {
            get
            {
                if (this.m__BitStringArray_eutra_FrequencyListIndicator == null)
                {
                    this.m__BitStringArray_eutra_FrequencyListIndicator = new ReadOnlyCollection<Byte>(new List<Byte>());
                }
                
                return this.m__BitStringArray_eutra_FrequencyListIndicator;
            }
            internal set
            {
                this.m__BitStringArray_eutra_FrequencyListIndicator = value;
            }
        }

        public Byte eutra_FrequencyRepQuantityRACH { get; internal set; }

        public Byte eutra_FrequencyRACHReportingThreshold { get; internal set; }

        public TagrachReportingPriority OptionalrachReportingPriority { get; internal set; }

        #region Nested ASN.1 specifed class IeEUTRA_FrequencyRACHReportingInfo.TagrachReportingPriority

        /// <summary>
        /// TagrachReportingPriority
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagrachReportingPriority
        {
            public Byte rachReportingPriority { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.rachReportingPriority = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        } // class TagrachReportingPriority

        #endregion // Nested class IeEUTRA_FrequencyRACHReportingInfo.TagrachReportingPriority

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap le_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            le_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = le_BitmapOfOptionalFlags;
    
            Int32 unsignedCount = 8;
            List<Byte> localList = new List<Byte>(unsignedCount);
            
            for (Int32 i = 0; i < 8; ++i)
            {
                Byte le_BitStringArray_eutra_FrequencyListIndicator = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                localList.Add(le_BitStringArray_eutra_FrequencyListIndicator);
            }

            this._BitStringArray_eutra_FrequencyListIndicator = new ReadOnlyCollection<Byte>(localList);
    
            this.eutra_FrequencyRepQuantityRACH = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    
            this.eutra_FrequencyRACHReportingThreshold = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
    
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagrachReportingPriority le_OptionalrachReportingPriority = new TagrachReportingPriority();
                le_OptionalrachReportingPriority.Decode(frame, cursor, context);
                this.OptionalrachReportingPriority = le_OptionalrachReportingPriority;
            }
        }
    } // class IeEUTRA_FrequencyRACHReportingInfo
}
