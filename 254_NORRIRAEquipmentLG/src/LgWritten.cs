using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG.LgProducts;
using NORRIRA.Equipment.LG.Settings;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

// The halves of the LG driver's classes and the small types that stood nowhere, written from their callers.

namespace NORRIRA.Equipment.LG.Resources
{
    /// <summary>
    /// The texts the channel modules and the log code addition give.
    /// </summary>
    internal static class Resources
    {
        // {0} the log code, {1} the chipset.
        internal static string InvalidLogCode_3
        {
            get { return "Log code {0} is not valid for the chipset {1}."; }
        }

        // {0} the module's type.
        internal static string QcServicesModule_Dispose_Dispose__0_
        {
            get { return "Dispose {0}"; }
        }
    }

    /// <summary>
    /// The texts the TCP ports trace.
    /// </summary>
    internal static class TraceMessage
    {
        internal static string CreatingGctNetworkLayer
        {
            get { return "Creating the GCT network port layer."; }
        }

        internal static string DynamicIpAddressCouldNotBeDetermined
        {
            get { return "The gateway's IP address could not be determined."; }
        }

        // {0} the address, {1} the port.
        internal static string EstablishTcpConnection
        {
            get { return "Establishing the TCP connection to {0}:{1}."; }
        }

        // {0} whether the port is activated.
        internal static string NotActivatingPort
        {
            get { return "The port is not activated (activated: {0})."; }
        }

        // {0} the port layer.
        internal static string RetryingTcpConnection
        {
            get { return "Opening the TCP connection {0}."; }
        }

        // {0} the socket error.
        internal static string TcpConnectionFailed
        {
            get { return "The TCP connection failed: {0}"; }
        }

        internal static string TcpConnectionTimeout
        {
            get { return "No data received on the TCP connection; it is closed."; }
        }
    }
}

namespace NORRIRA.Equipment.LG
{
    /// <summary>
    /// The texts the LG channel traces.
    /// </summary>
    internal static class LgTraceMessages
    {
        public const string SuchSupervisorTaskSynchronizer = "LG channel module synchronizer";
        public const string NullAtSupervisor = "The LG channel has no AT supervisor.";
        public const string Dispose = "LG channel dispose ({0})";
        public const string ActiveStateLost = "The LG channel lost its active state.";
        public const string ArtificialTraceRequested = "Nothing sent to the device for a second: interface connection status requested.";
        public const string StartActivateSequence = "LG activation sequence started.";
        public const string Progress = "LG activation sequence: {0} of {1} sent.";
        public const string ActivateSequenceComplete = "LG activation sequence complete.";
        public const string ActivateSequenceFailed = "LG activation sequence failed: the device sent no data.";
    }

    /// <summary>
    /// The channel types the detector is asked to make channel descriptors for (guesses: the names of the phone's ports).
    /// </summary>
    internal static class Constants
    {
        public const string DIAGNOSTIC = "Diagnostic";
        public const string INTELLIGENT_DEVICE = "IntelligentDevice";
        public const string AT_COMMAND = "AtCommand";
        public const string USER_TRAFFIC = "UserTraffic";
    }

    /// <summary>
    /// The name of an object for a trace: its type's name.
    /// </summary>
    internal static class Module
    {
        public static string NameOf(object value)
        {
            return value == null ? "null" : value.GetType().Name;
        }
    }

    /// <summary>
    /// The localized text of an assembly: the text as it is given (no translations ship with the driver).
    /// </summary>
    internal static class L
    {
        public static string U(string assemblyName, string text)
        {
            return text;
        }
    }

    /// <summary>
    /// The trace category the AT handler traces its errors under.
    /// </summary>
    internal static class TraceCategoryWeb
    {
        public const TraceCategory Connectivity = TraceCategory.Connectivity;
    }

    /// <summary>
    /// The descriptor of an LG phone, as the other drivers' are.
    /// </summary>
    [Serializable]
    public class LGDescriptor : EquipmentDescriptor
    {
        public LGDescriptor()
        {
            ModelIdentity = IdentityRepository.LG.Generic;
        }
    }

    public partial class LGChannelDescriptor
    {
        /// <summary>
        /// The descriptor the detector makes for the phone's diagnostic port (no gateway yet).
        /// </summary>
        internal LGChannelDescriptor()
            : this((IPAddress)null, InvalidPortNumber)
        {
        }
    }

