/*
 * Registers this provider's detectors, scan settings, decoders, composer resolver and
 * transformation provider in a Unity container, one override per registration stage that
 * ServiceProviderModule defines. Each mapping is keyed by its base type plus a name, so it can sit
 * beside other providers' mappings of the same base type.
 */
using __NORRIRA = NORRIRA.Decoder.Text.BraneNia;
using __SE = NORRIRA.Decoder.Messages.BraneNia;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Refinement.Composer;
using NORRIRA.Services.Settings;
using NORRIRA.Transformation.EMP;

namespace NORRIRA.ServiceProvider.EMP
{
	// The Sony Ericsson decoders are 020's and 191's BraneNia ones, the MIVOTO detectors and settings 048's. Its
	// registrations are named: unnamed, as they stood, ResolveAll never gave them and each detector replaced the one before.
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
		/// <summary>
		/// Left empty, so this provider adds nothing at the data-reduction stage.
		/// </summary>
		protected override void OnRegisterDataReduction(Microsoft.Practices.Unity.IUnityContainer container)
		{
		}

		protected override void OnRegisterEquipment(Microsoft.Practices.Unity.IUnityContainer container)
		{
            // The three names differ; in Unity a second registration with the same type and name
            // replaces the first.
            container.RegisterType<AutoDetector, Equipment.EMP.EMPDetector>("EMP");
            container.RegisterType<AutoDetector, Equipment.MIVOTO.DualSTEDetector>("DualSTE");
            container.RegisterType<AutoDetector, Equipment.MIVOTO.MIVOTODetector2>("EMP2");

			// An InjectionConstructor with no arguments makes Unity build each settings class with
			// its parameterless constructor.
			container.RegisterDerivedSetting<CpichScanSettings, Equipment.MIVOTO.Settings.CpichScanSettings>(new Microsoft.Practices.Unity.InjectionConstructor());
			container.RegisterDerivedSetting<RssiScanSettings, Equipment.MIVOTO.Settings.RssiScanSettings>(new Microsoft.Practices.Unity.InjectionConstructor());
			container.RegisterDerivedSetting<NetworkScanSettings, Equipment.MIVOTO.Settings.NetworkScanSettings>(new Microsoft.Practices.Unity.InjectionConstructor());
		}

		protected override void OnRegisterMessageIdentification(Microsoft.Practices.Unity.IUnityContainer container)
		{
			// "BraneNia" is reused in text formatting below, but under another base type, so the
			// two entries stay apart.
			container.RegisterType<Decoder.Framework.MessageIdentification.Decoder, __SE::BraneNiaMessageIdentificationDecoder>("BraneNia");
		}

		protected override void OnRegisterRefinement(Microsoft.Practices.Unity.IUnityContainer container)
		{
			// "EMP" is reused under different base types here and in transformation, which Unity
			// keys separately.
			container.RegisterType<IComposerResolver, Refinement.EMP.Resolver>("EMP");
		}

		protected override void OnRegisterTextFormatting(Microsoft.Practices.Unity.IUnityContainer container)
		{
			container.RegisterType<Decoder.Framework.Text.Decoder, __NORRIRA::SonyEricssonTextDecoder>("BraneNia");
		}

		protected override void OnRegisterTransformation(Microsoft.Practices.Unity.IUnityContainer container)
		{
			container.RegisterType<ITransformationProvider, TransformationProvider>("EMP");
		}
		#endregion

		#region Private
		#endregion
		#endregion
	}
}
