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
	// RAB-InformationSetupList ::= SEQUENCE (SIZE (1..maxRABsetup)) OF RAB-InformationSetup
	////🐱‍🏍UnitName = "IeRAB_InformationSetupList", UnitType = "UNIT_CLASS", UnitAlias = "long_name1"🐱‍🏍////
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRAB_InformationSetupList
	{
        #region Variable declaration
		
		byte __sequence_1_size;
		ReadOnlyCollection<IeRAB_InformationSetup> __sequence_1;
		
        #endregion
        
        #region Constructors

        //🐱‍🏍UnitRule = "general"🐱‍🏍//
        public IeRAB_InformationSetupList()
        {
        }

        #endregion
		
		public byte _sequence_1_size
        {
            get { return __sequence_1_size; }
            internal set { __sequence_1_size = value; }
        }
		
		public ReadOnlyCollection<IeRAB_InformationSetup> _sequence_1
        {
            get {
						if (__sequence_1 == null)
						{
							__sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup>(new List<IeRAB_InformationSetup>());
						}
						return __sequence_1;
				}
            internal set {
				 __sequence_1 = value;
			}
        }
		// field: field:_sequence_1 of, Typereference: IeRAB_InformationSetup, Quantifier: lower=1;upper=maxRABsetup;unit=1;
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			//action exists
			//task length: singleValued
			byte __sequence_1_length = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			_sequence_1_size = (byte)(__sequence_1_length + 1);
			//list is sequence of
			//🐱‍🏍UnitRule = "sequenceOf restriction inList item general"🐱‍🏍//
            int iteration_1 = _sequence_1_size;
            if (_sequence_1_size > 16)
            {
                iteration_1 = 16;
            }
			List<IeRAB_InformationSetup> obj_sequence_1;
			obj_sequence_1 = new List<IeRAB_InformationSetup>(iteration_1);
			//Spec path
			// .decoder.get item data
			//spec path end
			for (int __iterator_sequence_1 = 0; __iterator_sequence_1 < 16 && __iterator_sequence_1 < _sequence_1_size; __iterator_sequence_1++)
			{
				//decode element
				var obj = new IeRAB_InformationSetup();
				obj.Decode(frame, cursor, context);
				obj_sequence_1.Add(obj);
			}
			_sequence_1  = new ReadOnlyCollection<IeRAB_InformationSetup>(obj_sequence_1);
		}
		
    }
	
}
