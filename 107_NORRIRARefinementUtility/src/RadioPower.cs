// Written: the units of a radio power that 311's CDMA/EV-DO pilot scan composer converts the scanned Io and Ec/Io
// with (RadioPower.UnitInstanceDbm, RadioPower.UnitInstanceDb); it stood nowhere. Written beside the CDMA scanning data
// that composer reads (its home is a guess).
namespace NORRIRA.Refinement.Utility.CdmaScanning
{
    using NORRIRA.DataModel;

    public static class RadioPower
    {
        public static readonly Unit UnitInstanceDbm = Unit.DecibelMilliWatt;

        public static readonly Unit UnitInstanceDb = Unit.Decibel;
    }
}
