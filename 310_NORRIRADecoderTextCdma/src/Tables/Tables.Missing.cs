using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    // The lookup tables the formatters read and that stood nowhere, in the form of the generated tables beside them:
    // the texts of the CDMA standard's values, or another table of this part that holds the same field.

    // Number plan (IS-2000 C.S0005, information record NUMBER_PLAN).
    public static class NUMBER_PLANTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Unknown" },
            { 1, "ISDN/Telephony numbering plan" },
            { 3, "Data numbering plan" },
            { 4, "Telex numbering plan" },
            { 9, "Private numbering plan" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // Number type (information record NUMBER_TYPE).
    public static class NUMBER_TYPE_3_4_3_3Table
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Unknown" },
            { 1, "International number" },
            { 2, "National number" },
            { 3, "Network-specific number" },
            { 4, "Subscriber number" },
            { 6, "Abbreviated number" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // Qualification information type of the Status Request.
    public static class QUAL_INFO_TYPETable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "None" },
            { 1, "Band class" },
            { 2, "Band class and operating mode" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // Quick Paging Channel transmit power level relative to the Forward Pilot Channel.
    public static class QPCH_POWER_LEVELTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "5 dB below" },
            { 1, "4 dB below" },
            { 2, "3 dB below" },
            { 3, "2 dB below" },
            { 4, "1 dB below" },
            { 5, "Same" },
            { 6, "1 dB above" },
            { 7, "2 dB above" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // Pilot drop timer expiration, in seconds.
    public static class T_TDROPTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "0.1" },
            { 1, "1" },
            { 2, "2" },
            { 3, "4" },
            { 4, "6" },
            { 5, "9" },
            { 6, "13" },
            { 7, "19" },
            { 8, "27" },
            { 9, "39" },
            { 10, "55" },
            { 11, "79" },
            { 12, "112" },
            { 13, "159" },
            { 14, "225" },
            { 15, "319" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // Redirect type of the Service Redirection.
    public static class REDIRECT_TYPETable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Normal redirection" },
            { 1, "NDSS redirection" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // Radio interface type of the Universal Neighbor List (0 MC system, 1 analog system, as 101 decodes them).
    public static class RADIO_INTERFACE_TYPETable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "MC System" },
            { 1, "Analog System" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // Tone signals (SIGNAL_TYPE 00).
    public static class SIGNAL_FOR_SIGNAL_TYPE_00Table
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Dial tone on" },
            { 1, "Ring back tone on" },
            { 2, "Intercept tone on" },
            { 3, "Abbreviated intercept" },
            { 4, "Network congestion (reorder) tone on" },
            { 5, "Abbreviated network congestion (reorder)" },
            { 6, "Busy tone on" },
            { 7, "Confirm tone on" },
            { 8, "Answer tone on" },
            { 9, "Call waiting tone on" },
            { 10, "Pip tone on" },
            { 63, "Tones off" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // ISDN alerting (SIGNAL_TYPE 01).
    public static class SIGNAL_FOR_SIGNAL_TYPE_01Table
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Normal Alerting" },
            { 1, "Intergroup Alerting" },
            { 2, "Special/Priority Alerting" },
            { 4, "Ping ring" },
            { 15, "Alerting off" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // Redirection reason of the Redirecting Number record.
    public static class REDIRECTION_REASONTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Unknown" },
            { 1, "Call forwarding busy" },
            { 2, "Call forwarding no reply" },
            { 9, "Called DTE out of order" },
            { 10, "Call forwarding by the called DTE" },
            { 15, "Call forwarding unconditional" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // SMS privacy indicator.
    public static class PRIVACYTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Not restricted" },
            { 1, "Restricted" },
            { 2, "Confidential" },
            { 3, "Secret" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // SMS bearer data message type.
    public static class MESSAGE_TYPE_2Table
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 1, "Deliver" },
            { 2, "Submit" },
            { 3, "Cancellation" },
            { 4, "Delivery Acknowledgment" },
            { 5, "User Acknowledgment" },
            { 6, "Read Acknowledgment" },
            { 7, "Deliver Report" },
            { 8, "Submit Report" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // SMS alert on message delivery priority.
    public static class ALERT_PRIORITYTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Use Mobile default alert" },
            { 1, "Use Low-priority alert" },
            { 2, "Use Medium-priority alert" },
            { 3, "Use High-priority alert" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // Assignment mode of the Channel Assignment.
    public static class ASSIGN_MODETable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Traffic Channel Assignment" },
            { 1, "Paging Channel Assignment" },
            { 2, "Acquire Analog System" },
            { 3, "Analog Voice Channel Assignment" },
            { 4, "Extended Traffic Channel Assignment" },
            { 5, "Extended Paging Channel Assignment" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // Physical channel of a logical-to-physical mapping entry.
    public static class PHYSICAL_RESOURCETable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Fundamental Channel" },
            { 1, "Dedicated Control Channel" },
            { 2, "Supplemental Channel 0" },
            { 3, "Supplemental Channel 1" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : string.Empty;
        }
    }

    // The band class table under the name these formatters use.
    public static class BAND_CLASSTable
    {
        public static string Lookup(uint key)
        {
            return BAND_CLASS_TABLETable.Lookup(key);
        }
    }

    // The DCCH frame size table under the name the reverse-link formatter uses.
    public static class DCCH_FRAME_SIZE_2_7_4_27_2_1Table
    {
        public static string Lookup(uint key)
        {
            return DCCH_FRAME_SIZE_3_7_5_7_4Table.Lookup(key);
        }
    }

    // The service option names under the name the TSB-58 service option formatter uses.
    public static class BaseOptionTable
    {
        public static string Lookup(uint key)
        {
            return ServiceOptionNumberTable.Lookup(key);
        }
    }

    // Forward link layer 2 MSID types; their texts are not known here, so only the number is shown.
    public static class Layer2AddressType_DLTable
    {
        public static string Lookup(uint key)
        {
            return string.Empty;
        }
    }

    // Order qualification codes of order 0x11; their texts are not known here, so only the number is shown.
    public static class FTCH_OrderQ_0x11Table
    {
        public static string Lookup(uint key)
        {
            return string.Empty;
        }
    }

    // Order qualification codes of order 0x12; their texts are not known here, so only the number is shown.
    public static class FTCH_OrderQ_0x12Table
    {
        public static string Lookup(uint key)
        {
            return string.Empty;
        }
    }

    // Supplemental channel durations; their texts are not known here, so only the number is shown.
    public static class SCH_DURATIONTable
    {
        public static string Lookup(uint key)
        {
            return string.Empty;
        }
    }
}
