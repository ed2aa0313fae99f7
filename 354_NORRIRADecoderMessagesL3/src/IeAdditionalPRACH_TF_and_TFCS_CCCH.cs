using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
#pragma warning disable
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAdditionalPRACH_TF_and_TFCS_CCCH
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeAdditionalPRACH_TF_and_TFCS_CCCH_IEs OptionaladditionalPRACH_TF_and_TFCS_CCCH_IEs { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            {
                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
                if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                    IeAdditionalPRACH_TF_and_TFCS_CCCH_IEs tmpadditionalPRACH_TF_and_TFCS_CCCH_IEs = new IeAdditionalPRACH_TF_and_TFCS_CCCH_IEs();
                    tmpadditionalPRACH_TF_and_TFCS_CCCH_IEs.Decode(frame, cursor, context);
                    this.OptionaladditionalPRACH_TF_and_TFCS_CCCH_IEs = tmpadditionalPRACH_TF_and_TFCS_CCCH_IEs;
                }
            }
        }
        public IeAdditionalPRACH_TF_and_TFCS_CCCH() { }
    }
#pragma warning restore
}
