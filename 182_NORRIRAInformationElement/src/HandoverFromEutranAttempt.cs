/*
 * Declares a GSM-tagged internal event for handover from E-UTRAN and its singleton descriptor. It
 * also declares a composer base that emits FTP upload first-packet and last-packet elements, and
 * the two singleton descriptors for those elements. Each descriptor exposes one instance that its
 * static constructor builds. Derived composers call the protected Create methods, which stamp each
 * element with the composer's ProviderInstanceIdentity and pass it to Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class HandoverFromEutranAttempt:
        InternalEvent<HandoverFromEutranAttempt, RadioTechnology>
    {
        /// <summary>
        /// Always returns an empty string, so any text formatting of this event, such as string
        /// interpolation, shows nothing instead of the type name.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }
    }

    [RadioTechnology(RadioTechnology.GSM)]
    [Group(GroupCategory.Loner)]
    [MiscCategory(MiscCategory.Undefined)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [Description(InformationElementIdentity.HandoverFromEutranAttempt)]
    public sealed class HandoverFromEutranAttemptDescriptor:
        InternalEventDescriptor
    {
        /// <summary>
        /// Set once by the static constructor and never reassigned, so Instance returns this same
        /// object on every read.
        /// </summary>
        private static readonly HandoverFromEutranAttemptDescriptor OneAndOnlyInstance;

        public static HandoverFromEutranAttemptDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The runtime runs a static constructor once, before the type's static members are first
        /// used, so the private constructor and its Initialize call happen a single time.
        /// </summary>
        static HandoverFromEutranAttemptDescriptor()
        {
            OneAndOnlyInstance = new HandoverFromEutranAttemptDescriptor();
        }

        /// <summary>
        /// Private so that no other instance can be made; Initialize runs only on the object the
        /// static constructor builds.
        /// </summary>
        private HandoverFromEutranAttemptDescriptor()
        {
            Initialize();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.FtpUploadFirstPacket)]
    [ComposesInformationElement(InformationElementIdentity.FtpUploadLastPacket)]
    public abstract class FtpUploadFirstAndLastPacketComposer:
        Composer
    {
        /// <summary>
        /// The first-packet element carries only the session id as its value, while utcTime is the
        /// element's own time stamp.
        /// </summary>
        protected void CreateFtpUploadFirstPacket(UtcTime utcTime, int sessionId)
        {
            Send(new FtpUploadFirstPacket(utcTime, ProviderInstanceIdentity, sessionId));
        }

        /// <summary>
        /// Packs sessionId, lastPacketTime and isTimeBasedMeasurement into one LastPacketValue, so
        /// the last-packet element keeps a packet time that can differ from utcTime, the element's
        /// stamp.
        /// </summary>
        protected void CreateFtpUploadLastPacket(UtcTime utcTime, int sessionId, UtcTime lastPacketTime, bool isTimeBasedMeasurement)
        {
            Send(new FtpUploadLastPacket(utcTime, ProviderInstanceIdentity,
                new LastPacketValue(sessionId, lastPacketTime, isTimeBasedMeasurement)));
        }
    }

    [MeasurementCategory(MeasurementCategory.Data)]
    [MiscCategory(MiscCategory.Undefined)]
    [Description(InformationElementIdentity.FtpUploadFirstPacket)]
    public sealed class FtpUploadFirstPacketDescriptor : 
        InternalInformationElementDescriptor
    {
        private static readonly FtpUploadFirstPacketDescriptor OneAndOnlyInstance;

        public static FtpUploadFirstPacketDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static FtpUploadFirstPacketDescriptor()
        {
            OneAndOnlyInstance = new FtpUploadFirstPacketDescriptor();
        }

        private FtpUploadFirstPacketDescriptor()
        {
            this.Initialize();
        }
    }

    [MeasurementCategory(MeasurementCategory.Data)]
    [MiscCategory(MiscCategory.Undefined)]
    [Description(InformationElementIdentity.FtpUploadLastPacket)]
    public sealed class FtpUploadLastPacketDescriptor:
        InternalInformationElementDescriptor
    {
        private static readonly FtpUploadLastPacketDescriptor OneAndOnlyInstance;

        public static FtpUploadLastPacketDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static FtpUploadLastPacketDescriptor()
        {
            OneAndOnlyInstance = new FtpUploadLastPacketDescriptor();
        }

        private FtpUploadLastPacketDescriptor()
        {
            Initialize();
        }
    }
}
