/*
 * Extension methods turn the raw frequency and band index of intra-frequency and inter-frequency
 * measurement records into a Frequency and an Earfcn. Each GetEarfcn builds the frequency through
 * the matching GetFrequency and looks up the band from BandIndex. It returns Earfcn.InvalidValue
 * when that band and frequency cannot be mapped.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	public static class HiSiliconGeneratedMessagesExtensions
	{
		public static Frequency GetFrequency(this IeCellMeasurementInformationIntraFrequency value)
		{
			// The raw value is multiplied by 100 before it is wrapped, so a raw value of 25
			// becomes 2500 in the unit given by the cast.
			return new Frequency(value.RawFrequency * 100, (Unit)914);
		}
		public static Earfcn GetEarfcn(this IeCellMeasurementInformationIntraFrequency value)
		{
			Earfcn returnValue = default(Earfcn);
			Frequency frequency = value.GetFrequency();
			ushort bandIndex = value.BandIndex;
			Band fddBand = Lte.GetBandFromNumber(bandIndex);
			// On failure the out value is replaced with the sentinel, so callers see InvalidValue
			// and not whatever TryGetEarfcn left in it.
			if (!Lte.TryGetEarfcn(fddBand, frequency, out returnValue))
				returnValue = Earfcn.InvalidValue;
			return returnValue;
		} // end_function: GetEarfcn
		public static Frequency GetFrequency(this IeCellMeasurementInformationInterFrequencyChannelInfo value)
		{
			return new Frequency(value.RawFrequency * 100, (Unit)914);
		}
		public static Earfcn GetEarfcn(this IeCellMeasurementInformationInterFrequencyChannelInfo value)
		{
			Earfcn returnValue = default(Earfcn);
			Frequency frequency = value.GetFrequency();
			ushort bandIndex = value.BandIndex;
			Band fddBand = Lte.GetBandFromNumber(bandIndex);
			if (!Lte.TryGetEarfcn(fddBand, frequency, out returnValue))
				returnValue = Earfcn.InvalidValue;
			return returnValue;
		} // end_function: GetEarfcn
	} // end_class: HiSiliconGeneratedMessagesExtensions
} // end_namespace: HiSilicon
