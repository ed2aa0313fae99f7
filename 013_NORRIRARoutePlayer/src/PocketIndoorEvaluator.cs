using System;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.Player
{
    /// <summary>
    /// Evaluator for pocket indoor.
    /// </summary>
    public partial class PocketIndoorEvaluator : IndoorBase
    {
        #region Fields

        private static readonly Identity PocketIndoorIdentity;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Intializes the <see cref="PocketIndoorEvaluator"/> class.
        /// </summary>
        static PocketIndoorEvaluator()
        {
            PocketIndoorIdentity = new Identity("Route/diagnostic/route-player-nd-indoor-pocket");
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the name of the container.
        /// </summary>
        public static String ContainerName { get { return typeof(PocketIndoorEvaluator).Name; } }

        /// <summary>
        /// Gets the content logfile format.
        /// </summary>
        protected override String ContentLogfileFormat { get { return PocketIndoor.ContainerName; } }

        #endregion Properties
    }
}
