using System.Runtime.CompilerServices;

// The data model reads Data's buffer without a copy (Data.GetInternalDataUnsafe).
[assembly: InternalsVisibleTo("NORRIRA.DataModel")]
[assembly: InternalsVisibleTo("NORRIRA.Route.Storage")]
