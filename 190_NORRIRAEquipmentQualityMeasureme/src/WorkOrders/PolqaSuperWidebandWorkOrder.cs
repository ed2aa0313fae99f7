/*
 * Specialises the POLQA work order to the super wideband algorithm. Each constructor forwards to
 * PolqaWorkOrder with MosAlgorithm.PolqaSuperWideband fixed, and the override turns a finished
 * calculation into a MOS result frame tagged MosAlgorithmType.PolqaSuperWideband.
 */
using System;
using NORRIRA.Business;
using NORRIRA.MosCalculator.Common;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.DataModel;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.Equipment.QualityMeasurement.Utils;

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
    [CLSCompliant(false)] 
    public class PolqaSuperWidebandWorkOrder : PolqaWorkOrder
    {
        /// <summary>
        /// Overload without a result callback, so it binds to the base overload that takes no
        /// callback and no full-calculation flag.
        /// </summary>
        public PolqaSuperWidebandWorkOrder(Identity targetProviderInstanceIdentity, MediaSource source, String referenceFile, String degradedFile, Int32 preguard, CallDirection? callDirection = null, SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, MosAlgorithm.PolqaSuperWideband, referenceFile, degradedFile, preguard, callDirection, syncStateReport)
        { }

        /// <summary>
        /// Passes the caller's resultCallback and useFullMosCalculation through to the base
        /// unchanged.
        /// </summary>
        public PolqaSuperWidebandWorkOrder(Identity targetProviderInstanceIdentity, MediaSource source, String referenceFile, String degradedFile, Int32 preguard, Action<CalculationCompletedCallbackArgs> resultCallback, bool useFullMosCalculation, CallDirection? callDirection = null, SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, MosAlgorithm.PolqaSuperWideband, referenceFile, degradedFile, preguard, resultCallback, useFullMosCalculation, callDirection, syncStateReport)
        { }

        /// <summary>
        /// Same as the previous overload, but with useFullMosCalculation fixed to false.
        /// </summary>
        public PolqaSuperWidebandWorkOrder(Identity targetProviderInstanceIdentity, MediaSource source, String referenceFile, String degradedFile, Int32 preguard, Action<CalculationCompletedCallbackArgs> resultCallback, CallDirection? callDirection = null, SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, MosAlgorithm.PolqaSuperWideband, referenceFile, degradedFile, preguard, resultCallback, false, callDirection, syncStateReport)
        { }

        protected override Frame CreateMosResultFrame(UtcTime frameTime, PolqaCompletedEventArgs result)
        {
            // When CalculationError is None, the frame is Normal and carries the MOS-LQO score
            // from ResultStruct, the volume, the delay and the speech path delay. Otherwise the
            // error is converted to a result type, the score is set to 1.0, volume is kept, and
            // delay and speech path delay are null. Both branches stamp the reference file, the
            // calculation start and stop times, and the base's optional sync state.
            return result.CalculationError == CalculationError.None ?
                    BaseMosWorkOrder.CreateResultFrame(frameTime, this.Source, MosAlgorithmType.PolqaSuperWideband, MosResultType.Normal, result.ResultStruct.mfMOSLQO, this.ReferenceFile, this.CalculationStartTime, this.CalculationStopTime, result.Volume, result.Delay, null, base.OptionalSyncState, result.SpeechPathDelay) :
                    BaseMosWorkOrder.CreateResultFrame(frameTime, this.Source, MosAlgorithmType.PolqaSuperWideband, CalculationErrorConverter.Convert(result.CalculationError), 1.0, this.ReferenceFile, this.CalculationStartTime, this.CalculationStopTime, result.Volume, null, null, base.OptionalSyncState, null);
        }
    }
}
