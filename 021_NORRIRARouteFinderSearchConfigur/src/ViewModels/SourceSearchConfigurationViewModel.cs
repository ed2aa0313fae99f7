namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    #region Using Directives

    using System;
    using System.IO;
    using System.Linq.Expressions;

    using Microsoft.Practices.Prism.Commands;

    using NORRIRA.RouteFinder.Common;
    using NORRIRA.RouteFinder.Common.SearchRules;
    using NORRIRA.RouteFinder.Common.Settings;

    #endregion

    /// <summary>
    /// View-model for the SourceSearchConfiguration view.
    /// </summary>
    public class SourceSearchConfigurationViewModel : SearchConfigurationViewModelBase<SourceSearchRule>
    {
        #region Private fields

        /// <summary>
        /// The database <see cref="ISearchManager"/>.
        /// </summary>
        private readonly ISearchManager searchManager;

        /// <summary>
        /// The <see cref="IDialogService"/>.
        /// </summary>
        private readonly IDialogService dialogService;

        /// <summary>
        /// The browse command.
        /// </summary>
        private DelegateCommand browseCommand;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SourceSearchConfigurationViewModel"/> class.
        /// </summary>
        /// <param name="searchManager">
        /// The database <see cref="ISearchManager"/> to be used.
        /// </param>
        /// <param name="dialogService">
        /// The <see cref="IDialogService"/> to be used.
        /// </param>
        public SourceSearchConfigurationViewModel(ISearchManager searchManager, IDialogService dialogService)
        {
            this.searchManager = searchManager;
            this.dialogService = dialogService;
            this.BrowseCommand = new DelegateCommand(this.OnBrowse, this.CanBrowse);
            this.searchManager.SearchStarted += this.OnSearchStarted;
        }
        #region View-model properties

        /// <summary>
        /// Gets the Browse command.
        /// </summary>
        /// <value>
        /// The command that invokes the database source.
        /// </value>
        public DelegateCommand BrowseCommand
        {
            get
            {
                return this.browseCommand;
            }
            set
            {
                this.browseCommand = value;
            }
        }

        /// <summary>
        /// Gets or sets the Path.
        /// </summary>
        /// <value>
        /// The open database source.
        /// </value>
        public string Path
        {
            get
            {
                return RouteFinderConfigurationSettings.Instance.Path;
            }

            set
            {
                RouteFinderConfigurationSettings.Instance.Path = value;
                RouteFinderConfigurationSettings.Instance.Save();
                this.OnPropertyChanged(() => this.Path);
            }
        }
        #endregion

        #region View-model methods

        /// <summary>
        /// Called whenever the Browse command is invoked.
        /// </summary>
        private void OnBrowse()
        {
            var selectedFolder = this.dialogService.ShowDirectorySelectDialog(null);
            if (selectedFolder != null)
            {
                this.Path = selectedFolder.FullName;
            }
        }

        /// <summary>
        /// Returns a value indicating whether the Browse command can be invoked.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the Browse command can be invoked,
        /// otherwise <see langword="false"/>.
        /// </returns>
        private bool CanBrowse()
        {
            return true;
        }

        /// <summary>
        /// Called whenever a search is being started.
        /// </summary>
        /// <param name="sender">
        /// The object that raised the event.
        /// </param>
        /// <param name="eventArgs">
        /// The event arguments.
        /// </param>
        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            this.Rule.Directory = string.IsNullOrEmpty(this.Path) ? null : new DirectoryInfo(this.Path);
        }
        #endregion
    }
}
