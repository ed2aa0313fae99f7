/*
 * Exposes a PCTEL stop-scan frame as a decoded message under PctelObjectMessage. CreateMessage
 * checks the incoming frame as a StopScanFrame through ObjectFrameHelpers.CheckFrame before
 * wrapping it. The three properties cast Frame back to StopScanFrame on each read and return its
 * device id, scan id and API status.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    #region STOP SCAN
    /// <summary>
    /// Derives from PctelObjectMessage directly, unlike the scan responses, which use
    /// PctelObjectResponseMessage.
    /// </summary>
    [Serializable]
    [MessagePath("Mode Reports;PCTEL")]
    [Message(MessageIdentity.PctelStopScan)]
    [ParentMessage((int)0, typeof(PctelObjectMessage))]
    [System.ComponentModel.DisplayName("Stop Scan Message")]
    public class StopScanMessage : PctelObjectMessage
    {
        #region PROPERTIES
        public int DeviceId
        {
            get
            {
                // this.Frame and Frame name the same inherited property. Each accessor reads from
                // the frame on every call, so the values always reflect the frame the message was
                // built on.
                return ((NORRIRA.Equipment.Frames.PCTEL.StopScanFrame)this.Frame).DeviceId;
            }
        }

        public int ScanId
        {
            get
            {
                return ((NORRIRA.Equipment.Frames.PCTEL.StopScanFrame)this.Frame).ScanId;
            }
        }

        public ApiStatus ApiStatus
        {
            get
            {
                return ((StopScanFrame)Frame).ApiStatus;
            }
        }
        #endregion

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            // The as cast hands CheckFrame null when the frame is not an ObjectFrame.
            return new StopScanMessage(identity, ObjectFrameHelpers.CheckFrame<StopScanFrame>(frame as ObjectFrame));
        }

        protected StopScanMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {

        }
    }
    #endregion
}
