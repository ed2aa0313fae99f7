/*
 * Writes decoded Nokia trace messages into a FormatData as text, with one static class for each of
 * eight message types. Each class has a public FormatMessage that accepts any Message and
 * downcasts it. When the type matches, it passes the message to a private overload of the same
 * name that is typed to that message. That overload first asks the message to decode itself. Only
 * if decoding succeeds does it find a FormatMessage method in the executing assembly through
 * TextUtility, invoke it, and then add any fields specific to that type.
 */
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Nokia;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Text.Nokia
{
	/// <summary>
	/// DisplayName supplies the readable label and MessageAttribute carries an identity cast from
	/// an integer; the class itself holds no state.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("CN CSD Recv XID Req Frame Data")]
	[MessageAttribute((MessageIdentity)38212)]
	public static class NokiaCnCsdRecvXidReqFrameData
	{
		/// <summary>
		/// This typed formatter is reached only through the public overload below, after the
		/// as-cast has succeeded, so the message here is never null.
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdRecvXidReqFrameData message, FormatData formatData, TextDecoderContext context)
		{
			// When decoding fails, nothing is written to formatData, not even the shared part, and
			// the public overload still returns true.
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				// The method is looked up by name in this assembly on every call, and TextUtility
				// decides which one is returned; if it returns null, the shared step is skipped
				// instead of throwing.
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo methodInfo = formatMessageMethod;
					// The argument order must match the found method's parameters: message,
					// formatData, context.
					object[] obj = new object[3]
					{
						(object)message,
						(object)formatData,
						(object)context
					};
					// A null target makes this a static call; an exception thrown inside the
					// invoked method comes back wrapped in TargetInvocationException.
					methodInfo.Invoke((object)null, obj);
				}
			}
		}

		/// <summary>
		/// This entry point takes the base Message type; its result means the message was of this
		/// class's type, not that formatting succeeded.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdRecvXidReqFrameData nokiaCnCsdRecvXidReqFrameData;
			// The as-cast yields null both for a null message and for any other message type, so
			// both cases return false and write nothing.
			if ((object)(nokiaCnCsdRecvXidReqFrameData = (message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdRecvXidReqFrameData)) != null)
			{
				FormatMessage(nokiaCnCsdRecvXidReqFrameData, formatData, context);
				result = true;
			}
			return result;
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("CN CSD Recv Net Poll")]
	[MessageAttribute((MessageIdentity)38216)]
	public static class NokiaCnCsdRecvNetPoll
	{
		/// <summary>
		/// This has the same shape as the class above and no fields of its own, so its output is
		/// only what the invoked method writes.
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdRecvNetPoll message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo methodInfo = formatMessageMethod;
					object[] parameters = new object[3]
					{
						message,
						formatData,
						context
					};
					methodInfo.Invoke(null, parameters);
				}
			}
		}

		/// <summary>
		/// Returns false for null or for other types, and true for a NokiaCnCsdRecvNetPoll even if
		/// decoding fails later.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdRecvNetPoll nokiaCnCsdRecvNetPoll;
			if ((object)(nokiaCnCsdRecvNetPoll = (message as NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdRecvNetPoll)) != null)
			{
				FormatMessage(nokiaCnCsdRecvNetPoll, formatData, context);
				result = true;
			}
			return result;
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)38249)]
	[DisplayName("CN RRLP PDU Sent")]
	public static class NokiaCnRrlpPduSent
	{
		/// <summary>
		/// As with the two classes above, only the shared output is produced for this type.
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnRrlpPduSent message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo methodInfo = formatMessageMethod;
					object[] parameters = new object[3]
					{
						message,
						formatData,
						context
					};
					methodInfo.Invoke(null, parameters);
				}
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaCnRrlpPduSent nokiaCnRrlpPduSent;
			if ((object)(nokiaCnRrlpPduSent = (message as NORRIRA.Decoder.Messages.Nokia.NokiaCnRrlpPduSent)) != null)
			{
				FormatMessage(nokiaCnRrlpPduSent, formatData, context);
				result = true;
			}
			return result;
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("CN GMM Timer Expiry")]
	[MessageAttribute((MessageIdentity)38255)]
	public static class NokiaCnGmmTimerExpiry
	{
		/// <summary>
		/// This is the first class that adds its own field after the shared step, and that field
		/// depends on the same successful decode.
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnGmmTimerExpiry message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo methodInfo = formatMessageMethod;
					object[] parameters = new object[3]
					{
						message,
						formatData,
						context
					};
					methodInfo.Invoke(null, parameters);
				}
				// The raw value comes first and the table text follows in parentheses: a GMMTimer
				// of 5 whose lookup returns Name becomes "5 (Name)". What Lookup returns for a
				// value missing from the table is decided by the table itself.
				formatData.AddField("GMMTimer", string.Format("{0} ({1})", message.GMMTimer, Tables.GMMTimerTableTable.Lookup(message.GMMTimer)));
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaCnGmmTimerExpiry nokiaCnGmmTimerExpiry;
			if ((object)(nokiaCnGmmTimerExpiry = (message as NORRIRA.Decoder.Messages.Nokia.NokiaCnGmmTimerExpiry)) != null)
			{
				FormatMessage(nokiaCnGmmTimerExpiry, formatData, context);
				result = true;
			}
			return result;
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GPRS Neighbor Measurements")]
	[MessageAttribute((MessageIdentity)38166)]
	public static class NokiaGprsNeighborMeasurements
	{
		/// <summary>
		/// Adds one nested block for the serving cell after the shared output.
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGprsNeighborMeasurements message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo methodInfo = formatMessageMethod;
					object[] parameters = new object[3]
					{
						message,
						formatData,
						context
					};
					methodInfo.Invoke(null, parameters);
				}
				// BeginIE opens the block using the name and value text taken from the block
				// itself. FormatIE then writes its inner fields, and EndIE closes it. The three
				// calls must stay paired and in this order so that the inner fields land inside
				// this IE.
				formatData.BeginIE(IeMeasurementDataBlock.GetName(message.ServingCellMeasurementData), IeMeasurementDataBlock.GetValueText(message.ServingCellMeasurementData));
				IeMeasurementDataBlock.FormatIE(message.ServingCellMeasurementData, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaGprsNeighborMeasurements nokiaGprsNeighborMeasurements;
			if ((object)(nokiaGprsNeighborMeasurements = (message as NORRIRA.Decoder.Messages.Nokia.NokiaGprsNeighborMeasurements)) != null)
			{
				FormatMessage(nokiaGprsNeighborMeasurements, formatData, context);
				result = true;
			}
			return result;
		}
	}

	[DisplayName("WCDMA RACH Channel Status")]
	[MessageAttribute((MessageIdentity)38285)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaWcdmaRachChannelStatus
	{
		/// <summary>
		/// Adds a single RRC state field after the shared step.
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRachChannelStatus message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo methodInfo = formatMessageMethod;
					object[] parameters = new object[3]
					{
						message,
						formatData,
						context
					};
					methodInfo.Invoke(null, parameters);
				}
				// Uses the same value-then-label form as the GMM timer, with the label taken from
				// RRC_RACH_StateTable.
				formatData.AddField("RRC_RACH_State", string.Format("{0} ({1})", message.RRC_RACH_State, Tables.RRC_RACH_StateTable.Lookup(message.RRC_RACH_State)));
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRachChannelStatus nokiaWcdmaRachChannelStatus;
			if ((object)(nokiaWcdmaRachChannelStatus = (message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRachChannelStatus)) != null)
			{
				FormatMessage(nokiaWcdmaRachChannelStatus, formatData, context);
				result = true;
			}
			return result;
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)38275)]
	[DisplayName("WCDMA GSM Measurements")]
	public static class NokiaWcdmaGsmMeasurements
	{
		/// <summary>
		/// Here the found method is used directly without the extra local copy. The behaviour is
		/// otherwise the same as in the other classes.
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaGsmMeasurements message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					object[] parameters = new object[3]
					{
						message,
						formatData,
						context
					};
					methodInfo.Invoke(null, parameters);
				}
				// SFN/CFN and the cell count are written as plain values before the per-cell
				// array.
				formatData.AddField("SFN/CFN", message.SFN_CFN);
				// The count is printed as stored and is never compared with the number of elements
				// in Cell_count_ARRAY, so the two can disagree in the output.
				formatData.AddField("Cell count", message.Cell_count);
				// A null array writes no array section at all; an empty, non-null array still
				// writes an array with no items.
				if (message.Cell_count_ARRAY != null)
				{
					formatData.BeginArray("Cell_count_ARRAY", string.Empty);
					// Each cell is wrapped twice, once as an array item and once as an IE inside
					// it. The End calls run in the reverse order of the Begin calls, so each
					// cell's fields stay grouped under their own item.
					foreach (NORRIRA.Decoder.Messages.Nokia.IeGsmMeasurementData cell_count_ARRAY in message.Cell_count_ARRAY)
					{
						formatData.BeginArrayItem(string.Empty);
						formatData.BeginIE(IeGsmMeasurementData.GetName(cell_count_ARRAY), IeGsmMeasurementData.GetValueText(cell_count_ARRAY));
						IeGsmMeasurementData.FormatIE(cell_count_ARRAY, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		/// <summary>
		/// Like the other entry points, this returns true as soon as the type matches, regardless
		/// of whether the array is present.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaGsmMeasurements nokiaWcdmaGsmMeasurements;
			if ((object)(nokiaWcdmaGsmMeasurements = (message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaGsmMeasurements)) != null)
			{
				FormatMessage(nokiaWcdmaGsmMeasurements, formatData, context);
				result = true;
			}
			return result;
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("WCDMA HS SCCH Channel Status")]
	[MessageAttribute((MessageIdentity)38287)]
	public static class NokiaWcdmaHsScchChannelStatus
	{
		/// <summary>
		/// Adds a single HS-SCCH state field after the shared step.
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsScchChannelStatus message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					MethodInfo methodInfo = formatMessageMethod;
					object[] parameters = new object[3]
					{
						message,
						formatData,
						context
					};
					methodInfo.Invoke(null, parameters);
				}
				// Uses the same value-then-label form, with the label taken from
				// RRC_HS_SCCH_StateTable, so the raw state value stays visible next to its text.
				formatData.AddField("RRC_HS_SCCH_State", string.Format("{0} ({1})", message.RRC_HS_SCCH_State, Tables.RRC_HS_SCCH_StateTable.Lookup(message.RRC_HS_SCCH_State)));
			}
		}

		/// <summary>
		/// This is the last entry point and is checked the same way as the others: a null or
		/// mismatched message returns false.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsScchChannelStatus nokiaWcdmaHsScchChannelStatus;
			if ((object)(nokiaWcdmaHsScchChannelStatus = (message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsScchChannelStatus)) != null)
			{
				FormatMessage(nokiaWcdmaHsScchChannelStatus, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