    public partial class LG
    {
        /// <summary>
        /// The equipment of a detected LG phone: its settings, data and on-device factories, and the configurator of its
        /// product (the generic LG product where the model is not in the product list).
        /// </summary>
        public LG(EquipmentDescriptor equipmentDescriptor, INotificationBroker notificationBroker, NORRIRA.Domain.ServiceModel.IServiceFactory serviceFactory, IUnityContainer container)
            : base(equipmentDescriptor, new LGSettings(Convert.ToString(equipmentDescriptor.IMEI)), notificationBroker, serviceFactory)
        {
            this.container = container;
            this.dataFactory = new DataFactory(equipmentDescriptor, container);
            this.odmFactory = new OnDeviceChannelFactory(equipmentDescriptor, container);
            this.Product = ProductList.Instance.Find(equipmentDescriptor.ModelIdentity) ?? ProductList.Instance.Find(IdentityRepository.LG.Generic);
            this.Configurator = this.Product.GetConfigurator(equipmentDescriptor as LGDescriptor, this.Settings);
        }
    }
}

namespace NORRIRA.Equipment.LG.Modules
{
    internal static class Strings
    {
        public const string ServiceProviderNotInvoked = "The channel module has no synchronizer: the service provider has not started it.";
    }
}

namespace NORRIRA.Equipment.LG.LgProducts
{
    using NORRIRA.Equipment.LG.LgProducts.Configurators;

    internal partial class Product
    {
        /// <summary>
        /// A product of any software version, set up by the generic configurator of its maker (LG, vendor 1076, or GCT;
        /// a guess from the product list's vendors).
        /// </summary>
        internal Product(Identity identity, string vendorId, string productId)
            : this(identity, vendorId, productId, vendorId == "1076" ? typeof(LgGenericConfigurator) : typeof(GctGenericConfigurator), string.Empty)
        {
        }

        internal Product(Identity identity, string vendorId, string productId, Type configuratorType, string softwareVersion)
            : this(identity, vendorId, productId, configuratorType, softwareVersion, string.Empty)
        {
        }
    }
}

namespace NORRIRA.Equipment.LG.Messages
{
    using NORRIRA.Core;
    using NORRIRA.Equipment.Framework.InternalReports;
    using NORRIRA.Equipment.LG.Messages.Enums;

    abstract partial class NorriraHeader
    {
        /// <summary>
        /// A header made for writing: the NORRIRA header byte (version and direction), then room for the content.
        /// </summary>
        protected NorriraHeader(MessageIdentity identity, int size, Direction direction)
            : base(identity, new Data(size, size))
        {
            m_norriraHeader = new ByteField(this);
            HeaderVersion = CurrentHeaderVersion;
            Direction = direction;
        }
    }

    /// <summary>
    /// The frame the LG channel writes for each message: the header byte, then the message's bytes, as the LG decoder
    /// (148) reads them.
    /// </summary>
    partial class LgMessage
    {
        public LgMessage(Data data, Direction direction)
            : base(SizeOfNORRIRAHeader + data.Count, direction)
        {
            m_data = new ByteArrayField(data.Count, this);
            m_data.Value = data.ToArray();
        }

        public LgMessage(DataFrame frame, Direction direction)
            : this(frame.Data, direction)
        {
        }
    }

    partial class LogMaskSetting
    {
        /// <summary>
        /// The log mask of every category (its number, its valid bits and its mask, as LogMaskCategorySettings gives it);
        /// kept up to date with the settings when they are saved, where asked.
        /// </summary>
        public LogMaskSetting(LGSettings settings, bool updateOnChange)
            : base(LogCode, (ushort)(CategoryCount * LogMaskCategorySettings.Size))
        {
            m_categoryFields = new List<ByteArrayField>();
            for (int i = 0; i < CategoryCount; i++)
            {
                m_categoryFields.Add(new ByteArrayField(LogMaskCategorySettings.Size, this));
            }

            UpdateCategories(settings);
            if (updateOnChange)
            {
                settings.SettingsSaving += OnSettingsChanged;
            }
        }
    }

    partial class InterfaceConnectionStatus
    {
        public InterfaceConnectionStatus()
            : base(LogCode)
        {
        }
    }

    partial class UeVersionInformation
    {
        public UeVersionInformation()
            : base(LogCode)
        {
        }
    }

