namespace NORRIRA.Mediator.Common.PrivateData
{
    /// <summary>
    /// The index under which a <see cref="PrivateDataRecord"/> is kept in private data; it is
    /// written and read as an Int32. No caller names a member.
    /// </summary>
    internal enum RecordKey
    {
    }
}
