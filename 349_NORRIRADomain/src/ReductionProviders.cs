using NORRIRA.DataModel;

namespace NORRIRA.Domain.DataReduction
{
    /// <summary>
    /// Reduces the messages of the equipment before they are stored.
    /// </summary>
    public interface IReductionProvider : IDataReduction<Message>
    {
    }

    /// <summary>
    /// Reduces identified objects after refinement.
    /// </summary>
    public interface IPostReductionProvider : IDataReduction<IIdentifiable>
    {
    }

    /// <summary>
    /// Transforms identified objects for the presentation.
    /// </summary>
    public interface ITransformationProvider : IDataReduction<IIdentifiable>
    {
    }
}
