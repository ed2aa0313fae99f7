using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
    [global::System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeT_UAS_CIPH_INFO
    {		
		IeT_CIPH_INFO_ARRAY src_data_v;
		public IeT_CIPH_INFO_ARRAY src_data 
		{ 
			get { return this.src_data_v; }
			internal set { this.src_data_v = value; }
		}
		IeT_CIPH_INFO_ARRAY dest_data_v;
		public IeT_CIPH_INFO_ARRAY dest_data 
		{ 
			get { return this.dest_data_v; }
			internal set { this.dest_data_v = value; }
		}
		uint countc_v;
		public uint countc 
		{ 
			get { return this.countc_v; }
			internal set { this.countc_v = value; }
		}
		IeT_CIPH_INFO_ARRAY cipher_info_v;
		public IeT_CIPH_INFO_ARRAY cipher_info 
		{ 
			get { return this.cipher_info_v; }
			internal set { this.cipher_info_v = value; }
		}
		uint rb_id_v;
		public uint rb_id 
		{ 
			get { return this.rb_id_v; }
			internal set { this.rb_id_v = value; }
		}

        #region IEType implementations
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{			
            
			IeT_CIPH_INFO_ARRAY local_src_data = new IeT_CIPH_INFO_ARRAY();
			local_src_data.Decode(frame, cursor, context);
			this.src_data = local_src_data;
            
			IeT_CIPH_INFO_ARRAY local_dest_data = new IeT_CIPH_INFO_ARRAY();
			local_dest_data.Decode(frame, cursor, context);
			this.dest_data = local_dest_data;
            
            this.countc = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			IeT_CIPH_INFO_ARRAY local_cipher_info = new IeT_CIPH_INFO_ARRAY();
			local_cipher_info.Decode(frame, cursor, context);
			this.cipher_info = local_cipher_info;
            
            this.rb_id = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}
        #endregion IEType methods
    }
}
