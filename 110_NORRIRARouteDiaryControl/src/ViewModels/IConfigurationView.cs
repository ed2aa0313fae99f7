/*
 * Contract for views that hand back their outcome through an awaitable task.
 */
using System.Threading.Tasks;

namespace NORRIRA.RouteDiary.Control.ViewModels
{
    public interface IConfigurationView<T>
    {
        Task<T> Completed { get; }
    }
}
