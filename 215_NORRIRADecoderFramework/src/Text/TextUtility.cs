using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.Properties;

namespace NORRIRA.Decoder.Framework.Text
{
	/// <summary>
	/// Utility class containing helpers when working with text.
	/// </summary>
	public static class TextUtility
	{
		/// <summary>
		/// The empty text; 191's BraneNia TPC formatters give it as their IE's name. Written from its callers.
		/// </summary>
		public const string Empty = "";

		/// <summary>
		/// The name of the type a text part may hold to add application-specific fields to a message's text; TUP's
		/// formatters look it up through <see cref="GetFormatMessageMethod"/>. Written from its callers.
		/// </summary>
		public const string APP_SPECIFIC_FORMAT_METHOD_NAME = "AppSpecificFormatMessage";

		/// <summary>
		/// Names that 320's Rendalor formatters pass to <see cref="GetFormatMessageMethod"/> as the type that formats
		/// what a message shares with the others (the default format method, the shared utility). Written from their
		/// names; guess: no formatter type carries them, so the lookup finds nothing and the formatter adds its own fields.
		/// </summary>
		public const string DEFAULT_FORMAT_MESSAGE_METHOD_NAME = "FormatMessage";
		public const string SharedUtility = "SharedUtility";

		/// <summary>
		/// Names that 082's Qualcomm formatters pass to <see cref="GetFormatMessageMethod"/> as the type that formats a
		/// message's shared part (module name, information element, version header), and the text of a value that is not
		/// known. Written from their names; guess: no formatter type carries these names, so the lookup finds nothing.
		/// </summary>
		public const string FormatModuleNameComponent = "FormatModuleNameComponent";
		public const string IeFormattingMethodName = "FormatIE";
		public const string FormatVersionMessageMethodName = "FormatVersionMessage";
		public const string Unknown = "Unknown";

		/// <summary>
		/// Field names of a WCDMA SCH measurement list that 320's Rendalor formatters name; written from their names.
		/// </summary>
		public const string CHANNEL_NUMBER = "Channel Number";
		public const string NUMBER = "Number";
		public const string MEASUREMENT_LIST = "Measurement List";
		public const string SCRAMBLING_CODE = "Scrambling Code";
		public const string PRIMARY_SECONDARY_CODE = "Primary/Secondary Code";
		public const string SLOT_FORMAT = "Slot Format";
		public const string CODE_NUMBER = "Code Number";
		public const string CPICH_RSCP = "CPICH RSCP";
		public const string PSCH_RSCP = "P-SCH RSCP";
		public const string PSCH_EC_NO = "P-SCH Ec/No";
		public const string SSCH_RSCP = "S-SCH RSCP";
		public const string SSCH_EC_NO = "S-SCH Ec/No";

		/// <summary>
		/// Gets the name of the formatter of a message type's root message: the topmost base type that the message's
		/// own assembly declares (the vendor message whose header all its messages share), named in the text namespace
		/// (".Messages." becomes ".Text."). Written from its callers: 320's Rendalor formatters pass it to
		/// <see cref="GetFormatMessageMethod"/> to have the shared header formatted. Guess: the root, since a formatter
		/// that named the message's own type or its direct base would call itself.
		/// </summary>
		/// <param name="messageType">Type of the message being formatted.</param>
		/// <returns>The full name of the root message's formatter type.</returns>
		public static string GetTextDecoderMessageIdFromType(Type messageType)
		{
			if (messageType == null)
				throw new ArgumentNullException("messageType");

			Type root = messageType;
			while (root.BaseType != null && root.BaseType.Assembly == messageType.Assembly)
				root = root.BaseType;

			return root.FullName.Replace(".Messages.", ".Text.");
		}

		/// <summary>
		/// Wraps the String.Format method and set the current culture. 
		/// Always use this when format text written to the log file.
		/// </summary>
		/// <param name="format">Format string</param>
		/// <param name="args">Arguments to be formatted</param>
		/// <returns>A String with the items of the list formatted according to the format specifier.</returns>
		public static string FormatString(string format, params object[] args)
		{
			return String.Format(CultureInfo.CurrentCulture, format, args);
		}

