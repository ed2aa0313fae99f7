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
    public class IeActiveSetRecFields_NumSchArray2
    {
        ReadOnlyCollection<NUM_SCH_ARRAY_2Element>     m_nUM_SCH_ARRAY_2;              // optional, array size is between 0 and 32

#region Public Properties
        public ReadOnlyCollection<NUM_SCH_ARRAY_2Element> NUM_SCH_ARRAY_2 
        {
            get{return m_nUM_SCH_ARRAY_2 ?? (m_nUM_SCH_ARRAY_2 = new ReadOnlyCollection<NUM_SCH_ARRAY_2Element>(new List<NUM_SCH_ARRAY_2Element>()));}
            internal set{m_nUM_SCH_ARRAY_2 = value;}
        }

        //Begin user code for class: IeActiveSetRecFields_NumSchArray2
        //End of user code
#endregion


#region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte num_sch)
        {
			Int32 array_len = (num_sch > 32 ? 32 : num_sch);

			List<NUM_SCH_ARRAY_2Element> list = new List<NUM_SCH_ARRAY_2Element>(array_len);

			for (Int32 i = 0; i < 32 && i < num_sch; ++i)
            {

				NUM_SCH_ARRAY_2Element item = new NUM_SCH_ARRAY_2Element();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }

			NUM_SCH_ARRAY_2 = new ReadOnlyCollection<NUM_SCH_ARRAY_2Element>(list);

            //Begin user code: NUM_SCH_ARRAY_2
            //End of user code
        } // end of Decode()
#endregion

        [Serializable]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class NUM_SCH_ARRAY_2Element//Business Unit
        {
            Byte _FOR_SCH_ID;
            Byte m_3X_SCH_LOW_INCL;
            TagINCL_3X_SCH_LOW_INCL _OptionalINCL_3X_SCH_LOW_INCL; // optional, present when 3X_SCH_LOW_INCL is 1
            Byte m_3X_SCH_HIGH_INCL;
            TagINCL_3X_SCH_HIGH_INCL _OptionalINCL_3X_SCH_HIGH_INCL; // optional, present when 3X_SCH_HIGH_INCL is 1

#region Public Properties
            public Byte FOR_SCH_ID
            {
                get{return _FOR_SCH_ID;}
                internal set{_FOR_SCH_ID = value;}
            }//end of FOR_SCH_ID - type: Byte

            public Byte _3X_SCH_LOW_INCL
            {
                get{return m_3X_SCH_LOW_INCL;}
                internal set{m_3X_SCH_LOW_INCL = value;}
            }//end of 3X_SCH_LOW_INCL - type: Byte

            public TagINCL_3X_SCH_LOW_INCL OptionalINCL_3X_SCH_LOW_INCL
            {
                get{return _OptionalINCL_3X_SCH_LOW_INCL;}
                internal set{_OptionalINCL_3X_SCH_LOW_INCL = value;}
            }//end of INCL_3X_SCH_LOW_INCL - type: TagINCL_3X_SCH_LOW_INCL

            public Byte _3X_SCH_HIGH_INCL
            {
                get{return m_3X_SCH_HIGH_INCL;}
                internal set{m_3X_SCH_HIGH_INCL = value;}
            }//end of 3X_SCH_HIGH_INCL - type: Byte

            public TagINCL_3X_SCH_HIGH_INCL OptionalINCL_3X_SCH_HIGH_INCL
            {
                get{return _OptionalINCL_3X_SCH_HIGH_INCL;}
                internal set{_OptionalINCL_3X_SCH_HIGH_INCL = value;}
            }//end of INCL_3X_SCH_HIGH_INCL - type: TagINCL_3X_SCH_HIGH_INCL

            //Begin user code for class: NUM_SCH_ARRAY_2Element
            //End of user code
#endregion

#region Public Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				FOR_SCH_ID = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				{
					_3X_SCH_LOW_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					if (_3X_SCH_LOW_INCL == 1)
					{
						TagINCL_3X_SCH_LOW_INCL elem = new TagINCL_3X_SCH_LOW_INCL();
						elem.Decode(frame, cursor, context);
						OptionalINCL_3X_SCH_LOW_INCL = elem;
					}
				}
				_3X_SCH_HIGH_INCL = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				if (_3X_SCH_HIGH_INCL == 1)
				{
					TagINCL_3X_SCH_HIGH_INCL elem = new TagINCL_3X_SCH_HIGH_INCL();
					elem.Decode(frame, cursor, context);
					OptionalINCL_3X_SCH_HIGH_INCL = elem;
				}

                //Begin user code: NUM_SCH_ARRAY_2Element
                //End of user code
            } // end of Decode()
#endregion
            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagINCL_3X_SCH_LOW_INCL//Business Unit
            {
                byte _QOF_MASK_ID_SCH_LOW;
                UInt16 _CODE_CHAN_SCH_LOW;

#region Public Properties
                public byte QOF_MASK_ID_SCH_LOW
                {
                     get
                     {
                        //Begin user code: QOF_MASK_ID_SCH_LOW
                        //End of user code
                        return _QOF_MASK_ID_SCH_LOW;
                     }
                     internal set{_QOF_MASK_ID_SCH_LOW = value;}
                }//end of QOF_MASK_ID_SCH_LOW - type: byte

                public UInt16 CODE_CHAN_SCH_LOW
                {
                     get
                     {
                        //Begin user code: CODE_CHAN_SCH_LOW
                        //End of user code
                        return _CODE_CHAN_SCH_LOW;
                     }
                     internal set{_CODE_CHAN_SCH_LOW = value;}
                }//end of CODE_CHAN_SCH_LOW - type: UInt16

                //Begin user code for class: INCL_3X_SCH_LOW_INCL
                //End of user code
#endregion

#region Public Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
					QOF_MASK_ID_SCH_LOW = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					CODE_CHAN_SCH_LOW = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                    //Begin user code: INCL_3X_SCH_LOW_INCL
                    //End of user code
                } // end of Decode
#endregion
            }//end of business unit TagINCL_3X_SCH_LOW_INCL

            [Serializable]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class TagINCL_3X_SCH_HIGH_INCL//Business Unit
            {
                byte _QOF_MASK_ID_SCH_HIGH;
                UInt16 _CODE_CHAN_SCH_HIGH;

#region Public Properties
                public byte QOF_MASK_ID_SCH_HIGH
                {
                     get
                     {
                        //Begin user code: QOF_MASK_ID_SCH_HIGH
                        //End of user code
                        return _QOF_MASK_ID_SCH_HIGH;
                     }
                     internal set{_QOF_MASK_ID_SCH_HIGH = value;}
                }//end of QOF_MASK_ID_SCH_HIGH - type: byte

                public UInt16 CODE_CHAN_SCH_HIGH
                {
                     get
                     {
                        //Begin user code: CODE_CHAN_SCH_HIGH
                        //End of user code
                        return _CODE_CHAN_SCH_HIGH;
                     }
                     internal set{_CODE_CHAN_SCH_HIGH = value;}
                }//end of CODE_CHAN_SCH_HIGH - type: UInt16

                //Begin user code for class: INCL_3X_SCH_HIGH_INCL
                //End of user code
#endregion

#region Public Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
					QOF_MASK_ID_SCH_HIGH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
					CODE_CHAN_SCH_HIGH = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

                    //Begin user code: INCL_3X_SCH_HIGH_INCL
                    //End of user code
                } // end of Decode
#endregion
            }//end of business unit TagINCL_3X_SCH_HIGH_INCL
        }
    }
} // end of NORRIRA.Decoder.Messages.Cdma
