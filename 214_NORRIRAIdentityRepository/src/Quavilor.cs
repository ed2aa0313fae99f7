namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Identities for Quavilor ODMs and OEMs
    /// </summary>
    [FamilyType]
    public sealed class Quavilor : Family
    {
        /// <summary>
        /// GUID string of the Quavilor SM-N920I ODM.
        /// </summary>
        public const string SmN920IOdmString = "{F6513497-56C7-4D4E-BE2D-80F986438530}";

        /// <summary>
        /// GUID string of the Quavilor SM-G920F ODM.
        /// </summary>
        public const string SmG920FOdmString = "{62CFD244-6A5B-478D-A07D-EADE53136362}";

        private const string QuavilorManufacturer = "Quavilor";

        /// <summary>
        /// Identity that defines the Quavilor family.
        /// </summary>
        public static readonly Identity Family = new Identity(QuavilorManufacturer);

        /// <summary>
        /// Identity that defines generic Quavilor ODM.
        /// </summary>
        public static readonly Identity Generic = new Identity(QuavilorManufacturer);

        /// <summary>
        /// Identity that defines the Quavilor GT-B3710 manufactured device.
        /// </summary>
        public static readonly Identity GtB3710 = new Identity("GT-B3710,GSM,GPRS,HandsFree");

        /// <summary>
        /// Identity that defines a Quavilor LTE USB modem.
        /// </summary>
        public static readonly Identity UsbLte = new Identity("USB,LTE,SGH-i547,Quavilor Modem");

        /// <summary>
        /// Identity that defines the Quavilor R900 manufactured device.
        /// </summary>
        public static readonly Identity R900 = new Identity("NGP-i9300,");

        /// <summary>
        /// Identity that defines the Quavilor GT-B3730 manufactured device.
        /// </summary>
        public static readonly Identity GtB3730 = new Identity("GT-B3730,GSM,GPRS,HandsFree");

        /// <summary>
        /// Identity that defines the Quavilor GT-B3740 manufactured device.
        /// </summary>
        public static readonly Identity GtB3740 = new Identity("GT-B3740");

        /// <summary>
        /// Identity that defines the Quavilor SGH-A305 manufactured device.
        /// </summary>
        public static readonly Identity SghA305 = new Identity("SGH-A305,");

        /// <summary>
        /// Identity that defines the Quavilor SGH-A307 manufactured device.
        /// </summary>
        public static readonly Identity SghA307 = new Identity("SGH-A307,");

        /// <summary>
        /// Identity that defines the Quavilor SCH-R910 manufactured device. 
        /// </summary>
        public static readonly Identity SchR910 = new Identity("SCH-R910,[CDMA]");

        /// <summary>
        /// Identity that defines the Quavilor CMC-221 manufactured device. 
        /// </summary>
        public static readonly Identity Cmc221 = new Identity("CMC-221,CMC-221");

        /// <summary>
        /// Identity that defines the Quavilor Y4000 manufactured device.
        /// </summary>
        public static readonly Identity Y4000 = new Identity("SG-Y4000");

        /// <summary>
        /// Identity that defines the Quavilor SCH-R920 manufactured device.
        /// </summary>
        public static readonly Identity SchR920 = new Identity("SCH-R920");

        /// <summary>
        /// Identity that defines the Quavilor SCH-I510 manufactured device.
        /// </summary>
        public static readonly Identity SchI510 = new Identity("SCH-I510");

        /// <summary>
        /// Identity that defines the Quavilor SCH-R930 manufactured device.
        /// </summary>
        public static readonly Identity SchR930 = new Identity("SCH-R930");

        /// <summary>
        /// Identity that defines the Quavilor SCH-R940 manufactured device.
        /// </summary>
        public static readonly Identity SchR940 = new Identity("SCH-R940");

        /// <summary>
        /// Identity that defines the Quavilor SCH-R820 manufactured device.
        /// </summary>
        public static readonly Identity SchR820 = new Identity("SCH-RR820");

        /// <summary>
        /// Identity that defines a Quavilor Android LTE manufactured device.
        /// </summary>
        public static readonly Identity AndroidLte = new Identity("LTE,GSM,SM-M360,Quavilor");

        /// <summary>
        /// Identity that defines a second Quavilor Android LTE manufactured device.
        /// </summary>
        public static readonly Identity AndroidLteB = new Identity("LTE,GSM,SED-P500,Quavilor");

        /// <summary>
        /// Identity that defines the Quavilor SCH-I405 manufactured device.
        /// </summary>
        public static readonly Identity SchI405 = new Identity("SCH-I405");

        /// <summary>
        /// Identity that defines the Quavilor SHV-E210L manufactured device.
        /// </summary>
        public static readonly Identity ShvE210l = new Identity("SHV-E210L");

        /// <summary>
        /// Unique identity of the Quavilor SHV-E210L manufactured device.
        /// </summary>
        internal static readonly UniqueIdentity ShvE210lUnique = new UniqueIdentity(ShvE210l, 0);

        /// <summary>
        /// Identity that defines the Quavilor SHV-E210S manufactured device.
        /// </summary>
        public static readonly Identity ShvE210s = new Identity("SHV-E210S");

        /// <summary>
        /// Unique identity of the Quavilor SHV-E210S manufactured device.
        /// </summary>
        internal static readonly UniqueIdentity ShvE210sUnique = new UniqueIdentity(ShvE210s, 0);

        /// <summary>
        /// Identity that defines the Quavilor SGH-T399 manufactured device.
        /// </summary>
        public static readonly Identity SghT399 = new Identity("SGH-T399");

        /// <summary>
        /// Identity that defines the Quavilor S222 manufactured device.
        /// </summary>
        public static readonly Identity S222 = new Identity("S222");

        /// <summary>
        /// Identity that defines the Quavilor SHV-E300K manufactured device.
        /// </summary>
        public static readonly Identity ShvE300k = new Identity("SHV-e300k");

        /// <summary>
        /// Identity that defines the Quavilor SM-G920F manufactured device.
        /// </summary>
        public static readonly Identity SmG920F = new Identity("SM-G920F");

        /// <summary>
        /// Identity that defines the Quavilor SM-G925F manufactured device.
        /// </summary>
        public static readonly Identity SmG925F = new Identity("SM-G925F");

        /// <summary>
        /// Identity that defines the Quavilor SM-G928F manufactured device.
        /// </summary>
        public static readonly Identity SmG928F = new Identity("SM-G928F");

        /// <summary>
        /// Identity that defines the Quavilor SM-G920T manufactured device.
        /// </summary>
        public static readonly Identity SmG920T = new Identity("SM-G920T");

        /// <summary>
        /// Identity that defines the Quavilor SM-G925T manufactured device.
        /// </summary>
        public static readonly Identity SmG925T = new Identity("SM-G925T");

        /// <summary>
        /// Identity that defines the Quavilor SM-G928T manufactured device.
        /// </summary>
        public static readonly Identity SmG928T = new Identity("SM-G928T");

        /// <summary>
        /// Identity that defines the Quavilor SM-G920A manufactured device.
        /// </summary>
        public static readonly Identity SmG920A = new Identity("SM-G920A");

        /// <summary>
        /// Identity that defines the Quavilor SM-G925A manufactured device.
        /// </summary>
        public static readonly Identity SmG925A = new Identity("SM-G925A");

        /// <summary>
        /// Identity that defines the Quavilor SM-G928A manufactured device.
        /// </summary>
        public static readonly Identity SmG928A = new Identity("SM-G928A");

        /// <summary>
        /// Identity that defines the Quavilor SM-G920W8 manufactured device.
        /// </summary>
        public static readonly Identity SmG920W8 = new Identity("SM-G920W8");

        /// <summary>
        /// Identity that defines the Quavilor SM-G920W8 ODM.
        /// </summary>
        public static readonly Identity SmG920W8Odm = new Identity("SM-G920W8");

        /// <summary>
        /// Identity that defines the Quavilor SM-G925W8 manufactured device.
        /// </summary>
        public static readonly Identity SmG925W8 = new Identity("SM-G925W8");

        /// <summary>
        /// Identity that defines the Quavilor SM-G928W8 manufactured device.
        /// </summary>
        public static readonly Identity SmG928W8 = new Identity("SM-G928W8");

        /// <summary>
        /// Identity that defines the Quavilor SM-G920I manufactured device.
        /// </summary>
        public static readonly Identity SmG920I = new Identity("SM-G920I");

        /// <summary>
        /// Identity that defines the Quavilor SM-G920I ODM.
        /// </summary>
        public static readonly Identity SmG920IOdm = new Identity("SM-G920I");

        /// <summary>
        /// Identity that defines the Quavilor SM-G925I manufactured device.
        /// </summary>
        public static readonly Identity SmG925I = new Identity("SM-G925I");

        /// <summary>
        /// Identity that defines the Quavilor SM-G928I manufactured device.
        /// </summary>
        public static readonly Identity SmG928I = new Identity("SM-G928I");

        /// <summary>
        /// Identity that defines the Quavilor SM-N920A manufactured device.
        /// </summary>
        public static readonly Identity SmN920A = new Identity("SM-N920A");

        /// <summary>
        /// Identity that defines the Quavilor SM-N920T manufactured device.
        /// </summary>
        public static readonly Identity SmN920T = new Identity("SM-N920T");

        /// <summary>
        /// Identity that defines the Quavilor SM-N920F manufactured device.
        /// </summary>
        public static readonly Identity SmN920F = new Identity("SM-N920F");

        /// <summary>
        /// Identity that defines the Quavilor SM-N920I manufactured device.
        /// </summary>
        public static readonly Identity SmN920I = new Identity("SM-N920I");

        /// <summary>
        /// Identity that defines the Quavilor SM-N920I ODM.
        /// </summary>
        public static readonly Identity SmN920IOdm = new Identity("SM-N920I");

        /// <summary>
        /// Identity that defines the Quavilor Android LTE ODM.
        /// </summary>
        public static readonly Identity AndroidLteBOdm = new Identity("LTE,GSM,SM-A510M,Quavilor");

        /// <summary>
        /// Identity that defines the Quavilor SM-G920F LTE ODM.
        /// </summary>
        public static readonly Identity SmG920FOdm = new Identity("SM-G920F,LTE,OEM,IAT");

        /// <summary>
        /// Identity that defines the Quavilor SM-G925F LTE ODM.
        /// </summary>
        public static readonly Identity SmG925FOdm = new Identity("SM-G925F,LTE,OEM,IAT");

        /// <summary>
        /// Identity that defines the Quavilor SM-N920C manufactured device.
        /// </summary>
        public static readonly Identity SmN920C = new Identity("SM-N920C");

        /// <summary>
        /// Identity that defines the Quavilor SM-N920C ODM.
        /// </summary>
        public static readonly Identity SmN920COdm = new Identity("SM-N920C");

        /// <summary>
        /// Identity that defines the Quavilor SM-G928C manufactured device.
        /// </summary>
        public static readonly Identity SmG928C = new Identity("SM-G928C");

        /// <summary>
        /// Identity that defines the Quavilor SM-G928C ODM.
        /// </summary>
        public static readonly Identity SmG928COdm = new Identity("SM-G928C");

        /// <summary>
        /// Identity that defines the Quavilor SM-N9208 device.
        /// </summary>
        public static readonly Identity SmN9208 = new Identity("SM-N9208");

        /// <summary>
        /// Identity that defines the Quavilor SM-G928F ODM.
        /// </summary>
        public static readonly Identity SmG928FOdm = new Identity("SM-G928F,IAT");

        /// <summary>
        /// Identity that defines the Quavilor SM-N920T ODM.
        /// </summary>
        public static readonly Identity SmN920TOdm = new Identity("SM-N920T");

        /// <summary>
        /// Identity that defines the Quavilor SM-G890A device.
        /// </summary>
        public static readonly Identity SmG890A = new Identity("SM-G890A");

        /// <summary>
        /// Identity that defines the Quavilor SM-G890A ODM.
        /// </summary>
        public static readonly Identity SmG890AOdm = new Identity("SM-G890A");

        /// <summary>
        /// Identity that defines the Quavilor SM-G930F device.
        /// </summary>
        public static readonly Identity SmG930F = new Identity("SM-G930F");

        /// <summary>
        /// Identity that defines the Quavilor SM-G935F device.
        /// </summary>
        public static readonly Identity SmG935F = new Identity("SM-G935F");

        /// <summary>
        /// Identity that defines the Quavilor SM-T815 ODM.
        /// </summary>
        public static readonly Identity SmT815Odm = new Identity("SM-T815");

        private static readonly UniqueIdentity QuavilorUnique = new UniqueIdentity(Generic, 0);
        private static readonly UniqueIdentity GtB3710Unique = new UniqueIdentity(GtB3710, 750);
        private static readonly UniqueIdentity UsbLteUnique = new UniqueIdentity(UsbLte, 0);
        private static readonly UniqueIdentity R900Unique = new UniqueIdentity(R900, 0);
        private static readonly UniqueIdentity GtB3730Unique = new UniqueIdentity(GtB3730, 751);
        private static readonly UniqueIdentity GtB3740Unique = new UniqueIdentity(GtB3740, 0);
        private static readonly UniqueIdentity SghA305Unique = new UniqueIdentity(SghA305, 0);
        private static readonly UniqueIdentity SghA307Unique = new UniqueIdentity(SghA307, 0);
        private static readonly UniqueIdentity SchR910Unique = new UniqueIdentity(SchR910, 0);
        private static readonly UniqueIdentity Cmc221Unique = new UniqueIdentity(Cmc221, 0);
        private static readonly UniqueIdentity Y4000Unique = new UniqueIdentity(Y4000, 0);
        private static readonly UniqueIdentity SchR920Unique = new UniqueIdentity(SchR920, 0);
        private static readonly UniqueIdentity SchI510Unique = new UniqueIdentity(SchI510, 0);
        private static readonly UniqueIdentity SchR930Unique = new UniqueIdentity(SchR930, 0);
        private static readonly UniqueIdentity SchR940Unique = new UniqueIdentity(SchR940, 0);
        private static readonly UniqueIdentity SchR820Unique = new UniqueIdentity(SchR820, 0);
        private static readonly UniqueIdentity AndroidLteUnique = new UniqueIdentity(AndroidLte, 0);
        private static readonly UniqueIdentity AndroidLteBUnique = new UniqueIdentity(AndroidLteB, 0);
        private static readonly UniqueIdentity SchI405Unique = new UniqueIdentity(SchI405, 0);
        private static readonly UniqueIdentity SghT399Unique = new UniqueIdentity(SghT399, 0);
        private static readonly UniqueIdentity S222Unique = new UniqueIdentity(S222, 0);
        private static readonly UniqueIdentity ShvE300kUnique = new UniqueIdentity(ShvE300k, 0);
        private static readonly UniqueIdentity SmG920FUnique = new UniqueIdentity(SmG920F, 0);
        private static readonly UniqueIdentity SmG925FUnique = new UniqueIdentity(SmG925F, 0);
        private static readonly UniqueIdentity SmG928FUnique = new UniqueIdentity(SmG928F, 0);
        private static readonly UniqueIdentity SmG920TUnique = new UniqueIdentity(SmG920T, 0);
        private static readonly UniqueIdentity SmG925TUnique = new UniqueIdentity(SmG925T, 0);
        private static readonly UniqueIdentity SmG928TUnique = new UniqueIdentity(SmG928T, 0);
        private static readonly UniqueIdentity SmG920AUnique = new UniqueIdentity(SmG920A, 0);
        private static readonly UniqueIdentity SmG925AUnique = new UniqueIdentity(SmG925A, 0);
        private static readonly UniqueIdentity SmG928AUnique = new UniqueIdentity(SmG928A, 0);
        private static readonly UniqueIdentity SmG920W8Unique = new UniqueIdentity(SmG920W8, 0);
        private static readonly UniqueIdentity SmG920W8OdmUnique = new UniqueIdentity(SmG920W8Odm, 0);
        private static readonly UniqueIdentity SmG925W8Unique = new UniqueIdentity(SmG925W8, 0);
        private static readonly UniqueIdentity SmG928W8Unique = new UniqueIdentity(SmG928W8, 0);
        private static readonly UniqueIdentity SmG920IUnique = new UniqueIdentity(SmG920I, 0);
        private static readonly UniqueIdentity SmG920IOdmUnique = new UniqueIdentity(SmG920IOdm, 0);
        private static readonly UniqueIdentity SmG925IUnique = new UniqueIdentity(SmG925I, 0);
        private static readonly UniqueIdentity SmG928IUnique = new UniqueIdentity(SmG928I, 0);
        private static readonly UniqueIdentity SmN920AUnique = new UniqueIdentity(SmN920A, 0);
        private static readonly UniqueIdentity SmN920TUnique = new UniqueIdentity(SmN920T, 0);
        private static readonly UniqueIdentity SmN920FUnique = new UniqueIdentity(SmN920F, 0);
        private static readonly UniqueIdentity SmN920IUnique = new UniqueIdentity(SmN920I, 0);
        private static readonly UniqueIdentity SmN920IOdmUnique = new UniqueIdentity(SmN920IOdm, 0);
        private static readonly UniqueIdentity AndroidLteBOdmUnique = new UniqueIdentity(AndroidLteBOdm, 0);
        private static readonly UniqueIdentity SmG920FOdmUnique = new UniqueIdentity(SmG920FOdm, 0);
        private static readonly UniqueIdentity SmG925FOdmUnique = new UniqueIdentity(SmG925FOdm, 0);
        private static readonly UniqueIdentity SmN920CUnique = new UniqueIdentity(SmN920C, 0);
        private static readonly UniqueIdentity SmN920COdmUnique = new UniqueIdentity(SmN920COdm, 0);
        private static readonly UniqueIdentity SmG928CUnique = new UniqueIdentity(SmG928C, 0);
        private static readonly UniqueIdentity SmG928COdmUnique = new UniqueIdentity(SmG928COdm, 0);
        private static readonly UniqueIdentity SmN9208Unique = new UniqueIdentity(SmN9208, 0);
        private static readonly UniqueIdentity SmG928FOdmUnique = new UniqueIdentity(SmG928FOdm, 0);
        private static readonly UniqueIdentity SmN920TOdmUnique = new UniqueIdentity(SmN920TOdm, 0);
        private static readonly UniqueIdentity SmG890AUnique = new UniqueIdentity(SmG890A, 0);
        private static readonly UniqueIdentity SmG890AOdmUnique = new UniqueIdentity(SmG890AOdm, 0);
        private static readonly UniqueIdentity SmG930FUnique = new UniqueIdentity(SmG930F, 0);
        private static readonly UniqueIdentity SmG935FUnique = new UniqueIdentity(SmG935F, 0);
        private static readonly UniqueIdentity SmT815OdmUnique = new UniqueIdentity(SmT815Odm, 0);

        private Quavilor()
            : base(new FamilyIdentity(Family, "Quavilor"))
        {
            Add(ShvE210lUnique);
            Add(ShvE210sUnique);
            Add(QuavilorUnique, true);
            // SmG920W8Odm, SmG920IOdm, SmG928COdm, SmG890AOdm, SmN920TOdm, SmN920IOdm and SmN920COdm are made from
            // the same model names as their devices, so they are the same identities and stand here once.
            Add(GtB3710Unique);
            Add(UsbLteUnique);
            Add(R900Unique);
            Add(GtB3730Unique);
            Add(GtB3740Unique);
            Add(SghA305Unique);
            Add(SghA307Unique);
            Add(SchR910Unique);
            Add(Cmc221Unique);
            Add(Y4000Unique);
            Add(SchR920Unique);
            Add(SchI510Unique);
            Add(SchR930Unique);
            Add(SchR940Unique);
            Add(SchR820Unique);
            Add(AndroidLteUnique);
            Add(AndroidLteBUnique);
            Add(SchI405Unique);
            Add(SghT399Unique);
            Add(S222Unique);
            Add(ShvE300kUnique);
            Add(SmG920FUnique);
            Add(SmG925FUnique);
            Add(SmG928FUnique);
            Add(SmG920TUnique);
            Add(SmG925TUnique);
            Add(SmG928TUnique);
            Add(SmG920AUnique);
            Add(SmG925AUnique);
            Add(SmG928AUnique);
            Add(SmG920W8Unique);
            Add(SmG925W8Unique);
            Add(SmG928W8Unique);
            Add(SmG920IUnique);
            Add(SmG925IUnique);
            Add(SmG928IUnique);
            Add(SmN920AUnique);
            Add(SmN920TUnique);
            Add(SmN920FUnique);
            Add(SmN920IUnique);
            Add(AndroidLteBOdmUnique);
            Add(SmG920FOdmUnique);
            Add(SmG925FOdmUnique);
            Add(SmN920CUnique);
            Add(SmG928CUnique);
            Add(SmN9208Unique);
            Add(SmG928FOdmUnique);
            Add(SmG890AUnique);
            Add(SmG930FUnique);
            Add(SmG935FUnique);
            Add(SmT815OdmUnique);
        }

        internal static Quavilor CreateInstance()
        {
            return new Quavilor();
        }
    }
}
