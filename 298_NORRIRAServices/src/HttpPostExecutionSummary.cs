using System;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
   [Serializable]
   public class HttpPostExecutionSummary : DataServiceExecutionSummaryBase
   {
      private const string UploadedUrlLabel = "UploadedUrl";
      #region Public Methods
      /// <summary>
      /// Initializes a new instance of the <see cref="HttpPostExecutionSummary"/> class.
      /// </summary>
      public HttpPostExecutionSummary()
      {
         AddProperty(UploadedUrlLabel, string.Empty);
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="HttpPostExecutionSummary"/> class with the specified
      /// result.
      /// </summary>
      /// <param name="result">The result.</param>
      public HttpPostExecutionSummary(HttpPostSessionResult result) : base(result)
      {
         AddProperty(UploadedUrlLabel, string.Empty);
         UploadedUrl = result.UploadedUrl;
      }
      #endregion

      #region Public Properties

      /// <summary>
      /// Gets the address of the target to which the resource is being uploaded.
      /// </summary>
      public Uri UploadedUrl
      {
         get { return (Uri)this[UploadedUrlLabel]; }
         private set { this[UploadedUrlLabel] = value; }
      } 
      #endregion
   }
}
