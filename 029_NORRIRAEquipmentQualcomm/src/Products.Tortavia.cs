/*
 * Registers a fixed table of Tortavia-branded product entries by appending Product objects to
 * m_list, the list field that the partial Products class shares across its files. Each entry pairs
 * an identity from IdentityRepository.Qualcomm with up to five resource strings and the Type of a
 * chipset class such as Msm7200 or Mdm9200. The Type is passed as a value, not as an instance.
 * Entries are appended in source order, and several identities appear in more than one entry with
 * different string arguments.
 */
using NORRIRA.Core;
using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm
{
	public partial class Products
	{
		#region Private methods

		/// <summary>
		/// Takes no input and returns nothing; its whole effect is the Add calls on m_list, one per
		/// product entry.
		/// </summary>
		void AddTortaviaProducts()
	    {
            // The identity is written as IdentityRepository.Qualcomm so that it names the
            // NORRIRA.IdentityRepository member rather than the enclosing
            // NORRIRA.Equipment.Qualcomm namespace. The four strings after the identity are empty
            // here, so only the sixth argument and the chipset type carry values.
            m_list.Add(new Product(IdentityRepository.Qualcomm.K3565, "", "", "",
                "", ResourceEquipment.TortaviaK3565, typeof(Msm6275)));

            // MF639 and MF662 use this same minimal form and the Msm7200 type, as does the first
            // MF636 entry below.
            m_list.Add(new Product(IdentityRepository.Qualcomm.MF639, "", "", "",
                "", ResourceEquipment.TortaviaMF639, typeof(Msm7200)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.MF662, "", "", "",
                "", ResourceEquipment.TortaviaMf662, typeof(Msm7200)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.MF636, "", "", "",
                "", ResourceEquipment.TortaviaMF636, typeof(Msm7200)));

            // This second MF636 entry also fills the second and third arguments, with the
            // ResourceDeviceManager text and TortaviaMF636T, and it gives a different sixth
            // resource from the MF636 entry above.
            m_list.Add(new Product(IdentityRepository.Qualcomm.MF636, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaMF636T, "",
                "", ResourceEquipment.AcimgMF636, typeof(Msm7200)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.AC5710, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.AlcatelAC5710, "",
                "", ResourceEquipment.ZtAC5710, typeof(Msm6800)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.MF668, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaMf668, "",
                "", ResourceEquipment.TortaviaMf668R1, typeof(Msm7200)));

            // This is the only entry that passes Product.CgmmComparison.Exact, placed just before
            // the type argument. The AL611 entry below has the same leading arguments, but it
            // omits the comparison and uses a different sixth resource.
            m_list.Add(new Product(IdentityRepository.Qualcomm.AL611, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.AlcatelAL611Base, "",
                "", ResourceEquipment.TortaviaAL631, Product.CgmmComparison.Exact, typeof(Mdm9600)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.AL611, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.AlcatelAL611Base, "",
                "", ResourceEquipment.ZtAl611, typeof(Mdm9600)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.T90, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.AGTELAXESST90, "",
                "", ResourceEquipment.SingTelAle2South, typeof(Msm6275)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.MF682, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaMF682Base, "",
                "", ResourceEquipment.TortaviaMf682, typeof(Msm7200)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.MF683, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaMf683, "",
                "", ResourceEquipment.RbbToten3GARUBA, typeof(Msm7200)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.Acj8710, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.AlcatelAcj8710, "",
                "", ResourceEquipment.TortaviaAc2710, typeof(Msm6800)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.AL621, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.AlcatelAL611Base, "",
                "", ResourceEquipment.TortaviaAL621, typeof(Mdm9200)));

            // X500 fills the fourth and fifth arguments with purpose and profile-name texts but
            // leaves the sixth argument empty.
            m_list.Add(new Product(IdentityRepository.Qualcomm.X500, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.RbbAmataX500,
                ResourceEquipment.NoguesTabletPurpose, ResourceEquipment.NoguesTabletProfileName,
                "", typeof(Msm6800)));

            // MF820T uses Mdm9200Tdd, while the MF821D entries below use Mdm9200.
            m_list.Add(new Product(IdentityRepository.Qualcomm.MF820T, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.AlcatelAL611Base, "",
                "", ResourceEquipment.TortaviaMf820t, typeof(Mdm9200Tdd)));

            // Two MF821D entries follow, and they differ only in their third and sixth resources.
            m_list.Add(new Product(IdentityRepository.Qualcomm.MF821D, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.AlcatelAL611Base, "",
                "", ResourceEquipment.AcimgMf821d, typeof(Mdm9200)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.MF821D, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaMf821dBase, "",
                "", ResourceEquipment.TortaviaMf821d, typeof(Mdm9200)));

            // Z006Z reuses TortaviaK3565 as its third argument, which the K3565 entry passes as
            // its sixth.
            m_list.Add(new Product(IdentityRepository.Qualcomm.Z006Z, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaK3565, "",
                "", ResourceEquipment.TortaviaZ006Z, typeof(Msm7200)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.N910, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaN910Base, "",
                "", ResourceEquipment.TortaviaAL631, typeof(Mdm9600)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.N910, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaN910Base, "",
                "", ResourceEquipment.TortaviaAL631, typeof(Mdm9600)));

            // MF880 and the two entries after it fill all five string arguments.
            m_list.Add(new Product(IdentityRepository.Qualcomm.MF880, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaMF880Base,
                ResourceEquipment.AlcatelMF880PurposeText, ResourceEquipment.AlcatelMF880ProfileName, 
                ResourceEquipment.TortaviaMf880, typeof(Mdm9200Tdd)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.N9120, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaN9120Text,
                ResourceEquipment.AlcatelN9120PurposeText, ResourceEquipment.AlcatelN9120ProfileName,
                ResourceEquipment.TortaviaN9120, typeof (Msm8960)));

            // K5006Z borrows the MF880 purpose and profile-name texts. It also uses TortaviaMf667,
            // which the MF667 entry at the end also passes as its third argument.
            m_list.Add(new Product(IdentityRepository.Qualcomm.K5006Z, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaMf667,
                ResourceEquipment.AlcatelMF880PurposeText, ResourceEquipment.AlcatelMF880ProfileName,
                ResourceEquipment.TortaviaK5006Z, typeof(Mdm9200)));

            // Ac2738 leaves its sixth argument empty and shares AlcatelAcj8710 with the Acj8710
            // entry.
            m_list.Add(new Product(IdentityRepository.Qualcomm.Ac2738, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.AlcatelAcj8710, "",
                "", "", typeof(Msm6800)));

            m_list.Add(new Product(IdentityRepository.Qualcomm.MF667, ResourceDeviceManager.DevicesDm841MobileDevices, ResourceEquipment.TortaviaMf667, "",
                "", ResourceEquipment.Turkcell29MNAZURI, typeof(Msm7200)));
        }
        #endregion
    }

}
