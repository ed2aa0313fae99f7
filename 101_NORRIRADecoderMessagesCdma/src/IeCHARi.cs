using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeCHARi
    {
        TagDIGIT_MODE_1      _DIGIT_MODE_1;         // optional, present when DIGIT_MODE is 1
        TagDIGIT_MODE_0      _DIGIT_MODE_0;         // optional, present when DIGIT_MODE is 0

#region Public Properties
        public TagDIGIT_MODE_1 OptionalDIGIT_MODE_1 
        {
            get{return _DIGIT_MODE_1;}
            internal set{_DIGIT_MODE_1 = value;}
        } // end of DIGIT_MODE_1 - type: TagDIGIT_MODE_1

        public TagDIGIT_MODE_0 OptionalDIGIT_MODE_0 
        {
            get{return _DIGIT_MODE_0;}
            internal set{_DIGIT_MODE_0 = value;}
        } // end of DIGIT_MODE_0 - type: TagDIGIT_MODE_0

        //Begin user code for class: IeCHARi
        //End of user code
#endregion


#region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte DIGIT_MODE, byte NUM_CHAR)
        {
			if(DIGIT_MODE == 1) // optional, present when DIGIT_MODE is 1
			{
				TagDIGIT_MODE_1 elem = new TagDIGIT_MODE_1();
				elem.Decode(frame,cursor,context, NUM_CHAR);
				OptionalDIGIT_MODE_1 = elem;
			}
			else
			{
				TagDIGIT_MODE_0 elem = new TagDIGIT_MODE_0();
				elem.Decode(frame,cursor,context, NUM_CHAR);
				OptionalDIGIT_MODE_0 = elem;
			}

            //Begin user code: CHARi_FIELD
            //End of user code
        } // end of Decode()
        #endregion

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagDIGIT_MODE_1//Business Unit
        {
            ReadOnlyCollection<Byte> m_mode1_CHARi_ARRAY;               // size 256
#region Public Properties

            public ReadOnlyCollection<Byte> Mode1_CHARi_ARRAY 
            {
                get{return m_mode1_CHARi_ARRAY ?? (m_mode1_CHARi_ARRAY = new ReadOnlyCollection<Byte>(new List<Byte>()));}
                internal set{m_mode1_CHARi_ARRAY = value;}
            }

            //Begin user code for class: DIGIT_MODE_1
            //End of user code

#endregion

#region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_CHAR)
            {
				Int32 array_len = (NUM_CHAR > 256 ? 256 : NUM_CHAR);
				List<Byte> list = new List<Byte>(array_len);
				 for (Int32 i = 0; i < 256 && i < NUM_CHAR; ++i)
				{
					list.Add(DataBitConverter.ToByteBigEndian(frame.Data,cursor));
				}

				Mode1_CHARi_ARRAY = new ReadOnlyCollection<Byte>(list);

                //Begin user code: DIGIT_MODE_1
                //End of user code

            } // end of Decode
#endregion
        }//end of business unit TagDIGIT_MODE_1

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagDIGIT_MODE_0//Business Unit
        {
            ReadOnlyCollection<Byte> m_mode2_CHARi_ARRAY;               // size 256
#region Public Properties

            public ReadOnlyCollection<Byte> Mode2_CHARi_ARRAY 
            {
                get{return m_mode2_CHARi_ARRAY ?? (m_mode2_CHARi_ARRAY = new ReadOnlyCollection<Byte>(new List<Byte>()));}
                internal set{m_mode2_CHARi_ARRAY = value;}
            }

            //Begin user code for class: DIGIT_MODE_0
            //End of user code

#endregion

#region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_CHAR)
            {
				Int32 array_len = (NUM_CHAR > 256 ? 256 : NUM_CHAR);
				List<Byte> list = new List<Byte>(array_len);
				 for (Int32 i = 0; i < 256 && i < NUM_CHAR; ++i)
				{
					list.Add((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 4));
				}

				Mode2_CHARi_ARRAY = new ReadOnlyCollection<Byte>(list);

                //Begin user code: DIGIT_MODE_0
                //End of user code

            } // end of Decode
#endregion
        }//end of business unit TagDIGIT_MODE_0
    }
} // end of NORRIRA.Decoder.Messages.Cdma
