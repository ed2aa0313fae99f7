namespace NORRIRA.InformationElement.Position
{
    /// <summary>
    /// Written: the resolver through which 195's InformationElementModule hands this part's descriptors and elements to
    /// the refinement (055's Resolver takes those of the assembly it is given); it stood nowhere.
    /// </summary>
    public class Resolver : NORRIRA.Refinement.InformationElement.Resolver
    {
        public Resolver()
            : base(typeof(Resolver).Assembly)
        {
        }
    }
}
