/*
 * Turns the DRX cycle type reported in HiSilicon LTE DRX status messages into the domain cycle
 * type value. OnActivate adds a receiver for that message next to the inherited shared task. The
 * handler decodes the message and maps the raw type through a static lookup table. It then either
 * passes the mapped value to CreateIfChanged or marks the point out of context when no mapping
 * exists.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using DrxCycleType = NORRIRA.Decoder.Messages.HiSilicon.DrxCycleType;
using EpsDrxCycleTypeValue = NORRIRA.Refinement.Utility.EpsDrxCycleTypeValue;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSilicon_LteDrxStatusInformation)]
    public class EpsDrxCycleTypeComposer : NORRIRA.Refinement.Shared.EpsDrxCycleTypeComposer
    {
        /// <summary>
        /// Only Long and Short have entries, so every other DrxCycleType value is treated as
        /// unmappable.
        /// </summary>
        private static readonly Dictionary<DrxCycleType, EpsDrxCycleTypeValue> ConversionTable = new Dictionary
            <DrxCycleType, EpsDrxCycleTypeValue>
        {
            {DrxCycleType.Long, EpsDrxCycleTypeValue.Long},
            {DrxCycleType.Short, EpsDrxCycleTypeValue.Short}
        };

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconLteDrxStatusInformation>(msg => msg.IsMessage(MessageIdentity.HiSilicon_LteDrxStatusInformation), OnLteDrxStatusInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsDrxCycleTypeComposer();
        }

        private void OnLteDrxStatusInformation(HiSiliconLteDrxStatusInformation msg)
        {
            // A message that fails to decode produces nothing, not even an out-of-context point.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            EpsDrxCycleTypeValue? cycleType = ConvertCycleType(msg.DrxStatusInformation.DrxCycleType);
            if (cycleType != null)
            {
                CreateIfChanged(msg.UtcTime, cycleType.Value);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Returns null instead of throwing on an unknown input, so the caller can send it to
        /// CreateOutOfContext.
        /// </summary>
        private static EpsDrxCycleTypeValue? ConvertCycleType(DrxCycleType input)
        {
            EpsDrxCycleTypeValue result;
            if (ConversionTable.TryGetValue(input, out result))
            {
                return result;
            }
            return null;
        }
    }
}
