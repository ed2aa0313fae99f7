/*
 * Lets the device's radio access technologies be read and locked to any subset of those it
 * supports, through Galvorio AT commands. A fixed table maps each device RAT value to a technology
 * descriptor, and the table is used in both directions. CurrentLock, Lock and the supported-RAT
 * query each borrow a GalvorioAtHandler from AtSupervisor with a three-second timeout. Lock checks
 * a request against SupportedLockCombinations, which is built once from the supported RATs and
 * then cached.
 */
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.Qualcomm.AT;

    [Serializable]
    public class RatLockGalvorioAddition : QualcommChannelModule, IMultiRatLock
    {
        /// <summary>
        /// RAT-to-descriptor table filled by the constructor; RAT values not in it, such as
        /// Automatic and NoChange, have no descriptor.
        /// </summary>
        private readonly Dictionary<GalvorioAtHandler.Rat, TechnologyDescriptor> galvorioRatTechnologyDictitionary;

        /// <summary>
        /// Cache of every non-empty subset of the supported technologies; it is rebuilt on access
        /// while null or empty.
        /// </summary>
        private TechnologyDescriptor[][] supportedLockCombinations;

        /// <inheritdoc />
        public bool IsDeviceRebooted
        {
            // Locking never reports a device reboot to callers.
            get { return false; }
        }

        /// <inheritdoc />
        public Name Name
        {
            get { return new Name("IRatLock"); }
        }

        /// <inheritdoc />
        public IEnumerable<TechnologyDescriptor> CurrentLock
        {
            get
            {
                // Stays empty when no handler is supplied, so callers get an empty sequence
                // instead of an error.
                var technologies = new List<TechnologyDescriptor>();
                AtSupervisor.UseAtHandler<GalvorioAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
                {
                    if (atHandler != null)
                    {
                        var rats = atHandler.GetCurrentRat();
                        // Automatic and NoChange are dropped here, so a device in automatic mode
                        // reports an empty lock, matching what Lock does with an empty request.
                        var t = this.ConvertToTechnologies(rats);
                        technologies.AddRange(t.ToList());
                    }
                });

                return technologies;
            }
        }

        /// <inheritdoc />
        public bool Lock(IEnumerable<TechnologyDescriptor> technologies)
        {
            var result = false;
            // An empty request skips validation because it means "unlock". Other requests must
            // equal a supported subset, ignoring order.
            if (technologies.Count() > 0 && !IsValidCombination(this.SupportedLockCombinations, technologies))
            {
                return false;
            }

            AtSupervisor.UseAtHandler<GalvorioAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
            {
                if (atHandler != null)
                {
                    // Each technology becomes every RAT key mapped to an equal descriptor;
                    // unmapped technologies add nothing.
                    var states = this.ConvertToGalvorioRats(technologies).ToList();
                    if (states.Count == 0)
                    {
                        // An empty request, or one with no mapped RATs, sends Automatic to clear
                        // the lock.
                        states.Add(GalvorioAtHandler.Rat.Automatic);
                    }

                    // result stays false if no handler is supplied.
                    result = atHandler.SetRat(states);
                }
            });

            return result;
        }

        /// <inheritdoc />
        public TechnologyDescriptor[][] SupportedLockCombinations
        {
            get
            {
                // An empty result is not cached, so a device that reported no RATs is queried
                // again on the next access.
                if (this.supportedLockCombinations == null || this.supportedLockCombinations.Length == 0)
                {
                    var supportedRatStates = this.GetSupportedRatStates();
                    var supportedTechnologies = this.ConvertToTechnologies(supportedRatStates);
                    this.supportedLockCombinations = UniqeCombinations(supportedTechnologies);
                }

                return this.supportedLockCombinations;
            }
        }

        /// <summary>
        /// Queries the device for supported rats
        /// </summary>
        /// <returns>Supported rats</returns>
        private IEnumerable<GalvorioAtHandler.Rat> GetSupportedRatStates()
        {
            // Stays empty if no handler is supplied.
            var supportedRatStates = Enumerable.Empty<GalvorioAtHandler.Rat>();
            AtSupervisor.UseAtHandler<GalvorioAtHandler>(TimeSpan.FromSeconds(3), atHandler =>
            {
                if (atHandler != null)
                {
                    supportedRatStates = atHandler.GetSupportedRatStates();
                }
            });

            return supportedRatStates;
        }

        /// <summary>
        /// Recursive method to generate all combinations
        /// </summary>
        /// <param name="values">List of valid technologies</param>
        /// <typeparam name="T">Type of values</typeparam>
        /// <returns>Valid combinations of technologies</returns>
        private static T[][] UniqeCombinations<T>(IEnumerable<T> values)
        {
            T[] temp = Enforce.ArgumentNotNull(values, "values").ToArray<T>();

            // Recursion ends on an empty input, which yields no combinations; the empty subset is
            // never produced.
            if (temp.Any())
            {
                T head = temp.First<T>();
                var workTemp = temp.Skip(1).ToArray<T>();
                // Example: for [A,B,C] the call on [B,C] returns [B],[C],[B,C]. Adding [A] and A
                // joined to each of those gives [A],[B],[C],[B,C],[A,B],[A,C],[A,B,C], which is
                // 2^3-1 subsets.
                var subCombinations = UniqeCombinations(workTemp);
                var combinations = new List<T[]>();

                combinations.Add(new T[] { head });

                combinations.AddRange(subCombinations);

                // Prefixing head to every sub-combination keeps the input's element order within
                // each combination.
                combinations.AddRange(subCombinations.Select(t => Join(head, t)).ToArray());

                return combinations.ToArray();
            }
            else
            {
                return new T[][] { };
            }
        }

        /// <summary>
        /// Join head with tail and return resulting array
        /// </summary>
        /// <typeparam name="T">Generic type</typeparam>
        /// <param name="head">Head element</param>
        /// <param name="tail">Tail array</param>
        /// <returns>Combined element</returns>
        private static T[] Join<T>(T head, T[] tail)
        {
            // Builds a new array one longer than tail with head at index 0, leaving tail
            // unchanged.
            T[] combination = new T[tail.Length + 1];

            combination[0] = head;
            Array.Copy(tail, 0, combination, 1, tail.Length);

            return combination;
        }

        private IEnumerable<GalvorioAtHandler.Rat> ConvertToGalvorioRats(IEnumerable<TechnologyDescriptor> technologies)
        {
            var rats = new List<GalvorioAtHandler.Rat>();

            foreach (var technology in technologies)
            {
                // The whole table is scanned, so every key whose value equals the technology is
                // added.
                foreach (var ratTechnology in this.galvorioRatTechnologyDictitionary)
                {
                    if (ratTechnology.Value == technology)
                    {
                        rats.Add(ratTechnology.Key);
                    }
                    else
                    {
                        Tracer.Write(TraceEventType.Iteration, "Technology {0} not supported in Galvorio dictionary", technology);
                    }
                }
            }

            return rats.ToArray();
        }

        private IEnumerable<TechnologyDescriptor> ConvertToTechnologies(IEnumerable<GalvorioAtHandler.Rat> rats)
        {
            var technologies = new List<TechnologyDescriptor>();

            TechnologyDescriptor t;
            foreach (var rat in rats)
            {
                if (this.galvorioRatTechnologyDictitionary.TryGetValue(rat, out t))
                {
                    technologies.Add(t);
                }
                else
                {
                    // Automatic and NoChange are expected to be missing from the table, so only
                    // other unmapped RATs are traced.
                    switch (rat)
                    {
                        case GalvorioAtHandler.Rat.Automatic:
                        case GalvorioAtHandler.Rat.NoChange:
                            break;
                        default:
                            Tracer.Write(TraceEventType.Iteration, "Rat {0} not supported in dictionary", rat);
                            break;
                    }
                }
            }

            return technologies;
        }

        /// <summary>
        /// Check that combinationToCheck is valid
        /// </summary>
        /// <param name="validCombinations">List of valid combinations</param>
        /// <param name="combinationToCheck">The combination to check</param>
        /// <returns>true if valid</returns>
        private static bool IsValidCombination(IEnumerable<TechnologyDescriptor[]> validCombinations, IEnumerable<TechnologyDescriptor> combinationToCheck)
        {
            // A match needs a valid combination with the same count that contains every checked
            // element. For example, [Lte, Gsm] matches [Gsm, Lte], but [Lte] does not match [Gsm,
            // Lte].
            return validCombinations.Any(valid =>
                valid.Count() == combinationToCheck.Count() &&
                valid.Count() == combinationToCheck.Where(t => valid.Contains(t)).Count());
        }

        public RatLockGalvorioAddition()
        {
            // Only these five RATs can be locked or reported as technologies.
            this.galvorioRatTechnologyDictitionary = new Dictionary<GalvorioAtHandler.Rat, TechnologyDescriptor>
            {
                { GalvorioAtHandler.Rat.Gsm, Gsm.TechnologyDescriptor },
                { GalvorioAtHandler.Rat.Wcdma, Wcdma.TechnologyDescriptor },
                { GalvorioAtHandler.Rat.Lte, Lte.TechnologyDescriptor },
                { GalvorioAtHandler.Rat.Cdma, Cdma2000.TechnologyDescriptor },
                { GalvorioAtHandler.Rat.Evdo, EvDo.TechnologyDescriptor }
            };
        }
    }
}
