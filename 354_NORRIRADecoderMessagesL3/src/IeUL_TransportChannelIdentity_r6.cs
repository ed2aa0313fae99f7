using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeUL_TransportChannelIdentity_r6
    {
        // Constructors
        public IeUL_TransportChannelIdentity_r6()
        {
        }
        
        // Fields
        public byte _choice_2 { get; internal set; }
        public Tagdch_usch Optionaldch_usch { get; internal set; }
        public IeE_DCH_MAC_d_FlowIdentity Optionale_dch { get; internal set; }
        
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                    Tagdch_usch Optionaldch_usch = new Tagdch_usch();
                    Optionaldch_usch.Decode(frame, cursor, context);
                    this.Optionaldch_usch = Optionaldch_usch;
                    break;


                case 1:
                    IeE_DCH_MAC_d_FlowIdentity Optionale_dch = new IeE_DCH_MAC_d_FlowIdentity();
                    Optionale_dch.Decode(frame, cursor, context);
                    this.Optionale_dch = Optionale_dch;
                    break;


                default:
                    break;
            }
        }
        
        // Nested Types
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagdch_usch
        {
            // Constructors
            public Tagdch_usch()
            {
            }
            
            // Fields
            public UL_TrCH_Type ul_TransportChannelType { get; internal set; }
            public IeTransportChannelIdentity ul_TransportChannelIdentity { get; internal set; }
            
            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int ul_TransportChannelType = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.ul_TransportChannelType = (UL_TrCH_Type) ul_TransportChannelType;
                IeTransportChannelIdentity ul_TransportChannelIdentity = new IeTransportChannelIdentity();
                ul_TransportChannelIdentity.Decode(frame, cursor, context);
                this.ul_TransportChannelIdentity = ul_TransportChannelIdentity;
            }
        }
    }
}
