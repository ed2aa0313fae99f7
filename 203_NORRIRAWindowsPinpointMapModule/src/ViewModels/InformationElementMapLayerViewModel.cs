/*
 * Wraps an information element data storage in a map layer and exposes it through a dependency
 * property. The base constructor runs first, so the layer is already visible before the model is
 * stored.
 */
namespace NORRIRA.Windows.PinpointMapModule.ViewModels
{
    using System.Windows;
    using System.Windows.Threading;
    using NORRIRA.Windows.Pinpoint.Common.Models;
    using NORRIRA.Windows.PinpointMapModule.Models;

    /// <summary>
    /// A layer that holds information elements.
    /// </summary>
    public class InformationElementMapLayerViewModel : MapLayerBase
    {

        /// <summary>
        /// No metadata is given, so reads return null until the constructor's assignment stores the
        /// value; any later assignment simply replaces it.
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register("Model", typeof(IInformationElementDataStorage), typeof(InformationElementMapLayerViewModel));

        public InformationElementMapLayerViewModel(IInformationElementDataStorage dataStorage)
        {
            Model = dataStorage;
        }

        public IInformationElementDataStorage Model
        {
            get
            {
                return (IInformationElementDataStorage)GetValue(ModelProperty);
            }
            set
            {
                SetValue(ModelProperty, value);
            }
        }
    }
}
