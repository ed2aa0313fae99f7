/*
 * Registers three filters with the base transformation provider on activation, covering GSM
 * handover commands, NAS from direct transfer and SIB generation.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Transformation.Pelrebex;
using NORRIRA.DataReduction;
using NORRIRA.Transformation.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Pelrebex
{
  [ProducerIdentity(ProducerIdentity.TransformationProvider)]
  public class TransformationProvider : NORRIRA.DataReduction.TransformationProvider
  {
    public TransformationProvider(IUnityContainer container) : base(container)
    {
    }

    /// <summary>
    /// Filters are added here rather than in the constructor, which only passes the Unity container
    /// to the base class.
    /// </summary>
    protected override void OnActivate()
    {
      AddFilter<GsmHandoverCommandFilter>();
      AddFilter<NasFromDirectTransferFilter>();
      AddFilter<SibGenerationFilter>();
    }
  }
}
