/*
 * Maps a serialized double, carried under the DataRate contract name, back to a DataRate object.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    [DataContract(Name = "DataRate", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class DataRateSurrogate : ContentSurrogate<double>
    {
        protected override object OnCreateRealObject(double content)
        {
            // The unit is fixed here, so the stored double is always read as kilobits per second.
            return new DataRate(content, Unit.KbitPerSecond);
        }
    }
}
