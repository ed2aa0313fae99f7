namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.IdentityRepository;
    using DM = NORRIRA.DataModel;

    /// <summary>
    /// Base class for all Rohde and Schwarz measurement results
    /// </summary>
    [Serializable()]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    [Message(MessageIdentity.RohdeSchwarzObjectBase)]
    public class BaseMeasurementResult : RohdeSchwarzObjectMessage
    {
        /// <summary>
        /// Gets a value indicating which radio technologies this message is relevant to
        /// </summary>
        public override RadioTechnology RadioTechnologies
        {
            // The technology is read from the frame, not fixed per class, so one result type can
            // report whichever technology its frame carries.
            get
            {
                return this.MyFrame.Technology;
            }
        }

        /// <summary>
        /// Gets the band direction.
        /// </summary>
        /// <value>The band direction.</value>
        public BandDirections BandDirection
        {
            get
            {
                return this.MyFrame.Direction;
            }
        }

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="identity">the identity of this message</param>
        /// <param name="frame">the frame we contain</param>
        protected BaseMeasurementResult(MessageIdentity identity, ObjectFrame frame) : base(identity,frame)
        {
        }

        /// <summary>
        /// Gets this message's frame.
        /// </summary>
        private BaseMeasurementResultFrame MyFrame
        {
            get
            {
                // This cast throws InvalidCastException if the held frame is not a
                // BaseMeasurementResultFrame, and every property here reads through it, so derived
                // types must be given a frame of that kind.
                return (BaseMeasurementResultFrame)this.Frame;
            }
        }
    }
}
