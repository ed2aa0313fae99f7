/*
 * Adapts a single-technology IRatLock to the multi-technology IMultiRatLock interface. When
 * reading the current lock and each supported capability, a combined Cdma descriptor is expanded
 * into the pair Cdma2000 and EvDo. When locking, Lock folds that pair, in either order, back into
 * Cdma before passing it to the wrapped lock. The remaining members forward straight to the
 * wrapped instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    public class RatLockWrapper : IMultiRatLock, IAddition
    {
        private readonly IRatLock ratLockAddition;

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="ratLockAddition">The IRatLock instance to wrap</param>
        public RatLockWrapper(IRatLock ratLockAddition)
        {
            this.ratLockAddition = Enforce.ArgumentNotNull(ratLockAddition, "ratLockAddition");
        }

        /// <summary>
        ///     Get the currently locked technologies
        /// </summary>
        public IEnumerable<TechnologyDescriptor> CurrentLock
        {
            get
            {
                // A null current lock becomes an empty sequence. For example, a Cdma lock is
                // reported as [Cdma2000, EvDo].
                TechnologyDescriptor tech = ratLockAddition.CurrentLock;
                return ExpandTechnologyDescriptor(tech);
            }
        }

        /// <summary>
        ///     Get the supported lock combinations
        /// </summary>
        public TechnologyDescriptor[][] SupportedLockCombinations
        {
            get
            {
                // Each capability becomes one inner array. A Cdma capability yields a two-element
                // combination, and any other capability yields a one-element combination.
                return
                    ratLockAddition.Capabilities.Select(tech => ExpandTechnologyDescriptor(tech).ToArray())
                                   .ToArray();
            }
        }

        /// <summary>
        ///     Lock a RAT.
        /// </summary>
        /// <param name="technologies">Desired target RAT</param>
        /// <returns>Success flag</returns>
        public bool Lock(IEnumerable<TechnologyDescriptor> technologies)
        {
            if (technologies == null)
            {
                throw new ArgumentNullException("technologies");
            }
            // The sequence is materialised once so the count and the index lookups below do not
            // enumerate the caller's sequence again.
            TechnologyDescriptor[] techs = technologies.ToArray();

            switch (techs.Count())
            {
                case 0:
                    // An empty request is passed on as a null lock, the inverse of
                    // ExpandTechnologyDescriptor mapping null to an empty sequence.
                    return ratLockAddition.Lock(null);
                case 1:
                    return ratLockAddition.Lock(techs[0]);
                case 2:
                    // Only the Cdma2000 and EvDo pair is accepted for two items. For example,
                    // [EvDo, Cdma2000] locks to Cdma, the combined descriptor that CurrentLock
                    // expands back into that pair.
                    if ((techs[0].Identity == EvDo.TechnologyDescriptor.Identity) && (techs[1].Identity == Cdma2000.TechnologyDescriptor.Identity))
                    {
                        return ratLockAddition.Lock(Cdma.TechnologyDescriptor);
                    }
                    if (techs[0].Identity == Cdma2000.TechnologyDescriptor.Identity && techs[1].Identity == EvDo.TechnologyDescriptor.Identity)
                    {
                        return ratLockAddition.Lock(Cdma.TechnologyDescriptor);
                    }
                    break;
            }
            // Reached for any other two-item pair and for three or more items.
            throw new ArgumentException(Properties.Resources.RatLockWrapperLockWrongNumberOfTechnologiesGiven, "technologies");
        }

        public bool IsDeviceRebooted
        {
            get
            {
                return ratLockAddition.IsDeviceRebooted;
            }
        }

        public Name Name
        {
            get
            {
                return ratLockAddition.Name;
            }
        }

        /// <summary>
        /// Expand specefied techology into arrary of individual ones to accomodate multi-lock
        /// </summary>
        /// <param name="technologyDescriptor">RAT to expand</param>
        /// <returns>Expanded sequence</returns>
        private static IEnumerable<TechnologyDescriptor> ExpandTechnologyDescriptor(TechnologyDescriptor technologyDescriptor)
        {
            // if null then return empty sequence
            if (technologyDescriptor == null)
            {
                return new TechnologyDescriptor[] { };
            }

            // dual lock equals cdma2000 and evdo locks combination
            if (technologyDescriptor.Identity == Cdma.TechnologyDescriptor.Identity)
            {
                return new TechnologyDescriptor[] { Cdma2000.TechnologyDescriptor, EvDo.TechnologyDescriptor };
            }

            // otherwise, return supplied RAT as it is
            return new TechnologyDescriptor[] { technologyDescriptor };
        }
    }
}
