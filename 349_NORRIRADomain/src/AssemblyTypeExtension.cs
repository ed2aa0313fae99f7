/*
 * Unity container extension that adds an AssemblyTypeStrategy to the build pipeline at the
 * type-mapping stage.
 */
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.ObjectBuilder;

namespace NORRIRA.Domain
{
    internal class AssemblyTypeExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            this.Context.Strategies.AddNew<AssemblyTypeStrategy>(UnityBuildStage.TypeMapping);
        }
    }
}
