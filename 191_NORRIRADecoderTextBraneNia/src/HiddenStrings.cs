// Readers of the strings that the obfuscator hid in this part's formatters and tables, which stood nowhere. They decode
// nothing: a reader given the hidden text hands it on as it stands; one that names the text only by its own (GUID) name
// or by an offset into the obfuscator's table, which the source does not hold, gives an empty text.
namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>Reader of hidden strings (pass-through).</summary>
    public static class dxx1n
    {
        public static string eu6rja(string hidden)
        {
            return hidden;
        }
    }

    /// <summary>Reader of hidden strings named by offset (the table stands nowhere).</summary>
    internal static class ResourceStrings
    {
        public static string Get(int offset)
        {
            return string.Empty;
        }
    }

    /// <summary>Reader of texts named by a vocabulary key: hands on the key as it stands.</summary>
    internal static class Vocabulary
    {
        public static string GetString(string key)
        {
            return key;
        }
    }

    internal static class c2b61ac8_3d8c_45af_bfa2_7dfea352e63b
    {
        internal static string b98dc6c7_c4e0_4147_ac1d_b290a7692591() { return string.Empty; }
    }

    internal static class c331bfa1_1cb6_4e98_9b3d_ba37bb1a4f62
    {
        internal static string a71faaa9_d6b9_4879_92d6_65be28e56ee8() { return string.Empty; }
    }

    internal static class c34126de_1ef9_4453_adfa_c8382d26a191
    {
        internal static string d0e06f42_ae05_4981_897e_abd7cb0c4c12() { return string.Empty; }
    }

    internal static class c35b4f55_d019_422f_80d9_884a2f3937dc
    {
        internal static string be38a91b_2dbf_46e1_b183_1a289d8b979f() { return string.Empty; }
    }

    internal static class c38005f1_e0dd_47f6_b389_d85e72f01717
    {
        internal static string a0e7e51d_02fa_46b6_a3e0_a5f7b29f1b98() { return string.Empty; }
        internal static string abc51761_e153_4a0f_a55c_3672354a7638() { return string.Empty; }
        internal static string d37de0f8_8d79_4174_a3c9_56523f4fc9d0() { return string.Empty; }
    }

    internal static class c380e915_4eb0_4d01_9154_16ac5341e88a
    {
        internal static string b5a74736_187e_411d_9b8b_8c44f53d89ac() { return string.Empty; }
        internal static string c31add67_61b5_47db_b164_36080fc85cb3() { return string.Empty; }
        internal static string c8a2a3c7_8df9_4079_b5fe_82af35808bd1() { return string.Empty; }
        internal static string d558138b_e1b8_4a52_9274_df1074f95ce4() { return string.Empty; }
    }

    internal static class c5fd0fe3_6a80_4f0f_a6f3_93c4cc9fe147
    {
        internal static string c31add67_61b5_47db_b164_36080fc85cb3() { return string.Empty; }
    }

    internal static class c6c58faa_6004_4e4f_acc8_60b241c1444c
    {
        internal static string cb1bb8d2_6f0d_49aa_8fea_69def036f023() { return string.Empty; }
        internal static string cfbe165b_c685_4ede_beae_f05d215f1d6a() { return string.Empty; }
    }

    internal static class c735fd0f_96bb_4b77_a6a8_23efb0cbc79e
    {
        internal static string d48d867a_9462_484a_ad9e_12abe647c2b0() { return string.Empty; }
    }

    internal static class c898c2eb_35b1_4aec_88e1_b4efc054360b
    {
        internal static string f5150a52_eaf2_40c3_baa5_218809e9e3f5() { return string.Empty; }
    }

    internal static class c8a92af7_526d_43e7_856f_ea82567f1837
    {
        internal static string ac1262f8_5efc_4be2_b8fe_2c98b80d31a0() { return string.Empty; }
        internal static string ae255336_d716_416d_89a3_2754d10f7599() { return string.Empty; }
        internal static string bb3100cd_3121_44d8_bd94_43294f24c2dd() { return string.Empty; }
        internal static string bdea4cba_1838_4e7a_85e1_a8a2ac8e1e39() { return string.Empty; }
        internal static string be47e05f_d0cb_45db_8762_5a0bc1c0e987() { return string.Empty; }
        internal static string c31add67_61b5_47db_b164_36080fc85cb3() { return string.Empty; }
        internal static string ccf4180b_6941_4cb8_8785_7b3f2c4cf629() { return string.Empty; }
        internal static string cf84a9d6_723a_4088_9fca_b733ab8759a5() { return string.Empty; }
        internal static string f13287b3_9373_464e_9bc1_87521b582ef2() { return string.Empty; }
        internal static string ff9855e8_0203_472a_b9bc_8c8238a69efa() { return string.Empty; }
    }

    internal static class ca2ddc23_f892_4b57_8caf_7deddac209d7
    {
        internal static string be9c5cfc_675b_413b_84f3_e021e2eb2061() { return string.Empty; }
        internal static string ec78f07d_379a_4c9f_83c3_262cd79e5ce8() { return string.Empty; }
    }

    internal static class ca600166_8805_4625_88a1_83778a731e3f
    {
        internal static string a9137a50_3f65_4b1d_bb7e_73d39d1fb00c() { return string.Empty; }
        internal static string c9d6b579_d44a_4e54_8ca8_99e20e788a48() { return string.Empty; }
        internal static string cc43a033_1040_4c03_aeaa_690223f80330() { return string.Empty; }
        internal static string e8d5f216_3b99_4c37_874c_5a097908f9c5() { return string.Empty; }
    }

    internal static class cbc38c1f_e1c9_4c58_9285_e086116ca6f4
    {
        internal static string ae95eec2_9d8f_4c30_98f1_8860e4e4733c() { return string.Empty; }
        internal static string f979acc3_bc7d_451a_8bb8_725a5f3a6c07() { return string.Empty; }
    }

}
