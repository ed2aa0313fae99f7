/*
 * Counts, for each entry of a WCDMA pilot scan, how many pilots lie within 0 to 10 dB of the
 * reference power, giving up to 11 counts per entry. Each count is keyed by the descriptor's
 * mapping of the entry index and dB offset. The counts go into a fresh dictionary that Create
 * receives once per scan. A scan that is null or out of context, and any equipment disconnect,
 * produce an out-of-context element instead.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Linq;
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.NorriraCapture)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    public sealed class WcdmaPilotScanPossibleActiveSetSizeComposer :
        NORRIRA.InformationElement.WcdmaPilotScanPossibleActiveSetSizeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<WcdmaPilotScan>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                    OnWcdmaPilotScan
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaPilotScanPossibleActiveSetSizeComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            if (InformationElement.IsNotNullAndInContext(ie))
            {
                Dictionary<int, byte> values = new Dictionary<int, byte>();

                int dataIndex = 0;
                foreach (var data in ie.Value)
                {
                    // Only AggregatedEc values are kept, ranked by AggregatedEcIo, so the first
                    // one becomes this entry's reference power.
                    List<ReceivedSignalCodePower> powers =
                    (
                        from item in data.Items 
                        orderby item.AggregatedEcIo descending
                        select item.AggregatedEc
                    ).ToList();

                    if (powers.Count > 0)
                    {
                        double? maxPower = powers[0].ToDouble(Unit.Dbm);
                        if (maxPower.HasValue)
                        {
                            for (int powerThreshold = 0; powerThreshold <= 10; powerThreshold++)
                            {
                                // The trigger sits powerThreshold dB below the reference. A
                                // trigger that is not valid skips that offset and leaves no value
                                // for it.
                                ReceivedSignalCodePower trigger = new ReceivedSignalCodePower(maxPower.Value - powerThreshold, Unit.Dbm);
                                if (trigger.IsValid)
                                {
                                    byte pilots = 0;
                                    // Every power at or above the trigger is counted, with no cap
                                    // on set size. Example: powers of -70, -72 and -76 dBm give 1
                                    // at offsets 0 and 1, 2 at offsets 2 to 5, and 3 from offset 6
                                    // up.
                                    foreach (var power in powers)
                                    {
                                        if (power >= trigger)
                                        {
                                            pilots++;
                                        }
                                    }

                                    int[] coords = { dataIndex, powerThreshold };
                                    // A negative key means the coordinate is not stored.
                                    // Dictionary.Add throws if two coordinates ever map to the
                                    // same key.
                                    int key = WcdmaPilotScanPossibleActiveSetSizeDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(coords);
                                    if (key >= 0)
                                    {
                                        values.Add(key, pilots);
                                    }
                                }
                            }
                        }
                    }
                    // Advanced for every entry, skipped ones included, so each key stays tied to
                    // its entry's position in the scan.
                    dataIndex++;
                }
                // Called even when the dictionary is empty.
                Create(ie.UtcTime, values);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
