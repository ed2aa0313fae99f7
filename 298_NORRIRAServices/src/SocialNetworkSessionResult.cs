using System;
using NORRIRA.Business;

namespace NORRIRA.Services
{
    /// <summary>
    /// Contains the session result for the relevant services.
    /// </summary>
    public class SocialNetworkSessionResult : DataSessionResult
    {
        #region SocialNetworkSessionResult

        /// <summary>
        /// Initializes a new instance of the <see cref="SocialNetworkSessionResult"/> class.
        /// </summary>
        /// <param name="transfer">The <see cref="Services.Transfer"/>.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="transfer"/> is <see langword="null"/>.
        /// </exception>
        public SocialNetworkSessionResult(Transfer transfer)
            : base(transfer)
        {
        }

        #endregion
    }
}
