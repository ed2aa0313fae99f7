/*
 * Fills the shared m_list field of the partial Products class with entries for three groups of
 * products, one private method per group. Each row builds one Product from a constant in
 * IdentityRepository.Qualcomm, five strings and the Type of a configuration class from
 * ProductConfiguration or its Modified namespace. The methods touch no state besides m_list and
 * compute nothing, so every entry comes straight from its literal row. Several identities are
 * added more than once with different strings, so the list can hold more than one entry for an
 * identity. The configuration classes go in as System.Type objects and are never constructed here.
 */
namespace NORRIRA.Equipment.Qualcomm
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
    using NORRIRA.Equipment.Qualcomm.ProductConfiguration.Modified;

    public partial class Products
    {
        /// <summary>
        /// Appends the first group's rows in the order written. Every unused string slot gets
        /// string.Empty rather than null. From MT310 onward, every row except D801QmiCm passes the
        /// same second argument and varies the third.
        /// </summary>
        private void AddLgProducts()
        {
            // The first five rows all use Msm6275. CU320, CU500, TU550 and TU500 share one fourth
            // argument and differ only in the fifth. CU575 has its own fourth argument and passes
            // a single string as both fifth and sixth.
            m_list.Add(new Product(IdentityRepository.Qualcomm.CU320, string.Empty, string.Empty, "8c267762-53c3-4fe6-8d66-591c933b56de", "39239b5b-f07e-4d61-9420-18fb811c30bc", string.Empty, typeof(Msm6275)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.CU500, string.Empty, string.Empty, "8c267762-53c3-4fe6-8d66-591c933b56de", "f45ae8de-e904-45fe-a5af-2e5e10c9c93f", string.Empty, typeof(Msm6275)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.CU575, string.Empty, string.Empty, "b603b2cd-d7e7-469c-8ec6-bd71ce9a0d03", "bdd487f9-5998-4e53-bbf9-8978674259d3", "bdd487f9-5998-4e53-bbf9-8978674259d3", typeof(Msm6275)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.TU550, string.Empty, string.Empty, "8c267762-53c3-4fe6-8d66-591c933b56de", "37d24750-3bec-4758-a2e3-d540a6ef724b", string.Empty, typeof(Msm6275)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.TU500, string.Empty, string.Empty, "8c267762-53c3-4fe6-8d66-591c933b56de", "388ac0c3-b8c1-4b57-9ac9-23a240a63fdb", string.Empty, typeof(Msm6275)));
            // RD6230, and later enVTouch, KX206 and KX218, leave the second through fifth slots
            // empty and supply only the sixth string.
            m_list.Add(new Product(IdentityRepository.Qualcomm.RD6230, string.Empty, string.Empty, string.Empty, string.Empty, "unreadable-identity-01", typeof(Msm6800)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.enVTouch, string.Empty, string.Empty, string.Empty, string.Empty, "f3f46386-efb1-4bd2-88cd-3c29f1fbc73b", typeof(Msm6800)));
            // U960 is the only row in this file paired with the LgU960 configuration type.
            m_list.Add(new Product(IdentityRepository.Qualcomm.U960, string.Empty, string.Empty, "unreadable-identity-02", "unreadable-identity-03", string.Empty, typeof(LgU960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.KX206, string.Empty, string.Empty, string.Empty, string.Empty, "426ef0e5-ea5b-481c-854e-702c33c9d82d", typeof(Msm65x0)));
            // LHD200E fills the fourth, fifth and sixth slots but leaves the second and third
            // empty. Those are the two slots that the following rows begin to use.
            m_list.Add(new Product(IdentityRepository.Qualcomm.LHD200E, string.Empty, string.Empty, "75e8e563-407c-423e-ae04-741780ff0561", "unreadable-identity-04", "66a3fc0a-6962-4e75-809a-8e724d7c1071", typeof(Msm65x0)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.KX218, string.Empty, string.Empty, string.Empty, string.Empty, "dcdb0b70-dc82-46fc-8563-79610a64f0b1", typeof(Msm65x0)));
            // MT310 fills all five string slots. It is the first row to carry the shared second
            // argument, which recurs through nearly every later row in this method.
            m_list.Add(new Product(IdentityRepository.Qualcomm.MT310, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "d9b07f6f-3cfd-4dcd-989c-86bab7dbb506", "fa39e89e-e67f-4cd6-89a3-948b7182846d", "b77fc8b4-3eac-410b-8b72-ec89ef92ce90", "bc234d71-e8f0-4715-a676-082d5999edf1", typeof(Msm65x0)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.KV600, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "d9b07f6f-3cfd-4dcd-989c-86bab7dbb506", string.Empty, string.Empty, "8642f9fc-50ec-494c-9262-85d708ec2da8", typeof(Msm6800)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.KV755, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "d9b07f6f-3cfd-4dcd-989c-86bab7dbb506", string.Empty, string.Empty, "a371a950-eaa8-42cb-9150-ba2ca5f318a2", typeof(Msm6800)));
            // This is the second KV755 entry. The first fills the second, third and sixth slots,
            // while this one fills only the fourth and fifth. The two entries for one identity
            // therefore have no filled slot in common.
            m_list.Add(new Product(IdentityRepository.Qualcomm.KV755, string.Empty, string.Empty, "95b0a4bf-950b-4aa0-ac54-48d9dde567be", "2f02280d-6535-4d0d-93ee-b9aa63210e19", string.Empty, typeof(Msm6800)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.MN270, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "d9b07f6f-3cfd-4dcd-989c-86bab7dbb506", "7fdde020-dedc-40c7-a0ec-a2aa626362a9", "57898fbe-a51e-40c9-87cc-bae30256bc85", "c261db37-55df-4c1c-bd69-ae4d35084b03", typeof(Msm6800)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.LS840, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "0c9a5aaa-1c42-4a42-bd3d-3a718d3e67d0", "de1a87a5-183c-4079-8539-ff74fd76649c", "244f1956-61ae-4434-bd7c-df20a85c516c", "a90f9d4e-4852-4fe5-afb5-1648d5e62cfc", typeof(Mdm9600)));
            // The two MS695 rows differ only in their third and fourth arguments. The fifth and
            // sixth strings are identical across both entries.
            m_list.Add(new Product(IdentityRepository.Qualcomm.MS695, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "unreadable-identity-05", "unreadable-identity-06", "9e382695-e56f-4b6e-881e-3f1a08a59631", "d51f08b3-be9a-479d-bf48-797aec59dca4", typeof(Msm6800)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.MS695, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "9d7c1f96-6113-46be-a9ab-c4ae25da0911", "ad3efde6-5861-4a7d-ad46-3e07a2953094", "9e382695-e56f-4b6e-881e-3f1a08a59631", "d51f08b3-be9a-479d-bf48-797aec59dca4", typeof(Msm6800)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.MS840, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "0faa5056-6be6-40e8-a52b-fd75663d20fe", string.Empty, string.Empty, "33a2c2d9-9255-4997-b354-20529faa6c84", typeof(Mdm9600)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.MS910, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", "89671cf0-8434-4e48-a6c2-4b7560a6d5c7", "e54e1ac5-39c9-4d64-b5a9-04a9d1b4eb25", "51c01a6f-015d-42c7-8f32-48d014a64daa", typeof(Msm6800)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.P509, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a30dcbc0-608f-4935-a800-1f7a989dbb09", string.Empty, string.Empty, "3e1ac69d-374b-420a-9f23-df7164f3ca76", typeof(Msm7200)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.P505, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a30dcbc0-608f-4935-a800-1f7a989dbb09", string.Empty, string.Empty, "unreadable-identity-07", typeof(Msm7200)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.P936, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "0faa5056-6be6-40e8-a52b-fd75663d20fe", string.Empty, string.Empty, "648431eb-ddcd-4c43-bc2c-b074065abc45", typeof(Mdm9200)));
            // MS770 and MS870 each pass one string as both fifth and sixth. They also share their
            // fourth argument with the first F160LV row, both MS790 rows and VS870.
            m_list.Add(new Product(IdentityRepository.Qualcomm.MS770, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", "unreadable-identity-08", "unreadable-identity-09", "unreadable-identity-09", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.MS870, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", "unreadable-identity-08", "unreadable-identity-10", "unreadable-identity-10", typeof(Msm8960)));
            // The two F160LV rows differ in their third and fourth arguments and share the fifth
            // and sixth. The two MS790 rows that follow differ only in the third.
            m_list.Add(new Product(IdentityRepository.Qualcomm.F160LV, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", "unreadable-identity-08", "unreadable-identity-11", "unreadable-identity-12", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.F160LV, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "ae96a971-61ce-476a-b748-2ffb2a6ca903", "unreadable-identity-13", "unreadable-identity-11", "unreadable-identity-12", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.MS790, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "ae96a971-61ce-476a-b748-2ffb2a6ca903", "unreadable-identity-08", "unreadable-identity-14", "unreadable-identity-15", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.MS790, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", "unreadable-identity-08", "unreadable-identity-14", "unreadable-identity-15", typeof(Msm8960)));
            // F180S, F180K and F180L each appear twice, and each pair differs only in the third
            // argument. Every pair alternates the same two third-argument strings, while the sixth
            // string changes per model and stays fixed within a pair.
            m_list.Add(new Product(IdentityRepository.Qualcomm.F180S, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "acc27504-f49c-45ff-ab66-dc85aa08b6cd", string.Empty, string.Empty, "unreadable-identity-16", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.F180S, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "01219cdb-9e65-488b-bb32-9ec086f95248", string.Empty, string.Empty, "unreadable-identity-16", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.F180K, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "acc27504-f49c-45ff-ab66-dc85aa08b6cd", string.Empty, string.Empty, "065c9741-e401-4f42-bf3a-9cdd44c06ec5", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.F180K, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "01219cdb-9e65-488b-bb32-9ec086f95248", string.Empty, string.Empty, "065c9741-e401-4f42-bf3a-9cdd44c06ec5", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.F180L, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "acc27504-f49c-45ff-ab66-dc85aa08b6cd", string.Empty, string.Empty, "5e54a64f-55c6-4f59-85f1-1f4daf2ee54e", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.F180L, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "01219cdb-9e65-488b-bb32-9ec086f95248", string.Empty, string.Empty, "5e54a64f-55c6-4f59-85f1-1f4daf2ee54e", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.MS659, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", "7f6012cf-77c9-4c0c-9bea-a8f173b54f8e", "abf15611-161d-441c-9063-883e4bff9817", string.Empty, typeof(Msm8960)));
            // VS870 and VS870Odm share their second, third and fifth strings and differ in the
            // fourth. They are bound to different configuration types: Msm8960Dpl and
            // OdmMsm8960DplAirplaneMode.
            m_list.Add(new Product(IdentityRepository.Qualcomm.VS870, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "e5e9d756-ab0c-4aa9-b51d-75c02c8b503b", "unreadable-identity-08", "7fe276b0-ebc2-4b8c-b734-04ce098ea313", string.Empty, typeof(Msm8960Dpl)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.VS870Odm, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "e5e9d756-ab0c-4aa9-b51d-75c02c8b503b", "ababacc5-47a4-44d9-a431-896df7dd14cd", "7fe276b0-ebc2-4b8c-b734-04ce098ea313", string.Empty, typeof(OdmMsm8960DplAirplaneMode)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.MS500, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", "7f6012cf-77c9-4c0c-9bea-a8f173b54f8e", "717f1bf9-772f-4683-994c-8a8690abe105", string.Empty, typeof(Msm8960)));
            // D801QmiCm is the only row after MT310 whose second argument is not the shared
            // string. Its sixth string matches the sixth of the D801 rows and the fifth of the
            // D801Odm rows.
            m_list.Add(new Product(IdentityRepository.Qualcomm.D801QmiCm, "unreadable-identity-17", "unreadable-identity-18", string.Empty, string.Empty, "37b148f2-af2c-4978-9f14-d84923066b47", typeof(Msm8960)));
            // The qualified name pins the type from the Modified namespace. If a same-named type
            // were visible through the other using directive, the bare name here would be
            // ambiguous.
            m_list.Add(new Product(IdentityRepository.Qualcomm.D801, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", string.Empty, string.Empty, "37b148f2-af2c-4978-9f14-d84923066b47", typeof(ProductConfiguration.Modified.Msm8960DplAirplaneMode)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.D801, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "ae96a971-61ce-476a-b748-2ffb2a6ca903", string.Empty, string.Empty, "37b148f2-af2c-4978-9f14-d84923066b47", typeof(ProductConfiguration.Modified.Msm8960DplAirplaneMode)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.D803, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", string.Empty, string.Empty, "1c210e59-93eb-46e0-b521-5339282a90d8", typeof(ProductConfiguration.Modified.Msm8960DplAirplaneMode)));
            // Each Odm row takes its base model's sixth-argument string, places it in the fifth
            // slot, leaves the sixth empty and adds its own fourth string. For example, D801
            // passes 37b148f2… as its sixth argument with empty fourth and fifth, whereas D801Odm
            // passes 0d543cb8… fourth and 37b148f2… fifth. D803/D803Odm, D959/D959Odm and
            // D727/D727Odm follow the same pattern.
            m_list.Add(new Product(IdentityRepository.Qualcomm.D801Odm, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", "0d543cb8-3d95-449f-a35d-34c1fb1c922c", "37b148f2-af2c-4978-9f14-d84923066b47", string.Empty, typeof(OdmMsm8960DplAirplaneMode)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.D801Odm, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "ae96a971-61ce-476a-b748-2ffb2a6ca903", "0d543cb8-3d95-449f-a35d-34c1fb1c922c", "37b148f2-af2c-4978-9f14-d84923066b47", string.Empty, typeof(OdmMsm8960DplAirplaneMode)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.D803Odm, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", "031c07af-40e7-4559-9c9d-0a142b1569fd", "1c210e59-93eb-46e0-b521-5339282a90d8", string.Empty, typeof(OdmMsm8960DplAirplaneMode)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.D803Odm, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "ae96a971-61ce-476a-b748-2ffb2a6ca903", "031c07af-40e7-4559-9c9d-0a142b1569fd", "1c210e59-93eb-46e0-b521-5339282a90d8", string.Empty, typeof(OdmMsm8960DplAirplaneMode)));
            // E975 and both F320S rows fall back to plain Msm8960 with only the second, third and
            // sixth slots filled. The F320S rows differ only in the third argument.
            m_list.Add(new Product(IdentityRepository.Qualcomm.E975, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "01219cdb-9e65-488b-bb32-9ec086f95248", string.Empty, string.Empty, "5072f3a3-949d-48ec-8a37-de68efe1a80b", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.F320S, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", string.Empty, string.Empty, "937afd0e-d8af-4b7f-b83f-6351a999e635", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.F320S, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "ae96a971-61ce-476a-b748-2ffb2a6ca903", string.Empty, string.Empty, "937afd0e-d8af-4b7f-b83f-6351a999e635", typeof(Msm8960)));
            // VS980 and VS980Odm share their second and third strings, have separate fourth and
            // fifth strings, and leave the sixth empty. They are the only rows using the
            // Android442 configuration types.
            m_list.Add(new Product(IdentityRepository.Qualcomm.VS980, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "d70fa14d-35fb-48a0-aaf0-097d3271345e", "8443ddb6-e324-4ba5-a291-9e97f8573f09", "d3204155-f401-4ec5-9d2c-9cb6243cdf8f", string.Empty, typeof(Msm8960DplAirplaneModeAndroid442)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.VS980Odm, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "d70fa14d-35fb-48a0-aaf0-097d3271345e", "45b8af8c-4596-4ed7-87f1-9e5520e2793c", "4c97a602-6d06-4f7d-ad75-99f14c66c1a9", string.Empty, typeof(OdmMsm8960DplAirplaneModeAndroid442)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.D959, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", string.Empty, string.Empty, "77203d5d-adf5-46fb-bf57-ce7a3c52259a", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.D959Odm, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", "fc509f2d-55c9-4bd9-83cf-aa2a53783e28", "77203d5d-adf5-46fb-bf57-ce7a3c52259a", string.Empty, typeof(OdmMsm8960DplAirplaneMode)));
            // The two D727 rows differ only in the third argument. D727Odm is added with just the
            // second of those third-argument strings.
            m_list.Add(new Product(IdentityRepository.Qualcomm.D727, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "08e87b9-e379-48bd-b24e-09885555a3a7", string.Empty, string.Empty, "80159f8e-0f67-438b-afdd-8c81552de129", typeof(ProductConfiguration.Modified.Msm8960DplAirplaneMode)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.D727, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "28b05b48-65d7-4e71-baa9-1c4e7bbb0777", string.Empty, string.Empty, "80159f8e-0f67-438b-afdd-8c81552de129", typeof(ProductConfiguration.Modified.Msm8960DplAirplaneMode)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.D727Odm, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "28b05b48-65d7-4e71-baa9-1c4e7bbb0777", "dcbbf225-8c16-4814-bac7-e190eeb7b145", "80159f8e-0f67-438b-afdd-8c81552de129", string.Empty, typeof(OdmMsm8960DplAirplaneMode)));
            // D858 closes the first group with the shared second argument, an empty fourth and
            // fifth, and the plain Msm8960 type.
            m_list.Add(new Product(IdentityRepository.Qualcomm.D858, "c7635a2c-f51f-4a4a-9afb-e21275fe7e5d", "a406f122-2ddc-40cf-8585-7dd040be4df1", string.Empty, string.Empty, "unreadable-identity-19", typeof(Msm8960)));
        }

        /// <summary>
        /// Appends the second group, which has a single row.
        /// </summary>
        private void AddCmhkProducts()
        {
            // M811 does not use the shared second argument of the first group, and it passes one
            // string in both the fourth and sixth slots.
            m_list.Add(new Product(IdentityRepository.Qualcomm.M811, "19021539-26ec-48fb-8b24-3d868710936a", "1bf3853b-4289-40c6-8b9b-3eb7a51fd643", "bfa8f252-b251-468f-a9bd-b858d2e071fe", "cff6912b-0ca4-473c-bdfe-5938b52e2598", "bfa8f252-b251-468f-a9bd-b858d2e071fe", typeof(Msm8960)));
        }

        /// <summary>
        /// Appends the third group's rows. Some of their strings use a textual form other than the
        /// hyphenated one above. All of them are handed to the constructor as literals, with no
        /// conversion in this method.
        /// </summary>
        private void AddKyoceraProducts()
        {
            // KPC680 and KPC650 both use Msm6800 and supply only the sixth string.
            m_list.Add(new Product(IdentityRepository.Qualcomm.KPC680, string.Empty, string.Empty, string.Empty, string.Empty, "unreadable-identity-20", typeof(Msm6800)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.KPC650, string.Empty, string.Empty, string.Empty, string.Empty, "5aVLkZZZ+0q9W7n45jTAHA==", typeof(Msm6800)));
            // KX5, S2410 and S1350 share the second argument. KX5 fills only the second and third
            // slots.
            m_list.Add(new Product(IdentityRepository.Qualcomm.KX5, "bb82ffd7-2a87-4de5-8b1e-cad563b01fa6", "bzFxM2wg3U83BF1Q9aOIEA==", string.Empty, string.Empty, string.Empty, typeof(Msm65x0)));
            // SE44 also fills only the second and third slots, using strings found in no other row
            // of this group.
            m_list.Add(new Product(IdentityRepository.Qualcomm.SE44, "X9+3kmUUYkWYyfHc5KpD+w==", "9dO0v/9Ok0+6g7Ds9JF6Xw==", string.Empty, string.Empty, string.Empty, typeof(Msm65x0)));
            // S2410 and S1350 share both the second and third strings. S2410 adds a sixth string,
            // while S1350 adds a fourth and fifth instead and uses Msm6800 rather than Msm65x0.
            m_list.Add(new Product(IdentityRepository.Qualcomm.S2410, "bb82ffd7-2a87-4de5-8b1e-cad563b01fa6", "rPGRsAk4KUipEaZD0h+CTA==", string.Empty, string.Empty, "X+3aiyy/ik6d1WeDMjGhGQ==", typeof(Msm65x0)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.S1350, "bb82ffd7-2a87-4de5-8b1e-cad563b01fa6", "rPGRsAk4KUipEaZD0h+CTA==", "unreadable-identity-21", "8ePkK4sdqk6R+pgJU+I9eQ==", string.Empty, typeof(Msm6800)));
            // C6522 and E6710 share their second argument and both use Msm8960. C6522 fills all
            // five string slots, while E6710 fills only the second and third.
            m_list.Add(new Product(IdentityRepository.Qualcomm.C6522, "unreadable-identity-22", "8LXF5BE7LUeMFUYvAZW+8w==", "1VmhL/cuOEugwzdsz7fuwg==", "9g8REXtsK0SOlitdqDKjZA==", "L+fddU3PBEy2wzCfAqxcTA==", typeof(Msm8960)));
            m_list.Add(new Product(IdentityRepository.Qualcomm.E6710, "unreadable-identity-22", "9o9bVB8M7k+dfWhRE/OD3w==", string.Empty, string.Empty, string.Empty, typeof(Msm8960)));
        }
    }
}
