using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.VIA {
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSchPilotPwr {
        private ushort assign;              // U 1 = assign
        private short pilotPN;               // S
        private ushort offsetInt;           // U TimeStart = OffsetInt * 256
        private double pwrOnTime;            // 10 * log10(PwrOnTime/65536)
        private double pwrEarly;             // 10 * log10(PwrEarly/65536)
        private double pwrLate;              // 10 * log10(PwrLate/65536)
        private ushort dVFingerNum;         // U
        private static Func<ushort, double> pwrOnTimeToDb;
        private static Func<ushort, double> pwrEarlyToDb;
        private static Func<ushort, double> pwrLateToDb;
       
        /// <summary> Indicates if the pilot is assigned to the state machine. <li>0 = don't allocate finger for PN</li> <li>1 = allocate finger for PN</li> <li>2 = unchanged FMP reassignment, shifted received pilot</li> <li> 3 = unchanged FMP reassignment</li>
        ///           </summary>
        public ushort Assign {
            internal set { this.assign = value; }
            get { return this.assign; }
            }

        /// <summary> Indicates PN.</summary>
        public short PilotPN {
            internal set { this.pilotPN = value; }
            get { return this.pilotPN; }
            }

        /// <summary> Integer part of searcher offset estimate.</summary>
        public ushort OffsetInt {
            internal set { this.offsetInt = value; }
            get { return this.offsetInt; }
            }

        public double PwrOnTime {
            internal set { this.pwrOnTime = value; }
            get { return this.pwrOnTime; }
            }

        public double PwrEarly {
            internal set { this.pwrEarly = value; }
            get { return this.pwrEarly; }
            }

        public double PwrLate {
            internal set { this.pwrLate = value; }
            get { return this.pwrLate; }
            }

        /// <summary> <li> Only for Orion HW implementation, based upon Div Ant but could be easily for Div and Main </li>
        ///           </summary>
        public ushort DVFingerNum {
            internal set { this.dVFingerNum = value; }
            get { return this.dVFingerNum; }
            }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.Assign = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PilotPN = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.OffsetInt = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (pwrOnTimeToDb == null) pwrOnTimeToDb = x => 10 * Math.Log10(x / Math.Pow(2, 16));
            this.PwrOnTime = pwrOnTimeToDb(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            if (pwrEarlyToDb == null) pwrEarlyToDb = x => 10 * Math.Log10(x / Math.Pow(2, 16));
            this.PwrEarly = pwrEarlyToDb(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            if (pwrLateToDb == null) pwrLateToDb = x => 10 * Math.Log10(x / Math.Pow(2, 16));
            this.PwrLate = pwrLateToDb(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            this.DVFingerNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
