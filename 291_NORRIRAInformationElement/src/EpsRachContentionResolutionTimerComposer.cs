using System;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement {

    /// <summary>
    /// Provides factory methods to create instances of <see cref="EpsRachContentionResolutionTimer"/>
    /// and to export these instances.
    /// Specific factory methods may be defined in the class that derives from this class,
    /// providing an opportunity to set the properties that are specific for the particular
    /// information element in the information element context.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsRachContentionResolutionTimer)]
    public abstract class EpsRachContentionResolutionTimerComposer : Composer {

        /// <summary>
        /// Holds the last instance this composer exported. Only the methods below set it, and they
        /// compare against it to decide whether to export again.
        /// </summary>
        protected EpsRachContentionResolutionTimer LatestEpsRachContentionResolutionTimer {
            get;
            private set;
        }

        /// <summary>
        /// Creates and exports an<see cref="EpsRachContentionResolutionTimer"/>
        /// instance if no previous information element instance is available
        /// or if the available information element is not an active instance in the information element context.
        /// </summary>
        /// <param name="utcTime">The time at which the information element instance must be created.</param>
        protected void CreateOutOfContext(UtcTime utcTime) {
            /*
             * If we don't have a LatestEpsRachContentionResolutionTimer instance or
             * the LatestEpsRachContentionResolutionTimer instance is not an active instance
             * in the information element context, we should create a new 
             * EpsRachContentionResolutionTimer instance.
             */
            if (LatestEpsRachContentionResolutionTimer == null ||
                !LatestEpsRachContentionResolutionTimer.InContext) {
                // Created without a value, and only when no active instance exists, so repeated
                // calls while one stays in context export nothing.
                LatestEpsRachContentionResolutionTimer = 
                    new EpsRachContentionResolutionTimer(utcTime, ProviderInstanceIdentity);

                // Export the created information element instance.
                Send(LatestEpsRachContentionResolutionTimer);
            }
        }
        
        /// <summary>
        /// Creates and exports a <see cref="EpsRachContentionResolutionTimer"/> instance
        /// if no previous <see cref="EpsRachContentionResolutionTimer"/> instance is available,
        /// or if the available <see cref="EpsRachContentionResolutionTimer"/> instance is not
        /// an active instance in the information element context, 
        /// or if the <paramref name="value"/> is different from
        /// the value of the information element instance that is available
        /// and that is an active instance in the information element context.
        /// </summary>
        /// <param name="utcTime">
        /// The time at which the information element instance must be created.
        /// </param>
        /// <param name="value">
        /// The new value of the information element to be created 
        /// if the Value of the available information element is deemed to be different.
        /// </param>
        protected void CreateIfChanged(UtcTime utcTime, Byte value) {
            // The null test must come first, so that short-circuiting keeps InContext and Value
            // from being read on null. An active instance with an equal value suppresses the
            // export, so repeated identical readings give one export.
            if (LatestEpsRachContentionResolutionTimer == null ||
                !LatestEpsRachContentionResolutionTimer.InContext ||
                LatestEpsRachContentionResolutionTimer.Value.CompareTo(value) != 0) {
                // The new instance replaces the stored one before export, so later calls compare
                // against the value just sent.
                LatestEpsRachContentionResolutionTimer =
                    new EpsRachContentionResolutionTimer(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsRachContentionResolutionTimer);
            }
        }
    }
}
