using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Services.Settings;
using NORRIRA.Services;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Tells how the connection in use was obtained. Only WasAlreadyConnectedByUs allows reuse when
    /// the connection state reads closed.
    /// </summary>
    public enum ConnectMethod
    {
        /// <summary>
        /// Connected by the embedded client that is currently active
        /// </summary>
        ConnectedNowByUs = 0,

        /// <summary>
        /// Was already connected when we tried to establish, and it was recycleable
        /// </summary>
        WasAlreadyConnected = 1,

        /// <summary>
        /// Was already connected when we tried to establish, but it was made by our embedded client, we assume
        /// we can still use it even when the state of the connection is closed
        /// </summary>
        WasAlreadyConnectedByUs = 2,

        // The names the phone drivers (Altair 173, Melvovo 178) give the first two.
        Connect = ConnectedNowByUs,
        AlreadyConnected = WasAlreadyConnected,

        // No connect method: what the Melvovo AT handler (178) and the Qualcomm NDIS executer (029) answer where they
        // name none; written from those callers (it stood nowhere); the value is a guess.
        None = 3,

        // The EMP/MIVOTO driver's (048) name for no connect made.
        NotConnected = None,

        // The LG driver's (254) names: a connect made now (Connected, Standard) and one the phone started itself
        // (Initiated); guesses.
        Connected = ConnectedNowByUs,
        Standard = ConnectedNowByUs,
        Initiated = WasAlreadyConnected,

        // The Qualcomm driver's (029) names (guesses): an NDIS connect made first or found already, a connect skipped
        // (none made), one made by a script that sets the context active, and an unknown one (values of their own).
        FirstNdis = ConnectedNowByUs,
        AlreadyNdis = WasAlreadyConnected,
        Skipped = None,
        SetActiveScript = 4,
        Unknown = 5,
    }
}
