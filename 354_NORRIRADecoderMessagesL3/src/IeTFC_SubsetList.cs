using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// SEQUENCE OF _TFC_SubsetList_sequence_of1.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeTFC_SubsetList
	{


   /// Backing field for property _sequence_1.
	private ReadOnlyCollection<IeTFC_SubsetList._sequence_1Element> m__sequence_1;


    /// <summary>
    /// Sequence size (1..1024 or greater). _sequence_1.Count will equal _sequence_1_size up until 1024.
    /// </summary>
    public ushort _sequence_1_size { get; internal set; }

    
    public ReadOnlyCollection<IeTFC_SubsetList._sequence_1Element> _sequence_1 
    {
      get 
      { 
        if (m__sequence_1 == null)
        {
          m__sequence_1 = new ReadOnlyCollection<IeTFC_SubsetList._sequence_1Element>(new List<IeTFC_SubsetList._sequence_1Element>());
        }
        return m__sequence_1;
      }
      internal set
      {
        m__sequence_1 = value;
      }
    }


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{

			// Sequence size of variable length value
			this._sequence_1_size = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
			List<IeTFC_SubsetList._sequence_1Element> sequence_1 = new List<IeTFC_SubsetList._sequence_1Element>(_sequence_1_size > (ushort)1024U ? 1024 : _sequence_1_size);
			for (int i = 0; (i < 1024) && (i < this._sequence_1_size); i++)
			{
				IeTFC_SubsetList._sequence_1Element sequence_1_item = new IeTFC_SubsetList._sequence_1Element();
				sequence_1_item.Decode(frame, cursor, context);
				sequence_1.Add(sequence_1_item);
      }
			this._sequence_1 = new ReadOnlyCollection<IeTFC_SubsetList._sequence_1Element>(sequence_1);
		}

		/// <summary>
		/// SEQUENCE type _TFC_SubsetList_sequence_1_Element.
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class _sequence_1Element
		{
			// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
			public static class modeSpecificInfo_enum { public const byte fdd = 0, tdd = 1; }


			public byte _choice_2 { get; internal set;}

			
			public IeTFC_SubsetList._sequence_1Element.Tagfdd Optionalfdd { get; internal set;}
			
			public IeTFC_SubsetList._sequence_1Element.Tagtdd Optionaltdd { get; internal set;}


			public IeTFC_Subset tfc_Subset { get; internal set;}


      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context)
			{

				this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (_choice_2)
				{
					case 0:
					{

						// CHOICE 2

						IeTFC_SubsetList._sequence_1Element.Tagfdd optionalfdd = new IeTFC_SubsetList._sequence_1Element.Tagfdd();
						optionalfdd.Decode(frame, cursor, context);
						Optionalfdd = optionalfdd;
						break;
					}
					case 1:
					{

						// CHOICE 2

						IeTFC_SubsetList._sequence_1Element.Tagtdd optionaltdd = new IeTFC_SubsetList._sequence_1Element.Tagtdd();
						optionaltdd.Decode(frame, cursor, context);
						Optionaltdd = optionaltdd;
						break;
					}
				}

				// Simple element
				IeTFC_Subset tfc_Subset = new IeTFC_Subset();
				tfc_Subset.Decode(frame, cursor, context);
				this.tfc_Subset = tfc_Subset;
			}

    /// <summary>
    /// Class SEQUENCE OF _TFC_SubsetList_sequence_of1_sequence_1_Element_fdd.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	  public class Tagfdd
		{

    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
			{
			}
	 }

    /// <summary>
    /// Class _TFC_SubsetList_sequence_of1_sequence_1_Element_tdd.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	  public class Tagtdd
		{
			/// Optional flags

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set;}

			
			public IeTFCS_Identity Optionaltfcs_ID { get; internal set;}


      public void Decode(
        DataFrame frame,
        Cursor cursor,
        DecoderContext context)
			{
				// Optional flags
				IeAsn1OptionalBitmap bitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
				bitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlagstdd = bitmapOfOptionalFlagstdd;
				if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
				{
				// optional element
					IeTFCS_Identity optionaltfcs_ID = new IeTFCS_Identity();
					optionaltfcs_ID.Decode(frame, cursor, context);
					Optionaltfcs_ID = optionaltfcs_ID;
				}
			}
	 }
		}
  }
} // namespace
