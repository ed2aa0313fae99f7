/*
 * Renders a UTRAN cell identifier list, starting with the Spare and Discriminator fields. When
 * CellList is non-null, each cell becomes one array item holding a nested PLMN identity IE, the
 * location area code and the cell identity. Both codes are shown in decimal and in hex.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUtranCellIdentifierList
    {
        /// <summary>
        /// Format IeUtranCellIdentifierList to display.
        /// Used by GA_Mobilizing_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUtranCellIdentifierList ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : Spare
            formatData.AddField("Spare", ie.Spare);
            // Field : Discriminator
            formatData.AddField("Discriminator", ie.Discriminator);
            // Never reassigned, so the list and each of its items carry empty labels.
            string strCellList = String.Empty;
            // A null list adds nothing after the two fields, while an empty list gives an array
            // with no items.
            if (ie.CellList != null)
            {
                formatData.BeginArray("Cell list", strCellList);
                foreach (NORRIRA.Decoder.Messages.L3.IeUtranCellIdentifierList.CellListElement elementCellList in ie.CellList)
                {
                    formatData.BeginArrayItem(strCellList);
                    formatData.BeginIE(IePlmnIdentity.GetName(elementCellList.plmn), IePlmnIdentity.GetValueText(elementCellList.plmn));
                    IePlmnIdentity.FormatIE(elementCellList.plmn, formatData, context);
                    // Closes the PLMN IE before the two plain fields below, so they sit beside it
                    // in the item rather than inside it. The LAC is shown in decimal plus at least
                    // four hex digits, so 4660 gives "4660 (Hex 0x1234)". The CI is shown in
                    // decimal plus eight hex digits, so 65535 gives "65535 (0000FFFF hex)".
                    formatData.EndIE();
                    // Field : LAC
                    formatData.AddField("Location area code (LAC)", String.Format("{0} (Hex 0x{1:X4})", elementCellList.Lac, elementCellList.Lac));
                    // Field : CI
                    formatData.AddField("Cell identity", String.Format("{0} ({1:X8} hex)", elementCellList.CI, elementCellList.CI));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Convert the value of IeUtranCellIdentifierList to String format.
        /// Used by GA_Mobilizing_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUtranCellIdentifierList ie)
        {
            // Always returns String.Empty and never reads ie.
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUtranCellIdentifierList ie)
        {
            return "UTRAN Cell Identifier List";
        }
    }
}
