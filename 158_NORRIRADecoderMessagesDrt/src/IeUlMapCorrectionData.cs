using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Resources;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// Power, Frequency, Time Correction Data
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapCorrectionData
    {
        private UInt16 m_powerCorrection;
        private UInt16 m_freqCorrection;
        private UInt16 m_timeCorrection;

        /// <summary>
        /// Power correction. The MS shall increase or decrease its transmit power by the number of dB indicated by this field. Reserved if range ranging_status field is other than SUCCESS(0b10)and CDMA_Allocation_IE( ) is included in the same MAP message.
        /// </summary>
        public UInt16 PowerCorrection
        {
            get
            {
                
                return m_powerCorrection;
            }
            internal set
            {
                
                m_powerCorrection = value;
            }
        }

        /// <summary>
        /// Frequency correction. The MS shall adjust its transmit frequency by the number of 200 Hz steps indicated by this field, scaled by transmit channel bandwidth/5 MHz.
        /// </summary>
        public UInt16 FreqCorrection
        {
            get
            {
                
                return m_freqCorrection;
            }
            internal set
            {
                
                m_freqCorrection = value;
            }
        }

        /// <summary>
        /// Time Correction. The MS shall adjust its transmit time by the amount indicated by this field.
        /// </summary>
        public UInt16 TimeCorrection
        {
            get
            {
                
                return m_timeCorrection;
            }
            internal set
            {
                
                m_timeCorrection = value;
            }
        }

        /// <summary>
        /// Decodes power, frequency, time correction data.
        /// </summary>
        /// <param name="frame">Data frame.</param>
        /// <param name="cursor">Cursor pointing to current position in data frame.</param>
        /// <param name="context">Decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PowerCorrection = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            FreqCorrection = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TimeCorrection = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

    }
}
