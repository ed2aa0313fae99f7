/*
 * Rebuilds a Distance from serialized double content in meters, under the data contract name
 * Distance.
 */
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;
using DataUnit = NORRIRA.DataModel.Unit;

namespace NORRIRA.Business.Positioning
{
[DataContract(
    Name = "Distance",
    Namespace = "http://schemas.norrira.example/NORRIRA/datacollection/serialization")
]
public class DistanceSurrogate : ContentSurrogate<double>
{
    protected override object OnCreateRealObject(double content)
    {
        // NaN content becomes the shared invalid Distance, and any other number is read as meters.
        return 
            double.IsNaN(content)
                ? Distance.InvalidValue
                : new Distance(content, DataUnit.Meters);
    }

    private static double GetDoubleValue(Distance distance)
    {
        var maybeMeters = distance.ToDouble(DataUnit.Meters);

        // An invalid distance has no meter value, so it becomes NaN.
        return maybeMeters.HasValue ? maybeMeters.Value : double.NaN;
    }
}
}
