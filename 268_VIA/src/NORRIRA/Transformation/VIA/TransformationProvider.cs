/*
 * On activation adds a single TagAndValueFilter through the base provider, passing an empty
 * resolver-override array, so no constructor arguments are overridden.
 */
using Microsoft.Practices.Unity;
using NORRIRA.DataReduction;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.VIA
{
  [ProducerIdentity(ProducerIdentity.ViaTransformation)]
  public class TransformationProvider : DataReduction.TransformationProvider
  {
    public TransformationProvider(IUnityContainer container)
      : base(container)
    {
    }

    protected override void OnActivate()
    {
      this.AddFilter<TagAndValueFilter>(new ResolverOverride[0]);
    }
  }
}
