using __NORRIRA = NORRIRA.Decoder.Text.SonyEricsson;
using __SE = NORRIRA.Decoder.Messages.SonyEricsson;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Message;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Refinement.Composer;
using NORRIRA.Services.Settings;
using NORRIRA.Transformation.EMP;

namespace NORRIRA.ServiceProvider.EMP
{
	public class Module : ServiceProviderModule
	{
		#region Construction and Destruction
		#endregion

		#region Delegates
		#endregion

		#region Events
		#endregion

		#region Properties
		#endregion

		#region Methods
		#region Protected
		protected override void OnRegisterDataReduction(Microsoft.Practices.Unity.IUnityContainer container)
		{
		}

		protected override void OnRegisterEquipment(Microsoft.Practices.Unity.IUnityContainer container)
		{
            container.RegisterType<AutoDetector, Equipment.EMP.EMPDetector>();
            container.RegisterType<AutoDetector, Equipment.EMP.DualSTEDetector>();
            container.RegisterType<AutoDetector, Equipment.EMP.EMPDetector2>();

			container.RegisterDerivedSetting<CpichScanSettings, Equipment.EMP.Settings.CpichScanSettings>(new Microsoft.Practices.Unity.InjectionConstructor());
			container.RegisterDerivedSetting<RssiScanSettings, Equipment.EMP.Settings.RssiScanSettings>(new Microsoft.Practices.Unity.InjectionConstructor());
			container.RegisterDerivedSetting<NetworkScanSettings, Equipment.EMP.Settings.NetworkScanSettings>(new Microsoft.Practices.Unity.InjectionConstructor());
		}

		protected override void OnRegisterMessageIdentification(Microsoft.Practices.Unity.IUnityContainer container)
		{
			container.RegisterType<Decoder.Framework.MessageIdentification.Decoder, __SE::SonyEricssonMessageIdentificationDecoder>();
		}

		protected override void OnRegisterRefinement(Microsoft.Practices.Unity.IUnityContainer container)
		{
			container.RegisterType<IComposerResolver, Refinement.EMP.Resolver>();
		}

		protected override void OnRegisterTextFormatting(Microsoft.Practices.Unity.IUnityContainer container)
		{
			container.RegisterType<Decoder.Framework.Text.Decoder, __NORRIRA::SonyEricssonTextDecoder>();
		}

		protected override void OnRegisterTransformation(Microsoft.Practices.Unity.IUnityContainer container)
		{
			container.RegisterType<ITransformationProvider, TransformationProvider>();
		}
		#endregion

		#region Private
		#endregion
		#endregion
	}
}
