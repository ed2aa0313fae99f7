using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeMS_NetworkCapability</para>
    /// <para>The MS Network Capability is a type 4 information element with 3-10 octets length.</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMsNetworkCapability
    {

        public byte Length { get; internal set; }

        public TagOctet1 OptionalOctet1 { get; internal set; }

        public TagOctet2 OptionalOctet2 { get; internal set; }

        public TagOctet3 OptionalOctet3 { get; internal set; }
        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((Length < 1) 
                        || (Length > 8)))
            {
                context.AddRangeFaultWarning("Length", Length, "[1 - 8]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.PushBitLimit((Length * 8));
            try
            {
                if ((Length > 0))
                {
                    TagOctet1 optionalOctet1Temp = new TagOctet1();
                    optionalOctet1Temp.Decode(frame, cursor, context);
                    OptionalOctet1 = optionalOctet1Temp;
                }
                if ((Length > 1))
                {
                    TagOctet2 optionalOctet2Temp = new TagOctet2();
                    optionalOctet2Temp.Decode(frame, cursor, context);
                    OptionalOctet2 = optionalOctet2Temp;
                }
                if ((Length > 2))
                {
                    TagOctet3 optionalOctet3Temp = new TagOctet3();
                    optionalOctet3Temp.Decode(frame, cursor, context);
                    OptionalOctet3 = optionalOctet3Temp;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        ///<summary>
        /// Helper class for TagOctet1 tags.
        ///</summary>
        [SerializableAttribute()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagOctet1
        {

            public byte GEA_1 { get; internal set; }

            public byte SmCapabilitiesViaDedicatedChannels { get; internal set; }

            public byte SmCapabilitiesViaGprsChannels { get; internal set; }

            public byte UCS2Support { get; internal set; }

            public byte SsScreeningIndicator { get; internal set; }

            public byte SoLsaCapability { get; internal set; }

            public byte RevisionLevelIndicator { get; internal set; }
            ///<summary>
            /// Operation to decode the content of the information element.
            ///</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                GEA_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                SmCapabilitiesViaDedicatedChannels = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                SmCapabilitiesViaGprsChannels = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                UCS2Support = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                SsScreeningIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                SoLsaCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                RevisionLevelIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        ///<summary>
        /// Helper class for TagOctet2 tags.
        ///</summary>
        [SerializableAttribute()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagOctet2
        {

            public byte PfcFeatureMode { get; internal set; }

            public IeExtendedGeaBits extendedGeaBits { get; internal set; }

            public byte LcsVaCapability { get; internal set; }
            ///<summary>
            /// Operation to decode the content of the information element.
            ///</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                PfcFeatureMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                IeExtendedGeaBits extendedGeaBitsTemp = new IeExtendedGeaBits();
                extendedGeaBitsTemp.Decode(frame, cursor, context);
                extendedGeaBits = extendedGeaBitsTemp;
                LcsVaCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        ///<summary>
        /// Helper class for TagOctet3 tags.
        ///</summary>
        [SerializableAttribute()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public partial class TagOctet3
        {

            public byte PSInterRatHoFromGeranToUtranIuModeCapability { get; internal set; }

            public byte PSInterRatHoFromGeranToEutranS1ModeCapability { get; internal set; }

            public byte EmmCombinedProceduresCapability { get; internal set; }

            public byte IsrSupport { get; internal set; }

            public byte SrvccToGeranUtranCapability { get; internal set; }

            public byte EpcCapability { get; internal set; }

            public byte NfCapability { get; internal set; }

            public byte GeranNetworkSharingCapability { get; internal set; }
            ///<summary>
            /// Operation to decode the content of the information element.
            ///</summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                PSInterRatHoFromGeranToUtranIuModeCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                PSInterRatHoFromGeranToEutranS1ModeCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                EmmCombinedProceduresCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                IsrSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                SrvccToGeranUtranCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                EpcCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                NfCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                GeranNetworkSharingCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
    }
}
