namespace NORRIRA.Mediator.Common.PrivateData
{
    /// <summary>
    /// The index under which a <see cref="PrivateDataRecord"/> is kept in private data; it is
    /// written and read as an Int32. The mediator client reads its product keys under ProductKeys
    /// (it calls the index StoreSlot); the number is a guess.
    /// </summary>
    internal enum RecordKey
    {
        ProductKeys
    }
}
