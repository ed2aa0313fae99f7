using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This class represents an instance of the information element (IE) 'AlmanacSatInfoList'
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAlmanacSatInfoList
    {

		/// <summary>
        /// This element/IE is a list  of type  "IeAlmanacSatInfo"
        /// </summary>
		private ReadOnlyCollection<IeAlmanacSatInfo> m__sequence_1;

		/// <summary>
        /// This element/IE is of type  "byte"
        /// </summary>
        public byte _sequence_1_size
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is a list  of type  "IeAlmanacSatInfo"
        /// WHEN/IF option is enabled: not available (no flag)
        /// </summary>
		public ReadOnlyCollection<IeAlmanacSatInfo> _sequence_1
		{
			get
			{
				if(m__sequence_1 == null) {
    				m__sequence_1 = new ReadOnlyCollection<IeAlmanacSatInfo>(new List<IeAlmanacSatInfo>()); // empty list
    			}
    			return this.m__sequence_1;
	    	}
			internal set { m__sequence_1 = value; }
		}

        /// <summary>
        /// This IE is defined as:
        /// <code>
        /// SEQUENCE (SIZE (1..16)) of
        /// IE__AlmanacSatInfo
        /// </code>
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            List<IeAlmanacSatInfo> __sequence_1 = new List<IeAlmanacSatInfo>(this._sequence_1_size <= 16 ? this._sequence_1_size : 16);
            for(int i = 0; i < 16 && i < this._sequence_1_size; i++){
                IeAlmanacSatInfo __sequence_1_ArElement = new IeAlmanacSatInfo();
                __sequence_1_ArElement.Decode(frame, cursor, context);
                __sequence_1.Add(__sequence_1_ArElement);
            }
            this._sequence_1 = new ReadOnlyCollection<IeAlmanacSatInfo>(__sequence_1);
        }
    }
}
