/*
 * Contract for the object that runs a diary session: it holds the storage and disk manager,
 * connects and disconnects, keeps one active note that is committed or replaced, and exports. It
 * raises PropertyChanged so bound views can follow its state.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using NORRIRA.RouteDiary.Common.DiskStorage;
using NORRIRA.RouteDiary.Common.Export;

namespace NORRIRA.RouteDiary.Common
{
  public interface IRouteDiaryManager : INotifyPropertyChanged
  {
    IRouteDiaryStorage Storage { get; }
    DiskStorageManager StorageManager { get; }
    bool Connected { get; }
    INote ActiveNote { get; }
    void CommitActiveNote();
    void NewNote();
    bool TryConnect();
    void Disconnect();
    string ConnectionInformation { get; }
    /// <summary>
    /// The optional progress reporter receives pairs of a string and an integer while the export
    /// runs.
    /// </summary>
    Task<ExportResult> ExportAsync(string outputPath, string additionalInputPath, ExportType type, string additionalText, System.IProgress<System.Tuple<string, int>> progress = null);

    bool ConfigurationMode { get; set; }
  }
}
