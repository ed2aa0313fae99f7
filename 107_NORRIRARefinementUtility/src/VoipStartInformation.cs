namespace NORRIRA.Refinement.Utility
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;

    /// <summary>
    /// Structure for storing information related to start of a VoIP call.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1036", Justification = "Since this class implements IComparable, it should implement Equals, !=, <, ==, >")]
    public partial class VoipStartInformation : ICloneable<VoipStartInformation>, System.IComparable<VoipStartInformation>
    {
        #region Fields

        private VoipStartCause _cause;
        private VoipUsedClient _client;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipStartInformation"/> class.
        /// </summary>
        /// <param name="cause">
        /// The cause.
        /// </param>
        /// <param name="client">
        /// The client.
        /// </param>
        public VoipStartInformation(VoipStartCause cause, VoipUsedClient client)
        {
            this.Cause = cause;
            this.Client = client;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the cause.
        /// </summary>
        public VoipStartCause Cause
        {
            get
            {
                return this._cause;
            }

            private set
            {
                this._cause = value;
            }
        }

        /// <summary>
        /// Gets the client.
        /// </summary>
        public VoipUsedClient Client
        {
            get
            {
                return this._client;
            }

            private set
            {
                this._client = value;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public VoipStartInformation Clone()
        {
            return new VoipStartInformation(this);
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
        /// </returns>
        public override string ToString()
        {
            string caurse;
            if (this.Cause == VoipStartCause.CallOriginated)
            {
                caurse = "Call originated";
            }
            else
            {
                caurse = "Call Terminated";
            }

            return "Start: VoIP call " + caurse + " by " + this.Client.ToString();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Determines whether the specified <see cref="object"/> instances are considered equal.
        /// </summary>
        /// <param name="obj">
        /// An <see cref="object"/> to compare to this instance.
        /// </param>
        /// <returns>
        /// True if the two instances are considered equal; false otherwise.
        /// </returns>
        public override bool Equals(object obj)
        {
            VoipStartInformation other = obj as VoipStartInformation;
            return other != null && this.Cause.Equals(other.Cause) && this.Client.Equals(other.Client);
        }

        /// <summary>
        /// Returns the hash code for this object.
        /// </summary>
        /// <returns>
        /// Hashcode of this object.
        /// </returns>
        public override int GetHashCode()
        {
            return this.Cause.GetHashCode() ^ this.Client.GetHashCode();
        }

        /// <summary>
        /// Compares the current object with another.
        /// </summary>
        /// <param name="other">
        /// A <see cref="VoipStartInformation"/> to compare with this object.
        /// </param>
        /// <returns>
        /// 0 if this <see cref="VoipStartInformation"/> equals <paramref name="other"/>,
        /// otherwise -1.
        /// </returns>
        public int CompareTo(VoipStartInformation other)
        {
            if(this.Equals(other))
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        #endregion
    }
}
