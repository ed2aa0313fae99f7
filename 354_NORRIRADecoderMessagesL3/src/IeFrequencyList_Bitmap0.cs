using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFrequencyList_Bitmap0 : IFrequencyList
    {
        #region Fields
        ReadOnlyCollection<ushort> m_channelNumbers;
        #endregion

        #region Properties
        public ReadOnlyCollection<ushort> ChannelNumbers
        {
            get 
            {
                if (m_channelNumbers == null)
                {
                    m_channelNumbers = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_channelNumbers; 
            }
            internal set { m_channelNumbers = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// this method is used to decode the io and its child ies if any
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte length)
        {
            if (8 * length - 4 == 124)
            {
                List<ushort> frequencyList = new List<ushort>();
                for (ushort framenumber = Convert.ToUInt16(8 * length - 4); framenumber > 0; framenumber--)
                {
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        frequencyList.Add(framenumber);
                    }
                }
                frequencyList.Reverse();
                ChannelNumbers = new ReadOnlyCollection<ushort>(frequencyList);
            }
            else if (cursor.BitsLeft >= 8 * length - 4)
            {
                cursor.BitPosition += (8 * length - 4);
            }
        }
        #endregion
    }
}
