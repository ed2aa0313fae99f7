#region Using declarations

using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using L3 = NORRIRA.Decoder.Messages.L3;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Decoder lookup table class for the SrchPruningEnum enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SrchPruningEnumTable
    {
        private static Dictionary<SrchPruningEnum, string> table = new Dictionary<SrchPruningEnum, string>()
            {
                { SrchPruningEnum.SrchPruningEnabled, "Search pruning is enabled" },
                { SrchPruningEnum.SrchPruningIsNotEnabled, "Search pruning is not enabled" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(SrchPruningEnum key)
        {
            string result = String.Empty;

            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(SrchPruningEnum), key))
                {
                    result = Enum.GetName(typeof(SrchPruningEnum), key);
                }
                else
                {
                    result = String.Empty;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Decoder lookup table class for the Present enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PresentTable
    {
        private static Dictionary<Present, string> table = new Dictionary<Present, string>()
            {
                { Present.NotPresent, "Not Present" },
                { Present.Present, "Present" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(Present key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(Present), key))
            {
                result = Enum.GetName(typeof(Present), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }

    /// <summary>
    /// Decoder lookup table class for the Srs2ndSlot enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Srs2ndSlotTable
    {
        private static Dictionary<Srs2ndSlot, string> table = new Dictionary<Srs2ndSlot, string>()
            {
                { Srs2ndSlot.Includes2ndSlotInSrsSubFrame, "Includes 2nd slot in srsSubFrame" },
                { Srs2ndSlot.Excludes2ndSlotInSrsSubFrame, "Excludes 2nd slot in srsSubFrame" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(Srs2ndSlot key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(Srs2ndSlot), key))
            {
                result = Enum.GetName(typeof(Srs2ndSlot), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }

    /// <summary>
    /// Decoder lookup table class for the NoYes enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NoYesTable
    {
        private static Dictionary<NoYes, string> table = new Dictionary<NoYes, string>()
            {
                { NoYes.No, "No" },
                { NoYes.Yes, "Yes" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(NoYes key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(NoYes), key))
            {
                result = Enum.GetName(typeof(NoYes), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }

    /// <summary>
    /// Decoder lookup table class for the MonitorPattern enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MonitorPatternTable
    {
        private static Dictionary<MonitorPattern, string> table = new Dictionary<MonitorPattern, string>()
            {
                { MonitorPattern.Read, "Read" },
                { MonitorPattern.Write, "Write" },
                { MonitorPattern.Update, "Update" },
                { MonitorPattern.Increment, "Increment" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(MonitorPattern key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(MonitorPattern), key))
            {
                result = Enum.GetName(typeof(MonitorPattern), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }

    /// <summary>
    /// Decoder lookup table class for the LtePuschModOrder enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LtePuschModOrderTable
    {
        private static Dictionary<LtePuschModOrder, string> table = new Dictionary<LtePuschModOrder, string>()
            {
                { LtePuschModOrder.Qpsk, "QPSK" },
                { LtePuschModOrder.QAM16, "16-QAM" },
                { LtePuschModOrder.QAM64, "64-QAM" },
                { LtePuschModOrder.InvalidModOrderValue, "(Invalid mod order value)" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(LtePuschModOrder key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(LtePuschModOrder), key))
            {
                result = Enum.GetName(typeof(LtePuschModOrder), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }

    /// <summary>
    /// Decoder lookup table class for the LteNumberOfTxAntennas enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteNumberOfTxAntennasTable
    {
        private static Dictionary<LteNumberOfTxAntennas, string> table = new Dictionary<LteNumberOfTxAntennas, string>()
            {
                { LteNumberOfTxAntennas.NotAssigned, "Not assigned" },
                { LteNumberOfTxAntennas.OneTxAntennaPresent, "One tx antenna present" },
                { LteNumberOfTxAntennas.TwoTxAntennasPresent, "Two tx antennas present" },
                { LteNumberOfTxAntennas.FourTxAntennasPresent, "Four tx antennas present" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(LteNumberOfTxAntennas key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(LteNumberOfTxAntennas), key))
            {
                result = Enum.GetName(typeof(LteNumberOfTxAntennas), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }

        /// <summary>
    /// Decoder lookup table class for the PduStatus enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PduStatusTable
    {
        private static Dictionary<PduStatus, string> table = new Dictionary<PduStatus, string>()
            {
                { PduStatus.Null, "Null" },
                { PduStatus.Needed, "Needed" },
                { PduStatus.NotNeeded, "Not needed" },
                { PduStatus.NullDl, "Null DL" },
                { PduStatus.PrimaryNode, "Primary node" },
                { PduStatus.Secondary, "Secondary" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(PduStatus key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(PduStatus), key))
            {
                result = Enum.GetName(typeof(PduStatus), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }



    /// <summary>
    /// Decoder lookup table class for the LteSpatialRank enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteSpatialRankTable
    {
        private static Dictionary<LteSpatialRank, string> table = new Dictionary<LteSpatialRank, string>()
            {
                { LteSpatialRank.R1, "R1" },
                { LteSpatialRank.R2, "R2" },
                { LteSpatialRank.R3, "R3" },
                { LteSpatialRank.R4, "R4" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(LteSpatialRank key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(LteSpatialRank), key))
            {
                result = Enum.GetName(typeof(LteSpatialRank), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }

    /// <summary>
    /// Decoder lookup table class for the LteRlcRadioBearerMode enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteRlcRadioBearerModeTable
    {
        private static Dictionary<LteRlcRadioBearerMode, string> table = new Dictionary<LteRlcRadioBearerMode, string>()
            {
                { LteRlcRadioBearerMode.Um, "UM" },
                { LteRlcRadioBearerMode.Am, "AM" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(LteRlcRadioBearerMode key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(LteRlcRadioBearerMode), key))
            {
                result = Enum.GetName(typeof(LteRlcRadioBearerMode), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }

    /// <summary>
    /// Decoder lookup table class for the McchConfigAction enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class McchConfigActionTable
    {
        private static Dictionary<McchConfigAction, string> table = new Dictionary<McchConfigAction, string>()
            {
                { McchConfigAction.Add, "Add" },
                { McchConfigAction.Modify, "Modify" },
                { McchConfigAction.Remove, "Remove" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(McchConfigAction key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(McchConfigAction), key))
            {
                result = Enum.GetName(typeof(McchConfigAction), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }

    /// <summary>
    /// Decoder lookup table class for phich durations.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PhichDurationsTable
    {
        private static Dictionary<UInt32, string> table = new Dictionary<UInt32, string>()
        {
          { 0, "Normal" },
          { 1, "Extended" }
        };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns an empty
        /// string.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(UInt32 key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else { result = string.Empty; }

            return result;

        }
    }

    /// <summary>
    /// Decoder lookup table class for the DlCp enumeration.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DlCpTable
    {
        private static Dictionary<DlCp, string> table = new Dictionary<DlCp, string>()
            {
                { DlCp.CpDl, "CP-DL" },
                { DlCp.CpUl, "CP-UL" }
            };

        /// <summary>
        /// Returns the human-friendly string description associated with the specified key in the
        /// table. If the specified key does not exist in the table, the function returns the name
        /// of the enumeration member, or an empty string if the key is not a defined member.
        /// </summary>
        /// <param name="key">Key for which the table should be queried.</param>
        /// <returns>String description for the specified key.</returns>
        public static string Lookup(DlCp key)
        {
            string result = string.Empty;

            if (table.TryGetValue(key, out result))
            {
                return result;
            }
            else if (Enum.IsDefined(typeof(DlCp), key))
            {
                result = Enum.GetName(typeof(DlCp), key);
                return result;
            }
            else { result = string.Empty; }

            return result;
        }
    }
}
