using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// CDMA2000-MessageList ::= SEQUENCE (SIZE (1..maxCDMA2000Message)) OF CDMA2000-Message
	////🐱‍🏍UnitName = "IeCDMA2000_MessageList", UnitType = "UNIT_CLASS", UnitAlias = "long_name1"🐱‍🏍////
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCDMA2000_MessageList
	{
        #region Variable declaration
		
		byte __sequence_1_size;
		ReadOnlyCollection<IeCDMA2000_Message> __sequence_1;
		
        #endregion
        
        #region Constructors

        //🐱‍🏍UnitRule = "general"🐱‍🏍//
        public IeCDMA2000_MessageList()
        {
        }

        #endregion
		
		public byte _sequence_1_size
        {
            get { return __sequence_1_size; }
            internal set { __sequence_1_size = value; }
        }
		
		public ReadOnlyCollection<IeCDMA2000_Message> _sequence_1
        {
            get {
						if (__sequence_1 == null)
						{
							__sequence_1 = new ReadOnlyCollection<IeCDMA2000_Message>(new List<IeCDMA2000_Message>());
						}
						return __sequence_1;
				}
            internal set {
				 __sequence_1 = value;
			}
        }
		// field: field:_sequence_1 of, Typereference: IeCDMA2000_Message, Quantifier: lower=1;upper=maxCDMA2000Message;unit=1;
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			//action exists
			//task length: singleValued
			byte __sequence_1_length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			_sequence_1_size = (byte)(__sequence_1_length + 1);
			//list is sequence of
			//🐱‍🏍UnitRule = "sequenceOf restriction inList item general"🐱‍🏍//
            int iteration_1 = _sequence_1_size;
            if (_sequence_1_size > 4)
            {
                iteration_1 = 4;
            }
			List<IeCDMA2000_Message> obj_sequence_1;
			obj_sequence_1 = new List<IeCDMA2000_Message>(iteration_1);
			//Spec path
			// .decoder.get item data
			//spec path end
			for (int __iterator_sequence_1 = 0; __iterator_sequence_1 < 4 && __iterator_sequence_1 < _sequence_1_size; __iterator_sequence_1++)
			{
				//decode element
				var obj = new IeCDMA2000_Message();
				obj.Decode(frame, cursor, context);
				obj_sequence_1.Add(obj);
			}
			_sequence_1  = new ReadOnlyCollection<IeCDMA2000_Message>(obj_sequence_1);
		}
		
    }
	
}
