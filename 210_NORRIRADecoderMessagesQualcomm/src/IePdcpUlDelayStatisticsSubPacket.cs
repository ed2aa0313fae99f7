using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Information Element IePdcpUlDelayStatisticsSubPacket
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePdcpUlDelayStatisticsSubPacket
    {
        private IeDummyIE optionalUnhandledVersion;
        
        /// <summary>
        /// Decodes a new instance of the Qualcomm.IePdcpUlDelayStatisticsSubPacket Information Element from a stream.
        /// </summary>
        /// <param name="frame">the frame in which the IE is contained</param>
        /// <param name="cursor">the cursor describing the data range in the frame</param>
        /// <param name="context">the decoding context</param>
        /// <param name="SubpacketVersion">the pdcp ul delay statistics subpacket version of DMSS</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if (SubpacketVersion <= 0)
            {
            }
            else
            {
                IeDummyIE optionalUnhandledVersion = new IeDummyIE();
                while (true)
                {
                    optionalUnhandledVersion.Decode(frame, cursor, context);
                    
                    break;
                }
                OptionalUnhandledVersion = optionalUnhandledVersion;
            }
        }
        
        public IeDummyIE OptionalUnhandledVersion
        {
            get { return optionalUnhandledVersion; }
            internal set { optionalUnhandledVersion = value; }
        }
    }
}
