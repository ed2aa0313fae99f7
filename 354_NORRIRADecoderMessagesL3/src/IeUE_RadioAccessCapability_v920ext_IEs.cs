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
    public class IeUE_RadioAccessCapability_v920ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags{ get; internal set; }
        public IeUE_RadioAccessCapabBandCombList Optionalue_RadioAccessCapabBandCombList{ get; internal set; }
        public IePhysicalChannelCapability_v920ext physicalChannelCapability{ get; internal set; }
        public IeRLC_Capability_v920ext rlc_Capability{ get; internal set; }
        public IeDummyIE OptionalsupportOfenhancedTS0{ get; internal set; }
        public IeMeasurementCapability_v920ext OptionalmeasurementCapability{ get; internal set; }
        public IeCSG_ProximityIndicationCapability OptionalcsgProximityIndicationCapability{ get; internal set; }
        public IeNeighCellSI_AcquisitionCapability OptionalneighCellSI_AcquisitionCapability{ get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var newIeBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            newIeBitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = newIeBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var newIeOptionalue_RadioAccessCapabBandCombList = new IeUE_RadioAccessCapabBandCombList();
                newIeOptionalue_RadioAccessCapabBandCombList.Decode(frame, cursor, context);
                Optionalue_RadioAccessCapabBandCombList = newIeOptionalue_RadioAccessCapabBandCombList;
            }
            var newIephysicalChannelCapability = new IePhysicalChannelCapability_v920ext();
            newIephysicalChannelCapability.Decode(frame, cursor, context);
            physicalChannelCapability = newIephysicalChannelCapability;

            var newIerlc_Capability = new IeRLC_Capability_v920ext();
            newIerlc_Capability.Decode(frame, cursor, context);
            rlc_Capability = newIerlc_Capability;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var newIeOptionalsupportOfenhancedTS0 = new IeDummyIE();
                newIeOptionalsupportOfenhancedTS0.Decode(frame, cursor, context);
                OptionalsupportOfenhancedTS0 = newIeOptionalsupportOfenhancedTS0;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var newIeOptionalmeasurementCapability = new IeMeasurementCapability_v920ext();
                newIeOptionalmeasurementCapability.Decode(frame, cursor, context);
                OptionalmeasurementCapability = newIeOptionalmeasurementCapability;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var newIeOptionalcsgProximityIndicationCapability = new IeCSG_ProximityIndicationCapability();
                newIeOptionalcsgProximityIndicationCapability.Decode(frame, cursor, context);
                OptionalcsgProximityIndicationCapability = newIeOptionalcsgProximityIndicationCapability;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var newIeOptionalneighCellSI_AcquisitionCapability = new IeNeighCellSI_AcquisitionCapability();
                newIeOptionalneighCellSI_AcquisitionCapability.Decode(frame, cursor, context);
                OptionalneighCellSI_AcquisitionCapability = newIeOptionalneighCellSI_AcquisitionCapability;
            }
        }
    }
}
