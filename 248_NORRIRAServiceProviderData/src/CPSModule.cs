#region

using Microsoft.Practices.Unity;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Transformation.Data;

#endregion

namespace NORRIRA.ServiceProvider.Data
{
    /// <summary>
    ///     Describes a CPS module.
    ///     A CPS module differentiates from the base module for certain dependencies.
    /// </summary>
    public class CPSModule : Module
    {
        #region Protected Methods

        /// <summary>
        ///     Overrides the base method for use with CPS
        /// </summary>
        protected override void OnRegisterTransformation(IUnityContainer container)
        {
            // Named as the base registers its provider, which this one replaces (ResolveAll skips an unnamed one).
            container.RegisterType<ITransformationProvider, RealtimeOnlyTransformationProvider>("Data");
        }

        #endregion
    }
}
