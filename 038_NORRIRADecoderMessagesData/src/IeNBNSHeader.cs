namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// NetBIOS ethernet frame spec is RFC 1002/Http://www.ietf.org/html/rfc1002 .
///
///        The format of the NetBIOS name service header is as follows:
///
///                                             1   1   1   1   1   1
///       0   1   2   3   4   5   6   7   8   9   0   1   2   3   4   5
///     +---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+
///     !                         TRANSACTION_ID                        !
///     +---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+
///     !     OPCODE    !      NM_FLAGS      !          RCODE           !
///     +---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+
///     !                           QDCOUNT                             !
///     +---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+
///     !                           ANCOUNT                             !
///     +---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+
///     !                          NSCOUNT                              !
///     +---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+
///     !                          ARCOUNT                              !
///     +---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+---+
/// </summary>
[Serializable ]
[GeneratedCode("EMPSL", "2.0 (C#.NET)" ) ]
public class IeNBNSHeader
{
	private IeSaveBitPosition headerBitPos;

	private byte transactionIDB1;

	private byte transactionIDB2;

	private IeNBNSFlags flags;

	private ushort questions;

	private ushort answRRs;

	private ushort authRRs;

	private ushort additionalRRs;

	private IeConsumeAllRemainingBits optionalTruncated0;

	private ReadOnlyCollection<IeQuestionName> optionalQName;

	private IeConsumeAllRemainingBits optionalTruncated1;

	private ReadOnlyCollection<IeResRec> optionalAnswRR;

	private IeConsumeAllRemainingBits optionalTruncated2;

	private ReadOnlyCollection<IeResRec> optionalAuthRR;

	private IeConsumeAllRemainingBits optionalTruncated3;

	private ReadOnlyCollection<IeResRec> optionalAddRRs;

	/// <summary>
	/// Used to store start of the ieNBNSHeader bit position in the
	/// Data frame.
	/// </summary>
	public IeSaveBitPosition nbnsHeaderBitPos
	{ 
		get {
			 return headerBitPos; }
		internal set {
			 headerBitPos = value; }
	}

	public byte TransactionIDB1
	{ 
		get {
			 return transactionIDB1; }
		internal set {
			 transactionIDB1 = value; }
	}

	public byte TransactionIDB2
	{ 
		get {
			 return transactionIDB2; }
		internal set {
			 transactionIDB2 = value; }
	}

	public IeNBNSFlags nbnsFlags
	{ 
		get {
			 return flags; }
		internal set {
			 flags = value; }
	}

	public ushort Questions
	{ 
		get {
			 return questions; }
		internal set {
			 questions = value; }
	}

	public ushort AnswRRs
	{ 
		get {
			 return answRRs; }
		internal set {
			 answRRs = value; }
	}

	/// <summary>
	/// Size.min: 2 octet(s)
	/// Size.max: 2 octet(s) 
	/// </summary>
	public ushort AuthRRs
	{ 
		get {
			 return authRRs; }
		internal set {
			 authRRs = value; }
	}

	/// <summary>
	/// Size.min: 2 octet(s)
	/// Size.max: 2 octet(s) 
	/// </summary>
	public ushort AdditionalRRs
	{ 
		get {
			 return additionalRRs; }
		internal set {
			 additionalRRs = value; }
	}

	public IeConsumeAllRemainingBits OptionalTruncated0
	{ 
		get {
			 return optionalTruncated0; }
		internal set {
			 optionalTruncated0 = value; }
	}

	public ReadOnlyCollection<IeQuestionName> OptionalQName
	{ 
		get {
			 return optionalQName; }
		internal set {
			 optionalQName = value; }
	}

	public IeConsumeAllRemainingBits OptionalTruncated1
	{ 
		get {
			 return optionalTruncated1; }
		internal set {
			 optionalTruncated1 = value; }
	}

	public ReadOnlyCollection<IeResRec> OptionalAnswRR
	{ 
		get {
			 return optionalAnswRR; }
		internal set {
			 optionalAnswRR = value; }
	}

	public IeConsumeAllRemainingBits OptionalTruncated2
	{ 
		get {
			 return optionalTruncated2; }
		internal set {
			 optionalTruncated2 = value; }
	}

	public ReadOnlyCollection<IeResRec> OptionalAuthRR
	{ 
		get {
			 return optionalAuthRR; }
		internal set {
			 optionalAuthRR = value; }
	}

	public IeConsumeAllRemainingBits OptionalTruncated3
	{ 
		get {
			 return optionalTruncated3; }
		internal set {
			 optionalTruncated3 = value; }
	}

	public ReadOnlyCollection<IeResRec> OptionalAddRRs
	{ 
		get {
			 return optionalAddRRs; }
		internal set {
			 optionalAddRRs = value; }
	}

