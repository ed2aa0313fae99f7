namespace NORRIRA.Equipment.Rendalor.Messages
{
    using System;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message container for generic responses
    /// </summary>
    [Serializable]
    internal class GenericResponse : RendalorResponseBase
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id</param>
        /// <param name="error">Error code</param>
        /// <param name="response">Response string</param>
        internal GenericResponse(MessageIdentity identity, Enums.ErrorCode error, string response)
            : base(identity, error, response)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id</param>
        /// <param name="error">Error code</param>
        /// <param name="response">Response as bytes</param>
        internal GenericResponse(MessageIdentity identity, Enums.ErrorCode error, byte[] response)
            : base(identity, error, response)
        {
        }

        #endregion
    }
}
