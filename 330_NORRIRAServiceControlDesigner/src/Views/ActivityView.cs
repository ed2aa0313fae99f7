/*
 * Hosts a designer panel that lists activities from an ActivityModel, grouped by category and
 * filtered by the filter chosen in a combo box, and lets the user drag them out as toolbox items.
 * The model is built from an ActivityManager taken from the service provider and serves as the
 * DataContext. Picking a filter or refreshing rebuilds the list's grouping, and dragging a
 * selected item serializes it through IToolboxService.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Drawing.Design;
using System.Linq;
using NORRIRA.Domain.ServiceControl;

namespace NORRIRA.ServiceControl.Designer.Views
{
  public partial class ActivityView : UserControl
  {
    private IServiceProvider m_serviceProvider;

    public ActivityView(IServiceProvider provider)
    {
      ServiceProvider = provider;

      var manager = ServiceProvider.GetService(typeof(ActivityManager)) as ActivityManager;
      // The model is set before InitializeComponent, so handlers that run during initialization
      // already find it through the DataContext.
      Model = new ActivityModel(manager);

      InitializeComponent();

      m_comboBox.SelectedIndex = 0;
    }

    internal void TriggerRefresh()
    {
      // OnRefresh ignores its arguments, so null event args are fine.
      OnRefresh(this, null);
    }

    private IServiceProvider ServiceProvider
    {
      get { return m_serviceProvider; }
      set { m_serviceProvider = value; }
    }

    private ActivityModel Model
    {
      get { return DataContext as ActivityModel; }
      set { DataContext = value; }
    }

    private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Added items that are not an ActivityFilter become null entries rather than being dropped.
      var filter = e.AddedItems.Cast<object>().Select(@add => @add as ActivityFilter);

      Model.SetFilter(filter);

      UpdateListView();
    }

    private void UpdateListView()
    {
      ICollectionView view = CollectionViewSource.GetDefaultView(Model.Activities);
      var desc   = new PropertyGroupDescription();

      // Listing the group names ahead of time orders the categories by label and keeps groups that
      // have no items.
      foreach(var cat in Model.Categories.OrderBy(cat => cat.Label.Content))
        desc.GroupNames.Add(cat);

      // An empty property name groups and sorts on each item itself.
      desc.PropertyName = "";

      // The default view lasts across calls, so the groups are cleared before the rebuilt one is
      // added, and the sort is added only once.
      view.GroupDescriptions.Clear();
      view.GroupDescriptions.Add(desc);

      if (view.SortDescriptions.Count == 0)
        view.SortDescriptions.Add(new SortDescription("", ListSortDirection.Ascending));

      m_listView.ItemsSource = view;
    }

    private void OnMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
    {
      if (sender == null)                return;
      base.OnMouseMove(e);
      if (e.LeftButton != MouseButtonState.Pressed) return;

      if (m_listView.SelectedItem == null ||
        e.OriginalSource.GetType() == typeof(Thumb))
        return;

      var activity = m_listView.SelectedItem;
      if (activity == null)
        return;

      ActivityItem activityItem = activity as ActivityItem;
      if (activityItem == null)
        return;

      ToolboxItem toolboxItem = activityItem.CreateToolboxItem();
      if (toolboxItem == null)
        return;

      var toolbox = ServiceProvider.GetService(typeof(IToolboxService)) as IToolboxService;
      if (toolbox == null)
        return;

      object serializedObject = toolbox.SerializeToolboxItem(toolboxItem);

      // This call blocks until the drop ends.
      DragDrop.DoDragDrop(this, serializedObject, DragDropEffects.Copy | DragDropEffects.Move);
    }

    private void OnDropDownOpened(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Wait;
      Model.RefreshFilters();
      this.Cursor = Cursors.Arrow;
    }

    private void OnRefresh(object sender, RoutedEventArgs e)
    {
      this.Cursor = Cursors.Wait;

      Model.Refresh();

      UpdateListView();

      // After a reload the first filter is selected again.
      m_comboBox.SelectedIndex = 0;

      this.Cursor = Cursors.Arrow;
    }
  }
}
