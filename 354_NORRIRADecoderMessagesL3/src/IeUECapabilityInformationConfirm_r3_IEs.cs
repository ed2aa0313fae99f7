namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeUECapabilityInformationConfirm_r3_IEs
    {
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRRC_TransactionIdentifier rrc_TransactionIdentifierTemp = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifierTemp.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = rrc_TransactionIdentifierTemp;
        }

    }

}  // end of namespace NORRIRA.Decoder.Messages.L3
