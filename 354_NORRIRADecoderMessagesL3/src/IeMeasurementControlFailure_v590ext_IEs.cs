using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementControlFailure_v590ext_IEs
    {
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier_MSP_v590ext { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                IeRRC_TransactionIdentifier temp = new IeRRC_TransactionIdentifier();
                temp.Decode(frame, cursor, context);
                rrc_TransactionIdentifier_MSP_v590ext = temp;
            }
        }
    }
}
