/*
 * Selects the target kind for an export, HTML or local repository.
 */
namespace NORRIRA.RouteDiary.Common.Export
{
  public enum ExportType { Html, LocalRepository }
}
