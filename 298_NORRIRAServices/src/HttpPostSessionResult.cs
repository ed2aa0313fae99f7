using System;
using System.Linq;

using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
   public class HttpPostSessionResult : DataSessionResult
   {
      private const string UploadedUrlLabel = "UploadedUrl";
      #region Constructors

      /// <summary>
      /// Instantiates a new instance of the HttpPostSessionResult object with the specified parameters.
      /// </summary>
      /// <param name="transfer">Transfer object from which the parameters will be gathered for the transaction.</param>
      /// <param name="uploadedUrl">URI of the uploaded resource.</param>
      public HttpPostSessionResult(Transfer transfer, Uri uploadedUrl) : base(transfer)
      {
         if (uploadedUrl == null)
            throw new ArgumentNullException(
               "uploadedUrl");
         UploadedUrl = uploadedUrl;
      }
      #endregion

      #region Public Properties
      /// <summary>
      /// Gets the address of the uploaded resource.
      /// </summary>
      public Uri UploadedUrl
      {
         get { return (Uri)this[UploadedUrlLabel]; }
         private set { this[UploadedUrlLabel] = value; }
      } 
      #endregion
   }
}
