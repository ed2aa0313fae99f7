using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using NORRIRA.Windows.RouteNavigatorModule.ViewModels;

namespace NORRIRA.Windows.RouteNavigatorModule.Views
{
  /// <summary>
  /// The route navigator's view, which the module puts into the shell's route region: the opened routes by file
  /// name, and the route files dropped on it opened.
  /// </summary>
  public class RouteView : UserControl
  {
    private readonly RouteViewModel model;

    public RouteView(RouteViewModel model)
    {
      this.model = model;
      DataContext = model;
      AllowDrop = true;
      Drop += OnDrop;

      var routes = new ListBox { DisplayMemberPath = "FileName" };
      routes.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("EntriesViewModel.View"));
      Content = routes;
    }

    private void OnDrop(object sender, DragEventArgs e)
    {
      var files = e.Data.GetData(DataFormats.FileDrop) as string[];
      if (files == null)
      {
        return;
      }
      foreach (string file in files)
      {
        if (!model.CanOpen(file))
        {
          continue;
        }
        try
        {
          model.Open(file);
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message, Properties.Resources.RouteViewOnDropError_opening_file, MessageBoxButton.OK, MessageBoxImage.Error);
        }
        break;
      }
    }
  }
}
