namespace NORRIRA.Refinement.InformationElement
{
    public abstract partial class Resolver
    {
        /// <summary>
        /// The public static property through which every descriptor type gives its one instance.
        /// </summary>
        private const string InformationElementDescriptorPropertyName = "Instance";
    }
}
