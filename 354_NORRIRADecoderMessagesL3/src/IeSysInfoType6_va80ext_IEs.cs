using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region IeSysInfoType6-va80ext-IEs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfoType6_va80ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeMultipleFrequencyBandIndicatorListFDD OptionalmultipleFrequencyBandIndicatorListFDD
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
                IeMultipleFrequencyBandIndicatorListFDD _local1 = new IeMultipleFrequencyBandIndicatorListFDD();
                _local1.Decode(frame, cursor, context);
                OptionalmultipleFrequencyBandIndicatorListFDD = _local1;
            }
        }
    }
    #endregion IeSysInfoType6-va80ext-IEs
}
