/*
 * Rebuilds a BandDescriptorCollection after deserialization from two lists: the first holds every
 * band, the second the bands to mark selected. All bands are added first. Each entry of the second
 * list is then passed to Select, which marks the first item that matches by CompareTo; an entry
 * with no match in the first list is ignored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.Configuration;

namespace NORRIRA.Business
{
    [DataContract(Name = "BandDescriptorCollection", Namespace = "http://schemas.ascom.example/NORRIRA/datacollection/serialization")]
    public class BandDescriptorCollectionSurrogate : ContentSurrogate<List<BandDescriptor>, List<BandDescriptor>>
    {
        protected override object OnCreateRealObject(List<BandDescriptor> first, List<BandDescriptor> second)
        {
            BandDescriptorCollection result = new BandDescriptorCollection();

            result.AddRange(first.Select(item => new SelectableItem<BandDescriptor>(item)));

            foreach (BandDescriptor band in second)
            {
                result.Select(band);
            }

            return result;
        }
    }
}
