namespace NORRIRA.Business
{
    /// <summary>
    /// The identities and names that the static constructor of Lte reads; the same values as the
    /// field initializers in Lte.cs.
    /// </summary>
    public partial class Lte
    {
        private const string technologyIdentity = "{b28020bd-9fef-4a37-9f33-4a7339fa77af}";
        private const string identityBand1 = "7B385F7B-0CE8-4a6b-BBE9-D15FC3E71F84";
        private const string identityBand2 = "55403340-EEAF-4833-8BE8-3C9F344E868D";
        private const string identityBand3 = "53E87802-DC0C-4dcb-AE89-78225817E956";
        private const string identityBand4 = "33E38736-A2DD-47f8-A3E9-2239B962DC76";
        private const string identityBand5 = "B37227D4-A9A0-4c5b-9296-89EB128C5DF9";
        private const string identityBand6 = "4EEC8269-369B-49a8-B5C5-FA827F4F5EC6";
        private const string identityBand7 = "8FA221D0-835D-41c1-A742-A57E80027517";
        private const string identityBand8 = "2A252FD2-BA55-415a-B19D-08AE2B7A44A6";
        private const string identityBand9 = "DBCC619E-AA6B-4ab9-A23E-B9C329BA0F56";
        private const string identityBand10 = "9996F04D-5A85-41b3-AFF7-A99282B87D42";
        private const string identityBand11 = "4CEB4522-3AA1-4984-8F76-4C6A610A4154";
        private const string identityBand12 = "157646FF-BA25-4aa9-94F9-D9FF30E2D0D1";
        private const string identityBand13 = "11192E50-0229-4a8a-8F35-BD5E0F46F293";
        private const string identityBand14 = "E7FE3F28-0413-4151-BD84-E1CB3EEED5C9";
        private const string identityBand17 = "F6D5C0AD-D167-49b8-A07A-01E8CE5013E0";
        private const string identityBand18 = "E9BE088A-4804-44ca-9943-AAF66D3BC50B";
        private const string identityBand19 = "F3511FB1-C14B-4134-9403-A63146B13767";
        private const string identityBand20 = "CDD753C5-61E2-450f-B6D3-3ECD9F894588";
        private const string identityBand21 = "F9F7B00E-72A5-43b2-A7BD-0F766A068752";
        private const string identityBand22 = "A7F696D6-D2C1-4d80-A3D7-B233072FB72C";
        private const string identityBand23 = "35619FB1-C402-44f4-A341-17D8E135BD5E";
        private const string identityBand24 = "92DB37F0-2D9B-49ca-B18F-F23F2B3C0B48";
        private const string identityBand25 = "166DCE7E-F0F8-428b-A098-D82E1915712B";
        private const string identityBand26 = "11EFE96D-5EED-418c-B7FD-CEFE39022C1D";
        private const string identityBand27 = "C1DA91ED-ECD6-409f-8A17-7C228A7DDB97";
        private const string identityBand28 = "21B47475-8D36-4036-99DE-2285297929F4";
        private const string identityBand29 = "9D4384C3-BDF5-435d-9254-8F69C1A7A3DF";
        private const string identityBand30 = "3E459F96-0226-49b8-89A2-8C37D739D501";
        private const string identityBand33 = "58D414C2-54FA-4a35-AE73-41D0B6EF80B8";
        private const string identityBand34 = "C676D33D-F9E4-423a-8982-ECA313FADAD5";
        private const string identityBand35 = "62F10D00-8A29-49c5-A22C-6A97CCC394F0";
        private const string identityBand36 = "EE5341B9-A14B-41d1-9154-ED85C35D68F6";
        private const string identityBand37 = "3CD0FD94-0260-4454-84E3-C191DC3FF2D4";
        private const string identityBand38 = "2C5503A6-DF90-4f26-876A-1447F71D2954";
        private const string identityBand39 = "0877C07E-52D6-49ad-9546-EA803F0DBF7C";
        private const string identityBand40 = "B171B09F-1BF3-49e8-8A51-FC5121EA71B4";
        private const string identityBand41 = "6D2C1D4C-FED5-4ede-9D82-9724F98A8326";
        private const string identityBand42 = "35F4CB3B-68AB-40d6-930A-15BAD8D7565B";
        private const string identityBand43 = "4A946235-6F14-4c98-AF78-D864543E82A6";
        private const string identityBand44 = "512232D1-AD9A-4b88-9E70-AEBE7EE5C169";
        private const string identityUs700UpperCdSub1 = "0FCE4005-253A-4051-B729-EA59E7678246";
        private const string identityUs700UpperCdSub2 = "9059D975-BCF4-4784-BDAA-FF4D4CCE7B69";
        private const string identityUs700UpperC = "97452139-2C32-4B37-9C8D-8820E956DF56";
        private const string identityUs700LowerAbc = "96F58102-CBEC-43FA-B2F1-EDF0128F899D";
        private const string identityUs700LowerBc = "C62D844A-F628-4CC7-9877-014C0FC749C8";
        private const string identityUs700UpperDPublicSafety = "6D254BCC-BCF1-414D-8AD9-587FE7A67DE4";
        private const string nameBand1 = "Band 1";
        private const string nameBand2 = "Band 2";
        private const string nameBand3 = "Band 3";
        private const string nameBand4 = "Band 4";
        private const string nameBand5 = "Band 5";
        private const string nameBand6 = "Band 6";
        private const string nameBand7 = "Band 7";
        private const string nameBand8 = "Band 8";
        private const string nameBand9 = "Band 9";
        private const string nameBand10 = "Band 10";
        private const string nameBand11 = "Band 11";
        private const string nameBand12 = "Band 12";
        private const string nameBand13 = "Band 13";
        private const string nameBand14 = "Band 14";
        private const string nameBand17 = "Band 17";
        private const string nameBand18 = "Band 18";
        private const string nameBand19 = "Band 19";
        private const string nameBand20 = "Band 20";
        private const string nameBand21 = "Band 21";
        private const string nameBand22 = "Band 22";
        private const string nameBand23 = "Band 23";
        private const string nameBand24 = "Band 24";
        private const string nameBand25 = "Band 25";
        private const string nameBand26 = "Band 26";
        private const string nameBand27 = "Band 27";
        private const string nameBand28 = "Band 28";
        private const string nameBand29 = "Band 29";
        private const string nameBand30 = "Band 30";
        private const string nameBand33 = "Band 33";
        private const string nameBand34 = "Band 34";
        private const string nameBand35 = "Band 35";
        private const string nameBand36 = "Band 36";
        private const string nameBand37 = "Band 37";
        private const string nameBand38 = "Band 38";
        private const string nameBand39 = "Band 39";
        private const string nameBand40 = "Band 40";
        private const string nameBand41 = "Band 41";
        private const string nameBand42 = "Band 42";
        private const string nameBand43 = "Band 43";
        private const string nameBand44 = "Band 44";
        private const string nameUs700LowerAbc = "US 700 MHz lower A/B/C1 block";
        private const string nameUs700LowerBc = "US 700 MHz lower B/C block";
        private const string nameUs700UpperC = "US 700 MHz upper C block";
        private const string nameUs700UpperCdSub1 = "US 700 MHz upper C/D block subblock 1";
        private const string nameUs700UpperCdSub2 = "US 700 MHz upper C/D block subblock 2";
        private const string nameUs700UpperDPublicSafety = "US 700 MHz upper D block public safety";
    }
}
