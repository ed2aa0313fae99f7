using System;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.Cdma
{
    #pragma warning disable 1591

            // Complex choice type
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class IeBAND_CLASS_InformationElement
            {
                // Child variables
                TagQUAL_INFO_TYPE_00000001 qual_info_type_00000001;
                TagQUAL_INFO_TYPE_00000010 qual_info_type_00000010;

                public TagQUAL_INFO_TYPE_00000001 OptionalQUAL_INFO_TYPE_00000001
                {
                    get { return this.qual_info_type_00000001; }
                    internal set { this.qual_info_type_00000001 = value; }
                }
                public TagQUAL_INFO_TYPE_00000010 OptionalQUAL_INFO_TYPE_00000010
                {
                    get { return this.qual_info_type_00000010; }
                    internal set { this.qual_info_type_00000010 = value; }
                }

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte QUAL_INFO_TYPE, byte QUAL_INFO_LEN)
				{
					if (QUAL_INFO_TYPE == 0x01)
					{
						TagQUAL_INFO_TYPE_00000001 opt = new TagQUAL_INFO_TYPE_00000001();
						opt.Decode(frame, cursor, context);
						OptionalQUAL_INFO_TYPE_00000001 = opt;
					}
					else if (QUAL_INFO_TYPE == 0x02)
					{
						TagQUAL_INFO_TYPE_00000010 opt = new TagQUAL_INFO_TYPE_00000010();
						opt.Decode(frame, cursor, context);
						OptionalQUAL_INFO_TYPE_00000010 = opt;
					}
				
				}

				// Child classes
				#region Nested Type: TagQUAL_INFO_TYPE_00000001
            // Tag: QUAL_INFO_TYPE_00000001
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagQUAL_INFO_TYPE_00000001
            {
                                // Child variables
                private byte band_class;
                private byte reserved;

                public byte BAND_CLASS
                {
                    get { return this.band_class; }
                    internal set { this.band_class = value; }
                }
                public byte RESERVED
                {
                    get { return this.reserved; }
                    internal set { this.reserved = value; }
                }

							public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// BAND_CLASS
				BAND_CLASS = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				// RESERVED
				RESERVED = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			
			}
			}
			// End of Tag: QUAL_INFO_TYPE_00000001
			#endregion

					#region Nested Type: TagQUAL_INFO_TYPE_00000010
            // Tag: QUAL_INFO_TYPE_00000010
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagQUAL_INFO_TYPE_00000010
            {
                                // Child variables
                private byte band_class;
                private byte op_mode;
                private byte reserved;

                public byte BAND_CLASS
                {
                    get { return this.band_class; }
                    internal set { this.band_class = value; }
                }
                public byte OP_MODE
                {
                    get { return this.op_mode; }
                    internal set { this.op_mode = value; }
                }
                public byte RESERVED
                {
                    get { return this.reserved; }
                    internal set { this.reserved = value; }
                }

							public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// BAND_CLASS
				BAND_CLASS = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				// OP_MODE
				OP_MODE = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				// RESERVED
				RESERVED = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			
			}
			}
			// End of Tag: QUAL_INFO_TYPE_00000010
			#endregion
			}
			// End of: BAND_CLASS_InformationElement Complex choice type

	#pragma warning restore 1591
}
