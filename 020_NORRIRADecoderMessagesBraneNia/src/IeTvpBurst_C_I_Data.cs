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
    /// This class supports the "IE_TVP_Burst_C_I_Data_T" data structure.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpBurst_C_I_Data
    {
    
        #region Fields
    
        private IeTvpLength1_3 m_length;
        
        private uint m_Timestamp;
        
        private IeIE_TimeslotMap m_timeslotMap;
        
        private IeForcedError m_OptionalforcedError;
        
        private ReadOnlyCollection<short> m_data;
        #endregion
    
        #region Properties

        /// <summary>  
        /// This property represents the TVP length (Tag Value Pair encoding).
        /// </summary>  
        public IeTvpLength1_3 length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }
        
        public uint Timestamp
        {
            get
            {
                return this.m_Timestamp;
            }
            internal set
            {
                this.m_Timestamp = value;
            }
        }
        
        public IeIE_TimeslotMap timeslotMap
        {
            get
            {
                return this.m_timeslotMap;
            }
            internal set
            {
                this.m_timeslotMap = value;
            }
        }
        
        public IeForcedError OptionalforcedError
        {
            get
            {
                return this.m_OptionalforcedError;
            }
            internal set
            {
                this.m_OptionalforcedError = value;
            }
        }

        public ReadOnlyCollection<short> Data
        {
            get
            {
                if (this.m_data == null)
                {
                    this.m_data = new ReadOnlyCollection<short>(new List<short>());
                }
                return this.m_data;
            }
            internal set
            {
                this.m_data = value;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// This method extracts the "IE_TVP_Burst_C_I_Data_T" data structure from a bit stream.
        /// </summary>
        /// <param name="frame">The DataFrame instance containing the byte stream.</param>
        /// <param name="cursor">The Cursor instance, pointing to the current position in the byte stream (on bit level).</param>
        /// <param name="context">The DecoderContext instance, used for logging interpretation issues.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            length = new IeTvpLength1_3();
            length.Decode(frame, cursor, context);
            this.Timestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.timeslotMap = new IeIE_TimeslotMap();
            this.timeslotMap.Decode(frame, cursor, context);
            if ((this.length.Length - 5) * 8 != cursor.BitsLeft)
            {
                IeForcedError tempOptionalforcedError;
                tempOptionalforcedError = new IeForcedError();
                tempOptionalforcedError.Decode(frame, cursor, context);
                this.OptionalforcedError = tempOptionalforcedError;
            }
            cursor.PushBitLimit((this.length.Length - 5) * 8);
            try
            {
                List<short> buf416 = new List<short>(416);
                int i4;
                for (i4 = 0; i4 < 416 && cursor.BitsLeft > 15; i4++)
                {
                    buf416.Add(DataBitConverter.ToInt16BigEndian(frame.Data, cursor));
                }
                this.Data = new ReadOnlyCollection<short>(buf416);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        #endregion
    }
}
