using System;
using System.ComponentModel;

namespace NORRIRA.ImagePositioning.Common
{
    /// <summary>
    /// Helper class to link two coordinate systems of type TPrimary and TSecondary.
    /// Connects two coordinate system for converting property updates and synchronization.
    /// </summary>
    /// <typeparam name="TPrimary"> The primary system. </typeparam>
    /// <typeparam name="TSecondary"> The secondary system. </typeparam>
    public class CoordinateSystemLink<TPrimary, TSecondary>
        where TPrimary : class, INotifyPropertyChanged
        where TSecondary : class, INotifyPropertyChanged
    {
        /// <summary>
        /// The primary.
        /// </summary>
        private readonly TPrimary primary;

        /// <summary>
        /// The secondary.
        /// </summary>
        private readonly TSecondary secondary;

        /// <summary>
        /// The convert a to b.
        /// </summary>
        private readonly Func<TPrimary, TSecondary> convertPrimarytoSecondary;

        /// <summary>
        /// The convert b to a.
        /// </summary>
        private readonly Func<TSecondary, TPrimary> convertSecondarytoPrimary;

        /// <summary>
        /// The update b.
        /// </summary>
        private readonly Action<TSecondary, TSecondary> updateSecondary;

        /// <summary>
        /// The update a.
        /// </summary>
        private readonly Action<TPrimary, TPrimary> updatePrimary;

        /// <summary>
        /// The updates suspended.
        /// </summary>
        private bool updatesSuspended;

        /// <summary>
        /// The mode.
        /// </summary>
        private PositionUpdatePropagationMode mode;

        /// <summary>
        /// Initializes a new instance of the <see cref="CoordinateSystemLink{TPrimary,TSecondary}"/> class.
        /// </summary>
        /// <param name="coordA"> The coord a. </param>
        /// <param name="coordB"> The coord b. </param>
        /// <param name="convertAtoB"> The convert a to b. </param>
        /// <param name="convertBtoA"> The convert b to a. </param>
        /// <param name="updateA"> The update a. </param>
        /// <param name="updateB"> The update b. </param>
        public CoordinateSystemLink(
            TPrimary coordA,
            TSecondary coordB,
            Func<TPrimary, TSecondary> convertAtoB,
            Func<TSecondary, TPrimary> convertBtoA,
            Action<TPrimary, TPrimary> updateA,
            Action<TSecondary, TSecondary> updateB)
        {
            this.primary = coordA;
            this.secondary = coordB;
            this.convertPrimarytoSecondary = convertAtoB;
            this.convertSecondarytoPrimary = convertBtoA;
            this.updatePrimary = updateA;
            this.updateSecondary = updateB;
            this.updatesSuspended = false;

            this.primary.PropertyChanged += this.OnPropertyChangedA;
            this.secondary.PropertyChanged += this.OnPropertyChangedB;
            this.Mode = PositionUpdatePropagationMode.Any;
        }

        /// <summary>
        /// Gets or sets the mode.
        /// </summary>
        /// <value> The mode. </value>
        public PositionUpdatePropagationMode Mode
        {
            get
            {
                return this.mode;
            }

            set
            {
                this.mode = value;
            }
        }

        /// <summary>
        /// Forces an update on the current coordinate space. 
        /// This can be useful when this link is going to be instantiated in a data binding context and not after it was already created. 
        /// Internal events might not already be set up at the time the internal coordinates are already initialized.
        /// </summary>
        public void ForceUpdate()
        {
            if (this.Mode == PositionUpdatePropagationMode.SecondaryToPrimary)
            {
                this.OnUpdate(this.primary, this.secondary, this.updatePrimary, this.convertSecondarytoPrimary);
            }
            else
            {
                this.OnUpdate(this.secondary, this.primary, this.updateSecondary, this.convertPrimarytoSecondary);
            }
        }

        /// <summary>
        /// Called when [property changed a].
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The <see cref="PropertyChangedEventArgs" /> instance containing the event data. </param>
        private void OnPropertyChangedA(object sender, PropertyChangedEventArgs e)
        {
            if (!this.updatesSuspended && this.Mode != PositionUpdatePropagationMode.SecondaryToPrimary)
            {
                this.OnUpdate(this.secondary, this.primary, this.updateSecondary, this.convertPrimarytoSecondary);
            }
        }

        /// <summary>
        /// Called when [property changed b].
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The <see cref="PropertyChangedEventArgs" /> instance containing the event data. </param>
        private void OnPropertyChangedB(object sender, PropertyChangedEventArgs e)
        {
            if (!this.updatesSuspended && this.Mode != PositionUpdatePropagationMode.PrimaryToSecondary)
            {
                this.OnUpdate(this.primary, this.secondary, this.updatePrimary, this.convertSecondarytoPrimary);
            }
        }

        /// <summary>
        /// Executes the update of the second coordinate system.
        /// </summary>
        /// <typeparam name="TTarget">
        /// Target system.
        /// </typeparam>
        /// <typeparam name="TSource">
        /// Source system.
        /// </typeparam>
        /// <param name="target">
        /// The target coordinate space object.
        /// </param>
        /// <param name="source">
        /// The source coordinate space object.
        /// </param>
        /// <param name="update">
        /// The update function that takes the source coordinate space layer as parameter.
        /// </param>
        /// <param name="convert">
        /// The conversion function to convert from source to target.
        /// </param>
        private void OnUpdate<TTarget, TSource>(TTarget target, TSource source, Action<TTarget, TTarget> update, Func<TSource, TTarget> convert)
        {
            try
            {
                this.updatesSuspended = true;
                update(convert(source), target);
            }
            finally
            {
                this.updatesSuspended = false;
            }
        }
    }
}
