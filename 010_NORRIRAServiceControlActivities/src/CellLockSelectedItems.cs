namespace NORRIRA.ServiceControl.Activities
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Provides a use case-specific, lightweight collection class that is able to persist
    /// the set of items selected in a <seealso cref="CellLockActivity"/> activity.
    /// </summary>
    /// <remarks>This class enables serialization load and store and other basic usage.</remarks>
    [Serializable]
    public class CellLockSelectedItems
    {
        /// <summary>
        /// Backing-field for <seealso cref="SelectedTechnology"/>
        /// </summary>
        private NORRIRA.Business.TechnologyDescriptor selectedTechnology;

        /// <summary>
        /// Backing-field for <seealso cref="SelectedBands"/>
        /// </summary>
        private NORRIRA.Business.BandCollection selectedBands;

        /// <summary>
        /// Backing-field for <seealso cref="SelectedBandChannels"/>
        /// </summary>
        private NORRIRA.Business.BandChannelCollection selectedBandChannels;

        /// <summary>
        /// Backing-field for <seealso cref="SelectedCell"/>
        /// </summary>
        private int selectedCell;

        /// <summary>
        /// Creates an instance of the class <see cref="CellLockSelectedItems"/> with the
        /// specified arguments.
        /// </summary>
        /// <param name="selectedTechnology">The technolgy descriptor of the selected technology.</param>
        /// <param name="selectedBands">The band collection selection.</param>
        /// <param name="selectedBandChannels">The band-channel selection.</param>
        /// <param name="selectedCell">The selected cell.</param>
        public CellLockSelectedItems(
            NORRIRA.Business.TechnologyDescriptor selectedTechnology,
            NORRIRA.Business.BandCollection selectedBands,
            NORRIRA.Business.BandChannelCollection selectedBandChannels,
            int selectedCell)
        {
            this.SelectedTechnology = selectedTechnology;
            this.SelectedBands = selectedBands;
            this.SelectedBandChannels = selectedBandChannels;
            this.SelectedCell = selectedCell;
        }

        /// <summary>
        /// Creates an instance of the class <see cref="CellLockSelectedItems"/>
        /// </summary>
        public CellLockSelectedItems()
        {
            // Init the properties to nothing.
            this.SelectedTechnology = new NORRIRA.Business.TechnologyDescriptor();
            this.SelectedBands = new NORRIRA.Business.BandCollection();
            this.SelectedBandChannels = new NORRIRA.Business.BandChannelCollection();
            this.SelectedCell = -1;
        }

        /// <summary>
        /// Gets or sets the SelectedTechnology objct.
        /// </summary>
        /// <value>The selected technology.</value>
        public NORRIRA.Business.TechnologyDescriptor SelectedTechnology
        {
            get
            {
                return this.selectedTechnology;
            }

            set
            {
                this.selectedTechnology = value;
            }
        }

        /// <summary>
        /// Gets or sets the SelectedBands
        /// </summary>
        public NORRIRA.Business.BandCollection SelectedBands
        {
            get
            {
                return this.selectedBands;
            }

            set
            {
                this.selectedBands = value;
            }
        }

        /// <summary>
        /// Gets or sets the SelectedBandChannels
        /// </summary>
        public NORRIRA.Business.BandChannelCollection SelectedBandChannels
        {
            get
            {
                return this.selectedBandChannels;
            }

            set
            {
                this.selectedBandChannels = value;
            }
        }

        /// <summary>
        /// Gets or sets the SelectedCell
        /// </summary>
        public int SelectedCell
        {
            get
            {
                return this.selectedCell;
            }

            set
            {
                this.selectedCell = value;
            }
        }
    }
}
