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
    public class IeUE_RadioAccessCapabilityComp2
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }
        public TagfddPhysicalChannelCapab_hspdsch_edch OptionalfddPhysicalChannelCapab_hspdsch_edch{ get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var newIeBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            newIeBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = newIeBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var newIeOptionalfddPhysicalChannelCapab_hspdsch_edch = new TagfddPhysicalChannelCapab_hspdsch_edch();
                newIeOptionalfddPhysicalChannelCapab_hspdsch_edch.Decode(frame, cursor, context);
                OptionalfddPhysicalChannelCapab_hspdsch_edch = newIeOptionalfddPhysicalChannelCapab_hspdsch_edch;
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagfddPhysicalChannelCapab_hspdsch_edch
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfddPhysicalChannelCapab_hspdsch_edch{ get; internal set; }
            public DL_CapabilityWithSimultaneousHS_DSCHConfig? Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig{ get; internal set; }
            public IeHSDSCH_physical_layer_category physicalChannelCapabComp_hspdsch_r6{ get; internal set; }
            public IePhysicalChannelCapability_edch_r6 physicalChannelCapability_edch_r6{ get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var newIeBitmapOfOptionalFlagsfddPhysicalChannelCapab_hspdsch_edch = new IeAsn1OptionalBitmap();
                newIeBitmapOfOptionalFlagsfddPhysicalChannelCapab_hspdsch_edch.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsfddPhysicalChannelCapab_hspdsch_edch = newIeBitmapOfOptionalFlagsfddPhysicalChannelCapab_hspdsch_edch;

                if (BitmapOfOptionalFlagsfddPhysicalChannelCapab_hspdsch_edch.BitFlagIsValidAndEnabled(0))
                {
                    var valueOptionaldl_CapabilityWithSimultaneousHS_DSCHConfig = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig = (DL_CapabilityWithSimultaneousHS_DSCHConfig)valueOptionaldl_CapabilityWithSimultaneousHS_DSCHConfig;
                }
                var newIephysicalChannelCapabComp_hspdsch_r6 = new IeHSDSCH_physical_layer_category();
                newIephysicalChannelCapabComp_hspdsch_r6.Decode(frame, cursor, context);
                physicalChannelCapabComp_hspdsch_r6 = newIephysicalChannelCapabComp_hspdsch_r6;

                var newIephysicalChannelCapability_edch_r6 = new IePhysicalChannelCapability_edch_r6();
                newIephysicalChannelCapability_edch_r6.Decode(frame, cursor, context);
                physicalChannelCapability_edch_r6 = newIephysicalChannelCapability_edch_r6;
            }
        }
    }
}
