namespace NORRIRA.Decoder.Messages.Cdma {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;

    ///<summary>
    ///Information Element type
    ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R9
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeBCD_UTC_Time {
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte yearTens;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte yearUnits;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte monthTens;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte monthUnits;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte dayTens;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte dayUnits;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte hoursTens;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte hoursUnits;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte minutesTens;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte minutesUnits;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte secondsTens;
        
        ///<summary>
        ///Encoding method: DIRECT_MAP
        ///</summary>
        private byte secondsUnits;
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R12
        ///</summary>
        public byte YEAR {
            get {
                return this.yearTens;
            }
            internal set {
                this.yearTens = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R14
        ///</summary>
        public byte YEAR_ {
            get {
                return this.yearUnits;
            }
            internal set {
                this.yearUnits = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R19
        ///</summary>
        public byte MONTH {
            get {
                return this.monthTens;
            }
            internal set {
                this.monthTens = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R21
        ///</summary>
        public byte MONTH_ {
            get {
                return this.monthUnits;
            }
            internal set {
                this.monthUnits = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R26
        ///</summary>
        public byte DAY {
            get {
                return this.dayTens;
            }
            internal set {
                this.dayTens = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R28
        ///</summary>
        public byte DAY_ {
            get {
                return this.dayUnits;
            }
            internal set {
                this.dayUnits = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R30
        ///</summary>
        public byte HOURS {
            get {
                return this.hoursTens;
            }
            internal set {
                this.hoursTens = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R31
        ///</summary>
        public byte HOURS_ {
            get {
                return this.hoursUnits;
            }
            internal set {
                this.hoursUnits = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R32
        ///</summary>
        public byte MINUTES {
            get {
                return this.minutesTens;
            }
            internal set {
                this.minutesTens = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R33
        ///</summary>
        public byte MINUTES_ {
            get {
                return this.minutesUnits;
            }
            internal set {
                this.minutesUnits = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R34
        ///</summary>
        public byte SECONDS {
            get {
                return this.secondsTens;
            }
            internal set {
                this.secondsTens = value;
            }
        }
        
        ///<summary>
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R35
        ///</summary>
        public byte SECONDS_ {
            get {
                return this.secondsUnits;
            }
            internal set {
                this.secondsUnits = value;
            }
        }
        
        ///<summary>
        ///Decodes the information element
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Decoding, Range=BCD_UTC_Time_Decoding
        ///</summary>
        ///<param name="frame">The data frame containing the data.</param>
        ///<param name="cursor">The cursor to be updated as the data is decoded.</param>
        ///<param name="context">The decoder context which allows the decoder to modify behavior when scenarios arise (e.g. wrong length).</param>
        public void Decode(DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context) {
            this.YEAR = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.YEAR_ = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.MONTH = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.MONTH_ = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.DAY = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.DAY_ = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.HOURS = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.HOURS_ = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.MINUTES = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.MINUTES_ = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.SECONDS = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.SECONDS_ = ((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
        }
        
        ///<summary>
        ///Generates the value to be placed into "UTC Time" column
        ///Source: DO RL MS-BS Layer3 Protocol V9.xlsx, Sheet=Binary, Range=R12, Formula=ConvertDigitsToDateTime(R12,S12,T12,U12,V12,W12,X12,Y12,z12,aa12,ab12,ac12)
        ///</summary>
        public NORRIRA.DataModel.UtcTime UtcTime {
            get {
                System.Int32 year = ((System.Int32)((((((this.YEAR * (uint)10) + this.YEAR_))))));
                if (((year >= (uint)96) 
                            && (year <= (uint)99))) {
                    year = (year + 1900);
                }
                else {
                    if (((year >= 0) 
                                && (year <= (uint)95))) {
                        year = (year + 2000);
                    }
                }
                System.Int32 month = ((System.Int32)((((((this.MONTH * (uint)10) + this.MONTH_))))));
                System.Int32 day = ((System.Int32)((((((this.DAY * (uint)10) + this.DAY_))))));
                System.Int32 hours = ((System.Int32)((((((this.HOURS * (uint)10) + this.HOURS_))))));
                System.Int32 minutes = ((System.Int32)((((((this.MINUTES * (uint)10) + this.MINUTES_))))));
                System.Int32 seconds = ((System.Int32)((((((this.SECONDS * (uint)10) + this.SECONDS_))))));
                return new UtcTime(new DateTime (year, month, day, hours, minutes, seconds, DateTimeKind.Utc),TimeZoneInfo.Utc);
            }
        }
    }
}
