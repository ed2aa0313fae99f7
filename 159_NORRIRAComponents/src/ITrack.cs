/*
 * Declares a contract that returns a geographical position for a given UTC time.
 */
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;

namespace NORRIRA.Components
{
    public interface ITrack
    {
        GeographicalPosition GetPositionAt( UtcTime target );
    }
}
