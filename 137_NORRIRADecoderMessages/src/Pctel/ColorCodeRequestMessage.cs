using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Color code scan request. It adds its own settings to the common request fields; each getter
    /// casts Frame to ColorCodeRequestFrame, which CreateMessage checks before construction.
    /// </summary>
    [Serializable, Message(MessageIdentity.RequestColorCodeMode), ParentMessage(typeof(PctelObjectMessage)), System.ComponentModel.DisplayName("Color Code Scan Request")]
    public class ColorCodeRequestMessage : PctelObjectRequestMessage
    {
        /// <summary>
        /// Gets the Channels property
        /// </summary>
        public ChannelList Channels
        {
            get { return ((ColorCodeRequestFrame)Frame).Channels; }
        }
        
        /// <summary>
        /// Gets the NumberOfChannelsReturned property
        /// </summary>
        public UInt32 NumberOfChannelsReturned
        {
            // NumberOfChannelsReturned is a separate frame value and is not compared with the size
            // of Channels.
            get { return ((ColorCodeRequestFrame)Frame).NumberOfChannelsReturned; }
        }

        /// <summary>
        /// Gets the NumberOfDataModes property
        /// </summary>
        public UInt16 NumberOfDataModes
        {
            // Derived from DataModes.Count rather than read from the frame, so it always matches
            // the list. The cast to UInt16 wraps in an unchecked context: 70000 modes would report
            // 4464. A null DataModes throws NullReferenceException here.
            get { return (UInt16)DataModes.Count; }
        }

        /// <summary>
        /// Gets the DataModes property
        /// </summary>
        public ReadOnlyCollection<UInt32> DataModes
        {
            get { return ((ColorCodeRequestFrame)Frame).DataModes; }
        }

        /// <summary>
        /// Gets the RssiThreshold property
        /// </summary>
        public float RssiThreshold
        {
            get { return ((ColorCodeRequestFrame)Frame).RssiThreshold; }
        }
        
        /// <summary>
        /// Gets the ControlChannelMessages property
        /// </summary>
        public UInt16 ControlChannelMessages
        {
            get { return ((ColorCodeRequestFrame)Frame).ControlChannelMessages; }
        }

        /// <summary>
        /// Gets the EnableMultipleColorCode property
        /// </summary>
        public bool EnableMultipleColorCode
        {
            get { return ((ColorCodeRequestFrame)Frame).EnableMultipleColorCode; }
        }
        
        /// <summary>
        /// Gets the CollectionMode property
        /// </summary>
        public byte CollectionMode
        {
            // CollectionMode is the raw byte from the frame; it is not mapped to an enum here.
            get { return ((ColorCodeRequestFrame)Frame).CollectionMode; }
        }
        
        /// <summary>
        /// Gets the DwellingTime property
        /// </summary>
        public UInt32 DwellingTime
        {
            // Raw unsigned value; no unit conversion happens here.
            get { return ((ColorCodeRequestFrame)Frame).DwellingTime; }
        }

        /// <summary>
        /// Gets the UseStackMode property
        /// </summary>
        public bool UseStackMode
        {
            get { return ((ColorCodeRequestFrame)Frame).UseStackMode; }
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
            // A frame that is not an ObjectFrame becomes null through 'as' before CheckFrame sees
            // it.
            return new ColorCodeRequestMessage(identity, ObjectFrameHelpers.CheckFrame<ColorCodeRequestFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ColorCodeRequestMessage"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity of the Message
        /// </param>
        /// <param name="frame">
        /// The frame to initialize the Message with.
        /// </param>
        protected ColorCodeRequestMessage(MessageIdentity identity, ObjectFrame frame) :
            base(identity, frame)
        {
        }
    }
}
