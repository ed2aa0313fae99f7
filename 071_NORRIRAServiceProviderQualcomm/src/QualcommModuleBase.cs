using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.DataReduction.Qualcomm;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm;
using NORRIRA.Transformation.Qualcomm;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceProvider.Qualcomm
{
    /// <summary>
    /// Defines the base implementation of all modules for the Qualcomm domain.
    /// </summary>
    public abstract class QualcommModuleBase : ServiceProviderModule
    {
        /// <summary>Gets the data reduction type for this module.</summary>
        /// <value>The type of the data reduction.</value>
        protected abstract QualcommDataReductionType DataReductionType { get; }

        /// <summary>Registers the modules specific services relating to data reduction.</summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
            switch (this.DataReductionType)
            {
                case QualcommDataReductionType.Default:
                    container.RegisterType<IReductionProvider, DefaultReductionProvider>(typeof(DefaultReductionProvider).Name);
                    break;

                case QualcommDataReductionType.Benchmarking:
                    container.RegisterType<IReductionProvider, BenchmarkingReductionProvider>(typeof(BenchmarkingReductionProvider).Name);
                    break;

                case QualcommDataReductionType.Configurable:
                    container.RegisterType<IReductionProvider, ConfigurableReductionProvider>(typeof(ConfigurableReductionProvider).Name);
                    break;
            }
        }

        /// <summary>Registers the modules specific services relating to equipment.</summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            // Register the ADB wrapper
            AdbWrapper.Register(container);

            // Register detectors for Qualcomm
            container.RegisterType<AutoDetector, QualcommDetector>(typeof(QualcommDetector).Name);
            container.RegisterType<AutoDetector, QualcommRemoteNdisDetector>(typeof(QualcommRemoteNdisDetector).Name);
            container.RegisterType<AutoDetector, QualcommOdmTcpDetector>(typeof(QualcommOdmTcpDetector).Name);

            container.RegisterType<PeriodicDetector, QualcommWiFiDetector>(typeof(QualcommWiFiDetector).Name, 
                new InjectionProperty("PeriodicDetectorName", typeof(QualcommWiFiDetector).Name),
                new InjectionProperty("AutoDetectorName", typeof(QualcommRemoteNdisDetector).Name),
                new InjectionProperty("Port", 11113));
        }
        /// <summary>Registers the modules specific services relating to message identification.</summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, QualcommMessageIdentificationDecoder>(typeof(QualcommMessageIdentificationDecoder).Name);
        }

        /// <summary>Registers the modules specific services relating to refinement.</summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            // Named for the vendor: "Resolver" is the name 073 gives PCTEL's resolver, and found together the one replaced the other.
            container.RegisterType<IComposerResolver, Resolver>("Qualcomm");
        }

        /// <summary>Registers the modules specific services relating to text formatting.</summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, QualcommTextDecoder>(typeof(QualcommTextDecoder).Name);
        }

        /// <summary>Registers the modules specific services relating to transformation.</summary>
        /// <param name="container">The container.</param>
        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            // Register the QualcommTransformationProvider (named for the vendor: 073 names PCTEL's "TransformationProvider")
            container.RegisterType<ITransformationProvider, TransformationProvider>("Qualcomm");
        }
    }
}
