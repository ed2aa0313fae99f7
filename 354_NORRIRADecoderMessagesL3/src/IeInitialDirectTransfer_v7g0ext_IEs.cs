using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IeInitialDirectTransfer-v7g0ext-IEs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeInitialDirectTransfer_v7g0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeMeasuredResultsOnRACH_v7g0ext OptionalmeasuredResultsOnRACH_v7g0ext
        {
            get;
            internal set;
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _local0 = new IeAsn1OptionalBitmap();
            _local0.Decode(frame, cursor, context, (byte)1);
            BitmapOfOptionalFlags = _local0;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasuredResultsOnRACH_v7g0ext _local1 = new IeMeasuredResultsOnRACH_v7g0ext();
                _local1.Decode(frame, cursor, context);
                OptionalmeasuredResultsOnRACH_v7g0ext = _local1;
            }
        }
    }
    #endregion IeInitialDirectTransfer-v7g0ext-IEs
}
