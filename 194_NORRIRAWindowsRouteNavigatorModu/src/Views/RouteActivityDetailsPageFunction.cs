using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using NORRIRA.Windows.RouteNavigatorModule.ViewModels;

namespace NORRIRA.Windows.RouteNavigatorModule.Views
{
  public partial class RouteActivityDetailsPageFunction 
  {
    private readonly RouteServiceInformationCollectionModel context;

    public RouteActivityDetailsPageFunction(RouteServiceInformationModel model, RouteServiceInformationCollectionModel context)
    {
      InitializeComponent();

      DataContext = model;
      this.context = context;
    }

    private void OnBack(object sender, RoutedEventArgs e)
    {
      OnReturn(new ReturnEventArgs<RouteServiceInformationCollectionModel>(context));
    }

    private void TextBlockCopyText(object sender, RoutedEventArgs e)
    {
      MenuItem menuItem = sender as MenuItem;
      if (null == menuItem)
      {
        return;
      }

      ContextMenu contextMenu = menuItem.Parent as ContextMenu;

      // PlacementTarget is property of ContextMenu that represents the element on which the user right clicked.
      // Since menu items only contain the text "Copy", we need to make specific element in the display tree of source control.
      // Hence we get PlacementTarget from the parent ContextMenu
      if (contextMenu != null)
      {
        TextBlock tb = contextMenu.PlacementTarget as TextBlock;

        if(tb != null)
        {
          Clipboard.SetText(tb.Text);
        }
      }
    }
  }
}
