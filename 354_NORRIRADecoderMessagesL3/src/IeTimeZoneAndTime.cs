#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTimeZoneAndTime
    {
        
        public byte Year_Digit2
        {
            get;
            internal set;
        }
        
        public byte Year_Digit1
        {
            get;
            internal set;
        }
        
        public byte Month_Digit2
        {
            get;
            internal set;
        }
        
        public byte Month_Digit1
        {
            get;
            internal set;
        }
        
        public byte Day_Digit2
        {
            get;
            internal set;
        }
        
        public byte Day_Digit1
        {
            get;
            internal set;
        }
        
        public byte Hour_Digit2
        {
            get;
            internal set;
        }
        
        public byte Hour_Digit1
        {
            get;
            internal set;
        }
        
        public byte Minute_Digit2
        {
            get;
            internal set;
        }
        
        public byte Minute_Digit1
        {
            get;
            internal set;
        }
        
        public byte Second_Digit2
        {
            get;
            internal set;
        }
        
        public byte Second_Digit1
        {
            get;
            internal set;
        }
        
        public IeTimeZone timeZone
        {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Year_Digit2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Year_Digit1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Month_Digit2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Month_Digit1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Day_Digit2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Day_Digit1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Hour_Digit2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Hour_Digit1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Minute_Digit2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Minute_Digit1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Second_Digit2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            this.Second_Digit1 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            IeTimeZone timeZone = new IeTimeZone();
            timeZone.Decode(frame, cursor, context);
            this.timeZone = timeZone;
        }
        
        public UtcTime UtcTime
        {
            get
            {
                int year;
                int month;
                int day;
                int hour;
                int hourToGiveUser;
                int minute;
                int second;
                DateTime time;
                string timeZoneName;
                DateTime now = DateTime.Now;
                year = ((now.Year / 100 * 100) 
                            + ((this.Year_Digit1 * 10) 
                            + this.Year_Digit2));
                month = ((this.Month_Digit1 * 10) 
                            + this.Month_Digit2);
                day = ((this.Day_Digit1 * 10) 
                            + this.Day_Digit2);
                hour = ((this.Hour_Digit1 * 10) 
                            + this.Hour_Digit2);
                hourToGiveUser = (((this.timeZone.Digit1 * 10) 
                            + this.timeZone.Digit2) 
                            / 4);
                hourToGiveUser = ((this.timeZone.Sign == 0) 
                            ? hourToGiveUser 
                            : (hourToGiveUser * -1));
                minute = ((this.Minute_Digit1 * 10) 
                            + this.Minute_Digit2);
                second = ((this.Second_Digit1 * 10) 
                            + this.Second_Digit2);
                time = new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc);
                time = time.AddHours((hourToGiveUser * -1));
                timeZoneName = string.Format(CultureInfo.InvariantCulture, "GMT {0}{1}", ((this.timeZone.Sign == 0) 
                                ? "+" 
                                : string.Empty), hourToGiveUser);
                return new UtcTime(time, TimeZoneInfo.CreateCustomTimeZone(timeZoneName, TimeSpan.FromHours(hourToGiveUser), timeZoneName, timeZoneName));
            }
        }
    }
}
