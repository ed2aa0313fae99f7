/*
 * Fills m_list with a fixed table of Product records, one private method per group, and each
 * method calls m_list.Add once per entry in the order written. Every entry pairs an
 * IdentityRepository.Qualcomm identity with five string arguments, any of which may be null, and a
 * Type from the configuration namespaces. typeof passes only the Type object, so no instance of
 * that class is created here. None of these methods reads m_list or checks for repeats, and
 * several identities appear in more than one entry with different strings.
 */
using System.Collections.ObjectModel;
using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
using NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified;
using NORRIRA.Domain.Equipment;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm
{

	public partial class Products
	{
		/// <summary>
		/// Adds five entries, and these are the only ones that pass a plain name rather than a
		/// four-character code as the second argument.
		/// </summary>
		private void AddSharpProducts()
		{
			// Only the sixth string is set here, while the third and fourth are null. In the
			// entries that follow, the third and fourth are filled.
			m_list.Add(new Product(IdentityRepository.Qualcomm.Galapagos, "Sharp Corporation", "1AF0", null, null, "1.0.0.0", typeof(Msm7200)));
            // Sg304Sh is added twice. The two entries differ in the third argument ("1A05" vs
            // "1A06"), and the second entry passes null where this one has a sixth string.
            m_list.Add(new Product(IdentityRepository.Qualcomm.Sg304Sh, "Sharp Corporation", "1A05", "121.0.0.217", "090.1.0.1057", "027.041.000.0120", typeof(Msm8960Ims)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.Sg304Sh, "Sharp Corporation", "1A06", "121.0.0.217", "090.1.0.1057", null, typeof(Msm8960Ims)));
            // The same identity appears on the next line too, differing only in the third argument
            // ("1A06" vs "1090"). Both use the Odm configuration type, unlike the two Sg304Sh
            // entries above.
            m_list.Add(new Product(IdentityRepository.Qualcomm.Sg304ShOdm, "Sharp Corporation", "1A06", "121.0.0.217", "095.1.0.1026", "027.041.000.0120", typeof(OdmMsm8960Ims)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.Sg304ShOdm, "Sharp Corporation", "1090", "121.0.0.217", "095.1.0.1026", "027.041.000.0120", typeof(OdmMsm8960Ims)));
        }

		/// <summary>
		/// Adds one entry that sets only the identity, the second and third arguments and the type.
		/// </summary>
		private void AddBenqProducts()
		{
            m_list.Add(new Product(IdentityRepository.Qualcomm.F5, "BENQ", "9BDB", null, null, null, typeof(Msm8960Ims)));
		}

		/// <summary>
		/// Adds the largest group. The earliest entries leave the second and third arguments null,
		/// while most later ones fill them.
		/// </summary>
		private void AddGalvorioProducts()
		{
			// These two entries are the only ones in this group with the fourth and fifth strings
			// set but the sixth null.
			m_list.Add(new Product(IdentityRepository.Qualcomm.E220, null, null, "11.110.01.00.00", "254.18.2.0.5", null, typeof(Msm6275)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E620, null, null, "11.606.01.00.11", "254.3.2.62.133", null, typeof(Msm6275)));
			// From here to K3715, every entry except three leaves the second to fifth strings null
			// and gives only the sixth.
			m_list.Add(new Product(IdentityRepository.Qualcomm.E180, null, null, null, null, "12.283.05.03.17", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E270Plus, null, null, null, null, "11.311.55.04.00", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E270, null, null, null, null, "11.311.57.04.17", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E630, null, null, null, null, "12.227.24.10.672", typeof(Msm6275)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E870, null, null, null, null, "21.317.63.00.672", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.U526, null, null, null, null, "21.488.26.00.00", typeof(Msm6275)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.U181, null, null, null, null, "12.264.09.04.17", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E1820, null, null, null, null, "13.119.15.01.156", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E182E, null, null, null, null, "13.318.07.12.26", typeof(Msm7200)));
			// The three entries from here on fill the second and third arguments. The second
			// argument "1558" repeats across most of the rest of this group.
			m_list.Add(new Product(IdentityRepository.Qualcomm.E1831, "1558", "0C2F", null, null, "21.139.01.00.156", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E173, "1558", "09B0", null, null, "21.313.05.00.156", typeof(Msm6275)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.K4505, "1558", "0699", null, null, "21.418.63.00.156", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.K3715, null, null, null, null, "21.222.16.01.340", typeof(Msm7200)));
			// E398 is added twice with identical arguments except the third ("225B" vs "1DC3").
			// E372, E392 and E367 below follow the same two-entry pattern.
			m_list.Add(new Product(IdentityRepository.Qualcomm.E398, "1558", "225B", null, null, "21.133.11.00.00", typeof(Mdm9200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E398, "1558", "1DC3", null, null, "21.133.11.00.00", typeof(Mdm9200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.ETS2055, "1558", "3E22", null, null, null, typeof(Msm65x0)));
			// C8600 and M860 pass the same second and third arguments ("1558", "1A8B"). They are
			// told apart only by identity and the sixth string.
			m_list.Add(new Product(IdentityRepository.Qualcomm.C8600, "1558", "1A8B", null, null, "12.002.21.00.156", typeof(Msm6800)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.M860, "1558", "1A8B", null, null, "22.377.13.00.156", typeof(Msm6800)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E372, "1558", "0434", null, null, "11.312.33.00.626", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E372, "1558", "225B", null, null, "11.312.33.00.626", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.K5005, "1558", "1D97", null, null, "21.212.18.01.317", typeof(Mdm9200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E392, "1558", "225B", null, null, "21.006.13.02.317", typeof(Mdm9200Tdd)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E392, "1558", "1997", null, null, "21.006.13.02.317", typeof(Mdm9200Tdd)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E367, "1558", "225B", null, null, "11.600.09.00.00", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E367, "1558", "0434", null, null, "11.600.09.00.00", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.EC367, "1558", "15DA", null, null, null, typeof(Msm7850)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.U6100, "1558", "232C", null, null, "12.001.07.01.303", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E353, "1558", "225B", null, null, "11.313.07.00.59", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.M931, "1558", "1A8B", "0.0.0.0", "0.0.0.0", "23.333.63.00.156", typeof(Msm8960)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.E397, "1558", "225B", null, null, "21.136.05.00.576", typeof(Mdm9600)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.U3220, "1558", "3838", null, null, "35.42.47.00.607", typeof(Msm7200)));
			// Y301A1 and Y301A2 share the same second to fifth strings. They differ in the sixth
			// string and the configuration type (Msm7200 vs Msm8960).
			m_list.Add(new Product(IdentityRepository.Qualcomm.Y301A1, "1558", "9DF3", "121.0.0.217", "090.1.0.1057", "027.041.000.0110", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.Y301A2, "1558", "9DF3", "121.0.0.217", "090.1.0.1057", "027.104.000.0122", typeof(Msm8960)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.EC306, "1558", "225B", null, null, "11.800.30.06.00", typeof(Msm7850)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.ME909, "1558", "391E", "121.0.0.217", "090.1.0.1057", "027.291.000.0040", typeof(Mdm9200)));
		}

		/// <summary>
		/// Adds three entries that all share the second argument "0421". The last two also share
		/// the third argument "02A5".
		/// </summary>
		private void AddNokiaProducts()
		{
			m_list.Add(new Product(IdentityRepository.Qualcomm.N900, "0421", "040D", null, null, "21.180.01.15.13", typeof(Mdm9200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.Lumia521, "0421", "02A5", "121.0.0.217", "090.1.0.1057", "027.155.000.0507", typeof(Msm7200)));
			// This entry shares its second and third arguments with Lumia521 but leaves the fourth
			// and fifth null and uses Msm8960Ims.
			m_list.Add(new Product(IdentityRepository.Qualcomm.Lumia830, "0421", "02A5", null, null, "027.214.000.0508", typeof(Msm8960Ims)));
		}

		/// <summary>
		/// Adds two entries with identical second, third and fifth arguments. They differ only in
		/// identity and the fourth and sixth strings.
		/// </summary>
		private void AddFranklinProducts()
		{
			m_list.Add(new Product(IdentityRepository.Qualcomm.U772, "12D1", "0DB9", "028.005.000.0057", "028.004.000.0416", "028.070.001.0374", typeof(Mdm9600)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.U810, "12D1", "0DB9", "028.004.000.0001", "028.004.000.0416", "028.017.000.0008", typeof(Mdm9600)));
		}

		/// <summary>
		/// Adds seven entries, and several identities have two entries each, one with the fourth
		/// and fifth strings set and one without.
		/// </summary>
		private void AddAppleProducts()
		{
			m_list.Add(new Product(IdentityRepository.Qualcomm.iPhone4S, "05AC", "0295", null, null, null, typeof(Msm7200)));
			// The third argument is written in lower case here and in upper case for iPhone6. The
			// list stores each string exactly as written.
			m_list.Add(new Product(IdentityRepository.Qualcomm.iPhone5, "05AC", "12a8", "121.0.0.217", "090.1.0.1057", null, typeof(Msm8960Ims)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.iPhone5, "05AC", "12a8", null, null, "1.0.0.0", typeof(Msm8960Ims)));
			// Both iPhone6 entries keep the same sixth string. The second one drops the fourth and
			// fifth strings by passing null.
			m_list.Add(new Product(IdentityRepository.Qualcomm.iPhone6, "05AC", "12A8", "121.0.0.217", "090.1.0.336", "023.031.000.00.02", typeof(Msm8960DplAirplaneMode)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.iPhone6, "05AC", "12A8", null, null, "023.031.000.00.02", typeof(Msm8960DplAirplaneMode)));
			// These two entries pass string.Empty where other entries pass null. In C# the two are
			// distinct values, so an equality check does not treat them as the same.
			m_list.Add(new Product(IdentityRepository.Qualcomm.iPhone6S, "05AC", "12a8", "121.0.0.217", "165.0.0.1673", string.Empty, typeof(Msm8960DplAirplaneMode)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.iPhone6S, "05AC", "12a8", string.Empty, string.Empty, "23.110.14.58.62", typeof(Msm8960DplAirplaneMode)));
		}

		/// <summary>
		/// Adds eleven entries. Each one either sets the second and third arguments with the other
		/// strings null, or sets only the sixth string.
		/// </summary>
		private void AddOptionProducts()
		{
			// GlobeTrotterExpressHsupa gets four entries that differ only in the third argument.
			m_list.Add(new Product(IdentityRepository.Qualcomm.GlobeTrotterExpressHsupa, "0AF0", "1801", null, null, null, typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.GlobeTrotterExpressHsupa, "0AF0", "2363", null, null, null, typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.GlobeTrotterExpressHsupa, "0AF0", "5F71", null, null, null, typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.GlobeTrotterExpressHsupa, "0AF0", "17A8", null, null, null, typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.GT3Gp, null, null, null, null, "2.12.0.0", typeof(Msm6275)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.GT72Ready, null, null, null, null, "3.02.0.0", typeof(Msm6275)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.iCon72, null, null, null, null, "7.02.0.0", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.iConHsupa, null, null, null, null, "7.02.0.0", typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.iCon401, "0AF0", "A7F1", null, null, null, typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.iCon451, "0AF0", "D157", null, null, null, typeof(Msm7200)));
			m_list.Add(new Product(IdentityRepository.Qualcomm.iCon452, "0AF0", "1591", null, null, null, typeof(Msm7200)));
		}
	}
}
