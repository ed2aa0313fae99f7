using System.ComponentModel;
using System.Drawing;
using NORRIRA.Core;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;

using NORRIRA.Services.Properties;
using NORRIRA.Services.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.License;

namespace NORRIRA.Services.Data
{
   /// <summary>
   /// The class representing the PttEnable service (IDs: 8231).
   /// </summary>    
   [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
   [ServiceIdentityLicenseAttribute(ServiceIdentity.PttEnable)]
   [ServiceIdentity(ServiceIdentity.PttEnable)]
   [Service("PttEnableServiceDescription", typeof(Resources), ServiceCategories.Voice, typeof (PttEnableSettings))]
   [ToolboxBitmap(typeof(ResourceFinder), PttEnable.Bitmap)]
   public class PttEnable : ConcreteService<IPttEnableExecuter, SessionResult, PttEnableSettings, PttEnableSettings>
   {
      #region Constructors

      /// <summary>
      /// Instantiates a new instance of the PttEnable class using the specified provider instance identity.
      /// </summary>
      /// <param name="pttEnableExecuter">The executer to be used with the the service being instantiated.</param>
      /// <param name="providerInstanceIdentity">The provider instance identity to instantiate this instance with.</param>
      /// <param name="sessionFactory">Specifies the session factory to be used with this session.</param>
      /// <param name="manager">Specifies the service manager to be used with this session.</param>
      public PttEnable(IPttEnableExecuter[] pttEnableExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) : base(pttEnableExecuter, providerInstanceIdentity, sessionFactory, manager)
      {
      }
      #endregion

      #region ConcreteService<IPttEnableExecuter,SessionResult> Members

      /// <summary>
      /// Gets the execution summary for the specified execution result.
      /// </summary>
      /// <param name="result">The execution result containing information regarding the execution summary to be provided.</param>
      /// <returns>Returns the execution result corresponding to the specified execution summary.</returns>
      protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(SessionResult result)
      {
         return new PttEnableExecutionSummary(result);
      }

      #endregion

      #region Public Properties

      /// <summary>
      /// Bitmap.
      /// </summary>
      public const string Bitmap = "ServicesVoiceCon.png";

      #endregion
   }
}
