using System;
using System.CodeDom.Compiler;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    #region PER Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_v590ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public DL_CapabilityWithSimultaneousHS_DSCHConfig? Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig { get; internal set; } // Optional
        public IePDCP_Capability_r5_ext pdcp_Capability_r5_ext { get; internal set; }
        public IeRLC_Capability_r5_ext rlc_Capability_r5_ext { get; internal set; }
        public IePhysicalChannelCapability_hspdsch_r5 physicalChannelCapability { get; internal set; }
        public IeMultiModeRAT_Capability_v590ext multiModeRAT_Capability_v590ext { get; internal set; }

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlagsNewItem = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsNewItem.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsNewItem;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionaldl_CapabilityWithSimultaneousHS_DSCHConfigNewItem = (DL_CapabilityWithSimultaneousHS_DSCHConfig)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig = Optionaldl_CapabilityWithSimultaneousHS_DSCHConfigNewItem;
            }
            var pdcp_Capability_r5_extNewItem = new IePDCP_Capability_r5_ext();
            pdcp_Capability_r5_extNewItem.Decode(frame, cursor, context);
            pdcp_Capability_r5_ext = pdcp_Capability_r5_extNewItem;

            var rlc_Capability_r5_extNewItem = new IeRLC_Capability_r5_ext();
            rlc_Capability_r5_extNewItem.Decode(frame, cursor, context);
            rlc_Capability_r5_ext = rlc_Capability_r5_extNewItem;

            var physicalChannelCapabilityNewItem = new IePhysicalChannelCapability_hspdsch_r5();
            physicalChannelCapabilityNewItem.Decode(frame, cursor, context);
            physicalChannelCapability = physicalChannelCapabilityNewItem;

            var multiModeRAT_Capability_v590extNewItem = new IeMultiModeRAT_Capability_v590ext();
            multiModeRAT_Capability_v590extNewItem.Decode(frame, cursor, context);
            multiModeRAT_Capability_v590ext = multiModeRAT_Capability_v590extNewItem;
        }
        #endregion


    }
    #endregion
}
