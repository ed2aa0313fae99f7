using System;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

// The halves of the part's classes that stood nowhere: constructors written from their fields and callers.

namespace NORRIRA.Equipment.Pelrebex.Additions
{
    public partial class BandLockAddition
    {
        public BandLockAddition(AirInterfaceChannel pelrebexChannel, Synchronizer synchronizer)
            : base(synchronizer)
        {
            m_channel = pelrebexChannel;
        }
    }
}

namespace NORRIRA.Equipment.Pelrebex
{
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using NORRIRA.Domain.Equipment;

    public partial class PelrebexDetector
    {
        public PelrebexDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
            : this(enhancedDetectorInformation, new PortIdentifier())
        {
        }

        /// <summary>
        /// A detector that finds the device's AT and log ports with the given port identifier.
        /// </summary>
        internal PelrebexDetector(IEnhancedDetectorInformation enhancedDetectorInformation, IPortIdentifier portIdentifier)
            : base(enhancedDetectorInformation)
        {
            m_portIdentifier = portIdentifier;
        }
    }

    public partial class PortIdentifier
    {
        /// <summary>
        /// A port identifier that probes the device's ports on serial port layers.
        /// </summary>
        public PortIdentifier()
            : this(CreatePortLayer)
        {
        }

        /// <summary>
        /// A port identifier that probes the device's ports on the port layers that the factory makes.
        /// </summary>
        internal PortIdentifier(Func<PortName, IPortLayer> portLayerFactory)
        {
            m_portLayerFactory = portLayerFactory;
            m_queue = new DispatcherQueue();
            AtPort = new PortName();
            LogPort = new PortName();
        }
    }

    public partial class PelrebexEquipmentMonitor
    {
        /// <summary>
        /// Whether the message is the one of the identity, of type <typeparamref name="T"/>, and decodes.
        /// </summary>
        private static bool IsValidMessage<T>(MessageIdentity identity, Message message) where T : DecodedMessage
        {
            var decoded = message as T;
            return decoded != null && message.IsMessage(identity) && decoded.TryDecodeMessage();
        }
    }
}

namespace NORRIRA.Equipment.Pelrebex.LogBuilders
{
    public partial class LogFrame
    {
        /// <summary>
        /// A log frame: the header byte that tells what it carries (a response, a request or an internal report), then
        /// the data.
        /// </summary>
        public LogFrame(byte[] header, Data body)
            : base(BuildLogFrameData(header, body))
        {
        }

        /// <summary>
        /// A log frame of an internal report of the channel.
        /// </summary>
        public LogFrame(byte[] header, DataFrame report)
            : this(header, report.Data)
        {
        }
    }
}

namespace NORRIRA.Equipment.Pelrebex.Configuration.Product
{
    public partial class GenericPelrebex
    {
        public GenericPelrebex()
            : base(NORRIRA.IdentityRepository.Pelrebex.Generic, typeof(NORRIRA.Equipment.Pelrebex.Pelrebex))
        {
        }
    }

    public partial class IPhone
    {
        public IPhone()
            : base(NORRIRA.IdentityRepository.Pelrebex.iPhone, typeof(NORRIRA.Equipment.Pelrebex.Pelrebex))
        {
        }
    }
}

namespace NORRIRA.Equipment.Pelrebex.Executers
{
    internal partial class DialExecuterSession
    {
        internal DialExecuterSession(SessionContext<DialSettingsParameters> sessionContext)
            : base(sessionContext)
        {
        }
    }

    internal partial class HangUpExecuterSession
    {
        internal HangUpExecuterSession(SessionContext<HangUpSettingsParameters> sessionContext)
            : base(sessionContext)
        {
        }
    }
}
