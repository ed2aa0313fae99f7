using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Internal
{
	
	/// <summary>
	/// ProtocolRpt_LockArfcn
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTupProtocolReport_LockArfcn
	{

        private byte m_Action;
        public byte Action { get { return m_Action; } internal set { m_Action = value; } }

        private TagENABLE m_optENABLE;
        public TagENABLE OptionalENABLE { get { return m_optENABLE; } internal set { m_optENABLE = value; } }

		
		#region Public decoding method
		
		/// <summary>
		/// This method used to decode IE fields
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Action = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            switch (Action)
            {
				case 1:
					TagENABLE optENABLE = new TagENABLE();
					optENABLE.Decode(frame, cursor, context);
                    this.OptionalENABLE = optENABLE;
	                break;
			}
		}

		#endregion

		#region Subclasses
		
		/// <summary>
		/// Action
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagENABLE
		{
            private byte m_IgnoreCellBarred;
            private NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber m_ChannelNumber;
		
			#region Public Properties

            public byte IgnoreCellBarred { get { return m_IgnoreCellBarred; } internal set { m_IgnoreCellBarred = value; } }
            public NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber ChannelNumber { get { return m_ChannelNumber; } internal set { m_ChannelNumber = value; } }

			#endregion
			
			#region Public decoding method
			
			/// <summary>
			/// This method used to decode IE fields
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
                this.IgnoreCellBarred = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber optNumber = new NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber();
                optNumber.Decode(frame, cursor, context);
                this.ChannelNumber = optNumber;
            }

			#endregion

		}
		
		#endregion

	}
}
