using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelFrequencyRegionSequence
    {
        ReadOnlyCollection<ChannelFrequencyRegionsElement> m_channelFrequencyRegions;
        IeAsn1DerLength _length;
        public IeAsn1DerLength IeLength
        { 
            get
            {
                return _length;
            }  
            internal set
            {
                _length = value;
            }
        }

        public ReadOnlyCollection<ChannelFrequencyRegionsElement> ChannelFrequencyRegions
        {
            get
            {
                if (m_channelFrequencyRegions == null)
                {
                    m_channelFrequencyRegions = new ReadOnlyCollection<ChannelFrequencyRegionsElement>(new List<ChannelFrequencyRegionsElement>());
                }

                return m_channelFrequencyRegions;
            }
            internal set
            {
                m_channelFrequencyRegions = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            cursor.PushBitLimit((Int32)IeLength.Value * 8);
            try
            {
                List<ChannelFrequencyRegionsElement> channelFrequencyRegions = new List<ChannelFrequencyRegionsElement>();
                while (cursor.BitsLeft > 0)
                {
                    ChannelFrequencyRegionsElement element = new ChannelFrequencyRegionsElement();
                    element.Decode(frame, cursor, context);
                    channelFrequencyRegions.Add(element);
                }
                ChannelFrequencyRegions = new ReadOnlyCollection<ChannelFrequencyRegionsElement>(channelFrequencyRegions);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ChannelFrequencyRegionsElement
        {
            IeAsn1DerTag _tag;
            IeChannelFrequencyRegion _channelFrequencyRegion;
            public IeAsn1DerTag Tag
            { 
                get
                {
                    return _tag;
                }  
                internal set
                {
                    _tag = value;
                }
            }
              
            public IeChannelFrequencyRegion ChannelFrequencyRegion
            { 
                get
                {
                    return _channelFrequencyRegion;
                }  
                internal set
                {
                    _channelFrequencyRegion = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                Tag = tag;
                IeChannelFrequencyRegion channelFrequencyRegion = new IeChannelFrequencyRegion();
                channelFrequencyRegion.Decode(frame, cursor, context);
                ChannelFrequencyRegion = channelFrequencyRegion;
            }
        }
    }
}
