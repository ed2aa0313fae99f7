using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// This class supports the "IE_ChannelMode_ReportDtmInformation_T" data structure.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpChannelModeReportDtmInformation
    {
    
        #region Fields
    
        private IeTvpLength1_3 m_ieiLength;
        
        private byte m_DTMTimeslotsUL;
        
        private byte m_DTMTimeslotsDL;
        
        #endregion
    
        #region Properties

        /// <summary>  
        /// This property represents the TVP length (Tag Value Pair encoding).
        /// </summary>  
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return this.m_ieiLength;
            }
            internal set
            {
                this.m_ieiLength = value;
            }
        }
        
        public byte DTMTimeslotsUL
        {
            get
            {
                return this.m_DTMTimeslotsUL;
            }
            internal set
            {
                this.m_DTMTimeslotsUL = value;
            }
        }
        
        public byte DTMTimeslotsDL
        {
            get
            {
                return this.m_DTMTimeslotsDL;
            }
            internal set
            {
                this.m_DTMTimeslotsDL = value;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// This method extracts the "IE_ChannelMode_ReportDtmInformation_T" data structure from a bit stream.
        /// </summary>
        /// <param name="frame">The DataFrame instance containing the byte stream.</param>
        /// <param name="cursor">The Cursor instance, pointing to the current position in the byte stream (on bit level).</param>
        /// <param name="context">The DecoderContext instance, used for logging interpretation issues.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = new IeTvpLength1_3();
            IeiLength.Decode(frame, cursor, context);
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                this.DTMTimeslotsUL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.DTMTimeslotsDL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        #endregion
    }
}
