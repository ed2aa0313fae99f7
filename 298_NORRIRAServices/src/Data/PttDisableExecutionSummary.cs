using System;

using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.Data
{
   // Summary which is used to report the results of PttDisable services.
   public class PttDisableExecutionSummary : ServiceExecutionSummary
   {
      #region Constructors

      /// <summary>
      /// Instantiates a new instance of the push-to-talk disable execution summary object.
      /// </summary>
      /// <param name="result">Specifies the session result to be used with this instance.</param>
      public PttDisableExecutionSummary(SessionResult result)
      {
         if (result == null)
            throw new ArgumentNullException(Resources.Nameof_result);
      }
      /// <summary>
      /// Instantiates a new instance of the push-to-talk disable execution summary object.
      /// </summary>
      public PttDisableExecutionSummary()
      {
      }

      #endregion
    }
}
