/*
 * Decodes positioning capability as five fixed fields read in order: two one-bit flags, a 2-bit
 * NetworkAssistedGPS_Supported value, then two more one-bit flags, six bits in all. No field is
 * optional, so every call consumes the same width.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core.Utilities;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable(),
    GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_Capability
    {

        public byte standaloneLocMethodsSupported { get; internal set; }
        public byte ue_BasedOTDOA_Supported { get; internal set; }
        public NetworkAssistedGPS_Supported networkAssistedGPS_Supported { get; internal set; }
        public byte supportForUE_GPS_TimingOfCellFrames { get; internal set; }
        public byte supportForIPDL { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Each read advances the shared cursor, so reordering these lines would assign bits to
            // the wrong fields.
            standaloneLocMethodsSupported = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ue_BasedOTDOA_Supported = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Two bits give a raw 0 to 3, cast straight to the enum.
            var _networkAssistedGPS_Supported = (NetworkAssistedGPS_Supported)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            networkAssistedGPS_Supported = _networkAssistedGPS_Supported;
            supportForUE_GPS_TimingOfCellFrames = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            supportForIPDL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
