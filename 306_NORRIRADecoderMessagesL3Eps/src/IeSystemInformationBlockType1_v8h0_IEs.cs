using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType1_v8h0_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeMultiBandInfoList OptionalmultiBandInfoList
        {
            get;
            internal set;
        }
        public IeSystemInformationBlockType1_v9e0_IEs OptionalnonCriticalExtension
        {
            get;
            internal set;
        }
        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_mod = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_mod.Decode( frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_mod;
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {
                IeMultiBandInfoList OptionalmultiBandInfoList_mod = new IeMultiBandInfoList();
                OptionalmultiBandInfoList_mod.Decode( frame, cursor, context);
                OptionalmultiBandInfoList = OptionalmultiBandInfoList_mod;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
            {
                IeSystemInformationBlockType1_v9e0_IEs OptionalnonCriticalExtension_mod = new IeSystemInformationBlockType1_v9e0_IEs();
                OptionalnonCriticalExtension_mod.Decode( frame, cursor, context);
                OptionalnonCriticalExtension = OptionalnonCriticalExtension_mod;
            }
        }
    }
}
