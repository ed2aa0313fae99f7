/*
 * The ways two items can relate; None is the zero default.
 */
namespace NORRIRA.DataModel
{
  [System.Serializable]
  public enum RelativeOrder
  {
    None,
    Less,
    Equal,
    Included,
    Includes,
    Partial,
    Greater,
  }
}
