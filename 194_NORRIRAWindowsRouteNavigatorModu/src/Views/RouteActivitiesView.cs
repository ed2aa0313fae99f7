/*
 * On any data context change, steps back one journal entry if there is one to go back to.
 */
using System.Windows;

namespace NORRIRA.Windows.RouteNavigatorModule.Views
{
  public partial class RouteActivitiesView
  {
    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      if (!NavigationService.CanGoBack)
      {
          return;
      }
      NavigationService.GoBack();
    }
  }
}
