namespace NORRIRA.Windows.PinpointMapModule.Views
{
    using System;
    using System.Windows.Controls;
    using NORRIRA.Windows.PinpointMapModule.ViewModels;

    /// <summary>
    /// Base class for map layer views
    /// </summary>
    public class MapLayerViewBase : UserControl
    {
        /// <summary>
        /// Empty constructor to satisfy the Designer.
        /// </summary>
        [Obsolete("This constructor only exists to satisfy the designer, do not use")]
        public MapLayerViewBase()
        {
        }

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MapLayerViewBase"/> class.
        /// </summary>
        /// <param name="model">The model instance.</param>
        public MapLayerViewBase(MapLayerBase model)
        {
            this.Model = model;
            this.DataContext = model;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public MapLayerBase Model { get; internal set; }
        #endregion
    }
}
