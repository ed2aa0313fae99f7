/*
 * Wraps a decoded status frame as a message that exposes its error code, description and error
 * flag. CreateMessage routes the incoming frame through ObjectFrameHelpers.CheckFrame<StatusFrame>
 * and stores it with the given identity. Each property casts this.Frame to StatusFrame on every
 * read and returns the frame's value directly, with no checks or conversion here.
 */
namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    /// <summary>
    /// Provides information about "Status information".
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RohdeSchwarzStatusInformation)]
    [DisplayName("Status Information")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzStatusInformation : RohdeSchwarzObjectMessage
    {
        #region Constructors and Destructor

        protected RohdeSchwarzStatusInformation(MessageIdentity identity, ObjectFrame frame)
            : base(identity,frame)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the error number.
        /// </summary>
        public Int32 ErrorCode
        {
            get
            {
                // Throws InvalidCastException if the stored frame is not a StatusFrame.
                return ((StatusFrame)this.Frame).ErrorCode;
            }
        }

        /// <summary>
        /// Gets the status message, which might contain an error description.
        /// </summary>
        public String ErrorDescription
        {
            get
            {
                return ((StatusFrame)this.Frame).ErrorDescription;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has error.
        /// </summary>
        public Boolean HasError
        {
            get
            {
                // HasError comes from the frame as it is; this class does not derive it from
                // ErrorCode or ErrorDescription.
                return ((StatusFrame)this.Frame).HasError;
            }
        }

        #endregion

        #region Methods

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The as cast hands null to CheckFrame when the argument is not an ObjectFrame, and
            // the getters above expect a StatusFrame.
            return new RohdeSchwarzStatusInformation(identity, ObjectFrameHelpers.CheckFrame<StatusFrame>(frame as ObjectFrame));
        }

        #endregion
    }
}
