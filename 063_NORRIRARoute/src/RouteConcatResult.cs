using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Route
{
   /// <summary>
   /// Class containing the result from a concat operation on a folder of route files.
   /// Holds some information about each file and if they succeeded.
   /// </summary>
   public sealed class RouteConcatResult
   {
      private readonly string errorMessage;
      private readonly Dictionary<string, string> resultsDictionary;

      public RouteConcatResult()
      {
         resultsDictionary = new Dictionary<string, string>();
         errorMessage = string.Empty;
      }
      
      // Written: the concatenator's result when it fails before any file.
      public RouteConcatResult(string errorMessage)
         : this()
      {
         this.errorMessage = errorMessage ?? string.Empty;
      }

      public string ErrorMessage {
         get { return errorMessage; }
      }

      public bool Success {
         get { return string.IsNullOrEmpty(ErrorMessage) && Results.All(kvp => string.IsNullOrEmpty(kvp.Value)); }
      }

      public IReadOnlyCollection<KeyValuePair<string, string>> Results {
         get { return resultsDictionary; }
      }

      internal void Add(string file, string error = "") {
         resultsDictionary[file] = error;
      }
   }
}
