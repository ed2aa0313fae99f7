using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    // This class was EmpSL generated.
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCH_ConfigDedicatedSCell_r10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return this.m_BitmapOfOptionalFlags; }
            internal set { this.m_BitmapOfOptionalFlags = value; }
        }
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        
        public IeDummyIE OptionalgroupHoppingDisabled_r10
        {
            get { return this.m_OptionalgroupHoppingDisabled_r10; }
            internal set { this.m_OptionalgroupHoppingDisabled_r10 = value; }
        }
        private IeDummyIE m_OptionalgroupHoppingDisabled_r10;
        
        public IeDummyIE Optionaldmrs_WithOCC_Activated_r10
        {
            get { return this.m_Optionaldmrs_WithOCC_Activated_r10; }
            internal set { this.m_Optionaldmrs_WithOCC_Activated_r10 = value; }
        }
        private IeDummyIE m_Optionaldmrs_WithOCC_Activated_r10;
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmap;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE groupHoppingDisabled = new IeDummyIE();
                groupHoppingDisabled.Decode(frame, cursor, context);
                OptionalgroupHoppingDisabled_r10 = groupHoppingDisabled;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE dmrsWithOcc = new IeDummyIE();
                dmrsWithOcc.Decode(frame, cursor, context);
                Optionaldmrs_WithOCC_Activated_r10 = dmrsWithOcc;
            }
        }
    }
}
