namespace NORRIRA.Configuration
{
    /// <summary>
    /// An item that can be selected and identified.
    /// </summary>
    public interface ISelectable
    {
        /// <summary>
        /// Flag to imply the implementor has been selected.
        /// </summary>
        bool Selected { get; set; }
    }
}
