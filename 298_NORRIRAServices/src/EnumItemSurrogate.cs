/*
 * Carries an EnumItem's name, value and selection through the three-part content surrogate and
 * rebuilds an EnumItem from them.
 */
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    [DataContract(Name = "EnumItem", Namespace = CommonNamespaces.Serialization)]
    public class EnumItemSurrogate : ContentSurrogate<string, long, bool>
    {
        /// <summary>
        /// Stores the name, value and selection of <paramref name="item"/>.
        /// </summary>
        public EnumItemSurrogate(EnumItem item)
            : base(item.Name, item.Value, item.Selected)
        {
        }

        #region Methods

        /// <summary>
        /// The generic types string, long and bool fix first, second and third as the name, value
        /// and selection passed to the base constructor.
        /// </summary>
        protected override object OnCreateRealObject(string first, long second, bool third)
        {
            return new EnumItem(first, second, third);
        }

        #endregion
    }
}
