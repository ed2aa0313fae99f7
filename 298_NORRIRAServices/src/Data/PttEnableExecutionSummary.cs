using System;

using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.Data
{
   // Summary which is used to report the results of PttEnable services.
   public class PttEnableExecutionSummary : ServiceExecutionSummary
   {
      #region Constructors

      /// <summary>
      /// Instantiates a new instance of the push-to-talk enable execution summary object.
      /// </summary>
      /// <param name="result">Specifies the session result to be used with this instance.</param>
      public PttEnableExecutionSummary(SessionResult result)
      {
         if (result == null)
            throw new ArgumentNullException(Resources.Nameof_result);
      }
      /// <summary>
      /// Instantiates a new instance of the push-to-talk enable execution summary object.
      /// </summary>
      public PttEnableExecutionSummary()
      {
      }

      #endregion
   }
}
