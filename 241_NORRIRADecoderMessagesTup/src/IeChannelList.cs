using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Description of IeChannelList.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelList
    {
        #region private declarations
        ReadOnlyCollection<IeTupChannelNumber> m_channels;
        #endregion

        #region public properties
        public ReadOnlyCollection<IeTupChannelNumber> Channels
        {
            get
            {
                if (this.m_channels == null)
                {
                    var internalList = new List<IeTupChannelNumber>(30);
                    this.m_channels = new ReadOnlyCollection<IeTupChannelNumber>(internalList);
                }
                return this.m_channels;
            }
            internal set
            {
                this.m_channels = value;
            }
        }
        #endregion
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<IeTupChannelNumber> internalList = new List<IeTupChannelNumber>(30);
            for (int i = 0; i < 30 && cursor.BitsLeft >= 16; i++)
            {
            	IeTupChannelNumber channels = new IeTupChannelNumber();
                channels.Decode(frame, cursor, context);
                internalList.Add(channels);
            }
            this.Channels = new ReadOnlyCollection<IeTupChannelNumber>(internalList);
        }
    }


}
