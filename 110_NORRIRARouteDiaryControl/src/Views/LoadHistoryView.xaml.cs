/*
 * A WPF control that asks the user a yes/no choice and hands the answer back as a Task through
 * Completed. SelectionCommand receives the choice; when LoadHistoryEnabled is set, it first awaits
 * the storage manager's history load while exposing a progress model, and only then completes the
 * task. Property setters raise PropertyChanged so bindings refresh.
 */
using Microsoft.Practices.Prism.Commands;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Controls;
using NORRIRA.RouteDiary.Common;
using NORRIRA.RouteDiary.Control.ViewModels;

namespace NORRIRA.RouteDiary.Control.Views
{
	/// <summary>
	/// Interaction logic for LoadHistoryView.xaml
	/// </summary>
	public partial class LoadHistoryView : UserControl, IConfigurationView<bool>, INotifyPropertyChanged
	{
		private readonly ControlViewModel controlViewModel;
		/// <summary>
		/// Backs Completed; it can be set only once, so only the first non-null selection completes
		/// it.
		/// </summary>
		private readonly TaskCompletionSource<bool> completionSource;

		public LoadHistoryView(ControlViewModel controlViewModel)
		{
			InitializeComponent();

			this.controlViewModel = controlViewModel;
			this.completionSource = new TaskCompletionSource<bool>();
			// Bindings in the XAML resolve against this control's own properties.
			this.DataContext = this;
			this.SelectionCommand = new DelegateCommand<bool?>(this.OnSelection);
		}

		public Task<bool> Completed
		{
			get { return this.completionSource.Task; }
		}

		public DelegateCommand<bool?> SelectionCommand { get; set; }

		public IRouteDiaryManager RouteDiaryManager
		{
			get { return this.controlViewModel.RouteDiaryManager; }
		}

		private ProgressViewModel loadHistoryProgress;
		public ProgressViewModel LoadHistoryProgress
		{
			get { return this.loadHistoryProgress; }
			set
			{
				this.loadHistoryProgress = value;
				this.RaisePropertyChanged("LoadHistoryProgress");
			}
		}

		private bool loadHistoryEnabled;
		public bool LoadHistoryEnabled
		{
			get { return this.loadHistoryEnabled; }
			set
			{
				this.loadHistoryEnabled = value;
				this.RaisePropertyChanged("LoadHistoryEnabled");
			}
		}

		private async Task LoadHistory()
		{
			this.LoadHistoryProgress = new ProgressViewModel();
			// Progress<int> created here posts each report back to the captured UI context, so the
			// progress model is updated on the UI thread.
			var progressCallback = new Progress<int>(this.LoadHistoryProgress.UpdateProgressAction);
			await this.controlViewModel.RouteDiaryManager.StorageManager.LoadHistoryAsync(progressCallback);
			// Reset to null once loading finishes, so bindings no longer show a progress model.
			this.LoadHistoryProgress = null;
		}

		private async void OnSelection(bool? selection)
		{
			// A null selection is ignored and Completed stays pending.
			if (selection.HasValue)
			{
				if (this.LoadHistoryEnabled)
				{
					await this.LoadHistory();
				}
				// Set only after any history load has finished, so code awaiting Completed sees
				// the loaded history.
				this.completionSource.SetResult(selection.Value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
		{
			// The local copy keeps a handler removed between the check and the call from causing a
			// null invocation.
			var handlers = this.PropertyChanged;
			if (handlers != null)
			{
				handlers(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
