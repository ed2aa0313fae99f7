using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Pesq message
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(DataObjectMessage))]
    [Message(MessageIdentity.PESQ)]
    [MessagePath("Data Reports")]
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Voip is the abbreviation for Voice over IP")]
    [DisplayName("VOIP PESQ Message")]
    public partial class VoipPesqMessage : NORRIRA.Decoder.Messages.Data.DataObjectMessage
    {
        /// <summary>
        /// Gets time offset in us compared to bestMatch from previous measurement. Time offset compared to reference audio.
        /// </summary>
        public int Delay
        {
            // Delay is a signed int, so an offset can be negative as well as positive.
            get { return ((VoipPesqFrame)this.Frame).Delay; }
        }

        /// <summary>
        /// Gets applied level adjustment in output file due to levelling mechanism. Gain in dB
        /// </summary>
        public float Gain
        {
            get { return ((VoipPesqFrame)this.Frame).Gain; }
        }

        /// <summary>
        /// Gets the link.
        /// </summary>
        public VoipPesqLinkTypes Link
        {
            get { return ((VoipPesqFrame)this.Frame).Link; }
        }

        /// <summary>
        /// Gets the MOS algorithm.
        /// </summary>
        public VoipPesqMosAlgorithmTypes MosAlgorithm
        {
            get { return ((VoipPesqFrame)this.Frame).MosAlgorithm; }
        }

        /// <summary>
        /// Gets MOS value. Specified in VoipPesqMosAlgorithm
        /// </summary>
        public float MosValue
        {
            // MosValue is read together with MosAlgorithm, which names the scoring scale the
            // number belongs to.
            get { return ((VoipPesqFrame)this.Frame).MosValue; }
        }

        /// <summary>
        /// Gets the result code.
        /// </summary>
        public VoipPesqResultCodeType ResultCode
        {
            get { return ((VoipPesqFrame)this.Frame).ResultCode; }
        }

        /// <summary>
        /// Gets the Sentence Sequence Number
        /// </summary>
        public int SentenceSequenceNumber
        {
            // The public name is SentenceSequenceNumber, but it reads the frame's SequenceNumber.
            // Renaming either side must keep this mapping.
            get { return ((VoipPesqFrame)this.Frame).SequenceNumber; }
        }

        /// <summary>
        /// Create an instance of the message
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="frame">Frame received by the decoder</param>
        /// <returns>Instance of the message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // As with the other data reports, "as ObjectFrame" yields null for other frame kinds,
            // and CheckFrame judges the result against VoipPesqFrame.
            return new VoipPesqMessage(identity, ObjectFrameHelpers.CheckFrame<VoipPesqFrame>(frame as ObjectFrame));
        }
    }
}
