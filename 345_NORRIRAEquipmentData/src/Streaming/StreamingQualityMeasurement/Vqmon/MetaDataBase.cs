/*
 * Empty abstract base for metadata types; only subclasses can construct it.
 */
namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public abstract class MetaDataBase
    {
        protected MetaDataBase()
        {
        }
    }
}
