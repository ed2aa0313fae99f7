/*
 * Rebuilds a Bandwidth from the single double held by a surrogate during deserialization, treating
 * that number as bytes per second.
 */
namespace NORRIRA.Business
{
    using NORRIRA.Core.Serialization;
    using System.Runtime.Serialization;
    using NORRIRA.DataModel;

    [DataContract(Name = "Bandwidth", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class BandwidthSurrogate : ContentSurrogate<double>
    {
        protected override object OnCreateRealObject(double content)
        {
            return new Bandwidth(content, Unit.BytePerSecond);
        }
    }
}
