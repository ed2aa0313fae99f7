namespace NORRIRA.ServiceModel
{
    #region Using Directives

    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using NORRIRA.Core.Container;
    using NORRIRA.Domain.Components;

    #endregion

    /// <summary>   Service provider label converter. </summary>
    public class ServiceProviderLabelConverter : TypeConverter
    {
        #region Methods

        /// <summary>   When overridden in a derived class, gets a value indicating whether this
        /// object supports a standard set of values that can be picked from a list. </summary>
        /// <param name="context">  Information about the context.<see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that can be used
        ///                         to gain additional context information. </param>
        /// <returns>   true if because <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues" /> should be
        /// called to find a common set of values the object supports; otherwise, false.
        /// </returns>
        public sealed override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>   When overridden in a derived class, returns a collection of standard values
        /// valid for a given context. </summary>
        /// <param name="context">  Information about the context.<see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that can be used
        ///                         to gain additional context information. </param>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection" /> that holds a standard set of valid values, or null if the data
        /// type does not support a standard set of values.
        /// </returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var applicationRootContainer = (Microsoft.Practices.Unity.IUnityContainer)context.GetService(typeof(Microsoft.Practices.Unity.IUnityContainer));
            var enumerable = GetLabels(applicationRootContainer.ResolveSafe<ILiveLabelManager>());
            var content = new StandardValuesCollection(enumerable.ToList());
            return content;
        }

        /// <summary>   Gets the labels. </summary>
        /// <param name="labelManager"> Manager for label. </param>
        /// <returns>   The labels. </returns>
        public static IEnumerable<string> GetLabels(ILabelManager labelManager)
        {
            return labelManager.Labels.Select(label => label.Content);
        }

        #endregion
    }
}
