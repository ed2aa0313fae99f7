/*
 * Turns a dictionary of source property strings into dial settings parameters. The base converter
 * supplies a parameter set, and OnToParameters fills its phone number and four codec fields from
 * entries keyed by resource display names, then returns that same set. SourceSettingsType names
 * the source settings type this converter handles.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.SettingsModel
{
	internal class DialSettingsConverter : ServiceSettingsConverter<DialSettings, DialSettingsParameters>
	{
		public DialSettingsConverter(IServiceSettingsManager serviceSettingsManager)
			: base(serviceSettingsManager)
		{
		}

		public override string SourceSettingsType
		{
			get
			{
				return Resources.DialSettingsParameters;
			}
		}

		/// <summary>
		/// The incoming set is changed in place and returned, not copied. Phone number entries are
		/// applied first and the codec enumerations after.
		/// </summary>
		protected override DialSettingsParameters OnToParameters(DialSettingsParameters set, Dictionary<string, string> sourceProperties)
		{
			sourceProperties.SafeUpdateValue(Resources.strTelephoneNumberDisplayName, s => set.PhoneNumber = new PhoneNumber(s));
			// The XML form is handled after the plain number, so if both supply a value, the
			// number from the XML attribute is assigned last.
			sourceProperties.SafeUpdateValue(Resources.strTelephoneNumberXmlDisplayName, s =>
			{
				// CloseInput makes disposing the reader also close the StringReader.
				using (var reader = XmlReader.Create(new StringReader(s), new XmlReaderSettings { CloseInput = true }))
				{
					// Reads forward to the first telephone-number element in the resource-named
					// namespace, then moves to its value attribute; if either is missing,
					// PhoneNumber keeps its earlier value.
					if (reader.ReadToFollowing(Resources.strTelephoneNumberDisplayName, Resources.strSAVormData) && reader.MoveToAttribute(Resources.strTelephoneNumberGetValue))
					{
						var v = reader.GetAttribute(Resources.strTelephoneNumberGetValue);
						if (v != null) set.PhoneNumber = new PhoneNumber(v);
					}
				}
			});
			sourceProperties.SafeUpdateEnumValue<VoipCodecs>(Resources.strCodingAlgorithmDisplayName, v => set.Codecs = v);
			sourceProperties.SafeUpdateEnumValue<VoipCodecRateNarrowband>(Resources.strCodecRateNarrowbandDisplayName, v => set.CodecRatesNarrowband = v);
			sourceProperties.SafeUpdateEnumValue<VoipCodecRateWideBand>(Resources.strCodecRateWideBandDisplayName, v => set.CodecRatesWideBand = v);
			sourceProperties.SafeUpdateEnumValue<VoipCodecRateEvrcB>(Resources.strCodecRateEvrcBDisplayName, v => set.CodecRatesEvrcB = v);
			return set;
		}
	}
}
