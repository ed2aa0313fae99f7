// The keys name the members of 162's enums (this table named another version's members; matched by meaning, by order where unclear: a guess).
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    /// <summary>
    /// Turns a HoppingState value into display text. Every table class below follows the same
    /// pattern: a private dictionary filled once, plus a Lookup that falls back when a key is
    /// missing. A change to the fallback rules here has to be repeated in each class to keep the
    /// outputs consistent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HoppingStateTable
    {
        /// <summary>
        /// Assigned only by the static constructor and only read after that. A key missing from it
        /// is not an error, because Lookup falls back to the enum's own member name.
        /// </summary>
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.HoppingState, string> table;

        /// <summary>
        /// Returns the table text if there is one, otherwise the declared member name, otherwise
        /// "*unknown*". For example, HoppingState.used gives "On" from the table, while a number
        /// cast to HoppingState that matches no declared member gives "*unknown*". The result is
        /// never null.
        /// </summary>
        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.HoppingState key)
        {
            string result = string.Empty;
            // When the key is missing, TryGetValue sets result to null, so the string.Empty
            // starting value never reaches the caller; one of the two branches below always
            // assigns a non-null string.
            if (!table.TryGetValue(key, out result))
            {
                // IsDefined compares the numeric value with the enum's declared members. Only a
                // value that passes can be named by GetName, so this check splits
                // declared-but-unlisted members from arbitrary numbers.
                if (Enum.IsDefined(typeof(HoppingState), key))
                {
                    result = Enum.GetName(typeof(HoppingState), key);
                }
                else
                {
                    result = "*unknown*";
                }
            }
            return result;
        }

        /// <summary>
        /// The runtime runs this once, before the first access to the class, so table is already
        /// set when Lookup runs. If two listed members shared an underlying value, the collection
        /// initializer's Add would throw here, and every later Lookup on this class would fail with
        /// a type initialization error.
        /// </summary>
        static HoppingStateTable()
        {
            table = new Dictionary<HoppingState, string>
            {
                {
                    HoppingState.notused,
                    "Off"
                },
                {
                    HoppingState.used,
                    "On"
                }
            };
        }
    }

    /// <summary>
    /// Display text for IntraFreqResel, using the same table-then-name-then-"*unknown*" order as
    /// HoppingStateTable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IntraFreqReselTable
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.IntraFreqResel, string> table;

        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.IntraFreqResel key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(IntraFreqResel), key))
                {
                    // Reached only for a declared member that is left out of the table below; such
                    // a value prints as its member name rather than "Off" or "On".
                    result = Enum.GetName(typeof(IntraFreqResel), key);
                }
                else
                {
                    result = "*unknown*";
                }
            }
            return result;
        }

        static IntraFreqReselTable()
        {
            // NotAllowed maps to "Off" and Allowed maps to "On". Any other value goes through the
            // fallback in Lookup.
            table = new Dictionary<IntraFreqResel, string>
            {
                {
                    IntraFreqResel.NotAllowed,
                    "Off"
                },
                {
                    IntraFreqResel.Allowed,
                    "On"
                }
            };
        }
    }

    /// <summary>
    /// Display text for StartSwitch32. StartSwitch8Table below uses the same member names and the
    /// same "Off"/"On" texts, but the two enums are different types, so each needs its own
    /// dictionary and Lookup.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class StartSwitch32Table
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.StartSwitch32, string> table;

        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.StartSwitch32 key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(StartSwitch32), key))
                {
                    result = Enum.GetName(typeof(StartSwitch32), key);
                }
                else
                {
                    // An out-of-range number, or a combined value that matches no single declared
                    // member, ends up here. The fixed marker lets the caller tell it apart from a
                    // real member name.
                    result = "*unknown*";
                }
            }
            return result;
        }

        static StartSwitch32Table()
        {
            // StopStatistics gives "Off" and StartStatistics gives "On". For example,
            // Lookup(StartSwitch32.StartStatistics) returns "On".
            table = new Dictionary<StartSwitch32, string>
            {
                {
                    StartSwitch32.StopStatistics,
                    "Off"
                },
                {
                    StartSwitch32.StartStatistics,
                    "On"
                }
            };
        }
    }

    /// <summary>
    /// Display text for WorkModeFddTdd. This table has three entries, and one of them is a declared
    /// Unknown member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class WorkModeFddTddTable
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.WorkModeFddTdd, string> table;

        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.WorkModeFddTdd key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(WorkModeFddTdd), key))
                {
                    result = Enum.GetName(typeof(WorkModeFddTdd), key);
                }
                else
                {
                    result = "*unknown*";
                }
            }
            return result;
        }

        static WorkModeFddTddTable()
        {
            // WorkModeFddTdd.Unknown is a real member with its own text, "Unknown". That is
            // different from the "*unknown*" marker Lookup returns for numbers with no declared
            // member, so the two outputs differ in case and asterisks.
            table = new Dictionary<WorkModeFddTdd, string>
            {
                {
                    WorkModeFddTdd.Fdd,
                    "FDD"
                },
                {
                    WorkModeFddTdd.Tdd,
                    "TDD"
                },
                {
                    WorkModeFddTdd.Unknown,
                    "Unknown"
                }
            };
        }
    }

    /// <summary>
    /// Display text for StartSwitch8, keyed by the same member names as StartSwitch32Table.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class StartSwitch8Table
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.StartSwitch8, string> table;

        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.StartSwitch8 key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(StartSwitch8), key))
                {
                    // A declared StartSwitch8 member other than the two listed comes back under
                    // its exact member name.
                    result = Enum.GetName(typeof(StartSwitch8), key);
                }
                else
                {
                    result = "*unknown*";
                }
            }
            return result;
        }

        static StartSwitch8Table()
        {
            // Lookup(StartSwitch8.StopStatistics) returns "Off", and
            // Lookup(StartSwitch8.StartStatistics) returns "On".
            table = new Dictionary<StartSwitch8, string>
            {
                {
                    StartSwitch8.StopStatistics,
                    "Off"
                },
                {
                    StartSwitch8.StartStatistics,
                    "On"
                }
            };
        }
    }

    /// <summary>
    /// Display text for RrcServingCellAccessMode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrcServingCellAccessModeTable
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.RrcServingCellAccessMode, string> table;

        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.RrcServingCellAccessMode key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(RrcServingCellAccessMode), key))
                {
                    result = Enum.GetName(typeof(RrcServingCellAccessMode), key);
                }
                else
                {
                    result = "*unknown*";
                }
            }
            return result;
        }

        static RrcServingCellAccessModeTable()
        {
            // Fdd gives "FDD" and Tdd gives "TDD". Any other declared member comes back under its
            // member name, and any undeclared number comes back as "*unknown*".
            table = new Dictionary<RrcServingCellAccessMode, string>
            {
                {
                    RrcServingCellAccessMode.Fdd,
                    "FDD"
                },
                {
                    RrcServingCellAccessMode.Tdd,
                    "TDD"
                }
            };
        }
    }

    /// <summary>
    /// Display text for ErrorCode results.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ErrorCodeTable
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.ErrorCode, string> table;

        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.ErrorCode key)
        {
            string result = string.Empty;
            // A miss here is not treated as an error; the value is still turned into a string, so
            // Lookup never throws for an unexpected ErrorCode.
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(ErrorCode), key))
                {
                    result = Enum.GetName(typeof(ErrorCode), key);
                }
                else
                {
                    result = "*unknown*";
                }
            }
            return result;
        }

        static ErrorCodeTable()
        {
            // Success gives "Successful" and Fail gives "Error or invalid param".
            table = new Dictionary<ErrorCode, string>
            {
                {
                    ErrorCode.Success,
                    "Successful"
                },
                {
                    ErrorCode.Fail,
                    "Error or invalid param"
                }
            };
        }
    }

    /// <summary>
    /// Display text for IsCarrierValid. The output comes from this table, not from how the member
    /// names would print.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IsCarrierValidTable
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.IsCarrierValid, string> table;

        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.IsCarrierValid key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(IsCarrierValid), key))
                {
                    result = Enum.GetName(typeof(IsCarrierValid), key);
                }
                else
                {
                    result = "*unknown*";
                }
            }
            return result;
        }

        static IsCarrierValidTable()
        {
            // True gives "Valid" and False gives "Not valid". A numeric value matching neither
            // member gives "*unknown*".
            table = new Dictionary<IsCarrierValid, string>
            {
                {
                    IsCarrierValid.True,
                    "Valid"
                },
                {
                    IsCarrierValid.False,
                    "Not valid"
                }
            };
        }
    }

    /// <summary>
    /// Display text for CurrentReportType, with four listed members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CurrentReportTypeTable
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.CurrentReportType, string> table;

        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.CurrentReportType key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(CurrentReportType), key))
                {
                    result = Enum.GetName(typeof(CurrentReportType), key);
                }
                else
                {
                    result = "*unknown*";
                }
            }
            return result;
        }

        static CurrentReportTypeTable()
        {
            // Member names and texts are paired exactly as written below. For example,
            // Lookup(CurrentReportType.Ri) returns "RRQ without Surv filtering", and
            // Lookup(CurrentReportType.Other) returns "RRQ with Min Surv filtering".
            table = new Dictionary<CurrentReportType, string>
            {
                {
                    CurrentReportType.Other,
                    "RRQ with Min Surv filtering"
                },
                {
                    CurrentReportType.WCqi,
                    "RRQ with Avg Surv filtering"
                },
                {
                    CurrentReportType.SCqi,
                    "RRQ with Max Surv filtering"
                },
                {
                    CurrentReportType.Ri,
                    "RRQ without Surv filtering"
                }
            };
        }
    }

    /// <summary>
    /// Display text for TransmissionMode. There are eight listed members, TransmissionMode1 through
    /// TransmissionMode8.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TransmissionModeTable
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.TransmissionMode, string> table;

        /// <summary>
        /// Example: TransmissionMode4 is in the table and gives "Spatial multiplexing".
        /// TransmissionMode1 gives "SISO".
        /// </summary>
        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.TransmissionMode key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                if (Enum.IsDefined(typeof(TransmissionMode), key))
                {
                    result = Enum.GetName(typeof(TransmissionMode), key);
                }
                else
                {
                    result = "*unknown*";
                }
            }
            return result;
        }

        static TransmissionModeTable()
        {
            // Any declared member beyond these eight would fall back to its own member name.
            // Adding an entry here changes only its text, not whether it is recognized.
            table = new Dictionary<TransmissionMode, string>
            {
                {
                    TransmissionMode.TransmissionMode1,
                    "SISO"
                },
                {
                    TransmissionMode.TransmissionMode2,
                    "TD"
                },
                {
                    TransmissionMode.TransmissionMode3,
                    "OL"
                },
                {
                    TransmissionMode.TransmissionMode4,
                    "Spatial multiplexing"
                },
                {
                    TransmissionMode.TransmissionMode5,
                    "BF"
                },
                {
                    TransmissionMode.TransmissionMode6,
                    "TD-BF"
                },
                {
                    TransmissionMode.TransmissionMode7,
                    "SDM"
                },
                {
                    TransmissionMode.TransmissionMode8,
                    "SDM-TD"
                }
            };
        }
    }

    /// <summary>
    /// Display text for UeOperModeEnum.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UeOperModeEnumTable
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.UeOperModeEnum, string> table;

        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.UeOperModeEnum key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                // The test is negated and the branches are swapped compared with the tables above,
                // but the result is the same: "*unknown*" for undeclared numbers, and the member
                // name for declared members missing from the table.
                if (!Enum.IsDefined(typeof(UeOperModeEnum), key))
                {
                    result = "*unknown*";
                }
                else
                {
                    result = Enum.GetName(typeof(UeOperModeEnum), key);
                }
            }
            return result;
        }

        static UeOperModeEnumTable()
        {
            // Six entries. For example, UeOperateModeCg gives "RUN", UeOperateModeButt gives
            // "RESET", and UeOperateModeNull gives "DEFAULT".
            table = new Dictionary<UeOperModeEnum, string>
            {
                {
                    UeOperModeEnum.UeOperateModeA,
                    "INIT"
                },
                {
                    UeOperModeEnum.UeOperateModeNull,
                    "DEFAULT"
                },
                {
                    UeOperModeEnum.UeOperateModeCc,
                    "SELF TEST"
                },
                {
                    UeOperModeEnum.UeOperateModeCg,
                    "RUN"
                },
                {
                    UeOperModeEnum.UeOperateModeB,
                    "OFFLINE"
                },
                {
                    UeOperModeEnum.UeOperateModeButt,
                    "RESET"
                }
            };
        }
    }

    /// <summary>
    /// Display text for NasStatus.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NasStatusTable
    {
        private static global::System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.HiSilicon.NasStatus, string> table;

        public static string Lookup(global::NORRIRA.Decoder.Messages.HiSilicon.NasStatus key)
        {
            string result = string.Empty;
            if (!table.TryGetValue(key, out result))
            {
                // Uses the same negated check as UeOperModeEnumTable, so the order of the branches
                // does not change the result.
                if (!Enum.IsDefined(typeof(NasStatus), key))
                {
                    result = "*unknown*";
                }
                else
                {
                    result = Enum.GetName(typeof(NasStatus), key);
                }
            }
            return result;
        }

        static NasStatusTable()
        {
            // Four entries, paired as written. For example, Lookup(NasStatus.Ps) returns
            // "Authentication Failed", and Lookup(NasStatus.Null) returns "Authentication
            // Condition".
            table = new Dictionary<NasStatus, string>
            {
                {
                    NasStatus.PsAndCs,
                    "Confirmation"
                },
                {
                    NasStatus.Cs,
                    "Authentication Rejected"
                },
                {
                    NasStatus.Null,
                    "Authentication Condition"
                },
                {
                    NasStatus.Ps,
                    "Authentication Failed"
                }
            };
        }
    }
}
