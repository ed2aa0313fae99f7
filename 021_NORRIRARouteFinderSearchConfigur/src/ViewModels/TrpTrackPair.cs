/*
 * Bundles one TrpInfo with a sequence of geographical positions as a mutable pair; the constructor
 * passes both through the public setters, which store them in the backing fields.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels;
using System.Collections.Generic;
using NORRIRA.Business.Positioning;
using NORRIRA.RouteFinder.Common;
public class TrpTrackPair
{
    private TrpInfo _trpInfo;
    private IEnumerable<GeographicalPosition> _track;
    /// <summary>
    /// Neither argument is checked, so either property can hold null.
    /// </summary>
    public TrpTrackPair(TrpInfo trpInfo, IEnumerable<GeographicalPosition> track)
    {
        TrpInfo = trpInfo;
        Track = track;
    }
    public TrpInfo TrpInfo
    {
        get
        {
            return _trpInfo;
        }
        set
        {
            _trpInfo = value;
        }
    }
    public IEnumerable<GeographicalPosition> Track
    {
        get
        {
            return _track;
        }
        set
        {
            _track = value;
        }
    }
}