		/// <summary>
		/// Gets the format message method for the message type.
		/// </summary>
		/// <param name="messageTypeName">Message type name.</param>
		/// <param name="assembly">Assembly containing the message type.</param>
		/// <returns>The format message method, or null if the method does not exist.</returns>
		public static MethodInfo GetFormatMessageMethod(string messageTypeName, Assembly assembly)
		{
		    var messageType = assembly.GetType(messageTypeName);

			if (messageType != null)
			{
				Type[] argumentTypes = new Type[] { typeof(Message), typeof (FormatData), typeof(TextDecoderContext) };
				return messageType.GetMethod(Properties.Resources.FormatMessageMethodName, BindingFlags.Static | BindingFlags.Public, null, argumentTypes, null);
			}
			
			return null;
		}

		/// <summary>
		/// Gets the format message method of the type that carries the name of the message identity (191's tag-and-value
		/// formatters call it with their message's identity value). Written from its callers (guess: looked up by the
		/// identity's name, as the overload above looks up a type name).
		/// </summary>
		public static MethodInfo GetFormatMessageMethod(uint messageIdentity, Assembly assembly)
		{
			return GetFormatMessageMethod(((NORRIRA.IdentityRepository.MessageIdentity)messageIdentity).ToString(), assembly);
		}

		/// <summary>
		/// The same lookup by a message identity (209's on-device ABM formatters pass the identity itself). Written from
		/// its callers.
		/// </summary>
		public static MethodInfo GetFormatMessageMethod(NORRIRA.IdentityRepository.MessageIdentity messageIdentity, Assembly assembly)
		{
			return GetFormatMessageMethod(messageIdentity.ToString(), assembly);
		}

