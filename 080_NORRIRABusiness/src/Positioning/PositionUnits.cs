namespace NORRIRA.Business.Positioning
{
    // Written from 159's Track, its caller: the unit that a position kind's coordinates are given in, as its
    // constructors hand it to PositionBase (compared with IPositionBase.DefaultUnit).
    public partial class GeographicalPosition
    {
        public static NORRIRA.DataModel.Unit Unit
        {
            get { return NORRIRA.DataModel.Unit.DecimalDegrees; }
        }
    }

    public partial class PixelPosition
    {
        public static NORRIRA.DataModel.Unit Unit
        {
            get { return NORRIRA.DataModel.Unit.Pixels; }
        }
    }
}
