/*
 * Plugs a set of hybrid equipment detectors into a Unity container as a service provider module;
 * of the registration hooks it overrides, only equipment registration adds anything, and the other
 * five are left empty.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Domain.ServiceModel;
using EQEADB = NORRIRA.Equipment.ADB.AdbWrapper;
using EQEFW = NORRIRA.Equipment.Framework;
using EQELG_QCN = NORRIRA.Equipment.Hybrid.LG.Qualcomm ;
using EQELG_INF = NORRIRA.Equipment.Hybrid.LG.Pelrebex ;
using EQEQ = NORRIRA.Equipment.Hybrid.Qualcomm ;
using EQER = NORRIRA.Equipment.Hybrid.Routing ;
namespace NORRIRA.ServiceProvider.Hybrid
{
    public class Module : ServiceProviderModule
    {
        /// <summary>
        /// Empty overrides register nothing for their stage.
        /// </summary>
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
        }
        protected override void OnRegisterEquipment(IUnityContainer container)
        {
            EQEADB.Register(container);

            // Each detector is mapped to AutoDetector under its own name, so the four mappings sit
            // side by side instead of replacing one another; the empty InjectionMember arrays add
            // no extra injection setup.
            container.RegisterType<EQEFW.AutoDetector, EQELG_QCN.LGQualcommDetector>("Hybrid LG Qualcomm", new InjectionMember[] { });
            container.RegisterType<EQEFW.AutoDetector, EQELG_INF.LGPelrebexDetector>("Hybrid LG Pelrebex", new InjectionMember[] { });
            container.RegisterType<EQEFW.AutoDetector , EQEQ.DualQualcommDetector>("Hybrid KDDI Qualcomm", new InjectionMember[] { });
            container.RegisterType<EQEFW.AutoDetector, EQER.QualcommOrQuavilor>("Hybrid Quavilor Nokia + Qualcomm", new InjectionMember[] {});
        }
        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
        }
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
        }
        protected override void OnRegisterTextFormatting(IUnityContainer container)
        {
        }

        protected override void OnRegisterTransformation(IUnityContainer container)
        {
        }
    }
}
