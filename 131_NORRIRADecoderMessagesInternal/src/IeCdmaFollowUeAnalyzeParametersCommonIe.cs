using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// Generated class for PDF CDMA ("Information_element_CDMA_follow_ue_analyze_parameters_common_ie 862a.pdf")
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
    public class IeCdmaFollowUeAnalyzeParametersCommonIe
    {
		private byte content;
		private TagT_Add optionalTAdd;
		private TagT_Drop optionalTDrop;
	 	private TagActiveSet optionalActiveSet;
	 	private TagCandidateSet optionalCandidateSet;
	 	private TagNeighborSet optionalNeighborSet;

        /// <summary> Present: always
        /// </summary>
        public byte Content 
        { 
            get 
            {
                return this.content;
            } 
            internal set 
            {
                this.content = value;
            }
        }

        /// <summary> Condition: Present if Content = 0 or 1
        /// </summary>
        public TagT_Add OptionalT_Add 
        { 
            get 
            {
                return this.optionalTAdd;
            } 
            internal set 
            {
                this.optionalTAdd = value;
            }
        }

        /// <summary> Condition: Present if Content = 0 or 2
        /// </summary>
        public TagT_Drop OptionalT_Drop 
        { 
            get 
            {
                return this.optionalTDrop;
            } 
            internal set 
            {
                this.optionalTDrop = value;
            }
        }

        /// <summary> Condition: Present if Content = 0 or 3
        /// </summary>
        public TagActiveSet OptionalActiveSet 
        { 
            get 
            {
                return this.optionalActiveSet;
            } 
            internal set 
            {
                this.optionalActiveSet = value;
            }
        }

        /// <summary> Condition: Present if Content = 0 or 4
        /// </summary>
        public TagCandidateSet OptionalCandidateSet 
        { 
            get 
            {
                return this.optionalCandidateSet;
            } 
            internal set 
            {
                this.optionalCandidateSet = value;
            }
        }

        /// <summary> Condition: Present if Content = 0 or 5
        /// </summary>
        public TagNeighborSet OptionalNeighborSet 
        { 
            get 
            {
                return this.optionalNeighborSet;
            } 
            internal set 
            {
                this.optionalNeighborSet = value;
            }
        }

        /// <exception cref="InvalidOperationException">timesAdd with cursor == null or sub payload length undefined
        /// </exception>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Content = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Content == 0 || Content == 1)
			{
                var vOptionalT_Add_1 = new TagT_Add();
                vOptionalT_Add_1.Decode(frame, cursor, context);
                OptionalT_Add = vOptionalT_Add_1;
            }
            if (Content == 0 || Content == 2)
			{
                var vOptionalT_Drop_2 = new TagT_Drop();
                vOptionalT_Drop_2.Decode(frame, cursor, context);
                OptionalT_Drop = vOptionalT_Drop_2;
            }
            if (Content == 0 || Content == 3)
			{
                var vOptionalActiveSet_3 = new TagActiveSet();
                vOptionalActiveSet_3.Decode(frame, cursor, context);
                OptionalActiveSet = vOptionalActiveSet_3;
            }
            if (Content == 0 || Content == 4)
			{
                var vOptionalCandidateSet_4 = new TagCandidateSet();
                vOptionalCandidateSet_4.Decode(frame, cursor, context);
                OptionalCandidateSet = vOptionalCandidateSet_4;
            }
            if (Content == 0 || Content == 5)
			{
                var vOptionalNeighborSet_5 = new TagNeighborSet();
                vOptionalNeighborSet_5.Decode(frame, cursor, context);
                OptionalNeighborSet = vOptionalNeighborSet_5;
            }
        }

		public IeCdmaFollowUeAnalyzeParametersCommonIe()
		{
		}
    
        /// <summary>No info
        /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagT_Add
        {
			private sbyte tAdd;

            /// <summary> Present: always
            /// </summary>
            public sbyte TAdd 
            { 
                get 
                {
                    return this.tAdd;
                } 
                internal set 
                {
                    this.tAdd = value;
                }
            }

            /// <exception cref="InvalidOperationException">timesAdd with cursor == null or sub payload length undefined
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                TAdd = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            }

			public TagT_Add()
			{
			}
        }
    
        /// <summary>No info
        /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagT_Drop
        {
			private sbyte tDrop;

            /// <summary> Present: always
            /// </summary>
            public sbyte TDrop 
            { 
                get 
                {
                    return this.tDrop;
                } 
                internal set 
                {
                    this.tDrop = value;
                }
            }

            /// <exception cref="InvalidOperationException">timesAdd with cursor == null or sub payload length undefined
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                TDrop = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            }

			public TagT_Drop()
			{
			}
        }
    
        /// <summary>No info
        /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagActiveSet
        {
			private byte activeSetSize;
	 		private ReadOnlyCollection<ushort> optionalActiveSetMembers;

            /// <summary> Present: always
            /// </summary>
            public byte ActiveSetSize 
            { 
                get 
                {
                    return this.activeSetSize;
                } 
                internal set 
                {
                    this.activeSetSize = value;
                }
            }

            /// <summary> Condition: Present if ActiveSetSize
            /// </summary>
            public ReadOnlyCollection<ushort> OptionalActiveSetMembers 
            { 
                get 
                {
                    return this.optionalActiveSetMembers;
                } 
                internal set 
                {
                    this.optionalActiveSetMembers = value;
                }
            }

            /// <exception cref="InvalidOperationException">timesAdd with cursor == null or sub payload length undefined
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                ActiveSetSize = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (ActiveSetSize > 6)
                {
                    context.AddRangeFaultWarning("Value ActiveSetSize is outside allowed range 0 - 6", ActiveSetSize, "TS-standard", (int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
                }
				if (ActiveSetSize > 0)
				{
                    List<ushort> vOptionalActiveSetMembers_1 = new List<ushort>(ActiveSetSize > 6 ? 6 : ActiveSetSize);
                    for (int i = 0; i < 6 && i < ActiveSetSize; i++)
					{
                        vOptionalActiveSetMembers_1.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                    }
                    OptionalActiveSetMembers = new ReadOnlyCollection<ushort>(vOptionalActiveSetMembers_1);
                }
            }

			public TagActiveSet()
			{
			}
        }
    
        /// <summary>No info
        /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagCandidateSet
        {
			private byte candidateSetSize;
	 		private ReadOnlyCollection<ushort> optionalCandidateSetMembers;

            /// <summary> Present: always
            /// </summary>
            public byte CandidateSetSize 
            { 
                get 
                {
                    return this.candidateSetSize;
                } 
                internal set 
                {
                    this.candidateSetSize = value;
                }
            }

            /// <summary> Condition: Present if CandidateSetSize
            /// </summary>
            public ReadOnlyCollection<ushort> OptionalCandidateSetMembers 
            { 
                get 
                {
                    return this.optionalCandidateSetMembers;
                } 
                internal set 
                {
                    this.optionalCandidateSetMembers = value;
                }
            }

            /// <exception cref="InvalidOperationException">timesAdd with cursor == null or sub payload length undefined
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                CandidateSetSize = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (CandidateSetSize > 6)
                {
                    context.AddRangeFaultWarning("Value CandidateSetSize is outside allowed range 0 - 6", CandidateSetSize, "TS-standard", (int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
                }
				if (CandidateSetSize > 0)
				{
                    List<ushort> vOptionalCandidateSetMembers_1 = new List<ushort>(CandidateSetSize > 6 ? 6 : CandidateSetSize);
                    for (int i = 0; i < 6 && i < CandidateSetSize; i++)
					{
                        vOptionalCandidateSetMembers_1.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                    }
                    OptionalCandidateSetMembers = new ReadOnlyCollection<ushort>(vOptionalCandidateSetMembers_1);
                }
            }

			public TagCandidateSet()
			{
			}
        }
    
        /// <summary>No info
        /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagNeighborSet
        {
			private byte neighborSetSize;
	 		private ReadOnlyCollection<ushort> optionalNeighborSetMembers;

            /// <summary> Present: always
            /// </summary>
            public byte NeighborSetSize 
            { 
                get 
                {
                    return this.neighborSetSize;
                } 
                internal set 
                {
                    this.neighborSetSize = value;
                }
            }

            /// <summary> Condition: Present if NeighborSetSize
            /// </summary>
            public ReadOnlyCollection<ushort> OptionalNeighborSetMembers 
            { 
                get 
                {
                    return this.optionalNeighborSetMembers;
                } 
                internal set 
                {
                    this.optionalNeighborSetMembers = value;
                }
            }

            /// <exception cref="InvalidOperationException">timesAdd with cursor == null or sub payload length undefined
            /// </exception>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NeighborSetSize = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (NeighborSetSize > 40)
                {
                    context.AddRangeFaultWarning("Value NeighborSetSize is outside allowed range 0 - 40", NeighborSetSize, "TS-standard", (int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
                }
				if (NeighborSetSize > 0)
				{
                    List<ushort> vOptionalNeighborSetMembers_1 = new List<ushort>(NeighborSetSize > 40 ? 40 : NeighborSetSize);
                    for (int i = 0; i < 40 && i < NeighborSetSize; i++)
					{
                        vOptionalNeighborSetMembers_1.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                    }
                    OptionalNeighborSetMembers = new ReadOnlyCollection<ushort>(vOptionalNeighborSetMembers_1);
                }
            }

			public TagNeighborSet()
			{
			}
        }
    }
}
