namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Xml.Serialization;
    using System.Text;
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public partial class IeUE_Positioning_GPS_NavigationModel
    {
        public IeNavigationModelSatInfoList navigationModelSatInfoList
        {
            get; internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        
        
            IeNavigationModelSatInfoList navigationModelSatInfoList_elem = new IeNavigationModelSatInfoList();
            navigationModelSatInfoList_elem.Decode(frame , cursor, context);
            navigationModelSatInfoList = navigationModelSatInfoList_elem;
                                    }
        
    }
}
