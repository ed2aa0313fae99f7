using System;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeFailureCauseWithProtErrTrId
    {
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
    

        public IeFailureCauseWithProtErr failureCause { get; internal set; }
    

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRRC_TransactionIdentifier rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = rrc_TransactionIdentifier;
            IeFailureCauseWithProtErr failureCause = new IeFailureCauseWithProtErr();
            failureCause.Decode(frame, cursor, context);
            this.failureCause = failureCause;
        }
    }
}
