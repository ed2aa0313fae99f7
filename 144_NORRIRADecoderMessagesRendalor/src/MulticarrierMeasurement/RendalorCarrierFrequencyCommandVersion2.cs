using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    /// <summary>
    /// The carrier frequency ver.2 command.
    /// </summary>
    [Serializable]
    // Matches the ID of MS-Style "CFM" as specified by Rendalor.
    [ParentMessage( new byte[] { 0x43, 0x46, 0x4d }, typeof( RendalorRequest ) )]
    [Message( (MessageIdentity)38457 )]
    [DisplayName( "Carrier Frequency Version 2 Command" )]
    public class RendalorCarrierFrequencyCommandVersion2 : RendalorRequest
    {
        /// <summary>
        /// Measured frequencies from the phone.
        /// </summary>
        private List<Frequency> frequencies;

        /// <summary>
        /// The list of measured channel numbers.
        /// </summary>
        private List<short> measuredChannelNumbers;

        /// <summary>
        /// Gets the list of measured frequencies.
        /// </summary>
        public ReadOnlyCollection<Frequency> Frequencies
        {
            // The returned collection wraps the live list and is not a copy, and each read builds
            // a new wrapper over it.
            get
            {
                DecodeMessage();
                return new ReadOnlyCollection<Frequency>( frequencies );
            }
        }

        /// <summary>
        /// Gets the list of measured channel numbers.
        /// </summary>
        public ReadOnlyCollection<short> MeasuredChannelNumbers
        {
            get
            {
                DecodeMessage();
                return new ReadOnlyCollection<short>( measuredChannelNumbers );
            }
        }

        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement.RendalorCarrierFrequencyCommandVersion2 class.
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        protected RendalorCarrierFrequencyCommandVersion2( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
            // The lists are created here so the getters never wrap null, even when the frame holds
            // no pairs.
            this.frequencies = new List<Frequency>();
            this.measuredChannelNumbers = new List<short>();
        }

        /// <summary>
        /// Identifies the RendalorCarrierFrequencyCommandVersion2.
        /// </summary>
        /// <param name="manager">The hierarchy manager for the decoder.</param>
        /// <param name="cursor">A Cursor for the frame.</param>
        /// <param name="data">A Frame containing the frame data.</param>
        /// <param name="context">A MessageIdentificationContext for the decoder.</param>
        /// <returns>The identified message.</returns>
        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            // Cursor and context are not consulted. The typeof argument alone decides the created
            // type, so it must name this class.
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( RendalorCarrierFrequencyCommandVersion2 ) );
        }

        /// <summary>
        /// Creates a RendalorCarrierFrequencyCommandVersion2
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        /// <returns>A RendalorCarrierFrequencyCommandVersion2.</returns>
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            // The constructor is protected, so instances are built through this factory.
            return new RendalorCarrierFrequencyCommandVersion2( identity, data );
        }

        /// <summary>
        /// Decodes the frame data to this message.
        /// </summary>
        /// <param name="frame">A DataFrame for the decoded message.</param>
        /// <param name="cursor">A Cursor pointing to the frame data to be decoded.</param>
        protected override void OnDecodeMessage( DataFrame frame, Cursor cursor )
        {
            // The base decode runs first on the shared cursor, so the pair reads below start where
            // it stops.
            base.OnDecodeMessage( frame, cursor );

            // CFM<3>,(A),(B)    ,<Z0>,<Z1>,<Z2>
            while ( true )
            {
                // Arguments come in frequency and channel pairs, and the loop ends only when a
                // read returns null.
                byte[] frequencyBytes = MessageParser.GetNextArgument( frame.Data, cursor );
                byte[] channelBytes = MessageParser.GetNextArgument( frame.Data, cursor );

                // A frequency without a following channel is dropped, so entry i of each list
                // belongs to the same pair.
                if ( ( frequencyBytes == null ) || ( channelBytes == null ) )
                {
                    break;
                }

                string frequencyValue = System.Text.Encoding.ASCII.GetString( frequencyBytes );
                // The invariant culture keeps '.' as the decimal separator, for example "2112.4"
                // becomes 2112.4 MHz.
                double frequency = System.Double.Parse( frequencyValue, CultureInfo.InvariantCulture );
                this.frequencies.Add( new Frequency( frequency, Unit.Mhz ) );

                string channelValue = System.Text.Encoding.ASCII.GetString( channelBytes );
                // The channel must fit in a short, from -32768 to 32767. For example "10562" gives
                // 10562, and anything beyond that range throws OverflowException.
                this.measuredChannelNumbers.Add( Int16.Parse( channelValue, CultureInfo.InvariantCulture ) );
            }
        }
    }
}
