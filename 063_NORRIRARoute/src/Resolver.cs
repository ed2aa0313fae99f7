using System.Reflection;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Route.Surrogate
{
    /// <summary>
    /// Resolves the surrogate types of this assembly for data contract serialization (the DomainModule registers it).
    /// </summary>
    public sealed class Resolver : SurrogateResolver
    {
        public Resolver()
            : base(Assembly.GetExecutingAssembly())
        {
        }
    }
}
