using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellChangeOrderFromUTRANFailure_r3_IEs {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }
        public IeIntegrityProtectionModeInfo Optionaldummy { get; internal set; }
        public IeInterRAT_ChangeFailureCause interRAT_ChangeFailureCause { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            IeAsn1OptionalBitmap __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;

            IeRRC_TransactionIdentifier __rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            __rrc_TransactionIdentifier.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = __rrc_TransactionIdentifier;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeIntegrityProtectionModeInfo __Optionaldummy = new IeIntegrityProtectionModeInfo();
                __Optionaldummy.Decode(frame, cursor, context);
                Optionaldummy = __Optionaldummy;
            }

            IeInterRAT_ChangeFailureCause __interRAT_ChangeFailureCause = new IeInterRAT_ChangeFailureCause();
            __interRAT_ChangeFailureCause.Decode(frame, cursor, context);
            interRAT_ChangeFailureCause = __interRAT_ChangeFailureCause;
        }
    }
}
