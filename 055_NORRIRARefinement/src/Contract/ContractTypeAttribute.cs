/*
 * Marks a class with the contract type that represents it, and throws at construction for any type
 * that does not derive from the domain InformationElementContract base.
 */
namespace NORRIRA.Refinement.Contract
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ContractTypeAttribute : Attribute
    {
        private Type contractType;
        public ContractTypeAttribute(Type contractType)
        {
            // IsSubclassOf is false when both types are the same, so passing the base type itself
            // also throws; only strict descendants are accepted.
            if (contractType.IsSubclassOf(typeof(NORRIRA.Domain.Refinement.Contract.InformationElementContract)))
            {
                this.ContractType = contractType;
            }
            else
            {
                throw new ArgumentException("Must be a subclass of type InformationElementContract!", "contractType");
            }
        }

        public Type ContractType
        {
            get { return this.contractType; }
            private set { this.contractType = value; }
        }
    }
}
