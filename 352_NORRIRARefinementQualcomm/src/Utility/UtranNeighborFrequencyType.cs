namespace NORRIRA.Refinement.Qualcomm.Utility
{
    /// <summary>
    /// Explicit values 0, 1 and 2 fix each category's number regardless of member order.
    /// </summary>
    enum UtranNeighborFrequencyType
    {
        /// <summary>
        /// Intra Frequency Neighbor
        /// </summary>
        IntraFrequency = 0x00,
        /// <summary>
        /// Inter Frequency Neighbor
        /// </summary>
        InterFrequency = 0x01,
        /// <summary>
        /// Mixed
        /// </summary>
        Mixed = 0x02,
        // Written: WcdmaNeighborListAccumulator's name for the intra frequency neighbour (alias).
        Intra = IntraFrequency
    }
}
