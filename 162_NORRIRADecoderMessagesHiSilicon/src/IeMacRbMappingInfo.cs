using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /*typedef struct tagIECD_MAC_RLC_RB_CONFIG
{
    BYTE chNumUl;	//uplink channel maximum 
    BYTE chNumDl;	//downlink channel maximum 	
    BYTE spare[2];
}*/
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMacRbMappingInfo
    {
        private byte de;
        private byte df;
        /// <summary>
        /// Gets or sets the ChNumUl
        /// <para>uplink channel maximum value</para>
        /// </summary>
        public byte ChNumUl
        {
            get
            {
                return this.de;
            }

            internal set
            {
                this.de = value;
            }
        }
        /// <summary>
        /// Gets or sets the ChNumDl
        /// <para>downlink channel maximum value</para>
        /// </summary>
        public byte ChNumDl
        {
            get
            {
                return this.df;
            }

            internal set
            {
                this.df = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        	//sizeof(MAC_RLC_RB_CONFIG)
            this.ChNumUl = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.ChNumDl = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(8*2); //Alignment-padding 8 x 2 bit(s)
        }
    }
}
