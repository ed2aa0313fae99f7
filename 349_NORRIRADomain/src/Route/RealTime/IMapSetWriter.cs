/*
 * Creates a named map group writer, the writing side of IMapGroup.
 */
namespace NORRIRA.Domain.Route.RealTime
{
    public interface IMapSetWriter
    {
        IMapGroupWriter CreateMapGroupWriter(string name);
    }
}
