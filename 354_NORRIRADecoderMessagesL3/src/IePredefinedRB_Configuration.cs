using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IePredefinedRB_Configuration
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePredefinedRB_Configuration
    {
        public Re_EstablishmentTimer re_EstablishmentTimer { get; internal set; }

        public IeSRB_InformationSetupList srb_InformationList { get; internal set; }

        public IeRB_InformationSetupList rb_InformationList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Int32 le_re_EstablishmentTimer = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.re_EstablishmentTimer = (Re_EstablishmentTimer)le_re_EstablishmentTimer;
    
            IeSRB_InformationSetupList le_srb_InformationList = new IeSRB_InformationSetupList();
            le_srb_InformationList.Decode(frame, cursor, context);
            this.srb_InformationList = le_srb_InformationList;
    
            IeRB_InformationSetupList le_rb_InformationList = new IeRB_InformationSetupList();
            le_rb_InformationList.Decode(frame, cursor, context);
            this.rb_InformationList = le_rb_InformationList;
        }
    } // class IePredefinedRB_Configuration
}
