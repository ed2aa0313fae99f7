using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3
{
    /*
	<Ie type="group" name="PSI14 PBCCH description" >
		<Ie type="bitstring" name="PSI1_REPEAT_PERIOD" length="4" />
		<Ie type="bitstring" name="PB" length="4" />
		<Ie type="bitstring" name="TN" length="3" />
		<Ie type="TAG1 (10.5.2.25b.1)" name="pbcchFrequencyDescription" />
		<Ie type="TAG2 (10.5.2.30.1)" name="EXT" presence="optional" />
	</Ie>
	*/
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePSI14_PBCCH_Description
    {
        public byte PSI1_REPEAT_PERIOD
        {
            get;
            internal set;
        }
        public byte Pb
        {
            get;
            internal set;
        }
        public byte TN
        {
            get;
            internal set;
        }
        public IeFrequencyParameters pbcchFrequencyDescription
        {
            get;
            internal set;
        }
        public TagEXT OptionalEXT
        {
            get;
            internal set;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT
        {
            public TagDTM OptionalDTM
            {
                get;
                internal set;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagDTM
            {
                public byte one
                {
                    get;
                    internal set;
                }
                public byte PSI_CHANGED_IND
                {
                    get;
                    internal set;
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    one = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    PSI_CHANGED_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (0x01 == DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))
                {
                    TagDTM tDTM = new TagDTM();
                    tDTM.Decode(frame, cursor, context);
                    OptionalDTM = tDTM;
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PSI1_REPEAT_PERIOD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            Pb = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            TN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeFrequencyParameters tpbcchFrequencyDescription = new IeFrequencyParameters();
            tpbcchFrequencyDescription.Decode(frame, cursor, context);
            pbcchFrequencyDescription = tpbcchFrequencyDescription;
            if (cursor.BitsLeft > 0)
            {
                TagEXT tEXT = new TagEXT();
                tEXT.Decode(frame, cursor, context);
                OptionalEXT = tEXT;
            }
        }
    }
}
