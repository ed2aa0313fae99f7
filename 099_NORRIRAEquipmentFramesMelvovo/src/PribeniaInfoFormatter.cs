/*
 * Writes PribeniaInfo values into a FormatData output as labelled groups. Format accepts either a
 * single PribeniaInfo or a ReadOnlyCollection of them and sends each item to FormatPribeniaInfo.
 * Any other value, including null, adds nothing.
 */
namespace NORRIRA.Equipment.Frames.Melvovo
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Implements custom formatter PribeniaInfoFormatter
    /// </summary>
    internal class PribeniaInfoFormatter : ICustomPropertyFormatter
    {
        /// <summary>
        /// Format IE
        /// </summary>
        /// <param name="formatData">format data object</param>
        /// <param name="value">value.</param>
        /// <param name="name">name.</param>
        public void Format(FormatData formatData, object value, string name)
        {
            if(value is PribeniaInfo)
            {
                FormatPribeniaInfo(formatData, value as PribeniaInfo, name);
            }
            else if (value is ReadOnlyCollection<PribeniaInfo>)
            {
                ReadOnlyCollection<PribeniaInfo> pribeniaCollection = value as ReadOnlyCollection<PribeniaInfo>;
                // Every item in the collection is written with the same name prefix, so their
                // groups repeat the same names in collection order.
                foreach(var pribenia in pribeniaCollection)
                {
                    FormatPribeniaInfo(formatData, pribenia, name);
                }
            }
        }

        /// <summary>
        /// Emits up to three groups, each only when its id (Id1, Id3 or Id5) is nonzero. Each group
        /// shows that id plus the codes derived from the next id (Id2, Id4 or Id6), both under the
        /// label PRIBENIA. BeginIE and EndIE are called in pairs inside each branch, so the groups
        /// never nest.
        /// </summary>
        private static void FormatPribeniaInfo(FormatData formatData, PribeniaInfo pribeniaInfo, string name)
        {
            if (pribeniaInfo.Id1 > 0)
            {
                formatData.BeginIE(name + "Pribenia");
                formatData.AddField("Channel Number", pribeniaInfo.Id1);
                formatData.AddField("PRIBENIA", pribeniaInfo.Id2Galsaren.ToString());
                formatData.AddField("PRIBENIA", pribeniaInfo.Id2Mnc.ToString());
                formatData.EndIE();
            }

            if (pribeniaInfo.Id3 > 0)
            {
                formatData.BeginIE(name + "InputCellId");
                formatData.AddField("Input cell ID", pribeniaInfo.Id3);
                formatData.AddField("PRIBENIA", pribeniaInfo.Id4Galsaren.ToString());
                formatData.AddField("PRIBENIA", pribeniaInfo.Id4Mnc.ToString());
                formatData.EndIE();            
            }

            if (pribeniaInfo.Id5 > 0)
            {
                formatData.BeginIE(name + "EnodebId");
                formatData.AddField("Enodeb Id", pribeniaInfo.Id5);
                formatData.AddField("PRIBENIA", pribeniaInfo.Id6Galsaren.ToString());
                formatData.AddField("PRIBENIA", pribeniaInfo.Id6Mnc.ToString());
                formatData.EndIE();
            }
        }
    }
}
