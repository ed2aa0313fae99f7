using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Class defines information of frequency.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    public class IeFrequencyInfo
    {
        private ushort m_frequencyInfo;
        /// <summary>
        /// Gets the frequency information.
        /// </summary>
        /// <value>The frequency information.</value>
        public ushort frequencyInfo
        {
            get
            {
                return this.m_frequencyInfo;
            }
            internal set
            {
                this.m_frequencyInfo = value;
                return;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
        {
            frequencyInfo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        /// <summary>
        /// Gets the band of channel.
        /// </summary>
        /// <value>The band of channel.</value>
        public FrequencyBand Band
        {
            get
            {
                if (frequencyInfo == 65535)
                {
                    return FrequencyBand.Invalid;
                }
                return (FrequencyBand)((frequencyInfo & 0xF000) >> 12);
            }
        }

        /// <summary>
        /// Gets the arfcn of channel.
        /// </summary>
        /// <value>The arfcn.</value>
        public GsmArfcn Arfcn
        {
            get
            {
                if (frequencyInfo == 65535)
                {
                    return GsmArfcn.InvalidValue;
                }
                return new GsmArfcn((short) (frequencyInfo & 4095));
            }
        }
    }
}
