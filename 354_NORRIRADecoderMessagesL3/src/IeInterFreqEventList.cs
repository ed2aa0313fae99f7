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
    /// This class represents an instance of the information element (IE) 'InterFreqEvent-List'
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqEventList
    {

		/// <summary>
        /// This element/IE is a list  of type  "IeInterFreqEvent"
        /// </summary>
		private ReadOnlyCollection<IeInterFreqEvent> m__sequence_1;

		/// <summary>
        /// This element/IE is of type  "byte"
        /// </summary>
        public byte _sequence_1_size
		{
            get;
            internal set;
		}

		/// <summary>
        /// This element/IE is a list  of type  "IeInterFreqEvent"
        /// WHEN/IF option is enabled: not available (no flag)
        /// </summary>
		public ReadOnlyCollection<IeInterFreqEvent> _sequence_1
		{
			get
			{
				if(m__sequence_1 == null) {
    				m__sequence_1 = new ReadOnlyCollection<IeInterFreqEvent>(new List<IeInterFreqEvent>()); // empty list
    			}
    			return this.m__sequence_1;
	    	}
			internal set { m__sequence_1 = value; }
		}

        /// <summary>
        /// This IE is defined as:
        /// <code>
        /// SEQUENCE (SIZE (1..8)) of
        /// IE__InterFreqEvent
        /// </code>
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            List<IeInterFreqEvent> __sequence_1 = new List<IeInterFreqEvent>(this._sequence_1_size <= 8 ? this._sequence_1_size : 8);
            for(int i = 0; i < 8 && i < this._sequence_1_size; i++){
                IeInterFreqEvent __sequence_1_ArElement = new IeInterFreqEvent();
                __sequence_1_ArElement.Decode(frame, cursor, context);
                __sequence_1.Add(__sequence_1_ArElement);
            }
            this._sequence_1 = new ReadOnlyCollection<IeInterFreqEvent>(__sequence_1);
        }
    }
}
