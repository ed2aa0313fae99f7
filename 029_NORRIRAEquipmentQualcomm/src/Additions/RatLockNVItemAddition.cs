/*
 * Reads and writes a modem nonvolatile item that holds a radio-technology lock, translating
 * between its one-byte RAT code and sets of technology descriptors. CurrentLock reads the item,
 * maps its byte at index 1 to RadioTechnology flags through AllCombinations, and splits those
 * flags into descriptors through RadioTechnologyMap. Lock goes the other way: it ORs the flags of
 * the requested descriptors and looks the result up by value. An empty request, or one whose flags
 * equal those of every supported technology, is written as the automatic code.
 * SupportedLockCombinations lists every non-empty subset of the supported technologies, built
 * recursively on first use and then cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using Data = NORRIRA.Core.Data;
    [Serializable]
    public class RatLockNVItemAddition : QualcommChannelModule, IMultiRatLock, IAddition
    {
        #region Fields

        /// <summary>
        /// Identifier of the nonvolatile item that both CurrentLock reads and Lock writes.
        /// </summary>
        private const int NvItemRatItem = 10;

        private const byte NvItemRatAutomatic = 4;

        private const byte NvItemRatCdmaOnly = 9;

        private const byte NvItemRatHdrOnly = 10;

        private const byte NvItemRatGsmOnly = 13;

        private const byte NvItemRatWcdmaOnly = 14;

        private const byte NvItemRatLteOnly = 30;

        private const byte NvItemRatGsmWcdmaOnly = 17;

        private const byte NvItemRatCdmaHdrOnly = 19;

        private const byte NvItemRatCdmaLteOnly = 32;

        private const byte NvItemRatHdrLteOnly = 33;

        private const byte NvItemRatGsmLteOnly = 34;

        private const byte NvItemRatWcdmaLteOnly = 35;

        private const byte NvItemRatCdmaHdrLteOnly = 36;

        private const byte NvItemRatCdmaGsmLteOnly = 37;

        private const byte NvItemRatCdmaWcdmaLteOnly = 38;

        private const byte NvItemRatHdrGsmLteOnly = 39;

        private const byte NvItemRatHdrWcdmaLteOnly = 40;

        private const byte NvItemRatGwl = 31;

        private const byte NvItemRatCdmaGsmWcdmaOnly = 51;

        private const byte NvItemRatCdmaHdrGsmWcdmaOnly = 52;

        private const byte NvItemRatTdsOnly = 53;

        private const byte NvItemRatTdsGsm = 54;

        private const byte NvItemRatTdsGsmLte = 55;

        private const byte NvItemRatCdmaHdrGsmOnly = 56;

        private const byte NvItemRatCdmaGsmOnly = 57;

        private const byte NvItemRatTdscdmaGsmWcdmaLteOnly = 58;

        private const byte NvItemRatTdscdmaGsmWcdmaOnly = 59;

        private const byte NvItemRatTdscdmaLteOnly = 60;

        /// <summary>
        /// Maps each RAT code the item can hold to the flag set it permits. Reading looks up by
        /// key; writing scans by value and takes the first match. A flag set missing from this
        /// table therefore cannot be written.
        /// </summary>
        private static readonly Dictionary<byte, RadioTechnology> AllCombinations = new Dictionary<byte, RadioTechnology>
        {
            { NvItemRatAutomatic, RadioTechnology.Automatic },
            { NvItemRatCdmaOnly, RadioTechnology.Cdma2000 },
            { NvItemRatHdrOnly, RadioTechnology.EvDo },
            { NvItemRatGsmOnly, RadioTechnology.Gsm },
            { NvItemRatWcdmaOnly, RadioTechnology.Wcdma },
            { NvItemRatLteOnly, RadioTechnology.Lte },
            { NvItemRatGsmWcdmaOnly, RadioTechnology.Gsm | RadioTechnology.Wcdma },
            { NvItemRatCdmaHdrOnly, RadioTechnology.Cdma2000 | RadioTechnology.EvDo },
            { NvItemRatCdmaLteOnly, RadioTechnology.Cdma2000 | RadioTechnology.Lte },
            { NvItemRatHdrLteOnly, RadioTechnology.EvDo | RadioTechnology.Lte },
            { NvItemRatGsmLteOnly, RadioTechnology.Gsm | RadioTechnology.Lte },
            { NvItemRatWcdmaLteOnly, RadioTechnology.Wcdma | RadioTechnology.Lte },
            { NvItemRatCdmaHdrLteOnly, RadioTechnology.Cdma2000 | RadioTechnology.EvDo | RadioTechnology.Lte },
            { NvItemRatCdmaGsmLteOnly, RadioTechnology.Cdma2000 | RadioTechnology.Gsm | RadioTechnology.Lte },
            { NvItemRatCdmaWcdmaLteOnly, RadioTechnology.Cdma2000 | RadioTechnology.Wcdma | RadioTechnology.Lte },
            { NvItemRatHdrGsmLteOnly, RadioTechnology.EvDo | RadioTechnology.Gsm | RadioTechnology.Lte },
            { NvItemRatHdrWcdmaLteOnly, RadioTechnology.EvDo | RadioTechnology.Wcdma | RadioTechnology.Lte },
            { NvItemRatGwl, RadioTechnology.Gsm | RadioTechnology.Wcdma | RadioTechnology.Lte },
            { NvItemRatCdmaGsmWcdmaOnly, RadioTechnology.Cdma2000 | RadioTechnology.Gsm | RadioTechnology.Wcdma },
            { NvItemRatCdmaHdrGsmWcdmaOnly, RadioTechnology.Cdma2000 | RadioTechnology.EvDo | RadioTechnology.Gsm | RadioTechnology.Wcdma },
            { NvItemRatTdsOnly, RadioTechnology.TdScdma },
            { NvItemRatTdsGsm, RadioTechnology.TdScdma | RadioTechnology.Gsm },
            { NvItemRatTdsGsmLte, RadioTechnology.TdScdma | RadioTechnology.Gsm | RadioTechnology.Lte },
            { NvItemRatCdmaHdrGsmOnly, RadioTechnology.Cdma2000 | RadioTechnology.EvDo | RadioTechnology.Gsm},
            { NvItemRatCdmaGsmOnly, RadioTechnology.Cdma2000 | RadioTechnology.Gsm},
            { NvItemRatTdscdmaGsmWcdmaLteOnly, RadioTechnology.TdScdma | RadioTechnology.Gsm | RadioTechnology.Wcdma | RadioTechnology.Lte},
            { NvItemRatTdscdmaGsmWcdmaOnly, RadioTechnology.TdScdma | RadioTechnology.Gsm | RadioTechnology.Wcdma},
            { NvItemRatTdscdmaLteOnly, RadioTechnology.TdScdma | RadioTechnology.Lte},
        };

        /// <summary>
        /// Lists the single technologies that can be reported or offered. ToTechnologyDescriptors
        /// keeps each key whose flags are all present in a value, and the default constructor takes
        /// all of its values.
        /// </summary>
        private static readonly Dictionary<RadioTechnology, TechnologyDescriptor> RadioTechnologyMap = new Dictionary<RadioTechnology, TechnologyDescriptor>
        {
            { RadioTechnology.Cdma2000, Cdma2000.TechnologyDescriptor },
            { RadioTechnology.EvDo, EvDo.TechnologyDescriptor },
            { RadioTechnology.Gsm, Gsm.TechnologyDescriptor },
            { RadioTechnology.Wcdma, Wcdma.TechnologyDescriptor },
            { RadioTechnology.Lte, Lte.TechnologyDescriptor },
            { RadioTechnology.TdScdma, TdScdma.TechnologyDescriptor},
        };

        /// <summary>
        /// Flags combined from these decide whether a request counts as "everything", which
        /// unlocks. The full set of subsets also comes from them.
        /// </summary>
        private readonly IEnumerable<TechnologyDescriptor> supportedTechnologies;

        /// <summary>
        /// Null until SupportedLockCombinations is first read.
        /// </summary>
        private TechnologyDescriptor[][] supportedLockCombinations;

        private IApiWrapper apiWrapper;

        #endregion

        #region Properties

        public Name Name
        {
            get { return new Name("Change RAT lock"); }
        }

        public IEnumerable<TechnologyDescriptor> CurrentLock
        {
            get
            {
                // If the read fails, the result is an empty sequence and not an exception.
                var readValue = Enumerable.Empty<TechnologyDescriptor>();

                var status = default(int);
                Data currentValue = new Data();
                // Read fills currentValue through the ref argument, and its boolean result alone
                // decides success; status is not inspected.
                if (NvItem.Read(NvItemRatItem, ref currentValue, ref status))
                {
                    readValue = this.NvItemToTechnology(currentValue);
                }
                else
                {
                    Tracer.Write(TraceEventType.Verbose, "Failed to read the current RAT lock value from modem");
                }

                return readValue;
            }
        }

        public bool Lock(IEnumerable<TechnologyDescriptor> technologies)
        {
            Tracer.Write(TraceEventType.Verbose, "Set NV item RAT to: {0}");

            var status = 0;
            var success = false;

            // A null result means the requested combination has no RAT code. In that case nothing
            // is stopped or written, and false is returned.
            var newValue = this.TechnologyToNvItem(technologies);
            if (newValue == null)
            {
                return success;
            }

            // Only when a wrapper has been set is it stopped, and the stop happens before the
            // write whether or not the write then succeeds.
            if (ApiWrapper != null)
            {
                ApiWrapper.Stop();
            }

            success = NvItem.Write(NvItemRatItem, newValue, ref status);

            return success;
        }

        public TechnologyDescriptor[][] SupportedLockCombinations
        {
            // Computed once and cached. With the six default technologies this gives 2^6 − 1 = 63
            // combinations.
            get { return this.supportedLockCombinations ?? (this.supportedLockCombinations = UniqeCombinations(this.supportedTechnologies)); }
        }

        public bool IsDeviceRebooted
        {
            // Always true: callers are told that changing the lock reboots the device.
            get { return true; }
        }

        #endregion

        #region Constructors

        // Without a list (the callers give none): the constructor below then takes every technology of its map.
        public RatLockNVItemAddition()
            : this(null)
        {
        }

        /// <summary>
        /// The input is enumerated only once. An IList is kept as the same instance, while any
        /// other sequence is copied to a list. A null or empty input falls back to all six
        /// descriptors of RadioTechnologyMap.
        /// </summary>
        public RatLockNVItemAddition(IEnumerable<TechnologyDescriptor> supportedTechnologies)
        {
            var technologyList = supportedTechnologies as IList<TechnologyDescriptor> ??
                                 (supportedTechnologies != null ? supportedTechnologies.ToList() : null);

            if (supportedTechnologies != null && technologyList.Any())
            {
                this.supportedTechnologies = technologyList;
                return;
            }

            this.supportedTechnologies = RadioTechnologyMap.Values.ToList();
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Set from inside the assembly and read only by this class, to stop the wrapper in Lock.
        /// </summary>
        internal IApiWrapper ApiWrapper
        {
            private get
            {
                return this.apiWrapper;
            }

            set
            {
                this.apiWrapper = value;
            }
        }

        #endregion

        #region Public Members

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Only drops the reference on explicit disposal; the wrapper itself is not stopped
                // or disposed here.
                this.ApiWrapper = null;
            }
            base.OnDispose(disposing);
        }

        #endregion

        #region Private Members

        private IEnumerable<TechnologyDescriptor> NvItemToTechnology(Data nvItem)
        {
            var supportedTechnologies = Enumerable.Empty<TechnologyDescriptor>();

            // The item must hold more than two bytes. Shorter or null data yields an empty
            // sequence without a trace.
            if (nvItem != null && nvItem.Count > 2)
            {
                var accessSystemRat = nvItem[1];
                if (AllCombinations.ContainsKey(accessSystemRat))
                {
                    supportedTechnologies = ToTechnologyDescriptors(AllCombinations[accessSystemRat]);
                }
                else
                {
                    // An unknown code is only traced, and the caller gets an empty sequence just
                    // as for a failed read.
                    Tracer.Write(TraceEventType.Error, "Unrecognized technology radio technology access system '0x{0:X2}", accessSystemRat);
                }
            }

            return supportedTechnologies;
        }

        private Data TechnologyToNvItem(IEnumerable<TechnologyDescriptor> technologies)
        {
            Data nvItem = null;
            // The initial value is overwritten by the out argument; only a true result produces a
            // buffer.
            var ratValue = NvItemRatAutomatic;
            if (this.TryToNvItemRatValue(technologies, out ratValue))
            {
                // The buffer is four bytes with the RAT code at index 1, the same position
                // NvItemToTechnology reads; the other bytes stay zero.
                var nvItemValue = new byte[4];
                nvItemValue[1] = ratValue;
                nvItem = new Data(nvItemValue);
            }
            return nvItem;

        }

        private bool TryToNvItemRatValue(IEnumerable<TechnologyDescriptor> technologies, out byte rat)
        {
            rat = NvItemRatAutomatic;

            var input = technologies as IList<TechnologyDescriptor> ??
                        (technologies != null ? technologies.ToList() : null);

            // Null or empty means unlock, and the automatic code is returned with success.
            if (technologies == null || !input.Any())
            {
                Tracer.Write(TraceEventType.Verbose, "No technologies specified, unlock. ");
                return true;
            }

            // Add Automatic
            var supportedTechnologies = this.supportedTechnologies;
            // ORs every supported technology's flags. A request covering exactly these, such as
            // all six defaults, is written as automatic.
            var radioTechnology = supportedTechnologies.Aggregate(RadioTechnology.Automatic, (current, technologyDescriptor) => current | technologyDescriptor.RadioTechnology);

            // Order and duplicates in the request do not matter, because OR is idempotent and
            // commutative. For example, {Gsm, Lte} and {Lte, Gsm, Gsm} both give Gsm | Lte.
            var systemRadioTechnology = input.Aggregate(RadioTechnology.Automatic, (current, technologyDescriptor) => current | technologyDescriptor.RadioTechnology);

            if (radioTechnology == systemRadioTechnology)
            {
                Tracer.Write(TraceEventType.Error, "All supported technologies specified, unlock. ");
                return true;
            }

            // The lookup is by flag value, not key. Gsm | Lte, for example, matches the
            // NvItemRatGsmLteOnly entry and returns that code. Descriptors outside the supported
            // list are not rejected here; they are accepted whenever their flags form a known
            // combination.
            if (AllCombinations.ContainsValue(systemRadioTechnology))
            {
                var combination = AllCombinations.First(kvp => kvp.Value == systemRadioTechnology);

                rat = combination.Key;
                Tracer.Write(TraceEventType.Verbose, "Specified combination '{0}' accepted, set value to: '0x{1:X2}'.", systemRadioTechnology,
                                     rat);
                return true;
            }

            // Any other flag set, such as Lte | TdScdma | Cdma2000, has no entry and fails; the
            // out value stays automatic.
            Tracer.Write(TraceEventType.Error, "Specified combination {0} not supported.", systemRadioTechnology);

            return false;
        }

        private INonvolatileItem NvItem
        {
            // The module is looked up anew on every access, so CurrentLock and Lock each resolve
            // it at call time.
            get { return FindModule.Invoke(typeof (INonvolatileItem)) as INonvolatileItem; }
        }

        #endregion

        #region Static Private Members

        private static IEnumerable<TechnologyDescriptor> ToTechnologyDescriptors(RadioTechnology technologies)
        {
            var returnValue = new List<TechnologyDescriptor>();

            foreach (RadioTechnology key in RadioTechnologyMap.Keys)
            {
                // HasFlag is true when all of key's bits are set in the value. A combined value
                // such as Gsm | Wcdma therefore yields both the Gsm and Wcdma descriptors.
                if (technologies.HasFlag(key))
                {
                    returnValue.Add(RadioTechnologyMap[key]);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Builds all non-empty subsets recursively. Each result is the head alone, then every
        /// subset of the tail, then each of those with the head prepended, giving 2^n − 1 arrays.
        /// For example, (Gsm, Wcdma, Lte) gives [Gsm], [Wcdma], [Lte], [Wcdma, Lte], [Gsm, Wcdma],
        /// [Gsm, Lte], [Gsm, Wcdma, Lte].
        /// </summary>
        private static T[][] UniqeCombinations<T>(IEnumerable<T> values)
        {
            var tt = Enforce.ArgumentNotNull(values, "values").ToArray();

            if (tt.Any() == false)
            {
                // An empty input is the base case. Returning no subsets here keeps a one-element
                // input at exactly [[head]].
                return new T[0][];
            }

            var head = tt.First();

            T[] tail = tt.Skip(1).ToArray();

            // The recursion depth equals the number of values, and the result roughly doubles at
            // each level.
            T[][] uniqueCombinations = UniqeCombinations(tail);

            T[][] returnValue = new[] { new[] { head } }
                                    .Concat(uniqueCombinations)
                                    .Concat(uniqueCombinations.Select(t => Join(head, t)))
                                    .ToArray();

            return returnValue;
        }

        private static T[] Join<T>(T head, T[] tail)
        {
            // A new array, so the tail subset is left unchanged for its own place in the result.
            var returnValue = new T[tail.Length + 1];

            returnValue[0] = head;

            Array.Copy(tail, 0, returnValue, 1, tail.Length);

            return returnValue;
        }

        #endregion
    }
}
