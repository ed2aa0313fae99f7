/*
 * Text formatters for five internal message kinds, each a static class tagged with a display name
 * and a message identity. The public FormatMessage overload casts a generic message to its
 * concrete type and returns false when the cast fails, so a caller can offer one message to
 * several formatters. On success it calls the private overload and returns true, even when
 * decoding then fails. The private overload asks the message to decode itself, invokes a
 * StartFormat method found by reflection in the executing assembly if one exists, and then adds
 * the message's own fields. The scan report adds two fields and up to two optional elements, while
 * the four GSM reports all hand their contents to one shared formatter.
 */
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using InternalMessages = NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Internal
{
	[
	DisplayName( "Scan Report" ),
	GeneratedCode( "EMPSL", "2.0 (C#.NET)" ),
	Message( MessageIdentity.TmpScanReport ),
	]
	public static class TmpScanReport
	{
		/// <summary>
		/// Does the work for a message already known to be a scan report; it produces nothing if
		/// decoding fails, and its fields follow whatever StartFormat writes.
		/// </summary>
		private static void FormatMessage( InternalMessages.TmpScanReport message, FormatData formatData, TextDecoderContext context )
		{
			// An undecodable message leaves formatData untouched, yet the public overload still
			// reports it as handled.
			if ( !message.TryDecodeMessage() )
			{
				return;
			}

			// The lookup by name runs on every call, and when no StartFormat method exists the
			// header step is skipped. Exceptions thrown inside it reach the caller wrapped in
			// TargetInvocationException.
			MethodInfo startFormatMethod = TextUtility.GetFormatMessageMethod( "StartFormat", Assembly.GetExecutingAssembly() );

			if ( null != startFormatMethod )
			{
				// A null target means StartFormat is invoked as a static method that takes the
				// message, formatData and context.
				startFormatMethod.Invoke( null, new object[]{ message, formatData, context } );
			}

			formatData.AddField( "ReportType", message.reportType );
			formatData.AddField( "NumberOfChannels", message.numberOfChannels );

			// The two optional parts are checked independently, so a report can format neither,
			// one, or both, with the normal data always placed before the CA data.
			if ( null != message.OptionalNormalData )
			{
				IeTmpScanData_Normal.FormatIE( message.OptionalNormalData, formatData, context );
			}

			if ( null != message.OptionalCaData )
			{
				IeTmpScanData_CA.FormatIE( message.OptionalCaData, formatData, context );
			}
		}

		public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
		{
			bool ret = false;
			// The as cast yields null both for other message types and for a null message, and
			// either way false is returned.
			InternalMessages.TmpScanReport internalMessage = message as InternalMessages.TmpScanReport;

			if ( null != internalMessage )
			{
				FormatMessage( internalMessage, formatData, context );
				ret = true;
			}

			return ret;
		}
	}

	/// <summary>
	/// Same cast-then-format pattern as the scan report; only the message type, identity and
	/// display name differ, and the body is the shared contents formatter.
	/// </summary>
	[
	DisplayName( "KPI End Report" ),
	GeneratedCode( "EMPSL", "2.0 (C#.NET)" ),
	Message( MessageIdentity.GsmKpiEndReport ),
	]
	public static class GsmKpiEndReport
	{
		private static void FormatMessage( InternalMessages.GsmKpiEndReport message, FormatData formatData, TextDecoderContext context )
		{
			if ( !message.TryDecodeMessage() )
			{
				return;
			}

			MethodInfo startFormatMethod = TextUtility.GetFormatMessageMethod( "StartFormat", Assembly.GetExecutingAssembly() );

			if ( null != startFormatMethod )
			{
				startFormatMethod.Invoke( null, new object[]{ message, formatData, context } );
			}

			// contents is handed over with no null check, unlike the scan report's optional parts.
			IeGsmProtocolReport_Contents.FormatIE( message.contents, formatData, context );
		}

		public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
		{
			bool ret = false;
			InternalMessages.GsmKpiEndReport internalMessage = message as InternalMessages.GsmKpiEndReport;

			if ( null != internalMessage )
			{
				FormatMessage( internalMessage, formatData, context );
				ret = true;
			}

			return ret;
		}
	}

	/// <summary>
	/// Identical in flow to GsmKpiEndReport but bound to its own message identity.
	/// </summary>
	[
	DisplayName( "KPI Report" ),
	GeneratedCode( "EMPSL", "2.0 (C#.NET)" ),
	Message( MessageIdentity.GsmKpiReport ),
	]
	public static class GsmKpiReport
	{
		private static void FormatMessage( InternalMessages.GsmKpiReport message, FormatData formatData, TextDecoderContext context )
		{
			if ( !message.TryDecodeMessage() )
			{
				return;
			}

			MethodInfo startFormatMethod = TextUtility.GetFormatMessageMethod( "StartFormat", Assembly.GetExecutingAssembly() );

			if ( null != startFormatMethod )
			{
				startFormatMethod.Invoke( null, new object[]{ message, formatData, context } );
			}

			IeGsmProtocolReport_Contents.FormatIE( message.contents, formatData, context );
		}

		public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
		{
			bool ret = false;
			InternalMessages.GsmKpiReport internalMessage = message as InternalMessages.GsmKpiReport;

			if ( null != internalMessage )
			{
				FormatMessage( internalMessage, formatData, context );
				ret = true;
			}

			return ret;
		}
	}

	/// <summary>
	/// Identical in flow to GsmKpiEndReport but bound to its own message identity.
	/// </summary>
	[
	DisplayName( "KPI Start Report" ),
	GeneratedCode( "EMPSL", "2.0 (C#.NET)" ),
	Message( MessageIdentity.GsmKpiStartReport ),
	]
	public static class GsmKpiStartReport
	{
		private static void FormatMessage( InternalMessages.GsmKpiStartReport message, FormatData formatData, TextDecoderContext context )
		{
			if ( !message.TryDecodeMessage() )
			{
				return;
			}

			MethodInfo startFormatMethod = TextUtility.GetFormatMessageMethod( "StartFormat", Assembly.GetExecutingAssembly() );

			if ( null != startFormatMethod )
			{
				startFormatMethod.Invoke( null, new object[]{ message, formatData, context } );
			}

			IeGsmProtocolReport_Contents.FormatIE( message.contents, formatData, context );
		}

		public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
		{
			bool ret = false;
			InternalMessages.GsmKpiStartReport internalMessage = message as InternalMessages.GsmKpiStartReport;

			if ( null != internalMessage )
			{
				FormatMessage( internalMessage, formatData, context );
				ret = true;
			}

			return ret;
		}
	}

	/// <summary>
	/// Identical in flow to GsmKpiEndReport but bound to its own message identity.
	/// </summary>
	[
	DisplayName( "Protocol Report (GSM)" ),
	GeneratedCode( "EMPSL", "2.0 (C#.NET)" ),
	Message( MessageIdentity.GsmProtocolReport ),
	]
	public static class GsmProtocolReport
	{
		private static void FormatMessage( InternalMessages.GsmProtocolReport message, FormatData formatData, TextDecoderContext context )
		{
			if ( !message.TryDecodeMessage() )
			{
				return;
			}

			MethodInfo startFormatMethod = TextUtility.GetFormatMessageMethod( "StartFormat", Assembly.GetExecutingAssembly() );

			if ( null != startFormatMethod )
			{
				startFormatMethod.Invoke( null, new object[]{ message, formatData, context } );
			}

			IeGsmProtocolReport_Contents.FormatIE( message.contents, formatData, context );
		}

		public static bool FormatMessage( Message message, FormatData formatData, TextDecoderContext context )
		{
			bool ret = false;
			InternalMessages.GsmProtocolReport internalMessage = message as InternalMessages.GsmProtocolReport;

			if ( null != internalMessage )
			{
				FormatMessage( internalMessage, formatData, context );
				ret = true;
			}

			return ret;
		}
	}
}
