/*
 * Places an inserted waypoint before or after the given waypoint.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Enums
{
    public enum InsertionMode
    {
        Before,
        After
    };
}
