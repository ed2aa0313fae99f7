/*
 * Bindable contract exposing the diary's notes, positions and notifications as observable
 * collections for views to watch.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Common
{
  public interface IRouteDiaryStorage : INotifyPropertyChanged
  {
    ObservableCollection<INote> Notes { get; }
    ObservableCollection<Position> Positions { get; }
    ObservableCollection<Notification> Notifications { get; }
  }
}
