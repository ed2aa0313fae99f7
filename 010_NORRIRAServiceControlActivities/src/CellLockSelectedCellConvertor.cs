namespace NORRIRA.ServiceControl.Activities
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using NORRIRA.Configuration;
    using NORRIRA.Business;

    /// <summary>
    /// Type converter for cell lock
    /// </summary>
    internal class CellLockSelectedCellConvertor : SelectableNumberCollectionConverter
    {
        /// <summary>
        /// This is displayed when we show a selectable (int) collection to the user but no cells are selected
        /// </summary>
        private const string NotLocked = "Not locked";

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object"/> that represents the converted value.
        /// </returns>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context. </param><param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture. </param><param name="value">The <see cref="T:System.Object"/> to convert. </param><param name="destinationType">The <see cref="T:System.Type"/> to convert the <paramref name="value"/> parameter to. </param><exception cref="T:System.ArgumentNullException">The <paramref name="destinationType"/> parameter is null. </exception><exception cref="T:System.NotSupportedException">The conversion cannot be performed. </exception>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
        {
            // Convert the List<T> to string
            SelectableNumberCollection selectableNumberCollection = value as SelectableNumberCollection;
            if (selectableNumberCollection == null || selectableNumberCollection.SelectedItems.Count == 0)
            {
                return NotLocked;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
