/*
 * Translates between sets of radio technologies and Qualcomm CM mode preferences, so a device can
 * be locked to a technology mix, or asked for its current one, over diagnostic messages. Each
 * technology set is reduced to a RadioTechnology bit mask. The static AllCombinations table turns
 * a mask into a mode preference for Lock and back into a mask for CurrentLock. RadioTechnologyMap
 * turns single bits into TechnologyDescriptors. SupportedLockCombinations lists every non-empty
 * subset of the supported technologies; it is built on first read and cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    [Serializable]
    public class RatLockDiagAddition : QualcommChannelModule, IMultiRatLock
    {
        /// <summary>
        /// Null until SupportedLockCombinations is first read; it then holds the cached subsets.
        /// </summary>
        private TechnologyDescriptor[][] supportedLockCombinations;

        /// <summary>
        /// Never empty after construction: a null or empty argument falls back to all five
        /// descriptors in RadioTechnologyMap.
        /// </summary>
        private readonly IEnumerable<TechnologyDescriptor> supportedTechnologies;

        /// <summary>
        /// Maps each mode preference to the OR of its technology bits. It is searched by key in
        /// CurrentLock and by value in Lock, and Automatic maps to the zero mask.
        /// </summary>
        private static readonly Dictionary<QualcommCmModePreference, RadioTechnology> AllCombinations;
        private static readonly Dictionary<RadioTechnology, TechnologyDescriptor> RadioTechnologyMap;

        #region IAddition Members

        public Name Name
        {
            get
            {
                return new Name("Sequential GSM TDS WCDMA");
            }
        }

        #endregion

        #region IMultiRatLock Members

        public IEnumerable<TechnologyDescriptor> CurrentLock
        {
            get
            {
                var currentTechnologies = Enumerable.Empty<TechnologyDescriptor>();

                // If the response fails to decode, or its mode is missing from AllCombinations,
                // the property yields an empty sequence.
                SendRequestWaitForResponse(new CmStateInfo(), MessageIdentity.CmStateInfoResponse,
                    (msg) =>
                    {
                        var response = (QualcommCmStateInfoResponse)msg;
                        if (response.TryDecodeMessage())
                            currentTechnologies = ModePreferenceToTechnology(response.ModePreference);

                        return true;
                    });

                return currentTechnologies;
            }
        }

        public bool Lock(IEnumerable<TechnologyDescriptor> technologies)
        {
            QualcommCmModePreference modePreference;

            // Returns from inside the body, so at most one request is sent. A false from
            // TryToGetModePreference (an unknown mask) sends nothing and returns false.
            while (TryToGetModePreference(technologies, out modePreference))
            {
                // Send request
                Tracer.Write(TraceEventType.Information, "Lock with QualcommCmModePreference: {0}", modePreference);

                bool isSuccess = false;
                var request = new CmSystemSelectionPreferenceWithLte() { ModePreference = modePreference };

                SendRequestWaitForResponse(request, MessageIdentity.CmSystemSelectionPreferenceWithLteResponse,
                    (msg) =>
                    {
                        var response = (QualcommCmSystemSelectionPreferenceWithLteResponse)msg;
                        if (response.TryDecodeMessage())
                            isSuccess = response.Result ==
                                        CmSystemSelectionResult.CmSsReasonPrefChange;

                        return true;
                    });

                return isSuccess;
            }

            return false;
        }

        public TechnologyDescriptor[][] SupportedLockCombinations
        {
            get
            {
                // With n supported technologies this yields 2^n − 1 subsets, so the default five
                // give 31.
                return supportedLockCombinations ?? (supportedLockCombinations = UniqeCombinations(supportedTechnologies));
            }
        }

        public bool IsDeviceRebooted
        {
            get
            {
                return false;
            }
        }

        #endregion

        public RatLockDiagAddition(IEnumerable<TechnologyDescriptor> supportedTechnologies)
        {
            // A non-list sequence is copied once to a list, so it is not enumerated again by Any
            // or in later aggregations.
            var supportedTechnologyLIst = supportedTechnologies as IList<TechnologyDescriptor>
                ?? (supportedTechnologies != null ? supportedTechnologies.ToList() : null);

            // The static constructor has already filled RadioTechnologyMap, so the fallback here
            // always has all five descriptors.
            if (null != supportedTechnologies && supportedTechnologyLIst.Any())
                this.supportedTechnologies = supportedTechnologyLIst;
            else
                this.supportedTechnologies = RadioTechnologyMap.Values.ToList();
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
        }

        private IEnumerable<TechnologyDescriptor> ModePreferenceToTechnology(QualcommCmModePreference mode)
        {
            var currentTechnologies = Enumerable.Empty<TechnologyDescriptor>();

            // Because of the Automatic entry, a preference of Automatic yields only descriptors
            // whose bits fit the zero mask.
            if (AllCombinations.ContainsKey(mode))
                currentTechnologies = ToTechnologyDescriptors(AllCombinations[mode]);
            else
                Tracer.Write(TraceEventType.Warning, "No matched configuration {0}", mode);

            return currentTechnologies;
        }

        /// <summary>
        /// Returns true with mode set, or false when the requested mask has no table entry. A null
        /// or empty request, and a request covering exactly the supported mask, both return true
        /// with Automatic.
        /// </summary>
        private bool TryToGetModePreference(IEnumerable<TechnologyDescriptor> technologies, out QualcommCmModePreference mode)
        {
            mode = QualcommCmModePreference.Automatic;

            var technologyList = technologies as IList<TechnologyDescriptor> 
                ?? (technologies != null ? technologies.ToList(): null);

            if (technologyList == null || !technologyList.Any())
            {
                Tracer.Write(TraceEventType.Information, "The technologies are empty");
                mode = QualcommCmModePreference.Automatic;

                return true;
            }

            // The requested and supported sets are both reduced to OR-ed masks, so order and
            // duplicates do not matter. For example, Gsm and Wcdma give Gsm|Wcdma.
            var supportedRadioTechnology = supportedTechnologies.Aggregate((RadioTechnology)0,
                (current, technologyDescriptor) => current | technologyDescriptor.RadioTechnology);

            var radioTechnology = technologyList.Aggregate((RadioTechnology)0,
                (current, technologyDescriptor) => current | technologyDescriptor.RadioTechnology);

            // Asking for every supported technology leaves mode at Automatic instead of picking a
            // multi-mode entry. With the default five, a request for all five is sent as
            // Automatic, not CdmaHdrGsmWcdmaLteOnly.
            if (supportedRadioTechnology == radioTechnology)
            {
                Tracer.Write(TraceEventType.Warning, "No appropriate PRL");
                return true;
            }

            if (!AllCombinations.ContainsValue(radioTechnology))
            {
                Tracer.Write(TraceEventType.Warning, "Unknown RadioTechnology {0}",
                    radioTechnology);

                return false;
            }

            // Takes the first entry whose mask equals the request. For example, Gsm|Wcdma with the
            // default supported set matches GsmWcdmaOnly.
            var matchdCombination = AllCombinations.First(
                kvp => kvp.Value == radioTechnology);

            mode = matchdCombination.Key;
            Tracer.Write(TraceEventType.Information,
                "Matched0 RadioTechnology {0} to QualcommCmModePreference {1}",
                radioTechnology, mode);

            return true;
        }

        /// <summary>
        /// Runs before any instance is built or any static member is used, so both tables are ready
        /// for the instance constructor. Dictionary.Add throws on a repeated key.
        /// </summary>
        static RatLockDiagAddition()
        {
            var allCombinations = new Dictionary<QualcommCmModePreference, RadioTechnology>();
            allCombinations.Add(QualcommCmModePreference.Automatic, default(RadioTechnology));
            allCombinations.Add(QualcommCmModePreference.CdmaOnly, RadioTechnology.Cdma);
            allCombinations.Add(QualcommCmModePreference.HdrOnly, RadioTechnology.EvDo);
            allCombinations.Add(QualcommCmModePreference.GsmOnly, RadioTechnology.Gsm);
            allCombinations.Add(QualcommCmModePreference.WcdmaOnly, RadioTechnology.Wcdma);
            allCombinations.Add(QualcommCmModePreference.LteOnly, RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.GsmWcdmaOnly, RadioTechnology.Gsm | RadioTechnology.Wcdma);
            allCombinations.Add(QualcommCmModePreference.CdmaHdrOnly, RadioTechnology.Cdma | RadioTechnology.EvDo);
            allCombinations.Add(QualcommCmModePreference.CdmaLteOnly, RadioTechnology.Cdma | RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.HdrLteOnly, RadioTechnology.EvDo | RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.GsmLteOnly, RadioTechnology.Gsm | RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.WcdmaLteOnly, RadioTechnology.Wcdma | RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.CdmaHdrLteOnly, RadioTechnology.Cdma | RadioTechnology.EvDo | RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.CdmaGsmLteOnly, RadioTechnology.Cdma | RadioTechnology.Gsm | RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.CdmaWcdmaLteOnly, RadioTechnology.Cdma | RadioTechnology.Wcdma | RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.HdrGsmLteOnly, RadioTechnology.EvDo | RadioTechnology.Gsm | RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.HdrWcdmaLteOnly, RadioTechnology.EvDo | RadioTechnology.Wcdma | RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.GsmWcdmaLteOnly, RadioTechnology.Gsm | RadioTechnology.Wcdma | RadioTechnology.Lte);
            allCombinations.Add(QualcommCmModePreference.CdmaGsmWcdmaOnly, RadioTechnology.Cdma | RadioTechnology.Gsm | RadioTechnology.Wcdma);
            allCombinations.Add(QualcommCmModePreference.CdmaHdrGsmWcdmaOnly, RadioTechnology.Cdma | RadioTechnology.EvDo | RadioTechnology.Gsm | RadioTechnology.Wcdma);
            allCombinations.Add(QualcommCmModePreference.CdmaHdrGsmOnly, RadioTechnology.Cdma | RadioTechnology.EvDo | RadioTechnology.Gsm);
            allCombinations.Add(QualcommCmModePreference.CdmaGsmOnly, RadioTechnology.Cdma | RadioTechnology.Gsm);
            allCombinations.Add(QualcommCmModePreference.CdmaHdrGsmWcdmaLteOnly, RadioTechnology.Cdma | RadioTechnology.EvDo | RadioTechnology.Gsm | RadioTechnology.Wcdma | RadioTechnology.Lte);
            AllCombinations = allCombinations;

            RadioTechnologyMap = new Dictionary<RadioTechnology, TechnologyDescriptor>();
            RadioTechnologyMap.Add(RadioTechnology.Cdma, Cdma2000.TechnologyDescriptor);
            RadioTechnologyMap.Add(RadioTechnology.EvDo, EvDo.TechnologyDescriptor);
            RadioTechnologyMap.Add(RadioTechnology.Gsm, Gsm.TechnologyDescriptor);
            RadioTechnologyMap.Add(RadioTechnology.Wcdma, Wcdma.TechnologyDescriptor);
            RadioTechnologyMap.Add(RadioTechnology.Lte, Lte.TechnologyDescriptor);
        }

        /// <summary>
        /// Adds the descriptor for each map key whose bit is set in the mask. For example, Gsm|Lte
        /// gives the Gsm and Lte descriptors.
        /// </summary>
        private static IEnumerable<TechnologyDescriptor> ToTechnologyDescriptors(RadioTechnology technologies)
        {
            var technologyDescriptors = new List<TechnologyDescriptor>();
            
            foreach (var bit in RadioTechnologyMap.Keys)
            {
                if(technologies.HasFlag(bit))
                    technologyDescriptors.Add(RadioTechnologyMap[bit]);
            }

            return technologyDescriptors;
        }

        /// <summary>
        /// Recursively builds all non-empty subsets. The result is the head alone, then every
        /// subset of the tail, then the head prefixed to each tail subset. For [a, b] the tail [b]
        /// gives [[b]], so the result is [[a], [b], [a, b]]; the count follows f(n) = 1 + 2·f(n−1)
        /// = 2^n − 1. Repeated input values produce repeated subsets.
        /// </summary>
        private static T[][] UniqeCombinations<T>(IEnumerable<T> values)
        {
            T[] parameter = Enforce.ArgumentNotNull(values, "values").ToArray();
            // Base case: an empty input has no non-empty subsets, so the recursion stops here.
            if (!parameter.Any()) return new T[0][];

            var head = parameter.First();
            var tail = parameter.Skip(1).ToArray();
            var combinationsOfTail = UniqeCombinations(tail);
            var uniqueCombinations = new List<T[]>();

            uniqueCombinations.Add(new T[] { head });
            uniqueCombinations.AddRange(combinationsOfTail);
            uniqueCombinations.AddRange(combinationsOfTail.Select((t) => Join(head, t)));

            return uniqueCombinations.ToArray();
        }

        /// <summary>
        /// Builds a new array one longer than tail, with head at index 0. For example, head a and
        /// tail [b, c] give [a, b, c], and tail is left unchanged.
        /// </summary>
        private static T[] Join<T>(T head, T[] tail)
        {
            T[] final = new T[tail.Length + 1];
            final[0] = head;
            Array.Copy(tail, 0, final, 1, tail.Length);

            return final;
        }
    }
}
