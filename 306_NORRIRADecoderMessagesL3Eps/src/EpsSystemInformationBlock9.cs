/*
 * Presents a decoded System Information Block 9 as a message whose content lives in an
 * EpsSystemInformationBlock9Frame. IdentifyMessage forwards this type to
 * DecodedMessage.InternalCreateMessage. CreateMessage builds the message over the typed frame made
 * from the incoming ObjectFrame, and the Sib9 property reads from that frame. The frame serializes
 * Sib9 with BinaryFormatter after the base frame's data and restores it only for stream versions
 * of 1.0 or later.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3Eps.Enums;
    
    
    /// <summary>
    /// System Information Block 9 Sib9
    /// </summary>
    /// <remarks>
    /// Message identity: 14613
    /// </remarks>
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)14613)]
    [ParentMessageAttribute(3, typeof(EpsSystemInformationBlockMessage))]
    [DisplayName("System Information Block 9")]
    [Serializable]
    public partial class EpsSystemInformationBlock9 : EpsSystemInformationBlockMessage
    {
        /// <summary>
        /// Attempts to identify a message based on the supplied cursor and frame.
        /// </summary>
        /// <param name="manager">The identification manager.</param>
        /// <param name="cursor">A reference to the page of data from the main data stream to decode</param>
        /// <param name="data">The data frame to process</param>
        /// <param name="context">The context that was used when identifying this message</param>
        /// <returns>Returns the identified message or null if the message could not be identified.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The cursor and context are unused; only the manager, the frame and this type are
            // handed on.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsSystemInformationBlock9));
        }
        
        /// <summary>
        /// This method has been added so the constructor for the class can have a signature of only one parameter of type 
        ///   Frame. This is used when creating the object with CreateFrame in the CreateMessage method
        /// </summary>
        /// <param name="identity">The Message Identity</param><param name="data">The frame containing the data</param>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // CreateFrame<EpsSystemInformationBlock9Frame> supplies the typed frame the Sib9
            // getter casts to. If data is not an ObjectFrame, the `as` cast hands null to
            // CreateFrame.
            return new EpsSystemInformationBlock9(identity, ((Frame)(ObjectFrame.CreateFrame<EpsSystemInformationBlock9Frame>((data as ObjectFrame)))));
        }
        
        /// <summary>
        /// Constructs an instance of the EpsSystemInformationBlock9 class
        /// </summary>
        protected EpsSystemInformationBlock9(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        public IeSystemInformationBlockType9 Sib9
        {
            get
            {
                // When Frame is not an EpsSystemInformationBlock9Frame the `as` cast gives null,
                // and this line throws NullReferenceException. CreateMessage builds the frame with
                // CreateFrame<EpsSystemInformationBlock9Frame>.
                return (this.Frame as EpsSystemInformationBlock9Frame).Sib9;
            }
        }
    }

    /// <summary>
    /// Holds the decoded Sib9 value and handles its serialized form; this is the frame type the
    /// message's Sib9 getter expects.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class EpsSystemInformationBlock9Frame : EpsL3ObjectFrame
    {
        
        /// <summary>
        /// Version written by this frame type, taken from the shared 1.0 value when the type loads.
        /// </summary>
        private static System.Version currentVersion = SerializeVersion.Version_1_0;
        
        /// <summary>
        /// Remains null until assigned through the internal setter or by Deserialize.
        /// </summary>
        private IeSystemInformationBlockType9 sib9;
        
        /// <summary>
        /// No documentation is available for the field Sib9.<br/>
        /// <br/>
        /// Bits: See fields inside IeSystemInformationBlockType9 for individual bit sizes <br/>
        /// Type: Sequence of data
        /// </summary>
        public IeSystemInformationBlockType9 Sib9
        {
            get
            {
                return this.sib9;
            }
            // The setter is internal, so only code in this assembly can fill Sib9.
            internal set
            {
                this.sib9 = value;
            }
        }
        
        internal static System.Version CurrentVersion
        {
            get
            {
                return EpsSystemInformationBlock9Frame.currentVersion;
            }
        }

        /// <summary>
        /// Deserializes the generated frame from the specified input <see cref="T:System.IO.Stream"/>
        /// </summary>
        /// <param name="input">The stream to read during the deserialization process.</param><param name="serializedVersion">The version of the stream being deserialized</param>
        protected override void Deserialize(System.IO.Stream input, System.Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            // Each call creates its own formatter, so no formatter state carries over between
            // frames.
            System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // Streams older than 1.0 leave Sib9 unset. The base frame is read first, in the same
            // order Serialize writes.
            if ((serializedVersion >= SerializeVersion.Version_1_0))
            {
                this.Sib9 = ((IeSystemInformationBlockType9)(formatter.Deserialize(input)));
            }
        }
        
        /// <summary>
        /// Serializes the current frame into the specified <see cref="T:System.IO.Stream"/>
        /// </summary>
        /// <param name="output">The stream to serialize the current frame into.</param>
        protected override void Serialize(System.IO.Stream output)
        {
            base.Serialize(output);
            System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // Comes after base.Serialize, so Deserialize must read the base data before Sib9 for
            // the stream positions to match.
            formatter.Serialize(output, this.Sib9);
        }
    }
}
