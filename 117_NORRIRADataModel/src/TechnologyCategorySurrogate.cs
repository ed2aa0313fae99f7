using System.Collections.Generic;
using System.Runtime.Serialization;

using NORRIRA.Core.Serialization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Data-contract surrogate that stores a technology category as a numeric id plus its name. On
    /// read-back it turns the id into a RadioTechnology through a fixed table, so stored ids stay
    /// readable. The private enum pins the id each entry was stored under, independent of
    /// RadioTechnology's own values.
    /// </summary>
    [DataContract(Name = "TechnologyCategory", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class TechnologyCategorySurrogate : IDeserializedObject, IExtensibleDataObject
    {
        [DataMember(Name = "Id")]
        private int id;
        [DataMember(Name = "Value")]
        private string value;
        private static readonly IDictionary<int, RadioTechnology> ConvertedValues;
        private ExtensionDataObject extensionData;
        public object RealObject
        {
            // Example: id 9 maps to RadioTechnology.Lte. An id missing from the table, such as 5,
            // gives default(RadioTechnology) instead of throwing.
            get
            {
                RadioTechnology result;
                return ConvertedValues.TryGetValue(id, out result) ? result : default(RadioTechnology);
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        /// <summary>
        /// Stores the enum's numeric value and its name. Only the number is used when converting
        /// back.
        /// </summary>
        public TechnologyCategorySurrogate(TechnologyCategoryObsolete value)
        {
            id = (int)value;
            this.value = value.ToString();
        }

        static TechnologyCategorySurrogate()
        {
            // Built once per type. The keys are the private enum values, not the RadioTechnology
            // values, so the two numbering schemes may differ.
            ConvertedValues = new Dictionary<int, RadioTechnology>
                                     {
                                         { (int) ObsoleteTechnologyCategory.None, RadioTechnology.None },
                                         { (int) ObsoleteTechnologyCategory.Gsm, RadioTechnology.Gsm },
                                         { (int) ObsoleteTechnologyCategory.Wcdma, RadioTechnology.Wcdma },
                                         { (int) ObsoleteTechnologyCategory.Cdma, RadioTechnology.Cdma },
                                         { (int) ObsoleteTechnologyCategory.Wimax, RadioTechnology.Wimax },
                                         { (int) ObsoleteTechnologyCategory.Tdscdma, RadioTechnology.Tdscdma },
                                         { (int) ObsoleteTechnologyCategory.Iden, RadioTechnology.Iden },
                                         { (int) ObsoleteTechnologyCategory.Lte, RadioTechnology.Lte },
                                         { (int) ObsoleteTechnologyCategory.Evdo, RadioTechnology.Evdo },
                                         { (int) ObsoleteTechnologyCategory.Wifi, RadioTechnology.Wifi },
                                         { (int) ObsoleteTechnologyCategory.UnitTest, RadioTechnology.UnitTest1 }
                                     };
        }

        /// <summary>
        /// The numbers are fixed because they are the ids found in serialized data. Renumbering
        /// them would map existing data to other technologies.
        /// </summary>
        private enum ObsoleteTechnologyCategory
        {
            None = 0,
            Gsm = 1,
            Wcdma = 2,
            Cdma = 3,
            Wimax = 4,
            Tdscdma = 6,
            Iden = 7,
            Lte = 9,
            Evdo = 10,
            Wifi = 13,
            UnitTest = int.MaxValue
        }
    }
}
