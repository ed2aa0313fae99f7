namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    #endregion
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class IeUE_Positioning_GPS_NavModelAddDataReq
    {
        #region Properties
        #region Accessors
        
        public ushort gps_Week
        {
            get;
            internal set;
        }
        
        public byte gps_Toe
        {
            get;
            internal set;
        }
        
        public byte tToeLimit
        {
            get;
            internal set;
        }
        
        public IeSatDataList satDataList
        {
            get;
            internal set;
        }
        #endregion
        #endregion

        #region Methods
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.gps_Week = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)));
            this.gps_Toe = ((byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor)));
            this.tToeLimit = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            
            IeSatDataList satDataListl = new IeSatDataList();
            satDataListl.Decode(frame, cursor, context);
            this.satDataList = satDataListl;
        }
        #endregion
        #endregion
    }
}