    partial class DebugMessageLevelSetting
    {
        public DebugMessageLevelSetting(DebugLevel debugLevel)
            : base(LogCode, (ushort)UIntField.SizeOf)
        {
            m_debugLevel = new UIntField(this) { Value = (uint)debugLevel };
        }
    }

    partial class ConnectControlRequest2
    {
        public ConnectControlRequest2(PdnType pdnType, IpAlloc ipAlloc, string userName, string password, string apn)
            : base(LogCode, (ushort)SizeOf)
        {
            m_pdnType = new UShortField(this) { Value = (ushort)pdnType };
            m_ipAlloc = new UShortField(this) { Value = (ushort)ipAlloc };
            m_userNameLength = new UIntField(this);
            m_userName = new ByteArrayField(UserNameMaxLength, this);
            m_passwordLength = new UIntField(this);
            m_password = new ByteArrayField(PasswordMaxLength, this);
            m_apnLength = new UIntField(this);
            m_apn = new ByteArrayField(ApnMaxLength, this);
            SetText(m_userNameLength, m_userName, userName, UserNameMaxLength);
            SetText(m_passwordLength, m_password, password, PasswordMaxLength);
            SetText(m_apnLength, m_apn, apn, ApnMaxLength);
        }

        private static void SetText(UIntField length, ByteArrayField field, string text, int maxLength)
        {
            byte[] value = new byte[maxLength];
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text ?? string.Empty);
            int count = Math.Min(bytes.Length, maxLength);
            Buffer.BlockCopy(bytes, 0, value, 0, count);
            length.Value = (uint)count;
            field.Value = value;
        }
    }

    public partial class MuxPacket
    {
        /// <summary>
        /// A packet to send: start flag, sequence number, payload size, packet type, the payload and the padding.
        /// </summary>
        public MuxPacket(byte[] payload, uint sequenceNumber, PacketType packetType)
            : base(GetTotalSize(payload.Length))
        {
            m_startFlag = new UIntField(this) { Value = StartFlag };
            m_sequenceNumber = new UIntField(this) { Value = sequenceNumber };
            m_payloadSize = new IntField(this) { Value = payload.Length };
            m_packetType = new UShortField(this) { Value = (ushort)packetType };
            m_payload = new ByteArrayField(payload.Length, this) { Value = payload };
            int dummySize = GetDummySize(payload.Length);
            if (dummySize > 0)
            {
                m_dummy = new ByteArrayField(dummySize, this);
            }
        }
    }
}

namespace NORRIRA.Equipment.LG.Port
{
    using System.IO;
    using NORRIRA.DataModel;

    /// <summary>
    /// A port layer over TCP, which a TCP port opens and closes.
    /// </summary>
    public interface ITcpPortLayer : IPortLayer, IDisposable
    {
    }

    public partial class NetworkPortLayer
    {
        public NetworkPortLayer(string portLayerName, NetworkStream stream, int capacity)
        {
            Name = portLayerName;
            Capacity = capacity;
            m_stream = stream;
        }
    }

    public abstract partial class TcpPortLayer
    {
        /// <summary>
        /// A port layer over a TCP connection made to the address and port (a SocketException where none is made).
        /// </summary>
        protected TcpPortLayer(string portLayerName, IPAddress address, int port, int capacity)
            : this(portLayerName, Connect(address, port), capacity)
        {
        }

        private static TcpClient Connect(IPAddress address, int port)
        {
            TcpClient tcpClient = new TcpClient(address.AddressFamily);
            tcpClient.Connect(address, port);
            return tcpClient;
        }
    }

    internal partial class LgSerialPort
    {
        /// <summary>
        /// The phone's diagnostic port at 115200 baud (guess: the rate the driver's AT port is opened at).
        /// </summary>
        public LgSerialPort(string portName)
            : this(portName, BaudRate.Baud115200, 1, TimeSpan.FromMilliseconds(50), 25600)
        {
        }
    }
}

namespace NORRIRA.Equipment.LG.Interrogators
{
    using NORRIRA.Domain.Decoder;
    using NORRIRA.Equipment.LG.Port;

    internal partial class DiagnosticInterrogator
    {
        /// <summary>
        /// An interrogator that asks over the phone's TCP gateway (the channel descriptor the detector gives names it).
        /// </summary>
        public DiagnosticInterrogator(IMessageIdentificationManager messageIdentificationManager)
            : this(typeof(LgTcpPort), messageIdentificationManager)
        {
        }
    }
}