		/// <summary>
		/// Gets the format message method that formats the part of the message its base types hold: the formatter in
		/// the assembly that carries the name of the message's nearest base type that has one. Written from its callers
		/// (222's and 001's formatters call it before adding the fields of the message's own type; 001's as an extension).
		/// </summary>
		/// <param name="message">Message whose base types are looked up.</param>
		/// <param name="assembly">Assembly containing the formatters.</param>
		/// <returns>The format message method, or null if no base type of the message has one.</returns>
		/// <remarks>Generic so that a call with a null type name (129's) still means the overload above.</remarks>
		public static MethodInfo GetFormatMessageMethod<TMessage>(this TMessage message, Assembly assembly) where TMessage : Message
		{
			if (message == null || assembly == null)
				return null;

			for (Type baseType = message.GetType().BaseType; baseType != null; baseType = baseType.BaseType)
			{
				foreach (Type formatterType in assembly.GetExportedTypes())
				{
					if (formatterType.Name == baseType.Name)
					{
						MethodInfo method = GetFormatMessageMethod(formatterType.FullName, assembly);
						if (method != null)
							return method;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the Get additional info text method for the message type.
		/// </summary>
		/// <param name="messageTypeName">Message type name.</param>
		/// <param name="assembly">Assembly containing the message type.</param>
		/// <returns>The Get additional info text method, or null if the method does not exist.</returns>
		public static MethodInfo GetGetAdditionalInfoTextMethod(string messageTypeName, Assembly assembly)
		{
			Type messageType = assembly.GetType(messageTypeName);

			if (messageType != null)
			{
				Type[] argumentTypes = new Type[] { typeof(Message) };
				return messageType.GetMethod(Properties.Resources.GetAdditionalInfoTextMethodName, BindingFlags.Static | BindingFlags.Public, null, argumentTypes, null);
			}

			return null;
		}

		/// <summary>
		/// Gets the format information element method for the given type.
		/// </summary>
		/// <param name="informationElement">Information element.</param>
		/// <param name="formatAssemblyName">Assembly name containing element format type.</param>
		/// <param name="elementFormatTypeName">Type name containing format method.</param>
		/// <returns>The format information element method, or null if the method does not exist.</returns>
		public static MethodInfo GetFormatIeMethod(object informationElement, string formatAssemblyName, string elementFormatTypeName)
		{
			Assembly formatAssembly = Assembly.Load(formatAssemblyName);

			if (formatAssembly != null)
			{
				Type elementFormatType = formatAssembly.GetType(elementFormatTypeName);
				if (elementFormatType != null)
				{
					Type[] argumentTypes = new Type[] { informationElement.GetType(), typeof(FormatData), typeof(TextDecoderContext) };
					return elementFormatType.GetMethod(Configuration.ObfuscatedString.Decode("", 61907), BindingFlags.Static | BindingFlags.Public, null, argumentTypes, null);
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the value text method for the given information element.
		/// </summary>
		/// <param name="informationElement">Information element.</param>
		/// <param name="formatAssemblyName">Assembly name containing element format type.</param>
		/// <param name="elementFormatTypeName">Type name containing format method.</param>
		/// <returns>The value text method for the given information element, or null if the method does not exist.</returns>
		public static MethodInfo GetValueTextMethod(object informationElement, string formatAssemblyName, string elementFormatTypeName)
		{
			Assembly formatAssembly = Assembly.Load(formatAssemblyName);

			if (formatAssembly != null)
			{
				Type elementFormatType = formatAssembly.GetType(elementFormatTypeName);
				if (elementFormatType != null)
				{
					Type[] argumentTypes = new Type[] { informationElement.GetType() };
					return elementFormatType.GetMethod(Configuration.ObfuscatedString.Decode("", 59166), BindingFlags.Static | BindingFlags.Public, null, argumentTypes, null);
				}
			}

			return null;
		}

		/// <summary>
		/// Recursively gets the format message method for the message type.
		/// </summary>
		/// <param name="messageType">Message type to get the method from.</param>
		/// <returns>The format message method.</returns>
		public static MethodInfo RecursiveGetFormatMessageMethod(Type messageType)
		{
			MethodInfo method = null;

            string typeName = messageType.ToString().Replace(Configuration.ObfuscatedString.Decode("", 58444), Configuration.ObfuscatedString.Decode("", 31014));
            string assemblyName = messageType.Assembly.GetName().Name.Replace(Configuration.ObfuscatedString.Decode("", 58444), Configuration.ObfuscatedString.Decode("", 31014));

			Assembly assembly = Assembly.Load(assemblyName);

			if (assembly != null)
			{
				method = GetFormatMessageMethod(typeName, assembly);

				// If it was not found, check the base type.
				if (method == null && messageType.BaseType != null)
				{
					method = RecursiveGetFormatMessageMethod(messageType.BaseType);
				}
			}

			return method;
		}

		/// <summary>
		/// Recursively gets the GetAdditionalInfo method for the message type.
		/// </summary>
		/// <param name="messageType">Message type to get the method from.</param>
		/// <returns>The GetAdditionalInfo method.</returns>
		public static MethodInfo RecursiveGetGetAdditionalInfoTextMethod(Type messageType)
		{
            string typeName = messageType.ToString().Replace(Configuration.ObfuscatedString.Decode("", 58444), Configuration.ObfuscatedString.Decode("", 31014));
            string assemblyName = messageType.Assembly.GetName().Name.Replace(Configuration.ObfuscatedString.Decode("", 58444), Configuration.ObfuscatedString.Decode("", 31014));
			Assembly assembly = Assembly.Load(assemblyName);

			MethodInfo method = null;

			if (assembly != null)
			{
				method = GetGetAdditionalInfoTextMethod(typeName, assembly);

				// If it was not found, check the base type.
				if (method == null && messageType.BaseType != null)
				{
					method = RecursiveGetGetAdditionalInfoTextMethod(messageType.BaseType);
				}
			}

			return method;
		}

		private static readonly Dictionary<byte, char> Gsm7BitMap;
		private static readonly Dictionary<byte, char> ExtendedGsm7BitMap;

		static TextUtility()
		{
			// Lower Character Part of GSM 7-bit default alphabet table.
            Gsm7BitMap = new Dictionary<byte, char>();
            Gsm7BitMap.Add((byte)0x00, '@');
            Gsm7BitMap.Add((byte)0x01, '£');
            Gsm7BitMap.Add((byte)0x02, '$');
            Gsm7BitMap.Add((byte)0x03, '¥');
            Gsm7BitMap.Add((byte)0x04, 'è');
            Gsm7BitMap.Add((byte)0x05, 'é');
            Gsm7BitMap.Add((byte)0x06, 'ù');
            Gsm7BitMap.Add((byte)0x07, 'ì');
            Gsm7BitMap.Add((byte)0x08, 'ò');
            Gsm7BitMap.Add((byte)0x09, 'ç');
            Gsm7BitMap.Add((byte)0x0A, '\n');
            Gsm7BitMap.Add((byte)0x0B, 'Ø');
            Gsm7BitMap.Add((byte)0x0C, 'ø');
            Gsm7BitMap.Add((byte)0x0D, '\r');
            Gsm7BitMap.Add((byte)0x0E, 'Å');
            Gsm7BitMap.Add((byte)0x0F, 'å');
            Gsm7BitMap.Add((byte)0x10, 'Δ');
            Gsm7BitMap.Add((byte)0x11, '_');
            Gsm7BitMap.Add((byte)0x12, 'Φ');
            Gsm7BitMap.Add((byte)0x13, 'Γ');
            Gsm7BitMap.Add((byte)0x14, 'Λ');
            Gsm7BitMap.Add((byte)0x15, 'Ω');
            Gsm7BitMap.Add((byte)0x16, 'Π');
            Gsm7BitMap.Add((byte)0x17, 'Ψ');
            Gsm7BitMap.Add((byte)0x18, 'Σ');
            Gsm7BitMap.Add((byte)0x19, 'Θ');
            Gsm7BitMap.Add((byte)0x1A, 'Ξ');
            Gsm7BitMap.Add((byte)0x1C, 'Æ');
            Gsm7BitMap.Add((byte)0x1D, 'æ');
            Gsm7BitMap.Add((byte)0x1E, 'ß');
            Gsm7BitMap.Add((byte)0x1F, 'É');
            Gsm7BitMap.Add((byte)0x40, '¡');
            Gsm7BitMap.Add((byte)0x5B, 'Ä');
            Gsm7BitMap.Add((byte)0x5C, 'Ö');
            Gsm7BitMap.Add((byte)0x5D, 'Ñ');
            Gsm7BitMap.Add((byte)0x5E, 'Ü');
            Gsm7BitMap.Add((byte)0x5F, '§');
            Gsm7BitMap.Add((byte)0x60, '¿');
            Gsm7BitMap.Add((byte)0x7B, 'ä');
            Gsm7BitMap.Add((byte)0x7C, 'ö');
            Gsm7BitMap.Add((byte)0x7D, 'ñ');
            Gsm7BitMap.Add((byte)0x7E, 'ü');
            Gsm7BitMap.Add((byte)0x7F, 'à');

			// Extended GSM 7-bit default alphabet table.
            ExtendedGsm7BitMap = new Dictionary<byte, char>();
            ExtendedGsm7BitMap.Add((byte)0x0A, '\f');
            ExtendedGsm7BitMap.Add((byte)0x14, '^');
            ExtendedGsm7BitMap.Add((byte)0x28, '{');
            ExtendedGsm7BitMap.Add((byte)0x29, '}');
            ExtendedGsm7BitMap.Add((byte)0x2F, '\\');
            ExtendedGsm7BitMap.Add((byte)0x3C, '[');
            ExtendedGsm7BitMap.Add((byte)0x3D, '~');
            ExtendedGsm7BitMap.Add((byte)0x3E, ']');
            ExtendedGsm7BitMap.Add((byte)0x40, '|');
            ExtendedGsm7BitMap.Add((byte)0x65, '€');
		}

        // Default 7 bit alphabet table of the 23.038 spec.
        // See section 6.1.2.1.1
        public static string ConvertGSM7BitToASCII(byte[] str)
        {
            var sb = new StringBuilder();
            if (str == null)
            {
                return String.Empty;
            }
            bool escape = false;
            for (int i = 0; i < str.Length; i++)
            {
                byte b = str[i];
                if (escape)
                {
                    if (ExtendedGsm7BitMap.ContainsKey(b))
                    {
                        sb.Append(ExtendedGsm7BitMap[b]);
                    }
                    escape = false;
                    continue;
                }
                if (b == 0x1B)
                {
                    escape = true;
                    continue;
                }
                if (Gsm7BitMap.ContainsKey(b))
                {
                    sb.Append(Gsm7BitMap[b]);
                    continue;
                }
                sb.Append((char)b);
            }
            return sb.ToString();
        }
    }
}
