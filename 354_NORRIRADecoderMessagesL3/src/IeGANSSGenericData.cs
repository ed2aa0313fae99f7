using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeGANSSGenericData
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte? OptionalganssId { get; internal set; }
        public IeGANSSTimeModelsList OptionalganssTimeModelsList { get; internal set; }
        public IeUE_Positioning_DGANSSCorrections OptionaluePositioningDGANSSCorrections { get; internal set; }
        public IeUE_Positioning_GANSS_NavigationModel OptionaluePositioningGANSSNavigationModel { get; internal set; }
        public IeUE_Positioning_GANSS_RealTimeIntegrity OptionaluePositioningGANSSRealTimeIntegrity { get; internal set; }
        public IeUE_Positioning_GANSS_Data_Bit_Assistance OptionaluePositioningGANSSDataBitAssistance { get; internal set; }
        public IeUE_Positioning_GANSS_ReferenceMeasurementInfo OptionaluePositioningGANSSReferenceMeasurementInfo { get; internal set; }
        public IeUE_Positioning_GANSS_Almanac OptionaluePositioningGANSSAlmanac { get; internal set; }
        public IeUE_Positioning_GANSS_UTCModel OptionaluePositioningGANSSUTCModel { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();

            ieBitmapOfOptionalFlags.Decode(frame, cursor, context, 9);
            BitmapOfOptionalFlags = ieBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalganssId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ieGANSSTimeModelsList = new IeGANSSTimeModelsList();

                ieGANSSTimeModelsList.Decode(frame, cursor, context);
                OptionalganssTimeModelsList = ieGANSSTimeModelsList;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var ieUE_Positioning_DGANSSCorrections = new IeUE_Positioning_DGANSSCorrections();

                ieUE_Positioning_DGANSSCorrections.Decode(frame, cursor, context);
                OptionaluePositioningDGANSSCorrections = ieUE_Positioning_DGANSSCorrections;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var ieUE_Positioning_GANSS_NavigationModel = new IeUE_Positioning_GANSS_NavigationModel();

                ieUE_Positioning_GANSS_NavigationModel.Decode(frame, cursor, context);
                OptionaluePositioningGANSSNavigationModel = ieUE_Positioning_GANSS_NavigationModel;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var ieUE_Positioning_GANSS_RealTimeIntegrity = new IeUE_Positioning_GANSS_RealTimeIntegrity();

                ieUE_Positioning_GANSS_RealTimeIntegrity.Decode(frame, cursor, context);
                OptionaluePositioningGANSSRealTimeIntegrity = ieUE_Positioning_GANSS_RealTimeIntegrity;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                var ieUE_Positioning_GANSS_Data_Bit_Assistance = new IeUE_Positioning_GANSS_Data_Bit_Assistance();

                ieUE_Positioning_GANSS_Data_Bit_Assistance.Decode(frame, cursor, context);
                OptionaluePositioningGANSSDataBitAssistance = ieUE_Positioning_GANSS_Data_Bit_Assistance;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                var ieUE_Positioning_GANSS_ReferenceMeasurementInfo = new IeUE_Positioning_GANSS_ReferenceMeasurementInfo();

                ieUE_Positioning_GANSS_ReferenceMeasurementInfo.Decode(frame, cursor, context);
                OptionaluePositioningGANSSReferenceMeasurementInfo = ieUE_Positioning_GANSS_ReferenceMeasurementInfo;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                var ieUE_Positioning_GANSS_Almanac = new IeUE_Positioning_GANSS_Almanac();

                ieUE_Positioning_GANSS_Almanac.Decode(frame, cursor, context);
                OptionaluePositioningGANSSAlmanac = ieUE_Positioning_GANSS_Almanac;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                var ieUE_Positioning_GANSS_UTCModel = new IeUE_Positioning_GANSS_UTCModel();

                ieUE_Positioning_GANSS_UTCModel.Decode(frame, cursor, context);
                OptionaluePositioningGANSSUTCModel = ieUE_Positioning_GANSS_UTCModel;
            }
        }
    }
}
