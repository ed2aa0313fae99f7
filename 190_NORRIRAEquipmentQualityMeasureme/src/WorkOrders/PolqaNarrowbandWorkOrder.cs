/*
 * Narrowband POLQA variant. It selects the narrowband algorithm for the base calculation and
 * supplies the MOS frame that PolqaWorkOrder.Frames appends after the speech interruption frames.
 * Its constructors only forward their arguments, fixing the algorithm and, where the caller passes
 * no choice, turning full MOS calculation off.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.IdentityRepository;
using NORRIRA.MosCalculator.Common;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa;

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
    [System.CLSCompliant(false)]
    public class PolqaNarrowbandWorkOrder : PolqaWorkOrder
    {
        /// <summary>
        /// Takes no callback; full MOS calculation stays off because the base constructor used here
        /// passes false.
        /// </summary>
        public PolqaNarrowbandWorkOrder(Identity targetProviderInstanceIdentity, MediaSource source, string referenceFile, string degradedFile, int preguard, CallDirection? callDirection = null, SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, MosAlgorithm.ITU_T_P862_PolqaNB, referenceFile, degradedFile, preguard, callDirection: callDirection, syncStateReport: syncStateReport)
        {
        }

        /// <summary>
        /// Forwards the callback together with the caller's useFullMosCalculation choice.
        /// </summary>
        public PolqaNarrowbandWorkOrder(Identity targetProviderInstanceIdentity,
            MediaSource source,
            string referenceFile,
            string degradedFile,
            int preguard,
            System.Action<CalculationCompletedCallbackArgs> resultCallback,
            bool useFullMosCalculation,
            CallDirection? callDirection = null,
            SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, MosAlgorithm.ITU_T_P862_PolqaNB, referenceFile, degradedFile, preguard, resultCallback, useFullMosCalculation: useFullMosCalculation, callDirection: callDirection, syncStateReport: syncStateReport)
        {
        }

        /// <summary>
        /// Forwards the callback but fixes useFullMosCalculation to false.
        /// </summary>
        public PolqaNarrowbandWorkOrder(Identity targetProviderInstanceIdentity,
            MediaSource source,
            string referenceFile,
            string degradedFile,
            int preguard,
            System.Action<CalculationCompletedCallbackArgs> resultCallback,
            CallDirection? callDirection = null,
            SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, MosAlgorithm.ITU_T_P862_PolqaNB, referenceFile, degradedFile, preguard, resultCallback, useFullMosCalculation: false, callDirection: callDirection, syncStateReport: syncStateReport)
        {
        }

        /// <summary>
        /// Receives a frame time that has already passed through ValidateFrameTime; the frame is
        /// tagged PolqaNB whatever the outcome.
        /// </summary>
        protected override Frame CreateMosResultFrame(UtcTime frameTime, PolqaCompletedEventArgs result)
        {
            CalculationError error = result.CalculationError;

            if (error == CalculationError.None)
            {
                // On success it reports the MOS-LQO value from the result struct as a speech
                // score, with delay and speech path delay.
                return BaseMosWorkOrder.CreateResultFrame(frameTime, this.Source, MosAlgorithmType.PolqaNB, MosResultType.Speech, result.ResultStruct.mfMOSLQO, this.ReferenceFile, this.CalculationStartTime, this.CalculationStopTime, result.Volume, result.Delay, syncState: this.OptionalSyncState, speechPathDelay: result.SpeechPathDelay);
            }
            // On error the converted CalculationError becomes the result type, the score is fixed
            // at 1.0, and the delay values are left out.
            return BaseMosWorkOrder.CreateResultFrame(frameTime, this.Source, MosAlgorithmType.PolqaNB, CalculationErrorConverter.Convert(result.CalculationError), 1.0, this.ReferenceFile, this.CalculationStartTime, this.CalculationStopTime, result.Volume, syncState: this.OptionalSyncState);
        }
    }
}
