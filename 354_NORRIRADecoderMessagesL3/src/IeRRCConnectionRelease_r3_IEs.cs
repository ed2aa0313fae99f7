using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    //--- Generated Lines ---
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCConnectionRelease_r3_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier{ get; internal set; }
        public IeN_308 Optionaln_308{ get; internal set; }
        public ReleaseCause releaseCause{ get; internal set; }
        public IeRplmn_Information Optionalrplmn_information{ get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var newIeBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            newIeBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = newIeBitmapOfOptionalFlags;

            var newIerrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            newIerrc_TransactionIdentifier.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = newIerrc_TransactionIdentifier;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var newIeOptionaln_308 = new IeN_308();
                newIeOptionaln_308.Decode(frame, cursor, context);
                Optionaln_308 = newIeOptionaln_308;
            }
            var valuereleaseCause = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            releaseCause = (ReleaseCause)valuereleaseCause;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var newIeOptionalrplmn_information = new IeRplmn_Information();
                newIeOptionalrplmn_information.Decode(frame, cursor, context);
                Optionalrplmn_information = newIeOptionalrplmn_information;
            }
        }
    }
}
