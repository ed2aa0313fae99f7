/*
 * Runs a PESQ (ITU-T P.862) MOS calculation on a reference file and a degraded file through
 * BaseMosWorkOrder, and reports the outcome as at most one frame. When the base signals completion
 * with PesqCompletedEventArgs, a result frame is built and kept in a private field. Any other
 * argument type, a stop, or disposal clears that field. Frames reads the field on each
 * enumeration, so what callers see depends on which of these calls came last.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.IdentityRepository;
using NORRIRA.MosCalculator.Common;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Pesq;

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
    [System.CLSCompliant(false)]
    public class PesqWorkOrder : BaseMosWorkOrder
    {
        /// <summary>
        /// Holds the single frame that Frames yields, with null meaning nothing to report;
        /// completion sets it, and failure, stop and dispose reset it.
        /// </summary>
        private Frame resultFrame;

        /// <summary>
        /// Builds an order with no result callback and with full MOS calculation switched off.
        /// </summary>
        public PesqWorkOrder(Identity targetProviderInstanceIdentity, MediaSource source,
            string referenceFile, string degradedFile,
            int preguard, CallDirection? callDirection = null, SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, MosAlgorithm.ITU_T_P862_PESQ, referenceFile, degradedFile, preguard, useFullMosCalculation: false, callDirection: callDirection, syncStateReport: syncStateReport)
        {
        }

        /// <summary>
        /// Like the first constructor, but registers resultCallback and lets the caller choose
        /// useFullMosCalculation.
        /// </summary>
        public PesqWorkOrder(Identity targetProviderInstanceIdentity,
            MediaSource source,
            string referenceFile,
            string degradedFile,
            int preguard,
            Action<CalculationCompletedCallbackArgs> resultCallback,
            bool useFullMosCalculation,
            CallDirection? callDirection = null, SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, MosAlgorithm.ITU_T_P862_PESQ, referenceFile, degradedFile, preguard, useFullMosCalculation: useFullMosCalculation, callDirection: callDirection, syncStateReport: syncStateReport)
        {
            this.SetResultCallback(resultCallback);
        }

        /// <summary>
        /// Registers resultCallback while keeping full MOS calculation off.
        /// </summary>
        public PesqWorkOrder(Identity targetProviderInstanceIdentity,
            MediaSource source,
            string referenceFile,
            string degradedFile,
            int preguard,
            Action<CalculationCompletedCallbackArgs> resultCallback,
            CallDirection? callDirection = null,
            SyncStateReport syncStateReport = null)
            : base(targetProviderInstanceIdentity, source, MosAlgorithm.ITU_T_P862_PESQ, referenceFile, degradedFile, preguard, useFullMosCalculation: false, callDirection: callDirection, syncStateReport: syncStateReport)
        {
            this.SetResultCallback(resultCallback);
        }

        public override IEnumerable<Frame> Frames
        {
            get
            {
                // Yields zero or one frame, and nothing before completion, after a stop or after
                // disposal.
                if (this.ResultFrame != null)
                {
                    yield return this.ResultFrame;
                }
                yield break;
            }
        }

        protected override void OnCalculationCompleted(CalculationCompletedEventArgs args)
        {
            // The base passes the general args type; if the cast to the PESQ type fails, that is
            // handled like a failure and no frame is kept.
            PesqCompletedEventArgs result = args as PesqCompletedEventArgs;

            if (result != null)
            {
                this.CreateResultFrame(result);
                return;
            }
            else
            {
                this.CreateFailureFrame();
                return;
            }
        }

        protected override void OnCalculationStoped()
        {
            this.CreateStopFrame();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.ResultFrame = null;
            }

            base.OnDispose(disposing);
        }

        private void CreateResultFrame(PesqCompletedEventArgs result)
        {
            CalculationError error = result.CalculationError;

            if (error == CalculationError.None)
            {
                // On success the frame carries the speech MOS score from the P.862 LQO field, plus
                // the measured delay and speech path delay.
                this.ResultFrame = BaseMosWorkOrder.CreateResultFrame(this.LatestFrameTime, this.Source, MosAlgorithmType.Pesq, MosResultType.Speech, result.ResultStruct.fPesq_MOS_LQO, this.ReferenceFile, this.CalculationStartTime, this.CalculationStopTime, result.Volume, result.Delay, syncState: this.OptionalSyncState, speechPathDelay: result.SpeechPathDelay);
                return;
            }

            // On a calculation error the converted error becomes the result type, the score is
            // fixed at 1.0, and neither delay nor speech path delay is passed.
            this.ResultFrame = BaseMosWorkOrder.CreateResultFrame(this.LatestFrameTime, this.Source, MosAlgorithmType.Pesq, CalculationErrorConverter.Convert(result.CalculationError), 1.0, this.ReferenceFile, this.CalculationStartTime, this.CalculationStopTime, result.Volume, syncState: this.OptionalSyncState);
        }

        /// <summary>
        /// Failure and stop both drop any earlier result instead of building a frame of their own.
        /// </summary>
        private void CreateFailureFrame()
        {
            this.ResultFrame = null;
        }

        private void CreateStopFrame()
        {
            this.ResultFrame = null;
        }

        private Frame ResultFrame
        {
            get
            {
                return this.resultFrame;
            }
            set
            {
                this.resultFrame = value;
            }
        }
    }
}
