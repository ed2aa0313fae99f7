using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables 
{

    /// <summary>
    /// &lt;summary&gt; 
    /// Contains lookup table mapping L1ChannelInfo to string
    /// &lt;/summary&gt;
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class L1ChannelInfoTable
    {
        #region Member Variables
        private static Dictionary<NORRIRA.Decoder.Messages.LG.L1ChannelInfo, string> table;
        #endregion

        #region Methods
        
        /// <summary>
        /// Returns a string that exactly repesents the key 
        /// </summary>
        /// <param name="key">Lookup key.</param>	
        /// <returns>String representation.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.LG.L1ChannelInfo key)
        {
            string returnValue = string.Empty;

            if (!table.TryGetValue(key, out returnValue))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.LG.L1ChannelInfo), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.LG.L1ChannelInfo), key);
                }
                else
                {
                    returnValue = "Unknown"; // be kind to masses
                }
            }

            return returnValue;
        }
        #endregion

        static L1ChannelInfoTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.LG.L1ChannelInfo, string> rangeTable = new Dictionary<NORRIRA.Decoder.Messages.LG.L1ChannelInfo, string>();
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1ChannelInfo.RachSearchFailed, "RachSearchFailed");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1ChannelInfo.RachAssociationCompleted, "RachAssociationCompleted");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1ChannelInfo.RachPrambleTransTimerExpire, "RachPrambleTransTimerExpire");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1ChannelInfo.RachRandomAccessResponseFailed, "RachRandomAccessResponseFailed");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1ChannelInfo.RachContentResolutionFailed, "RachContentResolutionFailed");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1ChannelInfo.RachCompleted, "RachCompleted");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1ChannelInfo.RlfT310TimerExpire, "RlfT310TimerExpire");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1ChannelInfo.RlfRandomAccessFailed, "RlfRandomAccessFailed");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1ChannelInfo.RlfUlMaximumRetransmission, "RlfUlMaximumRetransmission");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1ChannelInfo.RlfOthers, "RlfOthers");
            table = rangeTable;
        }
    }
}
