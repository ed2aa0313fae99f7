using System;

using NORRIRA.Core;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.Data
{
   /// <summary>
   /// Summary which is used to report the results of PttReleaseFloor services.
   /// </summary>   
   public class PttReleaseFloorExecutionSummary : ServiceExecutionSummary
   {
      /// <summary>
      /// Instantiates a new instance of the push-to-talk release floor execution summary object.
      /// </summary>
      /// <param name="result">Specifies the session result to be used with this instance.</param>      
      public PttReleaseFloorExecutionSummary(SessionResult result)
      {
         if (result == null)
            throw new ArgumentNullException(Resources.Nameof_result);
      }

      /// <summary>
      /// Instantiates a new instance of the push-to-talk release floor execution summary object.
      /// </summary>
      public PttReleaseFloorExecutionSummary()
      {
      }
   }
}
