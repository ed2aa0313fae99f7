#region Using Directives

using System.Diagnostics.CodeAnalysis;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region OperationType

    /// <summary>
    /// Operation Type.
    /// </summary>
    public enum OperationType
        : int
    {
        /// <summary>
        /// Set.
        /// </summary>
        Set = 0,

        /// <summary>
        /// Get.
        /// </summary>
        Get = 1
    }

    #endregion

    #region AuthenticationType

    /// <summary>
    /// Authentication Type
    /// </summary>
    public enum AuthenticationType : byte
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0x00,

        /// <summary>
        /// Activate.
        /// </summary>
        Activate = 0x01,

        /// <summary>
        /// Deactivate.
        /// </summary>
        Deactivate = 0x02,

        /// <summary>
        /// Unknown authentication type.
        /// </summary>
        UnknownAuthenticationType = 0xFF,

        // Written: the old authentication (platform A1) and the answer to a challenge, which the authentication
        // requests name (values of their own; guesses).
        Old = 0x03,

        Response = 0x04
    }

    #endregion
}
