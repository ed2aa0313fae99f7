namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    /// <summary>
    /// Specifies strategies for adding an item to a repository with dynamic weights.
    /// </summary>
    public enum ItemAdditionStrategy
    {
        /// <summary>
        /// Always add the item. If an item with the same identity exists, it is overwritten.
        /// </summary>
        AlwaysAdd,
        /// <summary>
        /// Only add the item if its weight is higher than the highest weight within
        /// the repository. If an item with the same identity exists, it is overwritten.
        /// </summary>
        OnlyAddIfHigherThanHighestWeight,

        // The name the collection reads AlwaysAdd by (guess): a full collection always takes the new item and drops
        // the item of lowest weight.
        AddCurrentItemIfHigherWeightThanLowestWeight = AlwaysAdd
    }
}
