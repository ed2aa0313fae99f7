/*
 * Rebuilds a band channel descriptor from its serialized name, channel number and band.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    [DataContract(Name = "BandChannelDescriptor", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class BandChannelDescriptorSurrogate : ContentSurrogate<Name, int, BandDescriptor>
    {
        protected override object OnCreateRealObject(Name first, int second, BandDescriptor third)
        {
            // The constructor throws on a null name or a negative channel number.
            return new BandChannelDescriptor(first, second, third);
        }
    }
}
