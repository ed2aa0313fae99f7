using System;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.Player
{
    /// <summary>
    /// Evaluator for compound indoor route.
    /// </summary>
    public partial class CompoundIndoorEvaluator : IndoorBase
    {
        #region Fields

        private static Identity identity = new Identity("Route/diagnostic/route-player-nd-indoor-compound");

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes the <see cref="CompoundIndoorEvaluator"/> class.
        /// </summary>
        static CompoundIndoorEvaluator()
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the name of the container.
        /// </summary>
        public static String ContainerName { get { return typeof(CompoundIndoorEvaluator).Name; } }

        /// <summary>
        /// Gets the content logfile format.
        /// </summary>
        protected override String ContentLogfileFormat { get { return Compound.ContainerName; } }

        #endregion Properties
    }
}
