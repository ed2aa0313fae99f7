using System;
using System.Linq;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.Windows.NavigatorCommon.Services;
using NORRIRA.Windows.NavigatorCommon.ViewModels;
using System.IO;

namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
  /// <summary>
  /// ViewModel used by <see cref="NORRIRA.Windows.RouteNavigatorModule.Views.RouteView"/> objects.
  /// </summary>
  public class RouteViewModel : NavigatorViewModel<RouteModel>
  {
    /// <summary>
    /// Creates a new <see cref="RouteViewModel"/> instance.
    /// </summary>
    /// <param name="labelManager">
    /// Used for detecting label changes and updating <see cref="RouteModel"/> instances.
    /// </param>
    /// <param name="readerManager">
    /// Used for retrieving <see cref="IRouteReader"/> instances, i.e. opened routes.
    /// </param>
    /// <param name="contextQueue">
    /// Required base class dependency, supplied by the container.
    /// </param>
    /// <param name="container">
    /// Container which is used for resolving dependencies.
    /// </param>
    public RouteViewModel(IPostProcessingLabelManager labelManager, 
                          IRouteReaderManager readerManager,
                          IContextSwitchQueue contextQueue,
                          IUnityContainer container)
      : base(contextQueue)
    {
      labelManager.LabelChanged += OnLabelChanged;
      readerManager.Closed += OnRouteClosed;
      routeReaderManager = readerManager;
      routeReaderManager.Opened += OnRouteOpened;

      this.container = container;
      CopyFullPathToClipboardCommand = new DelegateCommand(CopyFullPathToClipboard);
      CopyFileNameToClipboardCommand = new DelegateCommand(CopyFileNameToClipboard);
    }

    /// <summary>
    /// Gets or sets a command used to copy current row full path to clipboard.
    /// </summary>
    public DelegateCommand CopyFullPathToClipboardCommand { get; set; }

    /// <summary>
    /// Gets or sets a command used to copy current row file name to clipboard.
    /// </summary>
    public DelegateCommand CopyFileNameToClipboardCommand { get; set; }

    /// <summary>
    /// Copies current item's file path to clipboard.
    /// </summary>
    public void CopyFullPathToClipboard()
    {
      RouteModel model = EntriesViewModel.View.CurrentItem as RouteModel;
      if (model != null && model.RouteFilePath != null)
      {
        System.Windows.Clipboard.SetText(model.RouteFilePath);
      }
    }

    /// <summary>
    /// Copies current item's file name to clipboard.
    /// </summary>
    public void CopyFileNameToClipboard()
    {
      RouteModel model = EntriesViewModel.View.CurrentItem as RouteModel;
      if (model != null)
      {
        if (model.FileName != null)
        {
          System.Windows.Clipboard.SetText(model.FileName);
        }
      }
    }

    #region Internals: Open files

    internal bool CanOpen(string fileName)
    {
        return routeReaderManager.SupportedExtensions.Contains(Path.GetExtension(fileName));
    }

    internal void Open(string fileName)
    {
      routeReaderManager.Close();
      routeReaderManager.Open(new Uri(fileName));
    }
    #endregion

    #region Route Reader Manager

    private readonly IUnityContainer container;
    private readonly IRouteReaderManager routeReaderManager;

    private void OnRouteClosed(object sender, RouteEventArgs e)
    {
      // Since we are going to modify Entries collection,
      // but we are outside of GUI context, we need to update entried "later"
      ContextQueue.Put(() =>
                       {
                         RouteModel model = Entries.FirstOrDefault(rm => rm.Identity == e.Identity);
                         if (model != null)
                         {
                           Entries.Remove(model);
                         }
                       });
    }

    private void OnRouteOpened(object sender, OpenEventArgs e)
    {
      // Since we are going to modify Entries collection,
      // but we are outside of GUI context, we need to update entried "later"
      ContextQueue.Put(() =>
                       {
                         IRouteReader reader = routeReaderManager.GetReader(e.Identity);
                         if (reader != null)
                         {
                           RouteModel model = container.Resolve<RouteModel>(new DependencyOverride<IRouteReader>(reader));
                           if (model != null)
                           {
                             Entries.Add(model);
                           }
                         }
                       });
    }
    #endregion

    #region Label manager
    private void OnLabelChanged(object sender, LabelChangedEventArgs labelChangedEventArgs)
    {
      RouteModel model = Entries.Where(e => e.Identity == labelChangedEventArgs.Identity.RouteIdentity)
                                .FirstOrDefault();
      
      if (model != null)
      {
        model.OnLabelChanged(sender, labelChangedEventArgs);
      }
    }
    #endregion
  }
}
