/*
 * Rebuilds a band channel descriptor collection from serialized content, where the first list
 * holds every descriptor and the second those that were selected.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    [DataContract(Name = "BandChannelDescriptorCollection", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class BandChannelDescriptorCollectionSurrogate : ContentSurrogate<List<BandChannelDescriptor>, List<BandChannelDescriptor>>
    {
        protected override object OnCreateRealObject(List<BandChannelDescriptor> first, List<BandChannelDescriptor> second)
        {
            // All descriptors are wrapped and added before the selected list is replayed, so each
            // Select runs against the full set of items.
            var value = new BandChannelDescriptorCollection();

            // set the supported bands:
            value.AddRange(first.Select(item => new SelectableItem<BandChannelDescriptor>(item)));

            // restore the selected bands:
            foreach (var item in second)
                (value).Select(item);

            return value;
        }

    }
}
