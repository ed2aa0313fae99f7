namespace NORRIRA.Refinement.InformationElement
{
    using Domain.Refinement;

    /// <summary>
    /// A descriptor for an information element that stays inside refinement: its elements
    /// (<see cref="InternalInformationElement{TIe,TValue}"/>) are never published.
    /// </summary>
    [ContextAttribute(ContextType.RefinementInternal)]
    public abstract class InternalInformationElementDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        protected InternalInformationElementDescriptor()
            : base(string.Empty)
        {
        }
    }
}
