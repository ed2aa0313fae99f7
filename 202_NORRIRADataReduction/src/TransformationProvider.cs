/*
 * Base for reducers over IIdentifiable objects; it passes the container to DataReduction for the
 * attribute check and filter resolution.
 */
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.DataReduction;
using Microsoft.Practices.Unity;

namespace NORRIRA.DataReduction
{
    public abstract class TransformationProvider :
        DataReduction<IIdentifiable>,
        ITransformationProvider
    {
        protected TransformationProvider(IUnityContainer container)
            : base(container)
        {
        }
    }
}
