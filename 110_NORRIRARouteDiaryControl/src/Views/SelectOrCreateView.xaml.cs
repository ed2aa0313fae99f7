/*
 * A two-choice view whose single command, bound with a bool? parameter, completes the Completed
 * task with the user's answer. A null parameter is ignored and leaves the task pending.
 */
using System.Threading.Tasks;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.RouteDiary.Control.ViewModels;

namespace NORRIRA.RouteDiary.Control.Views
{

    public partial class SelectOrCreateView : IConfigurationView<bool>
    {
        private readonly TaskCompletionSource<bool> completionSource;
        public Task<bool> Completed
        {
            get { return completionSource.Task; }
        }

        public SelectOrCreateView()
        {
            InitializeComponent();
            DataContext = this;
            SelectionCommand = new DelegateCommand<bool?>(OnSelect);
            completionSource = new TaskCompletionSource<bool>();
        }

        #region SelectionCommand
        private DelegateCommand<bool?> selectionCommand;
        public DelegateCommand<bool?> SelectionCommand
        {
            get { return selectionCommand; }
            set { selectionCommand = value; }
        }
        #endregion

        /// <summary>
        /// Only the first choice with a value completes the task; SetResult throws if a result was
        /// already set.
        /// </summary>
        private void OnSelect(bool? selection)
        {
            if (selection.HasValue)
                completionSource.SetResult(selection.Value);
        }
    }
}
