using System.IO;
using System.Threading.Tasks;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.RouteDiary.Control.ViewModels;

namespace NORRIRA.RouteDiary.Control.Views
{
    /// <summary>
    /// Creates a new library under the name given and selects it; completes with true once it is created.
    /// </summary>
    public partial class CreateLibraryView : UserControl, IConfigurationView<bool>
    {
        private readonly ControlViewModel controlViewModel;
        private readonly TaskCompletionSource<bool> completionSource = new TaskCompletionSource<bool>();
        private string libraryName;

        public CreateLibraryView(ControlViewModel controlViewModel)
        {
            InitializeComponent();
            this.controlViewModel = controlViewModel;
            CreateCommand = new DelegateCommand(OnCreate, CanCreate);
            CancelCommand = new DelegateCommand(() => completionSource.SetResult(false));
            DataContext = this;
        }

        public Task<bool> Completed
        {
            get { return completionSource.Task; }
        }

        public DelegateCommand CreateCommand { get; private set; }

        public DelegateCommand CancelCommand { get; private set; }

        public string LibraryName
        {
            get { return libraryName; }
            set
            {
                libraryName = value;
                CreateCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanCreate()
        {
            return !string.IsNullOrWhiteSpace(libraryName)
                && libraryName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && !controlViewModel.RouteDiaryManager.StorageManager.AvailableLibraries.Contains(libraryName);
        }

        private void OnCreate()
        {
            completionSource.SetResult(controlViewModel.RouteDiaryManager.StorageManager.CreateAndSelectLibrary(libraryName));
        }
    }
}
