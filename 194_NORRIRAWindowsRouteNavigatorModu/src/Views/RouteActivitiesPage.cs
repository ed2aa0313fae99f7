/*
 * Opens a details page for the clicked activity link and, when that page returns, takes its result
 * back as this page's DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using NORRIRA.Windows.RouteNavigatorModule.ViewModels;

namespace NORRIRA.Windows.RouteNavigatorModule.Views
{
  public partial class RouteActivitiesPage
  {
  public RouteActivitiesPage()
  {
    InitializeComponent();
  }

    private void OnShowActivityDetails(object sender, RoutedEventArgs e)
    {
      // These casts throw if the event source is not a Hyperlink or if either data context has
      // another type.
      RouteActivityDetailsPageFunction detailsPage = new RouteActivityDetailsPageFunction((RouteServiceInformationModel) ((Hyperlink) e.Source).DataContext, (RouteServiceInformationCollectionModel) DataContext);
      
      detailsPage.Return += OnReturn;
      NavigationService.Navigate(detailsPage);
    }

    private void OnReturn(object sender, ReturnEventArgs<RouteServiceInformationCollectionModel> e)
    {
      DataContext = e.Result;
    }
  }
}
