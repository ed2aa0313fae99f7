namespace NORRIRA.RouteDiary.Common.DiskStorage
{
  /// <summary>
  /// Represents the current access mode of the storage file.
  /// </summary>
  enum StorageState
  {
    /// <summary>
    /// The file was closed just right now.
    /// </summary>
    None,
    /// <summary>
    /// Represents opened mode for read-only operations.
    /// </summary>
    OpenRead,
    /// <summary>
    /// Represents opened mode for read and write operations.
    /// </summary>
    OpenWrite
  }
}
