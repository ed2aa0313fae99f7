/*
 * Decodes a fixed-layout block of downlink shared-channel counters from a frame into read-only
 * lists of unsigned 32-bit values. Decode reads three pairs of values, then two nested elements of
 * five values each, then seven more pairs, for 30 values in all. Every read takes the next four
 * bytes from the shared cursor, so the blocks must stay in this order to match the byte layout.
 * Each property returns an empty list until Decode or an internal setter assigns it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class  IeDlschBlerStatisticInformation
    {
        /// <summary>
        /// Every field stays null until Decode or an internal setter assigns it, and its getter
        /// swaps null for a cached empty collection.
        /// </summary>
        private ReadOnlyCollection<uint> m_dlschAccuTotalNum;
        private ReadOnlyCollection<uint> m_dlschAccuNackNum;
        private ReadOnlyCollection<uint> m_dlschAccuAckNum;
        private ReadOnlyCollection<TransmissionSuccessCountPerCodewordElement> m_transmissionSuccessCountPerCodeword;
        private ReadOnlyCollection<uint> m_reTransFailNum;
        private ReadOnlyCollection<uint> m_initTransNackNum;
        private ReadOnlyCollection<uint> m_initTransTotalNum;
        private ReadOnlyCollection<uint> m_reTransNackNum;
        private ReadOnlyCollection<uint> m_reTransTotalNum;
        		
        private ReadOnlyCollection<uint> m_residualNackNum;
		private ReadOnlyCollection<uint> m_residualTotalNum;
        
        /// <summary>
        /// Every getter in this class uses the same pattern: it builds an empty collection on first
        /// access when nothing was decoded, so a reader gets an empty list and never null.
        /// </summary>
        public ReadOnlyCollection<uint> DlschAccuTotalNum 
		{
			get 
			{
				if(m_dlschAccuTotalNum == null)
				{
					m_dlschAccuTotalNum = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_dlschAccuTotalNum;
			}
			// Assigning null here is allowed, and the next get then returns a new empty
			// collection.
			internal set
			{
				m_dlschAccuTotalNum = value;
			}
		}
        public ReadOnlyCollection<uint> DlschAccuNackNum 
		{
			get 
			{
				if(m_dlschAccuNackNum == null)
				{
					m_dlschAccuNackNum = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_dlschAccuNackNum;
			}
			internal set
			{
				m_dlschAccuNackNum = value;
			}
		}
		
        public ReadOnlyCollection<uint> DlschAccuAckNum 
		{
			get 
			{
				if(m_dlschAccuAckNum == null)
				{
					m_dlschAccuAckNum = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_dlschAccuAckNum;
			}
			internal set
			{
				m_dlschAccuAckNum = value;
			}
		}
        public ReadOnlyCollection<TransmissionSuccessCountPerCodewordElement> TransmissionSuccessCountPerCodeword 
		{
			get 
			{
				if(m_transmissionSuccessCountPerCodeword == null)
				{
					m_transmissionSuccessCountPerCodeword = new ReadOnlyCollection<TransmissionSuccessCountPerCodewordElement>(new List<TransmissionSuccessCountPerCodewordElement>());
				}
				return m_transmissionSuccessCountPerCodeword;
			}
			internal set
			{
				m_transmissionSuccessCountPerCodeword = value;
			}
		}
        public ReadOnlyCollection<uint> ReTransFailNum 
		{
			get 
			{
				if(m_reTransFailNum == null)
				{
					m_reTransFailNum = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_reTransFailNum;
			}
			internal set
			{
				m_reTransFailNum = value;
			}
		}
        public ReadOnlyCollection<uint> InitTransNackNum 
		{
			get 
			{
				if(m_initTransNackNum == null)
				{
					m_initTransNackNum = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_initTransNackNum;
			}
			internal set
			{
				m_initTransNackNum = value;
			}
		}
        public ReadOnlyCollection<uint> InitTransTotalNum 
		{
			get 
			{
				if(m_initTransTotalNum == null)
				{
					m_initTransTotalNum = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_initTransTotalNum;
			}
			internal set
			{
				m_initTransTotalNum = value;
			}
		}
        public ReadOnlyCollection<uint> ReTransNackNum 
		{
			get 
			{
				if(m_reTransNackNum == null)
				{
					m_reTransNackNum = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_reTransNackNum;
			}
			internal set
			{
				m_reTransNackNum = value;
			}
		}
        public ReadOnlyCollection<uint> ReTransTotalNum 
		{
			get 
			{
				if(m_reTransTotalNum == null)
				{
					m_reTransTotalNum = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_reTransTotalNum;
			}
			internal set
			{
				m_reTransTotalNum = value;
			}
		}       
		

        
        public ReadOnlyCollection<uint> ResidualNackNum 
		{
			get 
			{
				if(m_residualNackNum == null)
				{
					m_residualNackNum = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_residualNackNum;
			}
			internal set
			{
				m_residualNackNum = value;
			}
		}
        public ReadOnlyCollection<uint> ResidualTotalNum 
		{
			get 
			{
				if(m_residualTotalNum == null)
				{
					m_residualTotalNum = new ReadOnlyCollection<uint>(new List<uint>());
				}
				return m_residualTotalNum;
			}
			internal set
			{
				m_residualTotalNum = value;
			}
		}

        /// <summary>
        /// Reads every counter in one pass from the cursor's current position, with no length check
        /// of its own. Each read advances the shared cursor, so moving or removing a block shifts
        /// every value after it.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        	// Each of these list blocks reads exactly two consecutive little-endian 32-bit values.
        	List<uint> dlsch = new List<uint> { };
			for (int i = 0; i < 2; i++)
			{
				dlsch.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			DlschAccuTotalNum = new ReadOnlyCollection<uint>(dlsch);


			List<uint> dlsch2 = new List<uint> { };
			for (int j = 0; j < 2; j++)
			{
				dlsch2.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			DlschAccuNackNum = new ReadOnlyCollection<uint>(dlsch2);


			List<uint> dlsch3 = new List<uint> { };
			for (int num = 0; num < 2; num++)
			{
				dlsch3.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			DlschAccuAckNum = new ReadOnlyCollection<uint>(dlsch3);


			// Each nested element takes five values through its own Decode, so this block takes
			// ten values from the stream, not two.
			List<TransmissionSuccessCountPerCodewordElement> dlsch4 = new List<TransmissionSuccessCountPerCodewordElement> { };
			for (int j = 0; j < 2; j++)
			{
				TransmissionSuccessCountPerCodewordElement transmissionSuccessCountPerCodewordElement = new TransmissionSuccessCountPerCodewordElement();
				transmissionSuccessCountPerCodewordElement.Decode(frame, cursor, context);
				dlsch4.Add(transmissionSuccessCountPerCodewordElement);
			}
			TransmissionSuccessCountPerCodeword = new ReadOnlyCollection<TransmissionSuccessCountPerCodewordElement>(dlsch4);


			// The next seven blocks each read two more values, in the order of the properties they
			// fill.
			List<uint> dlsch5 = new List<uint> { };
			for (int k = 0; k < 2; k++)
			{
				dlsch5.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			ReTransFailNum = new ReadOnlyCollection<uint>(dlsch5);


			// Giving a capacity of 2 only preallocates the list and reads the same way as the
			// empty initializers above.
			List<uint> dlsch6 = new List<uint>(2);
			for (int l = 0; l < 2; l++)
			{
				dlsch6.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			InitTransNackNum = new ReadOnlyCollection<uint>(dlsch6);


			List<uint> dlsch7 = new List<uint>(2);
			for (int m = 0; m < 2; m++)
			{
				dlsch7.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			InitTransTotalNum = new ReadOnlyCollection<uint>(dlsch7);


			List<uint> dlsch8 = new List<uint>(2);
			for (int n = 0; n < 2; n++)
			{
				dlsch8.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			ReTransNackNum = new ReadOnlyCollection<uint>(dlsch8);
			
			
			List<uint> dlsch9 = new List<uint>(2);
			for (int n = 0; n < 2; n++)
			{
				dlsch9.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			ReTransTotalNum = new ReadOnlyCollection<uint>(dlsch9);


			List<uint> dlsch10 = new List<uint>(2);
			for (int n = 0; n < 2; n++)
			{
				dlsch10.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			ResidualNackNum = new ReadOnlyCollection<uint>(dlsch10);
			// This is the last pair, so the cursor ends 30 values, or 120 bytes, past where Decode
			// started.
			List<uint> dlsch11 = new List<uint>(2);
			for (int n = 0; n < 2; n++)
			{
				dlsch11.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
			}
			ResidualTotalNum = new ReadOnlyCollection<uint>(dlsch11);
        }
        /// <summary>
        /// Holds one group of five counts that the outer Decode reads twice in a row.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TransmissionSuccessCountPerCodewordElement
        {
            private ReadOnlyCollection<uint> m_transmissionSuccessCount;

            public ReadOnlyCollection<uint> TransmissionSuccessCount
            {
                get
                {
                    // As in the outer class, an element that was never decoded reports an empty
                    // list.
                    if (m_transmissionSuccessCount == null)
                    {
                        m_transmissionSuccessCount = new ReadOnlyCollection<uint> (new List<uint>());
                    }
                    return m_transmissionSuccessCount;
                }
                internal set{m_transmissionSuccessCount = value;}
            }

            /// <summary>
            /// Takes exactly five little-endian 32-bit values, 20 bytes, from the shared cursor and
            /// leaves it just past them.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            	List<uint> dlsch11 = new List<uint>(5); 
				for (int n = 0; n < 5; n++)
				{
					dlsch11.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
				}
				this.TransmissionSuccessCount = new ReadOnlyCollection<uint>(dlsch11);
            }
        }
    }
}
