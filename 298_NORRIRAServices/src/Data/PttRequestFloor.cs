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

namespace NORRIRA.Services.Data
{
   /// <summary>
   /// The class representing the PttRequestFloor service (IDs: 8225).
   /// </summary>   
   [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
   [ServiceIdentityLicenseAttribute(ServiceIdentity.PttRequestFloor)]
   [ServiceIdentity(ServiceIdentity.PttRequestFloor)]
   [Service("PttRequestFloorServiceDescription", typeof(Resources), ServiceCategories.Voice, typeof (PttRequestFloorSettings))]
   [ToolboxBitmap(typeof(ResourceFinder), PttRequestFloor.Bitmap)]
   public class PttRequestFloor : ConcreteService<IPttRequestFloorExecuter, SessionResult, PttRequestFloorSettings, PttRequestFloorSettings>
   {
      #region Constructors

      /// <summary>
      /// Instantiates a new instance of the PttRequestFloor class using the specified provider instance identity.
      /// </summary>
      /// <param name="executer">The executer to be used with the the service being instantiated.</param>
      /// <param name="providerInstanceIdentity">The provider instance identity to instantiate this instance with.</param>
      /// <param name="sessionFactory">Specifies the session factory to be used with this session.</param>
      /// <param name="manager">Specifies the service manager to be used with this session.</param>
      public PttRequestFloor(IPttRequestFloorExecuter[] executer, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) : base(executer, providerInstanceIdentity, sessionFactory, manager)
      {
      }

      #endregion

      #region ConcreteService<IPttRequestFloorExecuter,SessionResult> Members

      /// <summary>
      /// Gets the execution summary for the specified execution result.
      /// </summary>
      /// <param name="result">The execution result containing information regarding the execution summary to be provided.</param>
      /// <returns>Returns the execution result corresponding to the specified execution summary.</returns>
      protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(SessionResult result)
      {
         return new PttRequestFloorExecutionSummary(result);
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
