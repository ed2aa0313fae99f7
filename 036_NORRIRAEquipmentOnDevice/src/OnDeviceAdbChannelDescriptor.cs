using System;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.OnDevice.DataLinks;
using NORRIRA.Business;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Equipment.OnDevice
{
    /// <summary>Describes an ADB channel with ODM communication.</summary>
    [CLSCompliant(false)]
    public class OnDeviceAdbChannelDescriptor : BaseOnDeviceChannelDescriptor
    {
        /// <summary>
        /// Passed to each AdbDataLink this descriptor creates.
        /// </summary>
        private readonly IAdbWrapper adbWrapper;
        private string androidSerialNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="OnDeviceAdbChannelDescriptor"/> class.
        /// </summary>
        /// <param name="androidSerialNumber">The Android serial number.</param>
        /// <param name="messageIdentificationManager">The message identification manager.</param>
        public OnDeviceAdbChannelDescriptor(string androidSerialNumber, IAdbWrapper adbWrapper, IMessageIdentificationManager messageIdentificationManager) : base(messageIdentificationManager)
        {
            // The serial number is stored as given, even if null or empty. CreateDataLink checks
            // it before use.
            AndroidSerialNumber = androidSerialNumber;
            this.adbWrapper = adbWrapper;
        }

        /// <summary>Creates the associated data link.</summary>
        /// <param name="odmPort">The associated ODM port.</param>
        /// <param name="framer">The framer.</param>
        /// <param name="tracer">The tracer.</param>
        protected override IDataLink CreateDataLink(IPPort odmPort, IFramer framer, ITracer tracer)
        {
            // Returns null instead of a link when the serial number is null or empty or no ODM
            // port is given, so callers must handle the absence of a link.
            return !string.IsNullOrEmpty(AndroidSerialNumber) && odmPort != null ?
                new AdbDataLink(AndroidSerialNumber, odmPort, framer, EquipmentDescriptor.ModelIdentity, adbWrapper, tracer) :
                null;
        }

        private string AndroidSerialNumber
        {
            get { return androidSerialNumber; }
            set { androidSerialNumber = value; }
        }
    }
}
