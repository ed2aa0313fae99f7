/*
 * Holds an error identity, free-text details and an optional sub-cause, all set once through the
 * constructors because every setter is private. The shorter constructors chain to the
 * three-argument one and pass InvalidSubCause when no sub-cause is given. Hashing combines all
 * three fields, ordering compares them field by field, and the text form shows only the identity
 * and details.
 */
namespace NORRIRA.Business
{
    using System;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Business Entity: ErrorCause
    /// </summary>
    [Serializable]
    [NORRIRA.Core.Serialization.Surrogate(typeof(ErrorCauseSurrogate))]
    public class ErrorCause:BusinessEntity <ErrorCause>
    {
        #region Constrants

        /// <summary>
        /// Sentinel for "no sub-cause"; as the smallest int it sorts before any real sub-cause in
        /// OnCompareTo.
        /// </summary>
        public static readonly int InvalidSubCause = int.MinValue;

        // The causes the VIA driver's (130) AT handler reports a command under: no answer in time, or a failed answer
        // (guesses: the nearest AT causes).
        public const NORRIRA.IdentityRepository.ErrorCauseIdentity ExecuteDeviceSessionAtCommandSentIsTimeout = NORRIRA.IdentityRepository.ErrorCauseIdentity.IdAtTimeout;
        public const NORRIRA.IdentityRepository.ErrorCauseIdentity ExecuteDeviceSessionAtReplyReceivedIsFailedReply = NORRIRA.IdentityRepository.ErrorCauseIdentity.AtCommandWasNotExecuted;

        #endregion

        #region Fields
       
        ErrorCauseIdentity identity;
        string details;
        int subCause;
        #endregion

        /// <summary>
        /// No cause: the default identity, no details and <see cref="InvalidSubCause"/>.
        /// </summary>
        public ErrorCause()
            : this(default(ErrorCauseIdentity), string.Empty, InvalidSubCause)
        {
        }

        /// <summary>
        /// Use when the cause has no sub-cause; it is stored as InvalidSubCause.
        /// </summary>
        public ErrorCause(ErrorCauseIdentity identity, string details)
            : this(identity, details, InvalidSubCause)
        {
        }

        /// <summary>
        /// The only constructor that assigns fields; the others chain here, so all initialisation
        /// belongs in this one.
        /// </summary>
        public ErrorCause(ErrorCauseIdentity identity,string details,int subCause)
        {
            Identity = identity;
            Details = details;
            SubCause = subCause;
        }
        #region Public Properties

        public ErrorCauseIdentity Identity
        {
            get
            {
                return identity;
            }
            private set
            {
                identity = value;
            }
        }

        public string Details
        {
            get
            {
                return details;
            }
            private set
            {
                details = value;
            }
        }


        public int SubCause
        {
            get
            {
                return subCause;
            }
            private set
            {
                subCause = value;
            }
        }
        #endregion

        #region Public Methods

        public override string ToString()
        {
            // The sub-cause is left out, so two causes that differ only in sub-cause print the
            // same text.
            return string.Format(CultureInfo.CurrentUICulture,"{0}:{1}",Identity.StringValue(),Details);
        }
        #endregion Methods
        

        #region Overrides

        public override int GetHashCode()
        {
            // XOR of the same three fields OnCompareTo compares, so causes that compare equal also
            // hash alike.
            return Identity.GetHashCode()^Details.GetHashCode()^SubCause.GetHashCode();
        }

        protected override int OnCompareTo(ErrorCause other)
        {
            // A null other counts as smaller, so it sorts before any instance.
            if (other == null)
            {
                return 1;
            }
            // The comparisons go identity, then sub-cause, then details; details use ordinal
            // comparison, so the order does not change with culture.
            return BusinessEntity.ChainedCompareTo(
                delegate { return Identity.CompareTo(other.Identity); },
                delegate { return SubCause.CompareTo(other.SubCause); },
                delegate { return string.Compare(Details, other.Details, StringComparison.Ordinal);});
        }
        #endregion
    }
}
