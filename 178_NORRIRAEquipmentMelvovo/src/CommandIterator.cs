using System.Collections.Generic;
using NORRIRAEquipmentMelvovoApiWrapper;
using Api = NORRIRAEquipmentMelvovoApiWrapper.ApiEnums;

namespace NORRIRA.Equipment.Melvovo
{
    /// <summary>
    /// We cannot perform all the get enquiries to the device by one call and have to split it up.
    /// This is because the device can only complete a limited number of request within a certain
    /// timeframe. This class makes an iterator for an enqueue generation. In QualityMeasurement
    /// we can then call an enqueue generation and get one or more from device.
    /// </summary>
    internal class CommandIterator
    {
        private List<List<Api.Commands>> iterations;
        private IEnumerator<List<Api.Commands>> enumerator;

        // The groups name the enquiries of another version of the API (GetCurrent...); those that 282 holds under
        // another name are pointed at it (MCC/MNC and signal quality: NetworkStatus, which gives the PLMN and the signal
        // strength; register state: EmmStateInfo; PLMN selection mode and list; cell information: CampCellInfo; PDN
        // context list: PdnList; bearer information: EpsBearerInfo; data statistics: EntityThroughput; additional
        // update type: NasInfo; the last three and signal quality are guesses).
        /// <summary>
        /// In a generation we want the get requests separated into groups by their time usage
        /// towards the device. Index numbers reflects a group.
        /// </summary>
        static readonly List<List<Api.Commands>> staticGenerationMapping = new List<List<Api.Commands>>()
        {
            new List<Api.Commands> {Api.Commands.GetCurrentBand,
                Api.Commands.GetCurrentOperationMode, Api.Commands.GetCurrentRATInfo,
                Api.Commands.GetCurrentIdentityInformation, Api.Commands.NetworkStatus, 
                Api.Commands.EmmStateInfo, Api.Commands.GetCurrentRegionBoundState},
            
            new List<Api.Commands> {Api.Commands.GetCurrentBand,
                Api.Commands.GetCurrentOperationMode, Api.Commands.GetCurrentRATInfo,
                Api.Commands.GetCurrentCELLCAP, Api.Commands.PlmnSelectionMode, 
                Api.Commands.GetCurrentModemTemperature, Api.Commands.GetCurrentDuplexMode, 
                Api.Commands.GetCurrentNetworkMode},

            new List<Api.Commands> {Api.Commands.GetCurrentBand,
                Api.Commands.GetCurrentOperationMode, Api.Commands.GetCurrentRATInfo, 
                Api.Commands.GetCurrentSigningInformation, Api.Commands.GetCurrentFrequencyBand,
                Api.Commands.NasInfo, Api.Commands.GetCurrentLicenseDetail,
                Api.Commands.GetCurrentModemSimState},
            
            new List<Api.Commands> {Api.Commands.GetCurrentBand,
                Api.Commands.GetCurrentOperationMode, Api.Commands.GetCurrentRATInfo, 
                Api.Commands.GetCurrentIdentityInformation, Api.Commands.NetworkStatus, 
                Api.Commands.GetCurrentECCFreeCallSetting, Api.Commands.PlmnList,
                Api.Commands.GetCurrentUEServiceSettingList},

            new List<Api.Commands> {Api.Commands.GetCurrentBand,
                Api.Commands.GetCurrentOperationMode, Api.Commands.GetCurrentRATInfo,
                Api.Commands.GetCurrentCELLCAP, Api.Commands.PlmnSelectionMode, 
                Api.Commands.GetCurrentModemTemperature, Api.Commands.CampCellInfo, 
                Api.Commands.NetworkStatus},

            new List<Api.Commands> {Api.Commands.GetCurrentBand,
                Api.Commands.GetCurrentOperationMode, Api.Commands.GetCurrentRATInfo,
                Api.Commands.PdnList, Api.Commands.EpsBearerInfo,
                Api.Commands.GetCurrentSigningInformation, Api.Commands.GetCurrentEPSQoS,
                Api.Commands.GetCurrentAPNConfiguration, Api.Commands.EntityThroughput}
        };

        public CommandIterator(List<Api.Commands> commands)
        {
            InitializeIterations(commands);
        }

        public List<Api.Commands> GetNextIteration()
        {
            List<Api.Commands> next = null;
            if (enumerator.MoveNext())
            {
                next = enumerator.Current;
            }
            else
            {
                enumerator.Reset();
                if (enumerator.MoveNext())
                {
                    next = enumerator.Current;
                }
            }
            return next;
        }

        private void InitializeIterations(List<Api.Commands> commands)
        {
            iterations = new List<List<Api.Commands>>();

            foreach (var generation in staticGenerationMapping)
            {
                var gen = new List<Api.Commands>();

                foreach (var c in generation)
                {
                    // Only change here is if command is not in request sequence.
                    if (commands.Contains(c))
                    {
                        gen.Add(c);
                    }
                }

                iterations.Add(gen);
            }

            // MoveNext will return true on the first run due to the intial current element not being set
            enumerator = iterations.GetEnumerator();
        }
    }
}
