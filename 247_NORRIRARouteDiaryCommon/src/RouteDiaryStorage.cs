/*
 * Holds the diary's notes, positions and notifications in observable collections and is serialized
 * as a data contract. Single-item adds append to the existing collection, while bulk adds build a
 * merged list and swap in a new collection through the private setters, which raise
 * PropertyChanged. Views watching only the old collection's CollectionChanged therefore miss bulk
 * merges.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.RouteDiary.Core;
using NORRIRA.RouteDiary.Core.Contracts;

namespace NORRIRA.RouteDiary.Common
{
  /// <summary>
  /// The KnownType entries let serialization write and read Note and UserNote objects held behind
  /// the INote element type.
  /// </summary>
  [DataContract, KnownType(typeof(Note)), KnownType(typeof(UserNote))]
  public sealed class RouteDiaryStorage : IRouteDiaryStorage
  {
    #region INotifyPropertyChanged

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    #endregion

    private ObservableCollection<INote> notes;
    private ObservableCollection<Position> positions;
    private ObservableCollection<Notification> notifications;

    #region ctor

    public RouteDiaryStorage()
    {
      notes = new ObservableCollection<INote>();
      positions = new ObservableCollection<Position>();
      notifications = new ObservableCollection<Notification>();
    }

    #endregion ctor

    /// <summary>
    /// IsRequired makes deserialization fail when the member is missing, and the private setter
    /// lets the serializer assign the list.
    /// </summary>
    [DataMember(Name = "notes", IsRequired = true)]
    public ObservableCollection<INote> Notes
    {
      get { return notes; }
      private set { notes = value; RaisePropertyChanged("Notes"); }
    }

    [DataMember(Name = "positions", IsRequired = true)]
    public ObservableCollection<Position> Positions
    {
      get { return positions; }
      private set { positions = value; RaisePropertyChanged("Positions"); }
    }

    [DataMember(Name = "notifications", IsRequired = true)]
    public ObservableCollection<Notification> Notifications
    {
      get { return notifications; }
      private set { notifications = value; RaisePropertyChanged("Notifications"); }
    }

    /// <summary>
    /// Appends in place, so the collection itself reports the change and no PropertyChanged is
    /// raised.
    /// </summary>
    internal void AddPosition(Position position)
    {
      positions.Add(position);
    }

    internal void AddNotifications(IEnumerable<Notification> notifications)
    {
      // The merged list is sorted by Timestamp, and OrderBy is stable, so for equal timestamps
      // incoming items come before existing ones.
      var concatenated = notifications.Concat(this.notifications)
                                      .OrderBy(note => note.Timestamp)
                                      .ToList();
      this.Notifications = new ObservableCollection<Notification>(concatenated);
    }

    /// <summary>
    /// Same merge as for notifications: the incoming notes and the stored notes are sorted by
    /// Timestamp, then a new collection replaces the old one.
    /// </summary>
    internal void AddNotes(IEnumerable<INote> notes)
    {
      var concatenated = notes
        .Concat(this.notes)
        .OrderBy(n => n.Timestamp)
        .ToList();

      this.Notes = new ObservableCollection<INote>(concatenated);
    }

    internal void AddNote(INote note)
    {
      notes.Add(note);
    }

    /// <summary>
    /// Unlike the other bulk adds this does not sort, so the incoming positions end up before the
    /// existing ones.
    /// </summary>
    internal void AddPositions(IEnumerable<Position> positions)
    {
      var concatenated = positions
        .Concat(this.Positions)
        .ToList();

      this.Positions = new ObservableCollection<Position>(concatenated);
    }

    /// <summary>
    /// Empties the current collections in place without replacing them, so no PropertyChanged is
    /// raised.
    /// </summary>
    internal void Clear()
    {
      Notes.Clear();
      Positions.Clear();
      Notifications.Clear();
    }

    private void RaisePropertyChanged(string propertyName)
    {
      // Copying the handler first keeps it from turning null between the check and the call.
      var eh = this.PropertyChanged;
      if (null != eh)
        eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
  }
}
