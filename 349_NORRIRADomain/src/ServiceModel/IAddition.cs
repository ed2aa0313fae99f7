using NORRIRA.DataModel;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for all addition services.
    /// </summary>
    public interface IAddition
    {
        /// <summary>
        /// Gets the name of the addition service.
        /// </summary>
        /// <value>
        /// The name of the addition service.
        /// </value>
        Name Name { get; }
    }
}
