namespace NORRIRA.ServiceControl.Conditions
{
    /// <summary>
    /// Represents the available logical operators for a <see cref="NORRIRA.ServiceControl.Conditions.ConditionalCondition"/>.
    /// </summary>
    public enum ConditionalLogicalOperator
    {
        /// <summary>
        /// Indicates an AND logical operator 
        /// </summary>
        And,

        /// <summary>
        /// Indicates an OR logical operator 
        /// </summary>
        Or
    }
}
