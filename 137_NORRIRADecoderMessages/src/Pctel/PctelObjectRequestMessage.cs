using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>Definition of Pctel Object request message. </summary>
    [Serializable]
    [ParentMessage(typeof(DecodedMessage))]
    [Message(MessageIdentity.PctelMessage)]
    [MessagePath("Mode Reports;PCTEL")]
    public abstract class PctelObjectRequestMessage : PctelObjectMessage
    {
        /// <summary>
        /// Gets the ProtocolCode property
        /// </summary>
        public PctelProtocolCodes ProtocolCode
        {
            // The raw protocol code is cast straight to PctelProtocolCodes; a value with no
            // matching member converts without error and shows up only as a plain number.
            get { return (PctelProtocolCodes)((PctelApiRequestFrame)Frame).CommonProperties.ProtocolCode; }
        }
        
        /// <summary>
        /// Gets the DeviceId property
        /// </summary>
        public Int32 DeviceId
        {
            // Every request getter reads CommonProperties, the fields all request frames share. A
            // subclass whose frame is not a PctelApiRequestFrame makes these getters throw
            // InvalidCastException. DeviceId here comes from CommonProperties, not from a field of
            // its own as in the GPS message.
            get { return ((PctelApiRequestFrame)Frame).CommonProperties.DeviceId; }
        }
        
        /// <summary>
        /// Gets the ScanId property
        /// </summary>
        public Int32 ScanId
        {
            get { return ((PctelApiRequestFrame)Frame).CommonProperties.ScanId; }
        }
        
        /// <summary>
        /// Gets the RunScanMode property
        /// </summary>
        public RunScanMode RunScanMode
        {
            get { return ((PctelApiRequestFrame)Frame).CommonProperties.RunScanMode; }
        }

        /// <summary>
        /// Gets the ScanType property
        /// </summary>
        public ScanType ScanType
        {
            get { return ((PctelApiRequestFrame)Frame).CommonProperties.ScanType; }
        }

        /// <summary>
        /// Gets the ScanSamplingModes property
        /// </summary>
        public ScanSamplingModes ScanSamplingModes
        {
            get { return ((PctelApiRequestFrame)Frame).CommonProperties.ScanSamplingModes; }
        }
        
        /// <summary>
        /// Gets the ScanSamplingTriggerType property
        /// </summary>
        public ScanSamplingTriggerType ScanSamplingTriggerType
        {
            get { return ((PctelApiRequestFrame)Frame).CommonProperties.ScanSamplingTriggerType; }
        }
        
        /// <summary>
        /// Gets the ScanSamplingTriggerValue property
        /// </summary>
        public UInt32 ScanSamplingTriggerValue
        {
            get { return ((PctelApiRequestFrame)Frame).CommonProperties.ScanSamplingTriggerValue; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PctelObjectRequestMessage"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity of the Message
        /// </param>
        /// <param name="frame">
        /// The frame to initialize the Message with.
        /// </param>
        protected PctelObjectRequestMessage(MessageIdentity identity, ObjectFrame frame) :
            base(identity, frame)
        {
        }
    }
}
