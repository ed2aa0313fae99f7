/*
 * Edit state of a note: new, committed, or edited after committing.
 */
namespace NORRIRA.RouteDiary.Common
{
  public enum NoteState
  {
    New,
    Committed,
    Edited,
  }
}
