namespace NORRIRA.InformationElement.General
{
    /// <summary>
    /// Written: the resolver of the "General" information element assembly that the module registers. That assembly
    /// stands nowhere in the tree (311 names it only by an extern alias), so this resolver is written over the module's
    /// own assembly, which holds no descriptors.
    /// </summary>
    public class Resolver : NORRIRA.Refinement.InformationElement.Resolver
    {
        public Resolver()
            : base(typeof(Resolver).Assembly)
        {
        }
    }
}
