#region Using Directives

using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDcdDlBurstProfileMtFec
    {
        private IeCodingType m_codingTypeInfo;
        /// <summary>
        /// Attribute class: Serializable
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFecEnabled
        {
            private ushort m_fec;
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Fec</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2</para>
        /// 
        /// </summary>
        public ushort Fec
        {
            get
            { 
                return m_fec; 
            }
            internal set	
            { 
                m_fec = value;
            }
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Fec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        }
        private ushort m_diuc;
        private ushort m_fecInd;
        private TagFecEnabled m_optionalFecEnabled;
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: CodingTypeInfo</para>
        /// 
        /// <para>Data format: Complex</para>
        /// 
        /// <para>element data type: IeCodingType</para>
        /// 
        /// </summary>
        public IeCodingType CodingTypeInfo
        {
            get
            { 
                return m_codingTypeInfo; 
            }
            internal set	
            { 
                m_codingTypeInfo = value;
            }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Diuc</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2</para>
        /// 
        /// </summary>
        public ushort Diuc
        {
			get { return m_diuc; }
			internal set { m_diuc = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: FecInd</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2</para>
        /// 
        /// </summary>
        public ushort FecInd
        {
			get { return m_fecInd; }
			internal set { m_fecInd = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: OptionalFecEnabled</para>
        /// 
        /// <para>Data format: Complex</para>
        /// 
        /// <para>element data type: TagFecEnabled</para>
        /// <para>meta:cond = FecInd == 1,length = 2</para>
        /// 
        /// </summary>
        public TagFecEnabled OptionalFecEnabled
        {
			get { return m_optionalFecEnabled; }
			internal set { m_optionalFecEnabled = value; }
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeCodingType o_codingTypeParam = new IeCodingType();
			o_codingTypeParam.Decode(frame, cursor, context);
			this.CodingTypeInfo = o_codingTypeParam;
			this.Diuc = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.FecInd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if(this.FecInd == 1)
			{
				TagFecEnabled o_optionalFecEnabled = new TagFecEnabled();
				o_optionalFecEnabled.Decode(frame, cursor, context);
				this.OptionalFecEnabled = o_optionalFecEnabled;
			}
        }
    }
}
