using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsupaLinkQualityStatisticsContents
    {
        private IeHiSiliconFloat_32bit _mDtxProbability;
        private IeHiSiliconFloat_32bit _mSBler;
        private IeHiSiliconFloat_32bit _mFirstSbler;
        private IeHiSiliconFloat_32bit _mPowerLimitedRate;
        private IeHiSiliconFloat_32bit _mSgLimitedRate;
        private IeHiSiliconFloat_32bit _mBufferLimitedRate;
        private IeHiSiliconFloat_32bit _mHappyRate;

        public IeHiSiliconFloat_32bit DtxProbability
        {
            get
            {
                return _mDtxProbability;
            }
            internal set
            {
                _mDtxProbability = value;
            }
        }

        public IeHiSiliconFloat_32bit SBLER
        {
            get
            {
                return _mSBler;
            }
            internal set
            {
                _mSBler = value;
            }
        }

        public IeHiSiliconFloat_32bit FirstSBLER
        {
            get
            {
                return _mFirstSbler;
            }
            internal set
            {
                _mFirstSbler = value;
            }
        }

        public IeHiSiliconFloat_32bit PowerLimitedRate
        {
            get
            {
                return _mPowerLimitedRate;
            }
            internal set
            {
                _mPowerLimitedRate = value;
            }
        }

        public IeHiSiliconFloat_32bit SGLimitedRate
        {
            get
            {
                return _mSgLimitedRate;
            }
            internal set
            {
                _mSgLimitedRate = value;
            }
        }

        public IeHiSiliconFloat_32bit BufferLimitedRate
        {
            get
            {
                return _mBufferLimitedRate;
            }
            internal set
            {
                _mBufferLimitedRate = value;
            }
        }

        public IeHiSiliconFloat_32bit HappyRate
        {
            get
            {
                return _mHappyRate;
            }
            internal set
            {
                _mHappyRate = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var dtxProbability = new IeHiSiliconFloat_32bit();
            dtxProbability.Decode(frame, cursor, context);
            DtxProbability = dtxProbability;

            var SBler = new IeHiSiliconFloat_32bit();
            SBler.Decode(frame, cursor, context);
            SBLER = SBler;

            var firstSbler = new IeHiSiliconFloat_32bit();
            firstSbler.Decode(frame, cursor, context);
            FirstSBLER = firstSbler;

            var powerLimitedRate = new IeHiSiliconFloat_32bit();
            powerLimitedRate.Decode(frame, cursor, context);
            PowerLimitedRate = powerLimitedRate;

            var sgLimitedRate = new IeHiSiliconFloat_32bit();
            sgLimitedRate.Decode(frame, cursor, context);
            SGLimitedRate = sgLimitedRate;

            var bufferLimitedRate = new IeHiSiliconFloat_32bit();
            bufferLimitedRate.Decode(frame, cursor, context);
            BufferLimitedRate = bufferLimitedRate;

            var happyRate = new IeHiSiliconFloat_32bit();
            happyRate.Decode(frame, cursor, context);
            HappyRate = happyRate;
        }
    }
}
