namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAdditionalPRACH_TF_and_TFCS_CCCH_IEs
    {
        public IePowerOffsetInformation powerOffsetInformation { get; internal set; }

        public IeDynamicTFInformationCCCH dynamicTFInformationCCCH { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IePowerOffsetInformation O1 = new IePowerOffsetInformation();
            O1.Decode(frame, cursor, context);
            this.powerOffsetInformation = O1;
            IeDynamicTFInformationCCCH O2 = new IeDynamicTFInformationCCCH();
            O2.Decode(frame, cursor, context);
            this.dynamicTFInformationCCCH = O2;
        }
    }
}
