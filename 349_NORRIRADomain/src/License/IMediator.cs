/*
 * Attach turns an IFeature into grant information; an int indexer and Invoke pass untyped objects.
 */
namespace NORRIRA.Domain.License
{
    public interface IMediator
    {
        IGrantInformation Attach(IFeature feature);

        object this[int index] { get; set; }

        object Invoke(int key, object value);
    }
}
