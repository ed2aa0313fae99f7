// Stand-in for Prism 5's Microsoft.Practices.Prism.Composition (not served): the contract of a module that a
// module catalog loads and initializes.
namespace Microsoft.Practices.Prism.Modularity
{
    /// <summary>A module of the application; its loader calls Initialize once after making it.</summary>
    public interface IModule
    {
        void Initialize();
    }
}
