using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAICH_Info
    {
        public IeChannelisationCode256 channelisationCode256 { get; internal set; }
        public byte sttd_Indicator { get; internal set; }
        public AICH_TransmissionTiming aich_TransmissionTiming { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeChannelisationCode256 _channelisationCode256 = new IeChannelisationCode256();
            _channelisationCode256.Decode(frame, cursor, context);
            this.channelisationCode256 = _channelisationCode256;
            this.sttd_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            int _aich_TransmissionTiming = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.aich_TransmissionTiming = (AICH_TransmissionTiming)_aich_TransmissionTiming;
        }
    }
}