namespace NORRIRA.Equipment.LG.AT
{
    using NORRIRA.Equipment.AT;

    public partial class LgAtHandler
    {
        public LgAtHandler(IPortLayer portLayer)
            : base(portLayer)
        {
        }

        protected ResponseFrame SendCommandGetResponse(string command)
        {
            return SendCommandGetResponse(command, 0);
        }
    }

    public partial class G13AtHandler
    {
        // The error causes the handler reports (guesses: the nearest 214 causes).
        private static class ErrorCause
        {
            public const ErrorCauseIdentity Timeout = ErrorCauseIdentity.Timeout;
            public const ErrorCauseIdentity Failed = ErrorCauseIdentity.GeneralFailure;
            public const ErrorCauseIdentity IllegalValue = ErrorCauseIdentity.InvalidParameter;
        }

        // The G13's AT commands and their answers (guesses from the handler's use: %LCATT is the connect command the
        // first commit names; the network information answer's sixth value tells the LTE state).
        private const string NetworkInfoIdentifier = "%LCNINFO:";
        private const string LteNetworkInfoCommand = "%LCNINFO?";
        private const string ApnSetCommand = "+CGDCONT=1,\"IP\",";
        private const string RatCommand = "%LSELRAT=";
        private const string SelRatIdentifier = "%LSELRAT:";
        private const string CurrentRatCommand = "%LSELRAT?";
        private const string ErrorIdentifier = "+CME ERROR:";
        private const string AtParameter = " (AT parameter)";
        private const string UmtsOrLte = "2";
        private const string LteActive = "1";
        private const string LteDeactive = "0";

        // The texts of a failed connect.
        private const string ApnText = "APN: ";
        private const string HintDeactive = "The LTE connection is not active.";
        private const string HintActive = "The LTE connection is active.";
        private const string HintAlreadyActive = "A UMTS or LTE connection is already active.";
        private const string ApnActiveWarningText = "The APN is already active.";
        private const string ApnCidActiveWarningText = "The APN's context is already active.";
        private const string ApnNumberWarningText = "The APN number is not valid.";
        private const string ApnNotConnectedWarningText = "The APN is not connected.";
        private const string ApnProfileUmtsWarningText = "The APN profile is a UMTS profile.";
        private const string LteAttachFail = "The LTE attach failed.";
        private const string LtePdnConnectionFail = "The LTE PDN connection failed.";
        private const string LtePdnNotActive = "The LTE PDN is not active.";
        private const string LtePdnEntitlementCheckFail = "The LTE PDN entitlement check failed.";
        private const string LteNoResponseFromNetwork = "No response from the LTE network.";
        private const string LtePdnDisableNetwork = "The LTE PDN was disabled by the network.";
        private const string LteIterClosed = "The LTE connection was closed.";
    }
}

namespace NORRIRA.Equipment.LG
{
    using Microsoft.Ccr.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Equipment.ADB;

    public partial class LGNetworkDetector
    {
        /// <summary>
        /// A port that receives the time once the timeout (in milliseconds) has passed, as CCR services' TimeoutPort.
        /// </summary>
        private static Port<DateTime> TimeoutPort(int milliseconds)
        {
            Port<DateTime> port = new Port<DateTime>();
            System.Threading.Timer timer = null;
            timer = new System.Threading.Timer(
                state =>
                {
                    port.Post(DateTime.Now);
                    timer.Dispose();
                },
                null,
                milliseconds,
                System.Threading.Timeout.Infinite);
            return port;
        }
    }
}

namespace NORRIRA.Equipment.LG.Executers
{
    internal partial class NetworkConnectionExecuter
    {
        /// <summary>
        /// The LG section of the configuration (the phone's gateway).
        /// </summary>
        private static LGConfigurationSection LGSettings
        {
            get { return LGConfigurationSection.CreateConfigurationSection(); }
        }
    }
}

namespace NORRIRA.Equipment.LG.Port
{
    public partial class Hdlc
    {
        /// <summary>
        /// A framer with an empty receive buffer (the constructor stood nowhere; the ports make one each).
        /// </summary>
        public Hdlc()
        {
            m_buffer = new NORRIRA.Core.Data();
            m_frame = new NORRIRA.Core.Data();
        }
    }
}
