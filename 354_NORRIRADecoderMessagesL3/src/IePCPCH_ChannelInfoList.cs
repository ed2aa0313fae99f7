namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    //--
    //-- Title : Named Information Element PCPCH-ChannelInfoList
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IePCPCH_ChannelInfoList
    {
        public byte _sequence_1_size {get; internal set;}
        private System.Collections.ObjectModel.ReadOnlyCollection<IePCPCH_ChannelInfo> m__sequence_1;
        //begin sequence
        public System.Collections.ObjectModel.ReadOnlyCollection<IePCPCH_ChannelInfo> _sequence_1
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePCPCH_ChannelInfo>(new System.Collections.Generic.List<IePCPCH_ChannelInfo>());
                }
                
                return m__sequence_1;
            }
            
            internal set
            {
                m__sequence_1 = value;
            }
        }
        //end sequence
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
            System.Collections.Generic.List<IePCPCH_ChannelInfo> ie__sequence_1 = new System.Collections.Generic.List<IePCPCH_ChannelInfo>(_sequence_1_size > 64 ? 64 : _sequence_1_size);
            
            
            for (int i__sequence_1 = 0; i__sequence_1 < 64 && i__sequence_1 < _sequence_1_size; i__sequence_1++)
            {
                IePCPCH_ChannelInfo ie_sequence_1 = new IePCPCH_ChannelInfo();
                ie_sequence_1.Decode(frame, cursor, context);
                ie__sequence_1.Add(ie_sequence_1);
            }
            
            _sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IePCPCH_ChannelInfo>(ie__sequence_1);
        }
    } // End of class IePCPCH_ChannelInfoList

} // End of namespace NORRIRA.Decoder.Messages.L3
