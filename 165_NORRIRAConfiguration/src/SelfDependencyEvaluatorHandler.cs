namespace NORRIRA.Configuration
{
    /// <summary>
    /// Evaluates whether a component's property depends on itself for the given values.
    /// </summary>
    public delegate bool SelfDependencyEvaluatorHandler(object component, object propertyValue, object value1, object value2);
}
