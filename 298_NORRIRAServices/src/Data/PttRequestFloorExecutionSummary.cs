using System;

using NORRIRA.Core;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.Data
{
   /// <summary>
   /// Summary which is used to report the results of PttRequestFloor services.
   /// </summary>   
   public class PttRequestFloorExecutionSummary : ServiceExecutionSummary
   {
      #region Constructors
      /// <summary>
      /// Instantiates a new instance of the push-to-talk request floor execution summary object.
      /// </summary>
      /// <param name="result">Specifies the session result to be used with this instance.</param>
      public PttRequestFloorExecutionSummary(SessionResult result)
      {
         if (result == null)
            throw new ArgumentNullException(Resources.Nameof_result);
      }

      /// <summary>
      /// Instantiates a new instance of the push-to-talk request floor execution summary object.
      /// </summary>
      public PttRequestFloorExecutionSummary()
      {
      }
      #endregion
   }
}
