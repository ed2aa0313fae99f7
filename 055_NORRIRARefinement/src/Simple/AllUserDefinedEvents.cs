namespace NORRIRA.Refinement.Simple
{
    /// <summary>
    /// The evaluator that the broker makes for <see cref="Domain.Refinement.EvaluatorType.AllUserDefinedEvents"/>;
    /// like its siblings it only writes what it is given to its listener.
    /// </summary>
    public class AllUserDefinedEvents : Evaluator
    {
        public AllUserDefinedEvents()
        {
        }
    }
}
