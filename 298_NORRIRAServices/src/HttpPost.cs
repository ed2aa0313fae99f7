using System.ComponentModel;
using System.Drawing;

using NORRIRA.Core;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;

using NORRIRA.Services.Properties;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
   /// <summary>
   /// Post the specified file to the destination address.
   /// </summary>   
   [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
   [ServiceIdentityLicenseAttribute(ServiceIdentity.HttpPost)]
   [ServiceIdentity(ServiceIdentity.HttpPost)]
   [Service("HttpPostServiceDescription", typeof(Resources), ServiceCategories.IP, typeof (HttpPostSettings))]
   [ToolboxBitmap(typeof(ResourceFinder), HttpPost.Bitmap)]
   public class HttpPost : ConcreteService<IHttpPostExecuter, HttpPostSessionResult, HttpPostSettings, HttpPostSettings>
   {
      #region Constructors

      /// <summary>
      /// Instantiates a new instance of the HTTP post service using the specified provider instance identity.
      /// </summary>
      /// <param name="httpPostExecuter">The executer to be used with the the service being instantiated.</param>
      /// <param name="providerInstanceIdentity">The provider instance identity to instantiate this instance with.</param>
      /// <param name="sessionFactory">Specifies the session factory to be used with this session.</param>
      /// <param name="manager">Specifies the service manager to be used with this session.</param>
      public HttpPost(IHttpPostExecuter[] httpPostExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) : base(httpPostExecuter, providerInstanceIdentity, sessionFactory, manager)
      {
      }

      #endregion

      #region ConcreteService<IHttpPostExecuter,HttpPostSessionResult> Members

      protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(HttpPostSessionResult result)
      {
         return new HttpPostExecutionSummary(result);
      }

      #endregion

      #region Public Properties

      /// <summary>
      /// Bitmap.
      /// </summary>
      public const string Bitmap = "ServicesIPCon.png";
      #endregion
   }
}
