using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRatscch_AMR_CONFIG_REQ
    {
        private byte _spare;
        private byte _icm;
        private IeTvpSetOfAmrCodecModes_SpeechVersion1 _acs;
        private IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2 _optionaltype2;
        private IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1 _optionaltype1;

        public byte spare { get { return _spare; } internal set { _spare = value; } }

        public byte ICM { get { return _icm; } internal set { _icm = value; } }

        public IeTvpSetOfAmrCodecModes_SpeechVersion1 ACS { get { return _acs; } internal set { _acs = value; } }

        public IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2 Optionaltype2 { get { return _optionaltype2; } internal set { _optionaltype2 = value; } }

        public IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1 Optionaltype1 { get { return _optionaltype1; } internal set { _optionaltype1 = value; } }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context, uint lowest32Bits)
        {
            this.spare = (byte)(lowest32Bits >> 30);
            this.ICM = (byte)((lowest32Bits >> 28) & 3);
            IeTvpSetOfAmrCodecModes_SpeechVersion1 _hsa = new IeTvpSetOfAmrCodecModes_SpeechVersion1();
            _hsa.Decode(frame, cursor, context, (byte)((lowest32Bits >> 20) & 255));
            this.ACS = _hsa;
            uint bitCount = NORRIRA.Decoder.Messages.SharedUtility.Utility.CountOneBits((uint)this.ACS.AmrCodecModes);
            if (bitCount == 4)
            {
                IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2 _hs = new IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType2();
                _hs.Decode(frame, cursor, context, (lowest32Bits & 1048575));
                this.Optionaltype2 = _hs;
            }
            else
            {
                IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1 _hs = new IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1();
                _hs.Decode(frame, cursor, context, (lowest32Bits & 1048575));
                this.Optionaltype1 = _hs;
            }
        }
    }
}
