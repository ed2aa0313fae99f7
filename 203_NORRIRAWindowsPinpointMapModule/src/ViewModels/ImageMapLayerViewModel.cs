/*
 * Wraps an indoor data storage in a map layer and exposes it through a WPF dependency property, so
 * it can take part in binding while the base class supplies the visibility, name, bounds and mouse
 * hooks.
 */
namespace NORRIRA.Windows.PinpointMapModule.ViewModels
{
    using System.Windows;
    using NORRIRA.Windows.Pinpoint.Common.Models;

    /// <summary>
    /// Layer that holds the static images.
    /// </summary>
    public class ImageMapLayerViewModel : MapLayerBase
    {

        /// <summary>
        /// Registered without metadata, so the default is null and no change callback runs until
        /// the constructor assigns the storage.
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register("Model", typeof(IIndoorDataStorage), typeof(ImageMapLayerViewModel));

        public ImageMapLayerViewModel(IIndoorDataStorage indoorDataStorage)
        {
            Model = indoorDataStorage;
        }

        /// <summary>
        /// Gets or sets the indoor data storage.
        /// </summary>
        public IIndoorDataStorage Model
        {
            get
            {
                return (IIndoorDataStorage)GetValue(ModelProperty);
            }

            set
            {
                SetValue(ModelProperty, value);
            }
        }

    }
}
