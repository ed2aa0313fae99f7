// Written: the resolver of this part that 195's module registers (NORRIRA.InformationElement.Event.Resolver,
// under "Event"); it stood nowhere. It hands the refinement's information element manager the descriptors of this
// assembly, as every information element part's resolver does.
namespace NORRIRA.InformationElement.Event
{
    public class Resolver : NORRIRA.Refinement.InformationElement.Resolver
    {
        public Resolver()
            : base(typeof(Resolver).Assembly)
        {
        }
    }
}
