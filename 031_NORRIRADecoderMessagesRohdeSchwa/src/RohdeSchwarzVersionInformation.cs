/*
 * Presents a decoded version-information frame as a message that carries a text field and a set of
 * integer version numbers. CreateMessage passes the incoming frame through
 * ObjectFrameHelpers.CheckFrame<VersionInformationFrame> and builds the message with the given
 * identity. Every property casts this.Frame to VersionInformationFrame on each read and returns
 * the frame's value without combining or checking the numbers, so callers must do any formatting
 * of a full version string.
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
    /// Provides information about "Version information".
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RohdeSchwarzVersionInformation)]
    [DisplayName("Version Information")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzVersionInformation : RohdeSchwarzObjectMessage
    {
        #region Constructors and Destructor

        protected RohdeSchwarzVersionInformation(MessageIdentity identity, ObjectFrame frame)
            : base(identity,frame)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the information.
        /// </summary>
        public String Information
        {
            get
            {
                // Returned as the frame holds it; this class does not build it from the numeric
                // fields below.
                return ((VersionInformationFrame)this.Frame).Information;
            }
        }

        /// <summary>
        /// Gets the main version.
        /// </summary>
        public Int32 MainVersion
        {
            get
            {
                // Each numeric getter passes its value through on its own, and nothing here
                // enforces an order or range among MainVersion, SubVersion, MajorVersion,
                // MinorVersion and PatchVersion.
                return ((VersionInformationFrame)this.Frame).MainVersion;
            }
        }

        /// <summary>
        /// Gets the sub version.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "SubVersion", Justification = "This name is fine.")]
        public Int32 SubVersion
        {
            get
            {
                return ((VersionInformationFrame)this.Frame).SubVersion;
            }
        }

        /// <summary>
        /// Gets the major version.
        /// </summary>
        public Int32 MajorVersion
        {
            get
            {
                return ((VersionInformationFrame)this.Frame).MajorVersion;
            }
        }

        /// <summary>
        /// Gets the minor version.
        /// </summary>
        public Int32 MinorVersion
        {
            get
            {
                return ((VersionInformationFrame)this.Frame).MinorVersion;
            }
        }

        /// <summary>
        /// Gets the patch version.
        /// </summary>
        public Int32 PatchVersion
        {
            get
            {
                return ((VersionInformationFrame)this.Frame).PatchVersion;
            }
        }


        /// <summary>
        /// Gets the QFE version.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Qfe", Justification = "N/A")]
        public Int32 QfeVersion { get { return ((VersionInformationFrame)this.Frame).QfeVersion; } }

        /// <summary>
        /// Gets the basic interface version.
        /// </summary>
        public Int32 BasicInterfaceVersion
        { 
            get 
            {
                // The interface versions are separate from the product version numbers above and
                // are likewise returned without validation.
                return ((VersionInformationFrame)this.Frame).BasicInterfaceVersion; 
            }
        }

        /// <summary>
        /// Gets the application interface version.
        /// </summary>
        public Int32 ApplicationInterfaceVersion
        {
            get
            {
                // Every value in this class is read from VersionInformationFrame, so a new field
                // here needs a matching property on that frame.
                return ((VersionInformationFrame)this.Frame).ApplicationInterfaceVersion;

            }
        }

        #endregion

        #region Methods

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The as cast gives CheckFrame null when the argument is not an ObjectFrame, and the
            // getters expect a VersionInformationFrame and throw InvalidCastException for any
            // other type.
            return new RohdeSchwarzVersionInformation(identity, ObjectFrameHelpers.CheckFrame<VersionInformationFrame>(frame as ObjectFrame));
        }

        #endregion
    }
}
