using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeMBMS_TrCHInformation_Curr
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
    
        public IeMBMS_CommonTrChIdentity transpCh_Info
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeMBMS_PTM_RBInformation_CList OptionalrbInformation
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeMBMS_MSCH_ConfigurationInfo_r6 Optionalmsch_ConfigurationInfo
        {
            get;
            internal set;
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            BitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode (frame, cursor, context, 2);
            transpCh_Info = new IeMBMS_CommonTrChIdentity();
            transpCh_Info.Decode (frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalrbInformation = new IeMBMS_PTM_RBInformation_CList();
                OptionalrbInformation.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalmsch_ConfigurationInfo = new IeMBMS_MSCH_ConfigurationInfo_r6();
                Optionalmsch_ConfigurationInfo.Decode (frame, cursor, context);
            }
        }
    }
}
