namespace NORRIRA.Equipment.DRT.Business
{
    using System;
    using NORRIRA.Configuration;

    /// <summary>
    /// Represents a collection of NORRIRA DRT units that will be reported on.
    /// </summary>
    [Serializable]
    public class SelectedUnitCollection : SelectableItemCollection<SelectableItem<string>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectedUnitCollection"/> class.
        /// </summary>
        public SelectedUnitCollection()
            : base()
        {
        }
    }
}
