#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CdrxEventTable
    {
        private static Dictionary<CdrxEvent, string> table;

        static CdrxEventTable()
        {
            table = new Dictionary<CdrxEvent, string>
            {
                { CdrxEvent.AWAKE_BY_DRX_DATA,                              "Awake by DRX Data"                                 },
                { CdrxEvent.AWAKE_BY_DRX_WAKE_UP,                           "Awake by DRX Wakeup"                               },
                { CdrxEvent.AWAKE_BY_IDLE_DATA,                             "Awake by Idle Data"                                },
                { CdrxEvent.AWAKE_BY_OFF_CHANNEL_NONACE_DONE,               "Awake by Offchannel NonAC Done"                    },
                { CdrxEvent.AWAKE_BY_OFF_CHANNEL_TIMER_EXPIRED,             "Awake by Offchannel Timer Expired"                 },
                { CdrxEvent.AWAKE_BY_OFF_CHANNEL_TIMER_EXPIRED_CHAIN_NONAC, "Awake by Offchannel Timer Expired for NonAC chain" },
                { CdrxEvent.AWAKE_BY_OFF_CHANNEL_TIMER_EXPIRED_CHAIN_SEARCH,"Awake by Offchannel Timer Expired for Search chain" },
                { CdrxEvent.AWAKE_FOR_OFF_CHANNEL,                          "Awake for Offchannel"                              },
                { CdrxEvent.AWAKE_FOR_RESEL_TIMER_MONITOR,                  "Awake for Reselect Monitor"                        },
                { CdrxEvent.AWAKE_FOR_PARTIAL_WAKE_UP,                      "Awake for Partial Wakeup"                          },
                { CdrxEvent.AWAKE_FOR_SEARCH,                               "Awake for Search"                                  },
                { CdrxEvent.PHY_CONN_RELEASE,                               "PHY Conn Release"                                  },
                { CdrxEvent.TIMEOUT,                                        "Timeout"                                           },
                { CdrxEvent.NOT_AVAIL,                                      "NOT_AVAIL"                                         },
            };
        }

        public static string Lookup(CdrxEvent key)
        {
            var retVal = String.Empty;

            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(CdrxEvent), key))
                {
                    retVal = Enum.GetName(typeof(CdrxEvent), key);
                }
                else
                {
                    retVal = EventDecoderHelper.UnknownValue;
                }
            }

            return retVal;
        }
    }
}

#pragma warning restore 1591
