using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;

namespace NORRIRA.AcuDevices
{
    /// <summary>
    /// The class has all the members needed to successfully describe an ACU device manager.
    /// </summary>
    /// <remarks>This is a work class and should not be subject to direct initialization by client code.
    /// Utilize this code to initialize its derivations.</remarks>
    public class AcuDeviceDescriptor
    {
        /// <summary>
        /// Identify an invalid AUDIO RL6 stream number.
        /// </summary>
        public const int InvalidAcuStreamNumber = int.MaxValue;
        public const int InvalidAcuChipsetNumber = int.MaxValue;

        #region Members

        /// <summary>
        /// Value identifying the serial number of the AUDIO RL6 device.
        /// </summary>
        private string acuSerialNumber;

        private int acuStreamNumber;
        private int acuChipsetNumber;
        private Identity modelIdentity;
        private Label deviceLabel;
        private Identity deviceInstanceIdentity;
        private string parentDeviceIdentity;
        private MosAlgorithmType mosType;
        private VoiceQualityAudioSource audioSource;
        private VoiceQualityCallType callType;
        private CallDirection callDirection;
        private VoiceQualityMeasurementType measurementType;
        private IAcmSelector acmSelector;

        #endregion Members

        #region Properties

        /// <summary>
        /// Gets the serial number of the ACU device,
        /// </summary>
        public string AcuSerialNumber
        {
            get { return acuSerialNumber; }
            internal set
            {
                acuSerialNumber = value;
            }
        }

        /// <summary>
        /// Gets the stream number of the ACU device,
        /// </summary>
        public int AcuStreamNumber
        {
            get { return acuStreamNumber; }
            internal set { acuStreamNumber = value; }
        }

        /// <summary>
        /// Represents the Identifier of the Chipset to be used with proactive Device
        /// </summary>
        public int AcuChipsetNumber
        {
            get { return acuChipsetNumber; }
            internal set
            {
                acuChipsetNumber = value; 
            }
        }

        /// <summary>
        /// The identity of the device (non-shared).
        /// </summary>
        public Identity ModelIdentity
        {
            get { return modelIdentity; }
            private set { modelIdentity = value; }
        }

        /// <summary>
        /// The user-defined identification not active phone object..
        /// </summary>
        public Label DeviceLabel
        {
            get { return deviceLabel; }
            private set { deviceLabel = value; }
        }

        public Identity DeviceInstanceIdentity
        {
            get { return deviceInstanceIdentity; }
            private set { deviceInstanceIdentity = value; }
        }

        /// <summary>
        /// The identity of the device underlying general device group
        /// </summary>
        public string ParentDeviceIdentity
        {
            get { return parentDeviceIdentity; }
            private set { parentDeviceIdentity = value; }
        }

        /// <summary>
        /// The version POLQA / PESQ algorithm.
        /// </summary>
        public MosAlgorithmType AlgorithmType
        {
            get { return mosType; }
            private set { mosType = value; }
        }

        /// <summary>
        /// Source of the reference degradation of the audio signal: microphone - 150, line-in - 250, USB (External Reference) - 300.
        /// </summary>
        public VoiceQualityAudioSource AudioSource
        {
            get { return audioSource; }
            private set { audioSource = value; }
        }

        /// <summary>
        /// The nature of the VoiceQualityCall.
        /// </summary>
        public VoiceQualityCallType CallType
        {
            get { return callType; }
            private set { callType = value; }
        }

        /// <summary>
        /// The direction of the VoiceQualityCall.
        /// </summary>
        public CallDirection CallDirection
        {
            get { return callDirection; }
            private set { callDirection = value; }
        }

        /// <summary>
        /// The type of the VoiceQualityMeasurement.
        /// </summary>
        public VoiceQualityMeasurementType MeasurementType
        {
            get { return measurementType; }
            private set { measurementType = value; }
        }

        public IAcmSelector AcmSelector
        {
            get { return acmSelector; }
            private set { acmSelector = value; }
        }

        #endregion Properties

        #region Constructors and Destructor
        /// <summary>
        /// Initializes a new non-dependent instance of <see cref="AcuDeviceDescriptor"/>.
        /// </summary>
        internal AcuDeviceDescriptor(Identity deviceInstanceIdentity, Label deviceLabel,
            Identity modelIdentity, string parentDeviceIdentity, MosAlgorithmType algorithmType,
            VoiceQualityAudioSource audioSource, VoiceQualityCallType callType, VoiceQualityMeasurementType measurementType, CallDirection callDirection,
            string serialNumber, int streamNumber)
            : this()
        {
            AlgorithmType = algorithmType;
            AudioSource = audioSource;
            CallType = callType;
            CallDirection = callDirection;
            ParentDeviceIdentity = parentDeviceIdentity;
            ModelIdentity = modelIdentity;
            DeviceInstanceIdentity = deviceInstanceIdentity;
            DeviceLabel = deviceLabel;
            AcuSerialNumber = serialNumber;
            AcuStreamNumber = streamNumber;
            MeasurementType = measurementType;
            Tracer.Write(TraceCategory.General, TraceEventType.Information, "89FA97E8-D3CB-4860-ADE2-817DC4252EA2", new object[] 
                {   System.Threading.Thread.CurrentThread.ManagedThreadId, DeviceLabel, ModelIdentity });
        }

        /// <summary>
        /// Initializes a new instance of <see cref="AcuDeviceDescriptor"/> whose ACU serial and stream numbers are
        /// looked up through the ACM selector when the device is initialized (written from DeviceFactory's call).
        /// </summary>
        internal AcuDeviceDescriptor(Identity deviceInstanceIdentity, Label deviceLabel,
            Identity modelIdentity, string parentDeviceIdentity, MosAlgorithmType algorithmType,
            VoiceQualityAudioSource audioSource, VoiceQualityCallType callType, VoiceQualityMeasurementType measurementType, CallDirection callDirection,
            IAcmSelector acmSelector)
            : this(deviceInstanceIdentity, deviceLabel, modelIdentity, parentDeviceIdentity, algorithmType, audioSource, callType,
                   measurementType, callDirection, string.Empty, InvalidAcuStreamNumber)
        {
            AcmSelector = acmSelector;
        }

        /// <summary>
        /// Initializes a new non-dependent instance of <see cref="AcuDeviceDescriptor"/>.
        /// </summary>
        private AcuDeviceDescriptor()
        {
            AlgorithmType = MosAlgorithmType.Polqa;
            AudioSource = VoiceQualityAudioSource.HandsetMicrophone;
            AcuSerialNumber = string.Empty;
            AcuStreamNumber = int.MaxValue;
            AcuChipsetNumber = int.MaxValue;
            CallType = VoiceQualityCallType.CellularCall;
            CallDirection = CallDirection.OriginatedReceived;
            MeasurementType = VoiceQualityMeasurementType.VoWIFI;
            ModelIdentity = Identity.Empty;
            ParentDeviceIdentity = string.Empty;
            DeviceLabel = null;
            DeviceInstanceIdentity = Identity.Empty;
        }

        #endregion Constructors and Destructor
    }
}
