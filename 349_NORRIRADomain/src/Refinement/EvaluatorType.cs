namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Describes the type of evaluator that a service provider supports.
    /// </summary>
    public enum EvaluatorType
    {
        /// <summary>
        /// Not initialized
        /// </summary>
        None,

        /// <summary>
        /// This is a type of evaluator that simply means that the service provider will call the
        /// eval method for the single active PN.
        /// </summary>
        FollowUE,

        /// <summary>
        /// A TVP is supporting the SIB evaluator. Input is the first neighbor's primary carrier channel
        /// and will activate the SIB1 decoding stuff.
        /// </summary>
        TvpPilotSib,

        /// <summary>
        /// A TVP is supporting the NeighborChannel evaluator, which expects input in the form of a collection 
        /// of channels
        /// </summary>
        NeighborChannels,

        /// <summary>
        /// A TVP that provides output for all user defined events, with a hardcoded identity, which is not
        /// a spec pci identity
        /// </summary>
        AllUserDefinedEvents,

        // The evaluators the EMP/MIVOTO phone driver (048) asks for (values of their own).
        Build,

        PerLabel

    }
}
