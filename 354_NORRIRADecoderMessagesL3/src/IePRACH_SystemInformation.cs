namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    
    
    /// <summary>
    /// This IE is added according 25.331-a10 section 10.3.6.70.
    /// </summary>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePRACH_SystemInformation
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IePRACH_RACH_Info prach_RACH_Info { get; internal set; }
        
        public IeTransportChannelIdentity transportChannelIdentity { get; internal set; }
        
        public IeTransportFormatSet Optionalrach_TransportFormatSet { get; internal set; }
        
        public IeTFCS Optionalrach_TFCS { get; internal set; }
        
        public IePRACH_Partitioning Optionalprach_Partitioning { get; internal set; }
        
        public IePersistenceScalingFactorList OptionalpersistenceScalingFactorList { get; internal set; }
        
        public IeAC_To_ASC_MappingTable Optionalac_To_ASC_MappingTable { get; internal set; }
        
        public byte _choice_2 { get; internal set; }
        
        public Tagfdd Optionalfdd { get; internal set; }

        public Tagtdd Optionaltdd { get; internal set; }

        public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
        {
        	var bitmap49 = new IeAsn1OptionalBitmap();
        	bitmap49.Decode(frame, cursor, context, 5);
        	BitmapOfOptionalFlags = bitmap49;                                                                
        	var ieprach_rach_info = new IePRACH_RACH_Info();
        	ieprach_rach_info.Decode(frame, cursor, context);
        	prach_RACH_Info = ieprach_rach_info;                                                                        
        	var ietransport_channel_identity = new IeTransportChannelIdentity();
        	ietransport_channel_identity.Decode(frame, cursor, context);
        	transportChannelIdentity = ietransport_channel_identity;                                                                                        
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        	{
        	var ietransport_formatset = new IeTransportFormatSet();
        	ietransport_formatset.Decode(frame, cursor, context);
        	Optionalrach_TransportFormatSet = ietransport_formatset;                                                                                                
        	}                                                                                             
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        	{
        	var ietfcs = new IeTFCS();
        	ietfcs.Decode(frame, cursor, context);
        	Optionalrach_TFCS = ietfcs;                                                                                                
        	}                                                                                             
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        	{
        	var ieprach_partitioning = new IePRACH_Partitioning();
        	ieprach_partitioning.Decode(frame, cursor, context);
        	Optionalprach_Partitioning = ieprach_partitioning;                                                                                                
        	}                                                                                             
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        	{
        	var iepersistence_scaling_factor_list = new IePersistenceScalingFactorList();
        	iepersistence_scaling_factor_list.Decode(frame, cursor, context);
        	OptionalpersistenceScalingFactorList = iepersistence_scaling_factor_list;                                                                                                
        	}                                                                                             
        	if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        	{
        	var ieac_to_asc_mapping_table = new IeAC_To_ASC_MappingTable();
        	ieac_to_asc_mapping_table.Decode(frame, cursor, context);
        	Optionalac_To_ASC_MappingTable = ieac_to_asc_mapping_table;                                                                                                
        	}                                                                                             
        	_choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);                                                                                        
        	switch(_choice_2)                                                                 
        	{                                                                 
        		case (byte)0:
        		var fdd = new Tagfdd();
        		fdd.Decode(frame, cursor, context);
        		Optionalfdd = fdd;                                                                                                                                
        		break;                                                                                                                
        		case (byte)1:
        		var tdd = new Tagtdd();
        		tdd.Decode(frame, cursor, context);
        		Optionaltdd = tdd;                                                                                                                                
        		break;                                                                                                                
        		default:
        		break;
        	}            
        }

        /// <summary>
        /// data structure for fdd choice
        /// </summary>
        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            
            public IePrimaryCPICH_TX_Power OptionalprimaryCPICH_TX_Power { get; internal set; }
            
            public IeConstantValue OptionalconstantValue { get; internal set; }
            
            public IePRACH_PowerOffset Optionalprach_PowerOffset { get; internal set; }
            
            public IeRACH_TransmissionParameters Optionalrach_TransmissionParameters { get; internal set; }
            
            public IeAICH_Info Optionalaich_Info { get; internal set; }

            public void Decode(
                        NORRIRA.DataModel.DataFrame frame,
                        NORRIRA.DataModel.Cursor cursor,
                        NORRIRA.Decoder.Framework.DecoderContext context)
            {
            	var bitmap50 = new IeAsn1OptionalBitmap();
            	bitmap50.Decode(frame, cursor, context, 5);
            	BitmapOfOptionalFlagsfdd = bitmap50;                                                                                
            	if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
            	{
            	var ieprimary_cpich_tx_power = new IePrimaryCPICH_TX_Power();
            	ieprimary_cpich_tx_power.Decode(frame, cursor, context);
            	OptionalprimaryCPICH_TX_Power = ieprimary_cpich_tx_power;                                                                                                        
            	}                                                                                                         
            	if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
            	{
            	var ieconstant_value = new IeConstantValue();
            	ieconstant_value.Decode(frame, cursor, context);
            	OptionalconstantValue = ieconstant_value;                                                                                                        
            	}                                                                                                         
            	if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
            	{
            	var ieprach_power_offset = new IePRACH_PowerOffset();
            	ieprach_power_offset.Decode(frame, cursor, context);
            	Optionalprach_PowerOffset = ieprach_power_offset;                                                                                                        
            	}                                                                                                         
            	if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(3))
            	{
            	var ierach_transmission_parameters = new IeRACH_TransmissionParameters();
            	ierach_transmission_parameters.Decode(frame, cursor, context);
            	Optionalrach_TransmissionParameters = ierach_transmission_parameters;                                                                                                        
            	}                                                                                                         
            	if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(4))
            	{
            	var ieaich_info = new IeAICH_Info();
            	ieaich_info.Decode(frame, cursor, context);
            	Optionalaich_Info = ieaich_info;                                                                                                        
            	}
            }
        }
        /// <summary>
        /// data structure for tdd choice
        /// </summary>
        [SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
                        public void Decode(
                        NORRIRA.DataModel.DataFrame frame,
                        NORRIRA.DataModel.Cursor cursor,
                        NORRIRA.Decoder.Framework.DecoderContext context)
            {
                        
            }
        }
    }
}
