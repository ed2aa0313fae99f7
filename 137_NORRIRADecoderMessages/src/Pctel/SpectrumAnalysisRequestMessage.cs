using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Spectrum analysis scan request. All settings are unsigned integers taken from
    /// SpectrumAnalysisRequestFrame as they are; no range checks or unit conversion happen in this
    /// class.
    /// </summary>
    [Serializable, Message(MessageIdentity.RequestSpectrumAnalysisMode), ParentMessage(typeof(PctelObjectMessage)), System.ComponentModel.DisplayName("Spectrum Analysis Scan Request")]
    public class SpectrumAnalysisRequestMessage : PctelObjectRequestMessage
    {
        /// <summary>
        /// Gets the NumberOfBins property
        /// </summary>
        public UInt16 NumberOfBins
        {
            // UInt16 caps the bin count at 65535; zero is returned unchanged.
            get { return ((SpectrumAnalysisRequestFrame)Frame).NumberOfBins; }
        }
     
        /// <summary>
        /// Gets the BandCode property
        /// </summary>
        public UInt32 BandCode
        {
            get { return ((SpectrumAnalysisRequestFrame)Frame).BandCode; }
        }
        
        /// <summary>
        /// Gets the StartFrequency property
        /// </summary>
        public UInt64 StartFrequency
        {
            // StartFrequency is 64-bit, so it holds values beyond the 4294967295 a UInt32 could.
            get { return ((SpectrumAnalysisRequestFrame)Frame).StartFrequency; }
        }
        
        /// <summary>
        /// Gets the ResolutionBandwidth property
        /// </summary>
        public UInt32 ResolutionBandwidth
        {
            get { return ((SpectrumAnalysisRequestFrame)Frame).ResolutionBandwidth; }
        }
        
        /// <summary>
        /// Gets the NumberOfSweeps property
        /// </summary>
        public byte NumberOfSweeps
        {
            // NumberOfSweeps is a byte, so the field holds at most 255 sweeps.
            get { return ((SpectrumAnalysisRequestFrame)Frame).NumberOfSweeps; }
        }
        
        /// <summary>
        /// Creates a new initialized message object for the given identity and frame.
        /// </summary>
        /// <param name="identity">
        /// The identity of the message to create.
        /// </param>
        /// <param name="frame">
        /// The frame to create the message with.
        /// </param>
        /// <returns>
        /// The new initialized message object.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// The argument '<paramref name="frame"/>' is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// The argument '<paramref name="frame"/>' is the wrong type.
        /// </exception>
        /// <remarks>
        /// The specified identity is not validated to the frame.
        /// </remarks>
        /// <exception cref="InvalidCastException">
        /// This method needs to be bound with the custom attribute <c>MessageCallbackAttribute</c>, in order for this exception to be thrown.
        /// </exception>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Each getter casts Frame to SpectrumAnalysisRequestFrame; CheckFrame here is what
            // makes that cast hold for messages built by this factory.
            return new SpectrumAnalysisRequestMessage(identity, ObjectFrameHelpers.CheckFrame<SpectrumAnalysisRequestFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumAnalysisRequestMessage"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity of the Message
        /// </param>
        /// <param name="frame">
        /// The frame to initialize the Message with.
        /// </param>
        protected SpectrumAnalysisRequestMessage(MessageIdentity identity, ObjectFrame frame) :
            base(identity, frame)
        {
        }
    }
}
