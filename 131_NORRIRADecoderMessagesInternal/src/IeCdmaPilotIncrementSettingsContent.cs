using System;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// Generated class for PDF CDMA ("Information_element_CDMA_pilot_increment_settings_content 8626.pdf")
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
    public class IeCdmaPilotIncrementSettingsContent
    {
		private TagEmpty optionalEmpty;
		private TagData optionalData;

        /// <summary> Condition: Present if bit length = 16
        /// </summary>
        public TagEmpty OptionalEmpty 
        { 
            get 
            {
                return this.optionalEmpty;
            } 
            internal set 
            {
                this.optionalEmpty = value;
            }
        }

        /// <summary> Condition: Present if bit length is not 16
        /// </summary>
        public TagData OptionalData 
        { 
            get 
            {
                return this.optionalData;
            } 
            internal set 
            {
                this.optionalData = value;
            }
        }

        /// <exception cref="InvalidOperationException">timesAdd with cursor == null or sub payload length undefined
        /// </exception>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            if (cursor.BitsLeft == 16)
			{
                var vOptionalEmpty_1 = new TagEmpty();
                vOptionalEmpty_1.Decode(frame, cursor, context);
                OptionalEmpty = vOptionalEmpty_1;
            }
			else
			{
                var vOptionalData_2 = new TagData();
                vOptionalData_2.Decode(frame, cursor, context);
                OptionalData = vOptionalData_2;
            }
        }

		public IeCdmaPilotIncrementSettingsContent()
		{
		}
    
        /// <summary>No info
        /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagEmpty
        {
			private ushort listNumber;

            /// <summary> Present: always
            /// </summary>
            public ushort ListNumber 
            { 
                get 
                {
                    return this.listNumber;
                } 
                internal set 
                {
                    this.listNumber = value;
                }
            }

            /// <exception cref="InvalidOperationException">timesAdd with cursor == null or sub payload length undefined
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                ListNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

			public TagEmpty()
			{
			}
        }
    
        /// <summary>No info
        /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagData
        {
			private ushort listNumber;
	 		private ushort startPilot;
	 		private ushort pilotIncrement;
	 		private uint maxCellRadiusMeters;

            /// <summary> Present: always
            /// </summary>
            public ushort ListNumber 
            { 
                get 
                {
                    return this.listNumber;
                } 
                internal set 
                {
                    this.listNumber = value;
                }
            }

            /// <summary> Present: always
            /// </summary>
            public ushort StartPilot 
            { 
                get 
                {
                    return this.startPilot;
                } 
                internal set 
                {
                    this.startPilot = value;
                }
            }

            /// <summary> Present: always
            /// </summary>
            public ushort PilotIncrement 
            { 
                get 
                {
                    return this.pilotIncrement;
                } 
                internal set 
                {
                    this.pilotIncrement = value;
                }
            }

            /// <summary> Present: always
            /// </summary>
            public uint MaxCellRadiusMeters 
            { 
                get 
                {
                    return this.maxCellRadiusMeters;
                } 
                internal set 
                {
                    this.maxCellRadiusMeters = value;
                }
            }

            /// <exception cref="InvalidOperationException">timesAdd with cursor == null or sub payload length undefined
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                ListNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                StartPilot = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                PilotIncrement = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                MaxCellRadiusMeters = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }

			public TagData()
			{
			}
        }
    }
}
