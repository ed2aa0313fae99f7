using System;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.OnDevice;
using NORRIRA.Equipment.Frames.OnDevice.Enums;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevice
{
    /// <summary>
    /// The AQM MOS result of the on-device equipment, carried in an <see cref="AqmMosFrame"/> object frame. It stood
    /// nowhere; written from its callers (209's formatter, 069's PESQ score composer) and from its frame.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.OnDeviceAqmMosMessage)]
    [MessagePath("Mode Reports;OnDevice")]
    [DisplayName("AQM MOS")]
    public class AqmMosMessage : DecodedMessage
    {
        protected AqmMosMessage(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }

        public int Delay
        {
            get { return ((AqmMosFrame)this.Frame).Delay; }
        }

        public MosAlgorithmType MosAlgorithm
        {
            get { return ((AqmMosFrame)this.Frame).MosAlgorithm; }
        }

        public MosResultType ResultType
        {
            get { return ((AqmMosFrame)this.Frame).ResultType; }
        }

        public double MosValue
        {
            get { return ((AqmMosFrame)this.Frame).MosValue; }
        }

        public int SpeechReferenceIndex
        {
            get { return ((AqmMosFrame)this.Frame).SpeechReferenceIndex; }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AqmMosMessage(identity, ObjectFrame.CreateFrame<AqmMosFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// The frame holds the values already; there is nothing to read.
        /// </summary>
        protected override void DecodeMessage()
        {
            this.IsDecoded = true;
        }
    }
}
