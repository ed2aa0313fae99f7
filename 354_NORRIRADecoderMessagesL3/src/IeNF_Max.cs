using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This class represents an instance of the information element (IE) 'NF-Max'
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNF_Max
    {
		/// <summary>
        /// This element/IE is of type  "byte"
        /// </summary>
        public byte NF_Max
		{
            get;
            internal set;
		}

        /// <summary>
        /// Decodes bits like this:
        /// <code>
        /// INTEGER (1..64)
        /// </code>
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            this.NF_Max = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
        }
    }
}
