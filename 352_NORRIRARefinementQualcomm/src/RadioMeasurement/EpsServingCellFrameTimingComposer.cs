namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    using System;
    using System.Collections.Generic;
    using DataModel;
    using Domain.Refinement;
    using Business;
    using Composer;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;
    using Refinement.Shared;

    /// <summary>
    ///     The composer for EpsServingCellFrameTiming.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket)]
    public class EpsServingCellFrameTimingComposer : global::NORRIRA.Refinement.Shared.EpsServingCellFrameTimingComposer
    {
        /// <summary>
        /// Latest Rx0/Rx1 timing for each serving cell, keyed by EARFCN and physical cell id. A
        /// later report for the same cell replaces the earlier pair, so each cell has exactly one
        /// entry.
        /// </summary>
        private readonly Dictionary<Tuple<Earfcn, int>, Tuple<Nullable<int>, Nullable<int>>> servingCellTimingValues;

        /// <summary>
        ///     Creates an instance of Qualcomm's EpsServingCellFrameTimingComposer with default values.
        /// </summary>
        public EpsServingCellFrameTimingComposer()
        {
            this.servingCellTimingValues = new Dictionary<Tuple<Earfcn, int>, Tuple<Nullable<int>, Nullable<int>>>();
        }
        /// <summary>
        ///     Activates the composer.
        /// </summary>
        /// <returns>
        ///     The Composer task which defines the behavior and operation of this composer.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommLteMl1ServingCellMeasurementResultLogPacket>(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteMl1ServingCellMeasurementResultLogPacket), this.OnServingCellMeasurementResultLogPacket),
                this.SharedComposerTask);
        }

        /// <summary>
        ///     Handles the creation of a new <see cref="EpsServingCellFrameTimingComposer"/>.
        /// </summary>
        /// <returns>
        ///     The created <see cref="EpsServingCellFrameTimingComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellFrameTimingComposer();
        }

        /// <summary>
        ///     Invoked when this <see cref="EpsServingCellFrameTimingComposer" /> becomes a part of an <see cref="InvalidContext" />.
        /// </summary>
        /// <param name="informationElement">
        ///     The culprit.
        /// </param>
        protected override void OnOutOfContext(InformationElement informationElement)
        {
            base.OnOutOfContext(informationElement);
            // Stored cells are cleared so timing from before the context break is not re-emitted
            // with the next report.
            this.servingCellTimingValues.Clear();
        }

        /// <summary>
        ///     Handles the <see cref="QualcommLteMl1ServingCellMeasurementResultLogPacket" /> message and calculates
        ///     EpsServingCellFrameTiming information element based on that message.
        /// </summary>
        /// <param name="msg">
        ///     The received message.
        /// </param>
        private void OnServingCellMeasurementResultLogPacket(QualcommLteMl1ServingCellMeasurementResultLogPacket msg)
        {
            if (msg.TryDecodeMessage())
            {
                Earfcn currentEarfcn = msg.GetReportedEarfcn();
                int? currentPci = msg.GetPhysicalCellId();

                // A report without a valid EARFCN or a cell id cannot be keyed, so it is dropped
                // without emitting anything.
                if (currentEarfcn.IsValid && currentPci.HasValue)
                {
                    int? timingRx0 = msg.GetTimingRx0();
                    int? timingRx1 = msg.GetTimingRx1();

                    // Both timings must be present. If either is missing, the cell's previous pair
                    // stays unchanged and nothing is emitted.
                    if (timingRx0.HasValue && timingRx1.HasValue)
                    {
                        var key = Tuple.Create(currentEarfcn, currentPci.Value);
                        this.servingCellTimingValues[key] = Tuple.Create(timingRx0, timingRx1);

                        // The whole dictionary is passed, so every cell seen since the last clear
                        // is reported again, not only the one just updated.
                        this.CreateFromDictionary(msg.UtcTime, this.servingCellTimingValues);
                    }
                }
            }
        }
    }
}
