namespace NORRIRA.Refinement.Utility
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;

    /// <summary>
    /// This class represents a block of ping information.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1036", Justification = "Since this class implements IComparable, it should implement Equals, !=, <, ==, >")]
    public partial class PingInformation : DataModel.ICloneable<PingInformation>, IComparable<PingInformation>
    {
        #region Fields

        private TimeSpan ping;
        private FileSize pingSize;
        private NetworkAddress pingTarget;

        #endregion

        #region ICloneable<PingInformation> Members
        
        /// <summary>
        /// This method copies an existing PingInformation and creates a new single copy of the information.
        /// </summary>
        /// <returns>A new PingInformation which was populated with the cloned information.</returns>
        public PingInformation Clone()
        {
            return new PingInformation(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// This property gets the time of the ping.
        /// </summary>
        public TimeSpan Time
        {
            get { return this.ping; }
            private set { this.ping = value; }
        }

        /// <summary>
        /// This property gets the size of the ping.
        /// </summary>
        public FileSize PingSize
        {
            get { return this.pingSize; }
            private set { this.pingSize = value; }
        }

        /// <summary>
        /// This property gets the target address of the ping.
        /// </summary>
        public NetworkAddress Address
        {
            get
            {
                return this.pingTarget;
            }

            private set
            {
                this.pingTarget = value;
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the PingInformation class.
        /// </summary>
        /// <param name="time">Timespan of this ping.</param>
        /// <param name="size">Size of the ping sent/received.</param>
        /// <param name="address">Target of the ping.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown if the address is null.
        /// </exception>
        public PingInformation(TimeSpan time, FileSize size, NetworkAddress address)
        {
            if (address == null)
            {
                throw new ArgumentNullException("address", "Ping Information Address can not be null");
            }

            this.Time = time;
            this.PingSize = size;
            this.Address = address;
        }

        public override bool Equals(object obj)
        {
            PingInformation information = obj as PingInformation;
            return information != null && this.CompareTo(information) == 0;
        }

        public override int GetHashCode()
        {
            return this.Address.GetHashCode() ^ this.PingSize.GetHashCode() ^ this.Time.GetHashCode();
        }

        /// <summary>
        /// This method compares the contents of this PingInformation to the passed in one
        /// and returns 0 if the information is equal.
        /// </summary>
        /// <param name="other">The PingInformation to compare against.</param>
        /// <returns>0 if the information is equal, otherwise -1.</returns>
        public Int32 CompareTo(PingInformation other)
        {
            Int32 compare = -1;

            if (this.Address.Equals(other.Address))
            {
                if (this.PingSize.Equals(other.PingSize))
                {
                    if (this.Time.Equals(other.Time))
                    {
                        compare = 0;
                    }
                }
            }

            return compare;
        }
    }
}
