using System.Reflection;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Surrogate
{
    /// <summary>
    /// Resolves the surrogate types of this assembly for data contract serialization.
    /// </summary>
    public sealed class Resolver : SurrogateResolver
    {
        public Resolver()
            : base(Assembly.GetExecutingAssembly())
        {
        }
    }
}
