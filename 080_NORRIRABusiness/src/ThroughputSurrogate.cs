/*
 * Serializes a throughput as a bare double, and on deserialization rebuilds it as a Throughput in
 * bits per second.
 */
namespace NORRIRA.Business
{
    using System.Runtime.Serialization;

    using NORRIRA.Core.Serialization;
    using NORRIRA.DataModel;

    [DataContract(Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization", Name = "Throughput")]
    public class ThroughputSurrogate : ContentSurrogate<double>
    {
        protected override object OnCreateRealObject(double content)
        {
            return new Throughput(content, Unit.BitPerSecond);
        }
    }
}
