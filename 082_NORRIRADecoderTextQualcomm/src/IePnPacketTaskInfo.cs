namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    /// <summary>
    /// Information of Cells in PN_PACKET
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePnPacketTaskInfo
    {
        /// <summary>
        /// Format an IePnPacketTaskInfo object
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <param name=formatData>The format data</param>
        /// <param name=context>The context</param>
        public static void FormatIE(this Messages.Qualcomm.IePnPacketTaskInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Ec/Io", ie.NcInt);
            formatData.AddField("RSCP", ie.NoncInt);
            
            string sTd = string.Empty;

            switch (ie.STTD)
            {
                case 0:
                    sTd = "0";
                    break;
                case 1:
                    sTd = "1";
                    break;
                default:
                    sTd = "Unknown";
                    break;
            }

            formatData.AddField("STTD", sTd);

                formatData.AddField("PD_MODE", string.Format("{0} ({1})", ie.PD_MODE, PdmTableTable.Lookup(ie.PD_MODE)));
                formatData.AddField("ANTENNA_RXD_INFO", string.Format("{0} ({1})", ie.ANTENNA_RXD_INFO, AntennaRxTableTable.Lookup(ie.ANTENNA_RXD_INFO)));
                formatData.AddField("OVSF", ie.OVSF);
                formatData.AddField("Window Start Point", ie.WinStPnPos);
                formatData.AddField("SCR_CODE", string.Format("{0} ({1})", ie.SCR_CODE, ie.SCR_CODE / 16));
                formatData.AddField("Window Size", ie.WIN_SIZE);
                formatData.AddField("ANTENNA_INDICATOR", ie.AntennaIndicator);

                string mBmSSet = string.Format("{0}", TaskCellMbmsSetPnPacketTable.Lookup(ie.MbmsSet));
                formatData.AddField("Added By MBMS SET", mBmSSet);

                string setType = string.Empty;
                setType = string.Format("{0}", TaskCellSetTypeTable.Lookup(ie.SetType));
                formatData.AddField("SET_TYPE", setType);
        }

        /// <summary>
        /// Get the text for the Value portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Value text; empty if none</returns>
        public static string GetValueText(this Messages.Qualcomm.IePnPacketTaskInfo ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the name portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Name text; empty if none</returns>
        public static string GetName(this Messages.Qualcomm.IePnPacketTaskInfo ie)
        {
            return "Cell Information";
        }
    }
}
