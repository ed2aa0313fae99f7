using System;

using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.Data
{
   /// <summary>
   /// Implements an execution summary of type <see cref="ServiceExecutionSummary"/> for push-to-talk end call services.
   /// </summary>   
   public class PttEndCallExecutionSummary : ServiceExecutionSummary
   {
      #region Constructors

      /// <summary>
      /// Instantiates a new instance of the push-to-talk end call execution summary object with the specified parameters.
      /// </summary>
      /// <param name="result">Session result object to be used in the execution summary.</param>
      public PttEndCallExecutionSummary(SessionResult result)
      {
         if (result == null)
            throw new ArgumentNullException(Resources.Nameof_result);
      }

      #endregion
   }
}
