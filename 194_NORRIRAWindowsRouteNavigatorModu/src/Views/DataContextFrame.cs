/*
 * Keeps a Frame's hosted content bound to the Frame's DataContext: on load the content takes it
 * only if it has none, and on every later change the Frame's context is pushed down.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace NORRIRA.Windows.RouteNavigatorModule.Views
{
  /// <summary>
  /// Utility class for automatically connecting a Frame's DataContext
  /// with its content's DataContext.
  /// </summary>
  public abstract class DataContextFrame : Frame
  {
    /// <summary>
    /// Creates a new <see cref="DataContextFrame"/> instance.
    /// </summary>
    protected DataContextFrame()
    {
      NavigationUIVisibility = NavigationUIVisibility.Hidden;
      // Navigation buttons stay hidden, and the frame keeps its own back and forward journal
      // rather than sharing the host window's.
      JournalOwnership = JournalOwnership.OwnsJournal;

      Loaded += OnLoaded;
      DataContextChanged += OnDataContextChanged;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
      Frame frame = sender as Frame;
      if (null == frame)
      {
        return;
      }

      FrameworkElement element = frame.Content as FrameworkElement;
      
      // Content that already has its own DataContext keeps it at load time, but
      // OnDataContextChanged below overwrites it regardless.
      if (element != null && element.DataContext == null)
      {
        element.DataContext = frame.DataContext;
      }
    }

    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      Frame frame = sender as Frame;
      if (null == frame)
      {
        return;
      }

      FrameworkElement element = frame.Content as FrameworkElement;
      
      if (element != null)
      {
        element.DataContext = frame.DataContext;
      }
    }
  }
}
