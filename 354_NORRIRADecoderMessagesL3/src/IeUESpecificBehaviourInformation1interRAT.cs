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
	// UE-SpecificBehaviourInformation1interRAT ::= SEQUENCE (SIZE (8)) OF OCTET STRING(SIZE (1))
	////🐱‍🏍UnitName = "IeUESpecificBehaviourInformation1interRAT", UnitType = "UNIT_CLASS", UnitAlias = "long_name1"🐱‍🏍////
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUESpecificBehaviourInformation1interRAT
	{
        #region Variable declaration
		
		ReadOnlyCollection<byte> __BitStringArray_UESpecificBehaviourInformation1interRAT;
		
        #endregion
        
        #region Constructors

        //🐱‍🏍UnitRule = "general"🐱‍🏍//
        public IeUESpecificBehaviourInformation1interRAT()
        {
        }

        #endregion
		
		public ReadOnlyCollection<byte> _BitStringArray_UESpecificBehaviourInformation1interRAT
        {
            get {
						if (__BitStringArray_UESpecificBehaviourInformation1interRAT == null)
						{
							__BitStringArray_UESpecificBehaviourInformation1interRAT = new ReadOnlyCollection<byte>(new List<byte>());
						}
						return __BitStringArray_UESpecificBehaviourInformation1interRAT;
				}
            internal set {
				 __BitStringArray_UESpecificBehaviourInformation1interRAT = value;
			}
        }
		// field: field:_SizedStringArray_UESpecificBehaviourInformation1interRAT of, Typereference: OCTET STRING, Quantifier: lower=;upper=1;unit=8|;
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			//list is sequence of
			//🐱‍🏍UnitRule = "sequenceOf restriction notInList item general"🐱‍🏍//
            int iteration_1 = 8;
			List<byte> obj_BitStringArray_UESpecificBehaviourInformation1interRAT;
			obj_BitStringArray_UESpecificBehaviourInformation1interRAT = new List<byte>(iteration_1);
			//Spec path
			// .decoder.get item data
			//spec path end
            for (int __iterator_BitStringArray_UESpecificBehaviourInformation1interRAT = 0; __iterator_BitStringArray_UESpecificBehaviourInformation1interRAT < 8L; __iterator_BitStringArray_UESpecificBehaviourInformation1interRAT++)
            {
				//decode element
				var obj = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				obj_BitStringArray_UESpecificBehaviourInformation1interRAT.Add(obj);
			}
			_BitStringArray_UESpecificBehaviourInformation1interRAT  = new ReadOnlyCollection<byte>(obj_BitStringArray_UESpecificBehaviourInformation1interRAT);
		}
		
    }
	
}
