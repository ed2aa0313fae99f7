namespace NORRIRA.Equipment.Altair.Products
{
  /// <summary>
  /// Settings required for the LogCreator setup.
  /// </summary>
  public interface ISetupInformation {
    /// <summary>
    /// Directory where to install LogCreator.
    /// </summary>
    string InstallDirectoryPath { get; }
    /// <summary>
    /// Port number used for protocol.
    /// </summary>
    int ProtocolPort { get; }
    /// <summary>
    /// Port number used for trace.
    /// </summary>
    int TracePort { get; }
    /// <summary>
    /// Process name of the LTE Manager
    /// </summary>
    string LteManagerProcessName { get; }
    /// <summary>
    /// Process name of the Connection Manager
    /// </summary>
    string ConnectionManagerProcessName { get; }
    /// <summary>
    /// Process name of the LogCreator
    /// </summary>
    string LogCreatorProcessName { get; }
    /// <summary>
    /// Path of the LogCreator batch file
    /// </summary>
    string LogCreatorBatchFilePath { get; }
    /// <summary>
    /// The path containing the LTE Manager dll
    /// </summary>
    string LteManagerFilePath { get; }
    /// <summary>
    /// Check validity of LogCreator setup information.
    /// </summary>
    bool IsValid { get; }
    /// <summary>
    /// Initialize.
    /// </summary>
    bool Initialize();
  }
}
