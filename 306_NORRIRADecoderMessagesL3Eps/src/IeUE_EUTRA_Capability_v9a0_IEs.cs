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
    public class IeUE_EUTRA_Capability_v9a0_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeFeatureGroupIndicatorsRel9Additions OptionalfeatureGroupIndRel9Add_r9
        {
            get;
            internal set;
        }
        public IeUE_EUTRA_CapabilityAddXDD_Mode_r9 Optionalfdd_Add_UE_EUTRA_Capabilities_r9
        {
            get;
            internal set;
        }
        public IeUE_EUTRA_CapabilityAddXDD_Mode_r9 Optionaltdd_Add_UE_EUTRA_Capabilities_r9
        {
            get;
            internal set;
        }
        public IeUE_EUTRA_Capability_v9c0_IEs OptionalnonCriticalExtension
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
            BitmapOfOptionalFlags_mod.Decode( frame, cursor, context, 4);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_mod;
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {
                IeFeatureGroupIndicatorsRel9Additions OptionalfeatureGroupIndRel9Add_r9_mod = new IeFeatureGroupIndicatorsRel9Additions();
                OptionalfeatureGroupIndRel9Add_r9_mod.Decode( frame, cursor, context);
                OptionalfeatureGroupIndRel9Add_r9 = OptionalfeatureGroupIndRel9Add_r9_mod;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
            {
                IeUE_EUTRA_CapabilityAddXDD_Mode_r9 Optionalfdd_Add_UE_EUTRA_Capabilities_r9_mod = new IeUE_EUTRA_CapabilityAddXDD_Mode_r9();
                Optionalfdd_Add_UE_EUTRA_Capabilities_r9_mod.Decode( frame, cursor, context);
                Optionalfdd_Add_UE_EUTRA_Capabilities_r9 = Optionalfdd_Add_UE_EUTRA_Capabilities_r9_mod;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ) )
            {
                IeUE_EUTRA_CapabilityAddXDD_Mode_r9 Optionaltdd_Add_UE_EUTRA_Capabilities_r9_mod = new IeUE_EUTRA_CapabilityAddXDD_Mode_r9();
                Optionaltdd_Add_UE_EUTRA_Capabilities_r9_mod.Decode( frame, cursor, context);
                Optionaltdd_Add_UE_EUTRA_Capabilities_r9 = Optionaltdd_Add_UE_EUTRA_Capabilities_r9_mod;
            }
            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 ) )
            {
                IeUE_EUTRA_Capability_v9c0_IEs OptionalnonCriticalExtension_mod = new IeUE_EUTRA_Capability_v9c0_IEs();
                OptionalnonCriticalExtension_mod.Decode( frame, cursor, context);
                OptionalnonCriticalExtension = OptionalnonCriticalExtension_mod;
            }
        }
    }
}
