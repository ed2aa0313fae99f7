/*
 * Three coordinates of a position with the unit they default to.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Business.Positioning
{
    public interface IPositionBase
    {
        double X { get; }
        double Y { get; }
        double Z { get; }
        Unit DefaultUnit { get; }
    }
}
