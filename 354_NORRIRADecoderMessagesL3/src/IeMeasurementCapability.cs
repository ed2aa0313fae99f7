/*
 * Decodes measurement capability as two consecutive compressed-mode capability elements of the
 * same type, the first stored as downlink and the second as uplink; since both use the same
 * decoder, only their order in the stream tells them apart.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementCapability
    {
        public IeCompressedModeMeasCapability downlinkCompressedMode { get; internal set; }

        public IeCompressedModeMeasCapability uplinkCompressedMode { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeCompressedModeMeasCapability capability = new IeCompressedModeMeasCapability();
            capability.Decode(frame, cursor, context);
            this.downlinkCompressedMode = capability;
            IeCompressedModeMeasCapability capability2 = new IeCompressedModeMeasCapability();
            capability2.Decode(frame, cursor, context);
            this.uplinkCompressedMode = capability2;
        }
    }
}
