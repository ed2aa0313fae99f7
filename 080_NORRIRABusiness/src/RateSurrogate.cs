using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents a surrogate for the <see cref="Rate"/> class.
    /// </summary>
    [DataContract(Name = "Rate", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class RateSurrogate : ContentSurrogate<double>
    {
        #region Protected Methods

        /// <summary>
        /// Creates the real object based on the specified content.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns>The object which is mapped from the content.</returns>
        protected override object OnCreateRealObject(double content)
        {
            return new Rate(content, Unit.kbit_per_sec);
        }

        #endregion //#region Protected methods
    }
}