	/// <summary>
	/// Populate the Information Element in the data structure.
	/// </summary>
	/// <param name="frame">: DataFrame to search.</param>
	/// <param name="cursor">: Cursor to the bit in the data frame to start decoding.</param>
	/// <param name="context">: Decoder context.</param>
	public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeSaveBitPosition bitPos = new IeSaveBitPosition();
		bitPos.Decode(frame, cursor, context);
		nbnsHeaderBitPos = bitPos;
		TransactionIDB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		TransactionIDB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		IeNBNSFlags ieNBNSFlags = new IeNBNSFlags();
		ieNBNSFlags.Decode(frame, cursor, context);
		nbnsFlags = ieNBNSFlags;
		Questions = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		if (Questions > 10)
		{
			context.AddRangeFaultWarning("Size of 'questions' is out of range, should be between 0 and 10.", Questions, "Decode Failure", cursor.BitPosition - 0x10, cursor.BitPosition - 1);
		}
		AnswRRs = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		if (AnswRRs > 10)
		{
			context.AddRangeFaultWarning("Size of 'answRRs' is out of range, should be between 0 and 10.", AnswRRs, "Decode Failure", cursor.BitPosition - 0x10, cursor.BitPosition - 1);
		}
		AuthRRs = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		if (AuthRRs > 10)
		{
			context.AddRangeFaultWarning("Size of 'authRRs' is out of range, should be between 0 and 10.", AuthRRs, "Decode Failure", cursor.BitPosition - 0x10, cursor.BitPosition - 1);
		}
		AdditionalRRs = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		if (AdditionalRRs > 10)
		{
			context.AddRangeFaultWarning("Size of 'additionalRRs' is out of range, should be between 0 and 10.", AdditionalRRs, "Decode Failure", cursor.BitPosition - 0x10, cursor.BitPosition - 1);
		}
		IeConsumeAllRemainingBits ieConsumeAllRemainingBits;
		if (Questions > 0)
		{
			if (cursor.BitsLeft < 32)
			{
				ieConsumeAllRemainingBits = new IeConsumeAllRemainingBits();
				ieConsumeAllRemainingBits.Decode(frame, cursor, context);
				OptionalTruncated0 = ieConsumeAllRemainingBits;
			}
			else
			{
				List<IeQuestionName> list = new List<IeQuestionName>(((long)Questions <= 10L ? Questions : 10));
				for (int i = 0; i < Questions && i < 10; i++)
				{
					int bitPosition = cursor.BitPosition;
					try
					{
						IeQuestionName ieQuestionName = new IeQuestionName();
						ieQuestionName.Decode(frame, cursor, context, nbnsHeaderBitPos);
						list.Add(ieQuestionName);
					} catch (InvalidOperationException)
					{
						cursor.BitPosition = bitPosition;
						break;
					}
				}
				OptionalQName = new ReadOnlyCollection<IeQuestionName>(list);
			}
		}
		if (AnswRRs > 0)
		{
			if (cursor.BitsLeft < 80 * AnswRRs)
			{
				ieConsumeAllRemainingBits = new IeConsumeAllRemainingBits();
				ieConsumeAllRemainingBits.Decode(frame, cursor, context);
				OptionalTruncated1 = ieConsumeAllRemainingBits;
			}
			else
			{
				List<IeResRec> list2 = new List<IeResRec>(((long)AnswRRs <= 10L ? AnswRRs : 10));
				for (int j = 0; j < AnswRRs && j < 10; j++)
				{
					int bitPosition2 = cursor.BitPosition;
					try
					{
						IeResRec ieResRec = new IeResRec();
						ieResRec.Decode(frame, cursor, context, nbnsHeaderBitPos);
						list2.Add(ieResRec);
					} catch (InvalidOperationException)
					{
						cursor.BitPosition = bitPosition2;
						break;
					}
				}
				OptionalAnswRR = new ReadOnlyCollection<IeResRec>(list2);
			}
		}
		if (AuthRRs > 0)
		{
			if (cursor.BitsLeft < 80 * AuthRRs)
			{
				ieConsumeAllRemainingBits = new IeConsumeAllRemainingBits();
				ieConsumeAllRemainingBits.Decode(frame, cursor, context);
				OptionalTruncated2 = ieConsumeAllRemainingBits;
			}
			else
			{
				List<IeResRec> list3 = new List<IeResRec>(((long)AuthRRs <= 10L ? AuthRRs : 10));
				for (int k = 0; k < AuthRRs && k < 10; k++)
				{
					int bitPosition3 = cursor.BitPosition;
					try
					{
						IeResRec ieResRec2 = new IeResRec();
						ieResRec2.Decode(frame, cursor, context, nbnsHeaderBitPos);
						list3.Add(ieResRec2);
					} catch (InvalidOperationException)
					{
						cursor.BitPosition = bitPosition3;
						break;
					}
				}
				OptionalAuthRR = new ReadOnlyCollection<IeResRec>(list3);
			}
		}
		if (AdditionalRRs > 0)
		{
			if (cursor.BitsLeft < 80 * AdditionalRRs)
			{
				ieConsumeAllRemainingBits = new IeConsumeAllRemainingBits();
				ieConsumeAllRemainingBits.Decode(frame, cursor, context);
				OptionalTruncated3 = ieConsumeAllRemainingBits;
				return;
			}
			List<IeResRec> list4 = new List<IeResRec>(((long)AdditionalRRs <= 10L ? AdditionalRRs : 10));
			for (int l = 0; l < 10 && l < AdditionalRRs; l++)
			{
				int bitPosition4 = cursor.BitPosition;
				try
				{
					IeResRec ieResRec3 = new IeResRec();
					ieResRec3.Decode(frame, cursor, context, nbnsHeaderBitPos);
					list4.Add(ieResRec3);
				} catch (InvalidOperationException)
				{
					cursor.BitPosition = bitPosition4;
					break;
				}
			}
			OptionalAddRRs = new ReadOnlyCollection<IeResRec>(list4);
		}
	}
}
}
