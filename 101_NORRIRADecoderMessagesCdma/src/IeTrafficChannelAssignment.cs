using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTrafficChannelAssignment
	{		
		public byte FREQ_INCL
		{
			get;
			internal set;
		}

		public byte CODE_CHAN
		{
			get;
			internal set;
		} 

		public TagINCL_FREQ_INCL OptionalINCL_FREQ_INCL
		{
			get;
			internal set;
		}

		public byte FRAME_OFFSET
		{
			get;
			internal set;
		}

		public byte ENCRYPT_MODE
		{
			get;
			internal set;
		}

		public TagRevA OptionalRevA
		{
			get;
			internal set;
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            this.FREQ_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.CODE_CHAN = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (FREQ_INCL == 1)
            {
                TagINCL_FREQ_INCL v4;
                v4 = null;
                v4 = new TagINCL_FREQ_INCL();
                v4.Decode(frame, cursor, context);
                this.OptionalINCL_FREQ_INCL = v4;
            }
            this.FRAME_OFFSET = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            if (cursor.BitsLeft >= 1 && context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
            {
                TagRevA v7;
                v7 = null;
                v7 = new TagRevA();
                v7.Decode(frame, cursor, context, this.ENCRYPT_MODE);
                this.OptionalRevA = v7;
            }
		}

        #region optional_classes
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_FREQ_INCL 
        {
            public UInt16 CDMA_FREQ
            {
                get;
                internal set;
            }
        	
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		    {
                this.CDMA_FREQ = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
		    }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRevA 
        {
		    public TagINCL_D_SIG_ENCRYPT_MODE OptionalINCL_D_SIG_ENCRYPT_MODE
		    {
			    get;
			    internal set;
		    }

		    public TagINCL_ENC_KEY_SIZE OptionalINCL_ENC_KEY_SIZE
		    {
			    get;
			    internal set;
		    }

		    public byte C_SIG_ENCRYPT_MODE_INCL
		    {
			    get;
			    internal set;
		    }

		    public TagINCL_C_SIG_ENCRYPT_MODE OptionalINCL_C_SIG_ENCRYPT_MODE
		    {
			    get;
			    internal set;
		    }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte ENCRYPT_MODE)
            {
                if (ENCRYPT_MODE == 3)
                {
                    TagINCL_D_SIG_ENCRYPT_MODE v4;
                    v4 = null;
                    v4 = new TagINCL_D_SIG_ENCRYPT_MODE();
                    v4.Decode(frame, cursor, context);
                    this.OptionalINCL_D_SIG_ENCRYPT_MODE = v4;
                }
                if (ENCRYPT_MODE >= 2)
                {
                    TagINCL_ENC_KEY_SIZE v5;
                    v5 = null;
                    v5 = new TagINCL_ENC_KEY_SIZE();
                    v5.Decode(frame, cursor, context);
                    this.OptionalINCL_ENC_KEY_SIZE = v5;
                }
                this.C_SIG_ENCRYPT_MODE_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.C_SIG_ENCRYPT_MODE_INCL == 1)
                {
                    TagINCL_C_SIG_ENCRYPT_MODE v6;
                    v6 = null;
                    v6 = new TagINCL_C_SIG_ENCRYPT_MODE();
                    v6.Decode(frame, cursor, context);
                    this.OptionalINCL_C_SIG_ENCRYPT_MODE = v6;
                }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_D_SIG_ENCRYPT_MODE 
            {
			    public byte D_SIG_ENCRYPT_MODE
			    {
				    get;
				    internal set;
			    }

			    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			    {
                    this.D_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			    }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_ENC_KEY_SIZE 
            {

			    public byte ENC_KEY_SIZE
			    {
				    get;
				    internal set;
			    }

			    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			    {
                    this.ENC_KEY_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			    }
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagINCL_C_SIG_ENCRYPT_MODE 
            {
			    public byte C_SIG_ENCRYPT_MODE
			    {
				    get;
				    internal set;
			    }

			    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			    {
                    this.C_SIG_ENCRYPT_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			    }
            }
        }
        #endregion

        public IeTrafficChannelAssignment()
        {
        }
	}
}
