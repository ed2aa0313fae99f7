/*
 * Wraps a PCTEL scan status response, adding the API status from its ScanStatusResponseFrame to
 * the common response fields inherited from PctelObjectResponseMessage. CreateMessage narrows the
 * raw Frame to ObjectFrame with an 'as' cast, runs it through ObjectFrameHelpers.CheckFrame typed
 * for ScanStatusResponseFrame, and constructs the message. The ApiStatus getter casts this.Frame
 * again on each read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.PctelScanStatusResponse)]
    [DisplayName("Scan Status")]
    [MessagePath("Mode Reports;PCTEL")]
    [ParentMessage(0, typeof(PctelObjectMessage))]
    public class PctelScanStatusResponseMessage : PctelObjectResponseMessage
    {
        public ApiStatus ApiStatus
        {
            get
            {
                return ((ScanStatusResponseFrame)this.Frame).ApiStatus;
            }
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame frame)
        {
            return new PctelScanStatusResponseMessage(identity, ObjectFrameHelpers.CheckFrame<ScanStatusResponseFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// The constructor is protected, so instances come from CreateMessage or from subclasses.
        /// </summary>
        protected PctelScanStatusResponseMessage(IdentityRepository.MessageIdentity identity, ObjectFrame frame) 
            : base(identity, frame)
        {
        }
    }
}
