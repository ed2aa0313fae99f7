using System.Reflection;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Equipment.Frames.Garterio.Surrogate
{
    /// <summary>
    /// Written: resolves the surrogate types of this assembly for data contract serialization (030's module registers
    /// it); it stood nowhere.
    /// </summary>
    public sealed class Resolver : SurrogateResolver
    {
        public Resolver()
            : base(Assembly.GetExecutingAssembly())
        {
        }
    }
}
