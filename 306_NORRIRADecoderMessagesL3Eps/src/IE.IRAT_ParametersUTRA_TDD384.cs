using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIRAT_ParametersUTRA_TDD384
    {
        private IeSupportedBandListUTRA_TDD384 msupportedBandListUTRA_TDD384;


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var supportedBandListUTRA_TDD384 = new IeSupportedBandListUTRA_TDD384();
            supportedBandListUTRA_TDD384.Decode(frame, cursor, context);
            this.supportedBandListUTRA_TDD384 = supportedBandListUTRA_TDD384;
        }
        public IeSupportedBandListUTRA_TDD384 supportedBandListUTRA_TDD384
        {
            get { return msupportedBandListUTRA_TDD384; }
            internal set { msupportedBandListUTRA_TDD384 = value; }
        }
    }
}
