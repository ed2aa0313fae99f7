/*
 * Contract for one diary note: editable text, its attachments and its edit state.
 */
using System.Collections.ObjectModel;
using NORRIRA.RouteDiary.Core;

namespace NORRIRA.RouteDiary.Common
{
  public interface INote : ITimestamped
  {
    string Text { get; set; }
    ObservableCollection<AttachmentEntry> Attachments { get; }
    NoteState State { get; }
    void AddAttachment(AttachmentEntry attachment);
  }
}
