/*
 * Holds two serialization version constants, 1.0 and 1.1, which the static constructor sets up. It
 * also defines MtBlockFrame, a QualityMeasurementObjectFrame that adds no data of its own. That
 * frame is tagged with MessageIdentities.MtBlock and built with CurrentVersion.
 */
using System;
using System.Resources;
using System.Workflow.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement.Properties;
using NORRIRA.IdentityRepository;
using Version = System.Version;

namespace NORRIRA.Equipment.Frames.QualityMeasurement.Enums
{
    [Serializable]
    internal static class SerializeVersion
    {
        /// <summary>
        /// These fields are not readonly, so other code in this assembly could reassign them.
        /// </summary>
        internal static Version Version_1_0;
        internal static Version Version_1_1;

        static SerializeVersion()
        {
            Version_1_0 = new Version(1, 0);
            Version_1_1 = new Version(1, 1);
        }
    }
}

namespace NORRIRA.Equipment.Frames.QualityMeasurement
{
    [Serializable]
    public partial class MtBlockFrame : QualityMeasurementObjectFrame
    {
        public MtBlockFrame(UtcTime frameUtcTime)
            : this(ProducerIdentities.None, frameUtcTime)
        {
        }

        public MtBlockFrame()
            : this(new UtcTime())
        {
        }

        /// <summary>
        /// The frame is built with CurrentVersion, and its content is just the base frame's
        /// producer, message identity and time.
        /// </summary>
        public MtBlockFrame(ProducerIdentity producerIdentity, UtcTime frameUtcTime)
            : base(producerIdentity, MessageIdentities.MtBlock, CurrentVersion, frameUtcTime)
        {
        }
    }
}
