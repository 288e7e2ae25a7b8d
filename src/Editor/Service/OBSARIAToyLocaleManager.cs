/*
 * Converts between two enums, NPCountry and NPLocale, and their numeric and text codes through
 * static lookup methods that hold no state and can be called in any order. Each enum has two
 * encoders (enum to number, enum to string) and two decoders (number to enum, string to enum).
 * Each one is written as a single flat switch or a chain of equality checks. Decoders send any
 * input they do not list to ETC. The number encoders return -1 for anything unlisted, and the
 * string encoders fall back to "KR" and "ko_KR". A country or locale added to an enum must also be
 * added to all four of its methods, or it lands in those defaults.
 */
using System;

namespace WELVIVIK.Editor.Service
{
    /// <summary>
    /// Countries with explicit int values, one per member, which the three numeric and string
    /// converters below repeat by hand. Every value here is also a case label in
    /// GetCountryFromCodeNumber, and C# rejects duplicate case labels, so the 249 named countries
    /// must carry 249 different numbers. Because each value is written out, members can be moved or
    /// inserted without changing anyone else's number. A stored int still maps back to the same
    /// member afterwards.
    /// </summary>
    public enum NPCountry
    {
        /// <summary>
        /// The declared value 4 is what GetCountryCodeNumber returns for this member and what
        /// GetCountryFromCodeNumber turns back into it. Afghanistan therefore round-trips 4 -&gt;
        /// Afghanistan -&gt; 4 with no cast involved. Declaration order is by name, not by number,
        /// so the position of a member here says nothing about its code.
        /// </summary>
        Afghanistan = 4,
        /// <summary>
        /// Sits between members valued 4 and 8 yet carries 248, which shows the numbers are not
        /// sorted. Nothing in the class relies on numeric order. Each converter matches one exact
        /// value per case, so a value far from its neighbours is harmless.
        /// </summary>
        AlandIslands = 248,
        Albania = 8,
        Algeria = 12,
        AmericanSamoa = 16,
        Andorra = 20,
        Angola = 24,
        Anguilla = 660,
        /// <summary>
        /// Antarctica has its own code in all four country methods: 10 as a number and "AQ" as
        /// text. GetCountryFromCode("AQ") and GetCountryFromCodeNumber(10) both return it.
        /// </summary>
        Antarctica = 10,
        AntiguaandBarbuda = 28,
        Argentina = 32,
        Armenia = 51,
        Aruba = 533,
        Australia = 36,
        Austria = 40,
        Azerbaijan = 31,
        Bahamas = 44,
        Bahrain = 48,
        Bangladesh = 50,
        Barbados = 52,
        Belarus = 112,
        Belgium = 56,
        Belize = 84,
        Benin = 204,
        Bermuda = 60,
        Bhutan = 64,
        Bolivia = 68,
        BonaireSintEustatiusandSaba = 535,
        BosniaandHerzegovina = 70,
        Botswana = 72,
        BouvetIsland = 74,
        Brazil = 76,
        BritishIndianOceanTerritory = 86,
        BruneiDarussalam = 96,
        Bulgaria = 100,
        BurkinaFaso = 854,
        Burundi = 108,
        CaboVerde = 132,
        Cambodia = 116,
        Cameroon = 120,
        Canada = 124,
        CaymanIslands = 136,
        CentralAfricanRepublic = 140,
        Chad = 148,
        Chile = 152,
        China = 156,
        ChristmasIsland = 162,
        CocosIslands = 166,
        Colombia = 170,
        Comoros = 174,
        /// <summary>
        /// Congo (178, "CG") and the next member, DemocraticRepublicoftheCongo (180, "CD"), are
        /// separate entries with separate codes. A lookup on one never yields the other, because
        /// each converter compares whole values.
        /// </summary>
        Congo = 178,
        DemocraticRepublicoftheCongo = 180,
        CookIslands = 184,
        CostaRica = 188,
        /// <summary>
        /// Declared among the C names but named IvoryCoast. Its number is 384 and its text code
        /// "CI". The lookups use only those values, so moving the declaration would change neither
        /// code.
        /// </summary>
        IvoryCoast = 384,
        Croatia = 191,
        Cuba = 192,
        Curacao = 531,
        Cyprus = 196,
        Czechia = 203,
        Denmark = 208,
        Djibouti = 262,
        Dominica = 212,
        DominicanRepublic = 214,
        Ecuador = 218,
        Egypt = 818,
        ElSalvador = 222,
        EquatorialGuinea = 226,
        Eritrea = 232,
        Estonia = 233,
        Ethiopia = 231,
        FalklandIslands = 238,
        FaroeIslands = 234,
        Fiji = 242,
        Finland = 246,
        France = 250,
        FrenchGuiana = 254,
        FrenchPolynesia = 258,
        FrenchSouthernTerritories = 260,
        Gabon = 266,
        Gambia = 270,
        Georgia = 268,
        /// <summary>
        /// The text code for Germany is "DE", which does not start with the member name's first
        /// letter. The string converters use an explicit table for that reason and do not derive
        /// codes from names.
        /// </summary>
        Germany = 276,
        Ghana = 288,
        Gibraltar = 292,
        Greece = 300,
        Greenland = 304,
        Grenada = 308,
        Guadeloupe = 312,
        Guam = 316,
        Guatemala = 320,
        Guernsey = 831,
        Guinea = 324,
        GuineaBissau = 624,
        Guyana = 328,
        Haiti = 332,
        HeardIslandandMcDonaldIslands = 334,
        HolySee = 336,
        Honduras = 340,
        HongKong = 344,
        Hungary = 348,
        Iceland = 352,
        India = 356,
        Indonesia = 360,
        Iran = 364,
        Iraq = 368,
        Ireland = 372,
        IsleofMan = 833,
        Israel = 376,
        Italy = 380,
        Jamaica = 388,
        Japan = 392,
        Jersey = 832,
        Jordan = 400,
        Kazakhstan = 398,
        Kenya = 404,
        Kiribati = 296,
        /// <summary>
        /// NorthKorea (408, "KP") and Korea (410, "KR") are distinct members. Korea matters beyond
        /// its own entry, because "KR" is also what GetCountryCode returns for ETC or any value it
        /// does not list.
        /// </summary>
        NorthKorea = 408,
        Korea = 410,
        Kuwait = 414,
        Kyrgyzstan = 417,
        Laos = 418,
        Latvia = 428,
        Lebanon = 422,
        Lesotho = 426,
        Liberia = 430,
        Libya = 434,
        Liechtenstein = 438,
        Lithuania = 440,
        Luxembourg = 442,
        Macao = 446,
        Macedonia = 807,
        Madagascar = 450,
        Malawi = 454,
        Malaysia = 458,
        Maldives = 462,
        Mali = 466,
        Malta = 470,
        MarshallIslands = 584,
        Martinique = 474,
        Mauritania = 478,
        Mauritius = 480,
        /// <summary>
        /// Mayotte carries 175, which places it numerically between Comoros (174) and Congo (178)
        /// even though it is declared far below them. GetCountryFromCodeNumber(175) returns
        /// Mayotte, and GetCountryCode gives it "YT".
        /// </summary>
        Mayotte = 175,
        Mexico = 484,
        Micronesia = 583,
        Moldova = 498,
        Monaco = 492,
        Mongolia = 496,
        Montenegro = 499,
        Montserrat = 500,
        Morocco = 504,
        Mozambique = 508,
        Myanmar = 104,
        Namibia = 516,
        Nauru = 520,
        Nepal = 524,
        Netherlands = 528,
        NewCaledonia = 540,
        NewZealand = 554,
        Nicaragua = 558,
        Niger = 562,
        Nigeria = 566,
        Niue = 570,
        NorfolkIsland = 574,
        NorthernMarianaIslands = 580,
        Norway = 578,
        Oman = 512,
        Pakistan = 586,
        Palau = 585,
        /// <summary>
        /// The name is used as it stands. Its number 275 and code "PS" are matched in all four
        /// country methods, like every other member.
        /// </summary>
        PalestineStateof = 275,
        Panama = 591,
        PapuaNewGuinea = 598,
        Paraguay = 600,
        Peru = 604,
        Philippines = 608,
        Pitcairn = 612,
        Poland = 616,
        Portugal = 620,
        PuertoRico = 630,
        Qatar = 634,
        Reunion = 638,
        Romania = 642,
        Russia = 643,
        Rwanda = 646,
        StBarts = 652,
        SaintHelenaAscensionandTristandaCunha = 654,
        SaintKittsandNevis = 659,
        SaintLucia = 662,
        SaintMartin = 663,
        SaintPierreandMiquelon = 666,
        SaintVincentandtheGrenadines = 670,
        /// <summary>
        /// Samoa's number is 882 and its text code is "WS". The number and the letters are
        /// unrelated, so the two encoders have to be kept in step by hand.
        /// </summary>
        Samoa = 882,
        SanMarino = 674,
        SaoTomeandPrincipe = 678,
        SaudiArabia = 682,
        Senegal = 686,
        Serbia = 688,
        Seychelles = 690,
        SierraLeone = 694,
        Singapore = 702,
        SintMaarten = 534,
        Slovakia = 703,
        Slovenia = 705,
        SolomonIslands = 90,
        Somalia = 706,
        SouthAfrica = 710,
        SouthGeorgiaandtheSouthSandwichIslands = 239,
        SouthSudan = 728,
        Spain = 724,
        SriLanka = 144,
        Sudan = 729,
        Suriname = 740,
        SvalbardandJanMayen = 744,
        Swaziland = 748,
        Sweden = 752,
        Switzerland = 756,
        SyrianArabRepublic = 760,
        /// <summary>
        /// Taiwan carries 158 and "TW". GetCountryFromCodeNumber(158) and GetCountryFromCode("TW")
        /// both return this member.
        /// </summary>
        Taiwan = 158,
        Tajikistan = 762,
        Tanzania = 834,
        Thailand = 764,
        TimorLeste = 626,
        Togo = 768,
        Tokelau = 772,
        Tonga = 776,
        TrinidadandTobago = 780,
        Tunisia = 788,
        Turkey = 792,
        Turkmenistan = 795,
        TurksandCaicosIslands = 796,
        Tuvalu = 798,
        Uganda = 800,
        Ukraine = 804,
        UnitedArabEmirates = 784,
        /// <summary>
        /// The longest member name. Its text code is the short "GB" and its number is 826. Callers
        /// looking up by code never see the member name.
        /// </summary>
        UnitedKingdomofGreatBritainandNorthernIreland = 826,
        UnitedStatesMinorOutlyingIslands = 581,
        UnitedStatesofAmerica = 840,
        Uruguay = 858,
        Uzbekistan = 860,
        Vanuatu = 548,
        Venezuela = 862,
        VietNam = 704,
        BritishVirginIslands = 92,
        UnitedStatesVirginIslands = 850,
        WallisandFutuna = 876,
        WesternSahara = 732,
        Yemen = 887,
        Zambia = 894,
        Zimbabwe = 716,
        /// <summary>
        /// Catch-all member used when a lookup fails. GetCountryFromCodeNumber and
        /// GetCountryFromCode return it for any input they do not list, and GetCountryCodeNumber
        /// maps it to -1 only through its default branch. Because -1 is not a case label,
        /// GetCountryFromCodeNumber(-1) also lands in its default and yields ETC, so ETC still
        /// round-trips through its number. The same is not true of its text code:
        /// GetCountryCode(ETC) yields "KR", which GetCountryFromCode reads back as Korea.
        /// </summary>
        ETC = -1,
    }

    /// <summary>
    /// Locales with no explicit values, so C# numbers them from 0 in declaration order: EN_AU is 0,
    /// AR_AE is 152 and ETC is 153. GetLocaleCodeNumber and GetLocaleFromCodeNumber hard-code 0 to
    /// 152 in this same order, so for every named locale the switch gives the same number as an int
    /// cast. Inserting or reordering members changes the casts but not the switches, and after that
    /// the two would disagree.
    /// </summary>
    public enum NPLocale
    {
        /// <summary>
        /// First member, so its implicit value is 0. GetLocaleCodeNumber also returns 0 for it, and
        /// GetLocaleCode returns "en_AU".
        /// </summary>
        EN_AU,
        MS_BN,
        ZH_CN,
        EN_GU,
        /// <summary>
        /// Name used as it stands. GetLocaleCode turns it into "ch_GU", following the pattern of
        /// lowercase letters, underscore, upper-case letters, and GetLocaleFromCode matches only
        /// that exact spelling.
        /// </summary>
        CH_GU,
        EN_HK,
        ZH_HK,
        ID_ID,
        JA_JP,
        KO_KR,
        EN_MO,
        PT_MO,
        ZH_MO,
        MS_MY,
        MN_MN,
        EN_NZ,
        MI_NZ,
        EN_PH,
        TL_PH,
        MS_SG,
        EN_SG,
        ZH_SG,
        SI_LK,
        TA_LK,
        EN_LK,
        ZH_TW,
        TH_TH,
        VI_VN,
        SQ_AL,
        NL_BE,
        FR_BE,
        DE_BE,
        EL_CY,
        TR_CY,
        CS_CZ,
        DA_DK,
        DE_DE,
        ES_ES,
        FR_FR,
        IS_IS,
        GA_IE,
        IT_IT,
        DE_LI,
        DE_LU,
        FR_LU,
        LB_LU,
        MK_MK,
        HU_HU,
        MT_MT,
        EN_MT,
        IT_MT,
        RO_MD,
        SR_ME,
        NL_NL,
        NO_NO,
        DE_AT,
        PL_PL,
        PT_PT,
        RU_RU,
        DE_CH,
        FR_CH,
        IT_CH,
        FI_FI,
        SV_FI,
        SV_SE,
        TR_TR,
        EN_GB,
        EN_AI,
        EN_AG,
        /// <summary>
        /// First of the ET_ members. Like all members, GetLocaleCode spells it with a lowercase
        /// prefix, here "et_AR", and its implicit value 69 matches the number GetLocaleCodeNumber
        /// returns.
        /// </summary>
        ET_AR,
        EN_BB,
        EN_BZ,
        EN_BM,
        ET_BO,
        PT_BR,
        EN_VG,
        EN_KY,
        ET_CL,
        ET_CO,
        ET_CR,
        EN_DM,
        ET_DO,
        ET_EC,
        ET_SV,
        EN_GD,
        ET_GT,
        EN_GY,
        HI_GY,
        UR_GY,
        ET_HN,
        EN_JM,
        ET_MX,
        EN_MS,
        ET_NI,
        ET_PA,
        ET_PY,
        GN_PY,
        AY_PE,
        ET_PE,
        QY_PE,
        EN_KN,
        EN_LC,
        EN_VC,
        FR_VC,
        NL_SR,
        EN_BS,
        EN_TT,
        EN_TC,
        ET_UY,
        ET_VE,
        EN_CA,
        FR_CA,
        EN_PR,
        ET_PR,
        /// <summary>
        /// Implicit value 114, which GetLocaleCodeNumber also returns. Its text form is "en_US",
        /// and GetLocaleFromCode accepts only that spelling, not "en-US" or "EN_US".
        /// </summary>
        EN_US,
        HY_AM,
        AR_BH,
        EN_BW,
        EN_CM,
        FR_CM,
        FR_CI,
        AR_EG,
        PT_GW,
        FR_GN,
        ET_GQ,
        FR_GQ,
        HI_IN,
        EN_IN,
        HE_IL,
        AR_IL,
        AR_JO,
        EN_KE,
        AR_KW,
        AR_LB,
        FR_MG,
        MG_MG,
        FR_ML,
        AR_MA,
        EN_MU,
        PT_MZ,
        FR_NE,
        EN_NG,
        AR_OM,
        AR_QA,
        FR_CF,
        SG_CF,
        AR_SA,
        FR_SN,
        AF_ZA,
        EN_ZA,
        ZU_ZA,
        AR_TN,
        /// <summary>
        /// Last named locale, implicit value 152. This is the highest number GetLocaleCodeNumber
        /// returns and the highest case GetLocaleFromCodeNumber accepts.
        /// </summary>
        AR_AE,
        /// <summary>
        /// Catch-all member whose implicit value is 153. None of the locale methods lists it:
        /// GetLocaleCodeNumber returns -1 for it and GetLocaleCode returns "ko_KR". Its int cast
        /// (153) and its code number (-1) therefore differ. Both 153 and -1 still decode back to
        /// ETC, through the default branch of GetLocaleFromCodeNumber.
        /// </summary>
        ETC,
    }


    /// <summary>
    /// Holds only static lookup methods and no fields, so calls share no state, and results depend
    /// only on the argument. The country methods mirror NPCountry and the locale methods mirror
    /// NPLocale. Each table is written out once per direction, so an edit to one mapping has to be
    /// repeated in the matching encoder and decoder to keep round trips intact.
    /// </summary>
    public class OBSARIAToyLocaleManager
    {
        /// <summary>
        /// Returns the number for a country by listing every named member in a switch. Each case
        /// returns the same number the member is declared with in NPCountry, so for named members
        /// the result equals an int cast. GetCountryFromCodeNumber is the inverse: for any named
        /// country c, GetCountryFromCodeNumber(GetCountryCodeNumber(c)) is c.
        /// </summary>
        public static int GetCountryCodeNumber(NPCountry country) {
            // The case order mirrors the enum declaration, but a switch picks the one matching
            // case regardless of position, so reordering cases has no effect on results.
            switch (country) {
                // Worked example: GetCountryCodeNumber(NPCountry.Afghanistan) takes this first
                // case and returns 4. Feeding 4 to GetCountryFromCodeNumber gives Afghanistan
                // back.
                case NPCountry.Afghanistan:
                    return 4;
                case NPCountry.AlandIslands:
                    return 248;
                case NPCountry.Albania:
                    return 8;
                case NPCountry.Algeria:
                    return 12;
                case NPCountry.AmericanSamoa:
                    return 16;
                case NPCountry.Andorra:
                    return 20;
                case NPCountry.Angola:
                    return 24;
                case NPCountry.Anguilla:
                    return 660;
                case NPCountry.Antarctica:
                    return 10;
                case NPCountry.AntiguaandBarbuda:
                    return 28;
                case NPCountry.Argentina:
                    return 32;
                case NPCountry.Armenia:
                    return 51;
                case NPCountry.Aruba:
                    return 533;
                case NPCountry.Australia:
                    return 36;
                case NPCountry.Austria:
                    return 40;
                case NPCountry.Azerbaijan:
                    return 31;
                case NPCountry.Bahamas:
                    return 44;
                case NPCountry.Bahrain:
                    return 48;
                case NPCountry.Bangladesh:
                    return 50;
                case NPCountry.Barbados:
                    return 52;
                case NPCountry.Belarus:
                    return 112;
                case NPCountry.Belgium:
                    return 56;
                case NPCountry.Belize:
                    return 84;
                case NPCountry.Benin:
                    return 204;
                case NPCountry.Bermuda:
                    return 60;
                case NPCountry.Bhutan:
                    return 64;
                case NPCountry.Bolivia:
                    return 68;
                case NPCountry.BonaireSintEustatiusandSaba:
                    return 535;
                case NPCountry.BosniaandHerzegovina:
                    return 70;
                case NPCountry.Botswana:
                    return 72;
                case NPCountry.BouvetIsland:
                    return 74;
                case NPCountry.Brazil:
                    return 76;
                case NPCountry.BritishIndianOceanTerritory:
                    return 86;
                case NPCountry.BruneiDarussalam:
                    return 96;
                case NPCountry.Bulgaria:
                    return 100;
                case NPCountry.BurkinaFaso:
                    return 854;
                case NPCountry.Burundi:
                    return 108;
                case NPCountry.CaboVerde:
                    return 132;
                case NPCountry.Cambodia:
                    return 116;
                case NPCountry.Cameroon:
                    return 120;
                case NPCountry.Canada:
                    return 124;
                case NPCountry.CaymanIslands:
                    return 136;
                case NPCountry.CentralAfricanRepublic:
                    return 140;
                case NPCountry.Chad:
                    return 148;
                case NPCountry.Chile:
                    return 152;
                case NPCountry.China:
                    return 156;
                case NPCountry.ChristmasIsland:
                    return 162;
                case NPCountry.CocosIslands:
                    return 166;
                case NPCountry.Colombia:
                    return 170;
                case NPCountry.Comoros:
                    return 174;
                case NPCountry.Congo:
                    return 178;
                case NPCountry.DemocraticRepublicoftheCongo:
                    return 180;
                case NPCountry.CookIslands:
                    return 184;
                case NPCountry.CostaRica:
                    return 188;
                // IvoryCoast maps to 384. That number falls between Israel (376) and Italy (380)
                // on one side and Jamaica (388) on the other, not near the other C names, which
                // shows the result depends on the case label alone.
                case NPCountry.IvoryCoast:
                    return 384;
                case NPCountry.Croatia:
                    return 191;
                case NPCountry.Cuba:
                    return 192;
                case NPCountry.Curacao:
                    return 531;
                case NPCountry.Cyprus:
                    return 196;
                case NPCountry.Czechia:
                    return 203;
                case NPCountry.Denmark:
                    return 208;
                case NPCountry.Djibouti:
                    return 262;
                case NPCountry.Dominica:
                    return 212;
                case NPCountry.DominicanRepublic:
                    return 214;
                case NPCountry.Ecuador:
                    return 218;
                case NPCountry.Egypt:
                    return 818;
                case NPCountry.ElSalvador:
                    return 222;
                case NPCountry.EquatorialGuinea:
                    return 226;
                case NPCountry.Eritrea:
                    return 232;
                case NPCountry.Estonia:
                    return 233;
                case NPCountry.Ethiopia:
                    return 231;
                case NPCountry.FalklandIslands:
                    return 238;
                case NPCountry.FaroeIslands:
                    return 234;
                case NPCountry.Fiji:
                    return 242;
                case NPCountry.Finland:
                    return 246;
                case NPCountry.France:
                    return 250;
                case NPCountry.FrenchGuiana:
                    return 254;
                case NPCountry.FrenchPolynesia:
                    return 258;
                case NPCountry.FrenchSouthernTerritories:
                    return 260;
                case NPCountry.Gabon:
                    return 266;
                case NPCountry.Gambia:
                    return 270;
                case NPCountry.Georgia:
                    return 268;
                case NPCountry.Germany:
                    return 276;
                case NPCountry.Ghana:
                    return 288;
                case NPCountry.Gibraltar:
                    return 292;
                case NPCountry.Greece:
                    return 300;
                case NPCountry.Greenland:
                    return 304;
                case NPCountry.Grenada:
                    return 308;
                case NPCountry.Guadeloupe:
                    return 312;
                case NPCountry.Guam:
                    return 316;
                case NPCountry.Guatemala:
                    return 320;
                case NPCountry.Guernsey:
                    return 831;
                case NPCountry.Guinea:
                    return 324;
                case NPCountry.GuineaBissau:
                    return 624;
                case NPCountry.Guyana:
                    return 328;
                case NPCountry.Haiti:
                    return 332;
                case NPCountry.HeardIslandandMcDonaldIslands:
                    return 334;
                case NPCountry.HolySee:
                    return 336;
                case NPCountry.Honduras:
                    return 340;
                case NPCountry.HongKong:
                    return 344;
                case NPCountry.Hungary:
                    return 348;
                case NPCountry.Iceland:
                    return 352;
                case NPCountry.India:
                    return 356;
                case NPCountry.Indonesia:
                    return 360;
                case NPCountry.Iran:
                    return 364;
                case NPCountry.Iraq:
                    return 368;
                case NPCountry.Ireland:
                    return 372;
                case NPCountry.IsleofMan:
                    return 833;
                case NPCountry.Israel:
                    return 376;
                case NPCountry.Italy:
                    return 380;
                case NPCountry.Jamaica:
                    return 388;
                case NPCountry.Japan:
                    return 392;
                case NPCountry.Jersey:
                    return 832;
                case NPCountry.Jordan:
                    return 400;
                case NPCountry.Kazakhstan:
                    return 398;
                case NPCountry.Kenya:
                    return 404;
                case NPCountry.Kiribati:
                    return 296;
                case NPCountry.NorthKorea:
                    return 408;
                case NPCountry.Korea:
                    return 410;
                case NPCountry.Kuwait:
                    return 414;
                case NPCountry.Kyrgyzstan:
                    return 417;
                case NPCountry.Laos:
                    return 418;
                case NPCountry.Latvia:
                    return 428;
                case NPCountry.Lebanon:
                    return 422;
                case NPCountry.Lesotho:
                    return 426;
                case NPCountry.Liberia:
                    return 430;
                case NPCountry.Libya:
                    return 434;
                case NPCountry.Liechtenstein:
                    return 438;
                case NPCountry.Lithuania:
                    return 440;
                case NPCountry.Luxembourg:
                    return 442;
                case NPCountry.Macao:
                    return 446;
                case NPCountry.Macedonia:
                    return 807;
                case NPCountry.Madagascar:
                    return 450;
                case NPCountry.Malawi:
                    return 454;
                case NPCountry.Malaysia:
                    return 458;
                case NPCountry.Maldives:
                    return 462;
                case NPCountry.Mali:
                    return 466;
                case NPCountry.Malta:
                    return 470;
                case NPCountry.MarshallIslands:
                    return 584;
                case NPCountry.Martinique:
                    return 474;
                case NPCountry.Mauritania:
                    return 478;
                case NPCountry.Mauritius:
                    return 480;
                // Mayotte returns 175. Like every case here, this repeats the value declared in
                // NPCountry, so changing one without the other would make this method disagree
                // with an int cast.
                case NPCountry.Mayotte:
                    return 175;
                case NPCountry.Mexico:
                    return 484;
                case NPCountry.Micronesia:
                    return 583;
                case NPCountry.Moldova:
                    return 498;
                case NPCountry.Monaco:
                    return 492;
                case NPCountry.Mongolia:
                    return 496;
                case NPCountry.Montenegro:
                    return 499;
                case NPCountry.Montserrat:
                    return 500;
                case NPCountry.Morocco:
                    return 504;
                case NPCountry.Mozambique:
                    return 508;
                case NPCountry.Myanmar:
                    return 104;
                case NPCountry.Namibia:
                    return 516;
                case NPCountry.Nauru:
                    return 520;
                case NPCountry.Nepal:
                    return 524;
                case NPCountry.Netherlands:
                    return 528;
                case NPCountry.NewCaledonia:
                    return 540;
                case NPCountry.NewZealand:
                    return 554;
                case NPCountry.Nicaragua:
                    return 558;
                case NPCountry.Niger:
                    return 562;
                case NPCountry.Nigeria:
                    return 566;
                case NPCountry.Niue:
                    return 570;
                case NPCountry.NorfolkIsland:
                    return 574;
                case NPCountry.NorthernMarianaIslands:
                    return 580;
                case NPCountry.Norway:
                    return 578;
                case NPCountry.Oman:
                    return 512;
                case NPCountry.Pakistan:
                    return 586;
                case NPCountry.Palau:
                    return 585;
                case NPCountry.PalestineStateof:
                    return 275;
                case NPCountry.Panama:
                    return 591;
                case NPCountry.PapuaNewGuinea:
                    return 598;
                case NPCountry.Paraguay:
                    return 600;
                case NPCountry.Peru:
                    return 604;
                case NPCountry.Philippines:
                    return 608;
                case NPCountry.Pitcairn:
                    return 612;
                case NPCountry.Poland:
                    return 616;
                case NPCountry.Portugal:
                    return 620;
                case NPCountry.PuertoRico:
                    return 630;
                case NPCountry.Qatar:
                    return 634;
                case NPCountry.Reunion:
                    return 638;
                case NPCountry.Romania:
                    return 642;
                case NPCountry.Russia:
                    return 643;
                case NPCountry.Rwanda:
                    return 646;
                case NPCountry.StBarts:
                    return 652;
                case NPCountry.SaintHelenaAscensionandTristandaCunha:
                    return 654;
                case NPCountry.SaintKittsandNevis:
                    return 659;
                case NPCountry.SaintLucia:
                    return 662;
                case NPCountry.SaintMartin:
                    return 663;
                case NPCountry.SaintPierreandMiquelon:
                    return 666;
                case NPCountry.SaintVincentandtheGrenadines:
                    return 670;
                case NPCountry.Samoa:
                    return 882;
                case NPCountry.SanMarino:
                    return 674;
                case NPCountry.SaoTomeandPrincipe:
                    return 678;
                case NPCountry.SaudiArabia:
                    return 682;
                case NPCountry.Senegal:
                    return 686;
                case NPCountry.Serbia:
                    return 688;
                case NPCountry.Seychelles:
                    return 690;
                case NPCountry.SierraLeone:
                    return 694;
                case NPCountry.Singapore:
                    return 702;
                case NPCountry.SintMaarten:
                    return 534;
                case NPCountry.Slovakia:
                    return 703;
                case NPCountry.Slovenia:
                    return 705;
                case NPCountry.SolomonIslands:
                    return 90;
                case NPCountry.Somalia:
                    return 706;
                case NPCountry.SouthAfrica:
                    return 710;
                case NPCountry.SouthGeorgiaandtheSouthSandwichIslands:
                    return 239;
                case NPCountry.SouthSudan:
                    return 728;
                case NPCountry.Spain:
                    return 724;
                case NPCountry.SriLanka:
                    return 144;
                case NPCountry.Sudan:
                    return 729;
                case NPCountry.Suriname:
                    return 740;
                case NPCountry.SvalbardandJanMayen:
                    return 744;
                case NPCountry.Swaziland:
                    return 748;
                case NPCountry.Sweden:
                    return 752;
                case NPCountry.Switzerland:
                    return 756;
                case NPCountry.SyrianArabRepublic:
                    return 760;
                case NPCountry.Taiwan:
                    return 158;
                case NPCountry.Tajikistan:
                    return 762;
                case NPCountry.Tanzania:
                    return 834;
                case NPCountry.Thailand:
                    return 764;
                case NPCountry.TimorLeste:
                    return 626;
                case NPCountry.Togo:
                    return 768;
                case NPCountry.Tokelau:
                    return 772;
                case NPCountry.Tonga:
                    return 776;
                case NPCountry.TrinidadandTobago:
                    return 780;
                case NPCountry.Tunisia:
                    return 788;
                case NPCountry.Turkey:
                    return 792;
                case NPCountry.Turkmenistan:
                    return 795;
                case NPCountry.TurksandCaicosIslands:
                    return 796;
                case NPCountry.Tuvalu:
                    return 798;
                case NPCountry.Uganda:
                    return 800;
                case NPCountry.Ukraine:
                    return 804;
                case NPCountry.UnitedArabEmirates:
                    return 784;
                case NPCountry.UnitedKingdomofGreatBritainandNorthernIreland:
                    return 826;
                case NPCountry.UnitedStatesMinorOutlyingIslands:
                    return 581;
                case NPCountry.UnitedStatesofAmerica:
                    return 840;
                case NPCountry.Uruguay:
                    return 858;
                case NPCountry.Uzbekistan:
                    return 860;
                case NPCountry.Vanuatu:
                    return 548;
                case NPCountry.Venezuela:
                    return 862;
                case NPCountry.VietNam:
                    return 704;
                case NPCountry.BritishVirginIslands:
                    return 92;
                case NPCountry.UnitedStatesVirginIslands:
                    return 850;
                case NPCountry.WallisandFutuna:
                    return 876;
                case NPCountry.WesternSahara:
                    return 732;
                case NPCountry.Yemen:
                    return 887;
                case NPCountry.Zambia:
                    return 894;
                case NPCountry.Zimbabwe:
                    return 716;
                // Reached by ETC and by any int cast to NPCountry that names no member, such as
                // (NPCountry)999. Both get -1, which GetCountryFromCodeNumber turns back into ETC.
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Returns the upper-case two-letter code for a country through one switch over the named
        /// members. GetCountryFromCode recognises exactly these strings, so for every named country
        /// the result reads back to the same member. The default branch is the one exception to a
        /// clean round trip.
        /// </summary>
        public static string GetCountryCode(NPCountry country) {
            switch(country) {
                // Codes come out as two upper-case letters such as "AF". GetCountryFromCode
                // compares case-sensitively, so a caller who lowercases them will get ETC back
                // instead of the country.
                case NPCountry.Afghanistan:
                    return "AF";
                case NPCountry.AlandIslands:
                    return "AX";
                case NPCountry.Albania:
                    return "AL";
                case NPCountry.Algeria:
                    return "DZ";
                case NPCountry.AmericanSamoa:
                    return "AS";
                case NPCountry.Andorra:
                    return "AD";
                case NPCountry.Angola:
                    return "AO";
                case NPCountry.Anguilla:
                    return "AI";
                case NPCountry.Antarctica:
                    return "AQ";
                case NPCountry.AntiguaandBarbuda:
                    return "AG";
                case NPCountry.Argentina:
                    return "AR";
                case NPCountry.Armenia:
                    return "AM";
                case NPCountry.Aruba:
                    return "AW";
                case NPCountry.Australia:
                    return "AU";
                case NPCountry.Austria:
                    return "AT";
                case NPCountry.Azerbaijan:
                    return "AZ";
                case NPCountry.Bahamas:
                    return "BS";
                case NPCountry.Bahrain:
                    return "BH";
                case NPCountry.Bangladesh:
                    return "BD";
                case NPCountry.Barbados:
                    return "BB";
                case NPCountry.Belarus:
                    return "BY";
                case NPCountry.Belgium:
                    return "BE";
                case NPCountry.Belize:
                    return "BZ";
                case NPCountry.Benin:
                    return "BJ";
                case NPCountry.Bermuda:
                    return "BM";
                case NPCountry.Bhutan:
                    return "BT";
                case NPCountry.Bolivia:
                    return "BO";
                case NPCountry.BonaireSintEustatiusandSaba:
                    return "BQ";
                case NPCountry.BosniaandHerzegovina:
                    return "BA";
                case NPCountry.Botswana:
                    return "BW";
                case NPCountry.BouvetIsland:
                    return "BV";
                case NPCountry.Brazil:
                    return "BR";
                case NPCountry.BritishIndianOceanTerritory:
                    return "IO";
                case NPCountry.BruneiDarussalam:
                    return "BN";
                case NPCountry.Bulgaria:
                    return "BG";
                case NPCountry.BurkinaFaso:
                    return "BF";
                case NPCountry.Burundi:
                    return "BI";
                // CaboVerde gives "CV", while Cambodia, next in the list, gives "KH". Letters are
                // not derived from names anywhere in the class, so each pair is looked up, never
                // computed.
                case NPCountry.CaboVerde:
                    return "CV";
                case NPCountry.Cambodia:
                    return "KH";
                case NPCountry.Cameroon:
                    return "CM";
                case NPCountry.Canada:
                    return "CA";
                case NPCountry.CaymanIslands:
                    return "KY";
                case NPCountry.CentralAfricanRepublic:
                    return "CF";
                case NPCountry.Chad:
                    return "TD";
                case NPCountry.Chile:
                    return "CL";
                case NPCountry.China:
                    return "CN";
                case NPCountry.ChristmasIsland:
                    return "CX";
                case NPCountry.CocosIslands:
                    return "CC";
                case NPCountry.Colombia:
                    return "CO";
                case NPCountry.Comoros:
                    return "KM";
                case NPCountry.Congo:
                    return "CG";
                case NPCountry.DemocraticRepublicoftheCongo:
                    return "CD";
                case NPCountry.CookIslands:
                    return "CK";
                case NPCountry.CostaRica:
                    return "CR";
                case NPCountry.IvoryCoast:
                    return "CI";
                case NPCountry.Croatia:
                    return "HR";
                case NPCountry.Cuba:
                    return "CU";
                case NPCountry.Curacao:
                    return "CW";
                case NPCountry.Cyprus:
                    return "CY";
                case NPCountry.Czechia:
                    return "CZ";
                case NPCountry.Denmark:
                    return "DK";
                case NPCountry.Djibouti:
                    return "DJ";
                case NPCountry.Dominica:
                    return "DM";
                case NPCountry.DominicanRepublic:
                    return "DO";
                case NPCountry.Ecuador:
                    return "EC";
                case NPCountry.Egypt:
                    return "EG";
                case NPCountry.ElSalvador:
                    return "SV";
                case NPCountry.EquatorialGuinea:
                    return "GQ";
                case NPCountry.Eritrea:
                    return "ER";
                case NPCountry.Estonia:
                    return "EE";
                case NPCountry.Ethiopia:
                    return "ET";
                case NPCountry.FalklandIslands:
                    return "FK";
                case NPCountry.FaroeIslands:
                    return "FO";
                case NPCountry.Fiji:
                    return "FJ";
                case NPCountry.Finland:
                    return "FI";
                case NPCountry.France:
                    return "FR";
                case NPCountry.FrenchGuiana:
                    return "GF";
                case NPCountry.FrenchPolynesia:
                    return "PF";
                case NPCountry.FrenchSouthernTerritories:
                    return "TF";
                case NPCountry.Gabon:
                    return "GA";
                case NPCountry.Gambia:
                    return "GM";
                case NPCountry.Georgia:
                    return "GE";
                // Germany returns "DE". Tracing back, GetCountryFromCode("DE") passes the earlier
                // checks and matches the Germany test, returning Germany.
                case NPCountry.Germany:
                    return "DE";
                case NPCountry.Ghana:
                    return "GH";
                case NPCountry.Gibraltar:
                    return "GI";
                case NPCountry.Greece:
                    return "GR";
                case NPCountry.Greenland:
                    return "GL";
                case NPCountry.Grenada:
                    return "GD";
                case NPCountry.Guadeloupe:
                    return "GP";
                case NPCountry.Guam:
                    return "GU";
                case NPCountry.Guatemala:
                    return "GT";
                case NPCountry.Guernsey:
                    return "GG";
                case NPCountry.Guinea:
                    return "GN";
                case NPCountry.GuineaBissau:
                    return "GW";
                case NPCountry.Guyana:
                    return "GY";
                case NPCountry.Haiti:
                    return "HT";
                case NPCountry.HeardIslandandMcDonaldIslands:
                    return "HM";
                case NPCountry.HolySee:
                    return "VA";
                case NPCountry.Honduras:
                    return "HN";
                case NPCountry.HongKong:
                    return "HK";
                case NPCountry.Hungary:
                    return "HU";
                case NPCountry.Iceland:
                    return "IS";
                case NPCountry.India:
                    return "IN";
                case NPCountry.Indonesia:
                    return "ID";
                case NPCountry.Iran:
                    return "IR";
                case NPCountry.Iraq:
                    return "IQ";
                case NPCountry.Ireland:
                    return "IE";
                case NPCountry.IsleofMan:
                    return "IM";
                case NPCountry.Israel:
                    return "IL";
                case NPCountry.Italy:
                    return "IT";
                case NPCountry.Jamaica:
                    return "JM";
                case NPCountry.Japan:
                    return "JP";
                case NPCountry.Jersey:
                    return "JE";
                case NPCountry.Jordan:
                    return "JO";
                case NPCountry.Kazakhstan:
                    return "KZ";
                case NPCountry.Kenya:
                    return "KE";
                case NPCountry.Kiribati:
                    return "KI";
                case NPCountry.NorthKorea:
                    return "KP";
                case NPCountry.Korea:
                    return "KR";
                case NPCountry.Kuwait:
                    return "KW";
                case NPCountry.Kyrgyzstan:
                    return "KG";
                case NPCountry.Laos:
                    return "LA";
                case NPCountry.Latvia:
                    return "LV";
                case NPCountry.Lebanon:
                    return "LB";
                case NPCountry.Lesotho:
                    return "LS";
                case NPCountry.Liberia:
                    return "LR";
                case NPCountry.Libya:
                    return "LY";
                case NPCountry.Liechtenstein:
                    return "LI";
                case NPCountry.Lithuania:
                    return "LT";
                case NPCountry.Luxembourg:
                    return "LU";
                case NPCountry.Macao:
                    return "MO";
                case NPCountry.Macedonia:
                    return "MK";
                case NPCountry.Madagascar:
                    return "MG";
                case NPCountry.Malawi:
                    return "MW";
                case NPCountry.Malaysia:
                    return "MY";
                case NPCountry.Maldives:
                    return "MV";
                case NPCountry.Mali:
                    return "ML";
                case NPCountry.Malta:
                    return "MT";
                case NPCountry.MarshallIslands:
                    return "MH";
                case NPCountry.Martinique:
                    return "MQ";
                case NPCountry.Mauritania:
                    return "MR";
                case NPCountry.Mauritius:
                    return "MU";
                case NPCountry.Mayotte:
                    return "YT";
                case NPCountry.Mexico:
                    return "MX";
                case NPCountry.Micronesia:
                    return "FM";
                case NPCountry.Moldova:
                    return "MD";
                case NPCountry.Monaco:
                    return "MC";
                case NPCountry.Mongolia:
                    return "MN";
                case NPCountry.Montenegro:
                    return "ME";
                case NPCountry.Montserrat:
                    return "MS";
                case NPCountry.Morocco:
                    return "MA";
                case NPCountry.Mozambique:
                    return "MZ";
                case NPCountry.Myanmar:
                    return "MM";
                case NPCountry.Namibia:
                    return "NA";
                case NPCountry.Nauru:
                    return "NR";
                case NPCountry.Nepal:
                    return "NP";
                case NPCountry.Netherlands:
                    return "NL";
                case NPCountry.NewCaledonia:
                    return "NC";
                case NPCountry.NewZealand:
                    return "NZ";
                case NPCountry.Nicaragua:
                    return "NI";
                case NPCountry.Niger:
                    return "NE";
                case NPCountry.Nigeria:
                    return "NG";
                case NPCountry.Niue:
                    return "NU";
                case NPCountry.NorfolkIsland:
                    return "NF";
                case NPCountry.NorthernMarianaIslands:
                    return "MP";
                case NPCountry.Norway:
                    return "NO";
                case NPCountry.Oman:
                    return "OM";
                case NPCountry.Pakistan:
                    return "PK";
                case NPCountry.Palau:
                    return "PW";
                case NPCountry.PalestineStateof:
                    return "PS";
                case NPCountry.Panama:
                    return "PA";
                case NPCountry.PapuaNewGuinea:
                    return "PG";
                case NPCountry.Paraguay:
                    return "PY";
                case NPCountry.Peru:
                    return "PE";
                case NPCountry.Philippines:
                    return "PH";
                case NPCountry.Pitcairn:
                    return "PN";
                case NPCountry.Poland:
                    return "PL";
                case NPCountry.Portugal:
                    return "PT";
                case NPCountry.PuertoRico:
                    return "PR";
                case NPCountry.Qatar:
                    return "QA";
                case NPCountry.Reunion:
                    return "RE";
                case NPCountry.Romania:
                    return "RO";
                case NPCountry.Russia:
                    return "RU";
                case NPCountry.Rwanda:
                    return "RW";
                case NPCountry.StBarts:
                    return "BL";
                case NPCountry.SaintHelenaAscensionandTristandaCunha:
                    return "SH";
                case NPCountry.SaintKittsandNevis:
                    return "KN";
                case NPCountry.SaintLucia:
                    return "LC";
                case NPCountry.SaintMartin:
                    return "MF";
                case NPCountry.SaintPierreandMiquelon:
                    return "PM";
                case NPCountry.SaintVincentandtheGrenadines:
                    return "VC";
                case NPCountry.Samoa:
                    return "WS";
                case NPCountry.SanMarino:
                    return "SM";
                case NPCountry.SaoTomeandPrincipe:
                    return "ST";
                case NPCountry.SaudiArabia:
                    return "SA";
                case NPCountry.Senegal:
                    return "SN";
                case NPCountry.Serbia:
                    return "RS";
                case NPCountry.Seychelles:
                    return "SC";
                case NPCountry.SierraLeone:
                    return "SL";
                case NPCountry.Singapore:
                    return "SG";
                case NPCountry.SintMaarten:
                    return "SX";
                case NPCountry.Slovakia:
                    return "SK";
                case NPCountry.Slovenia:
                    return "SI";
                case NPCountry.SolomonIslands:
                    return "SB";
                case NPCountry.Somalia:
                    return "SO";
                case NPCountry.SouthAfrica:
                    return "ZA";
                case NPCountry.SouthGeorgiaandtheSouthSandwichIslands:
                    return "GS";
                case NPCountry.SouthSudan:
                    return "SS";
                case NPCountry.Spain:
                    return "ES";
                case NPCountry.SriLanka:
                    return "LK";
                case NPCountry.Sudan:
                    return "SD";
                case NPCountry.Suriname:
                    return "SR";
                case NPCountry.SvalbardandJanMayen:
                    return "SJ";
                case NPCountry.Swaziland:
                    return "SZ";
                case NPCountry.Sweden:
                    return "SE";
                // Switzerland returns "CH". The same letters appear as a region only in other
                // tables' spellings, such as "de_CH" in GetLocaleCode. The two methods are
                // independent and do not call each other.
                case NPCountry.Switzerland:
                    return "CH";
                case NPCountry.SyrianArabRepublic:
                    return "SY";
                case NPCountry.Taiwan:
                    return "TW";
                case NPCountry.Tajikistan:
                    return "TJ";
                case NPCountry.Tanzania:
                    return "TZ";
                case NPCountry.Thailand:
                    return "TH";
                case NPCountry.TimorLeste:
                    return "TL";
                case NPCountry.Togo:
                    return "TG";
                case NPCountry.Tokelau:
                    return "TK";
                case NPCountry.Tonga:
                    return "TO";
                case NPCountry.TrinidadandTobago:
                    return "TT";
                case NPCountry.Tunisia:
                    return "TN";
                case NPCountry.Turkey:
                    return "TR";
                case NPCountry.Turkmenistan:
                    return "TM";
                case NPCountry.TurksandCaicosIslands:
                    return "TC";
                case NPCountry.Tuvalu:
                    return "TV";
                case NPCountry.Uganda:
                    return "UG";
                case NPCountry.Ukraine:
                    return "UA";
                case NPCountry.UnitedArabEmirates:
                    return "AE";
                // The longest member name produces "GB". GetCountryFromCode("GB") returns it,
                // while "UK" matches no check and gives ETC.
                case NPCountry.UnitedKingdomofGreatBritainandNorthernIreland:
                    return "GB";
                case NPCountry.UnitedStatesMinorOutlyingIslands:
                    return "UM";
                case NPCountry.UnitedStatesofAmerica:
                    return "US";
                case NPCountry.Uruguay:
                    return "UY";
                case NPCountry.Uzbekistan:
                    return "UZ";
                case NPCountry.Vanuatu:
                    return "VU";
                case NPCountry.Venezuela:
                    return "VE";
                case NPCountry.VietNam:
                    return "VN";
                case NPCountry.BritishVirginIslands:
                    return "VG";
                case NPCountry.UnitedStatesVirginIslands:
                    return "VI";
                case NPCountry.WallisandFutuna:
                    return "WF";
                case NPCountry.WesternSahara:
                    return "EH";
                case NPCountry.Yemen:
                    return "YE";
                case NPCountry.Zambia:
                    return "ZM";
                case NPCountry.Zimbabwe:
                    return "ZW";
                // Reached by ETC and by any unnamed int cast to NPCountry. Both produce "KR", the
                // same string Korea gets. A trace: GetCountryCode(ETC) gives "KR", and
                // GetCountryFromCode("KR") gives Korea, so ETC does not survive a round trip
                // through text the way it does through GetCountryCodeNumber.
                default:
                    return "KR";
            }
        }
        /// <summary>
        /// Inverse of GetCountryCodeNumber. It switches on the raw int and returns the member
        /// declared with that number. Any int without a case, whether zero, negative or too large,
        /// comes back as ETC, so the method never returns an unnamed enum value.
        /// </summary>
        public static NPCountry GetCountryFromCodeNumber(int codeNumber) {
            // Matching a plain int, not casting it, is what lets unknown numbers be caught. A cast
            // such as (NPCountry)999 would succeed silently and produce a value that has no name.
            switch (codeNumber) {
                // Worked example: GetCountryFromCodeNumber(4) takes this case and returns
                // Afghanistan. GetCountryCodeNumber on that result returns 4 again.
                case 4:
                    return NPCountry.Afghanistan;
                case 248:
                    return NPCountry.AlandIslands;
                case 8:
                    return NPCountry.Albania;
                case 12:
                    return NPCountry.Algeria;
                case 16:
                    return NPCountry.AmericanSamoa;
                case 20:
                    return NPCountry.Andorra;
                case 24:
                    return NPCountry.Angola;
                case 660:
                    return NPCountry.Anguilla;
                case 10:
                    return NPCountry.Antarctica;
                case 28:
                    return NPCountry.AntiguaandBarbuda;
                case 32:
                    return NPCountry.Argentina;
                case 51:
                    return NPCountry.Armenia;
                case 533:
                    return NPCountry.Aruba;
                case 36:
                    return NPCountry.Australia;
                case 40:
                    return NPCountry.Austria;
                case 31:
                    return NPCountry.Azerbaijan;
                case 44:
                    return NPCountry.Bahamas;
                case 48:
                    return NPCountry.Bahrain;
                case 50:
                    return NPCountry.Bangladesh;
                case 52:
                    return NPCountry.Barbados;
                case 112:
                    return NPCountry.Belarus;
                case 56:
                    return NPCountry.Belgium;
                case 84:
                    return NPCountry.Belize;
                case 204:
                    return NPCountry.Benin;
                case 60:
                    return NPCountry.Bermuda;
                case 64:
                    return NPCountry.Bhutan;
                case 68:
                    return NPCountry.Bolivia;
                case 535:
                    return NPCountry.BonaireSintEustatiusandSaba;
                case 70:
                    return NPCountry.BosniaandHerzegovina;
                case 72:
                    return NPCountry.Botswana;
                case 74:
                    return NPCountry.BouvetIsland;
                case 76:
                    return NPCountry.Brazil;
                case 86:
                    return NPCountry.BritishIndianOceanTerritory;
                case 96:
                    return NPCountry.BruneiDarussalam;
                case 100:
                    return NPCountry.Bulgaria;
                case 854:
                    return NPCountry.BurkinaFaso;
                case 108:
                    return NPCountry.Burundi;
                case 132:
                    return NPCountry.CaboVerde;
                case 116:
                    return NPCountry.Cambodia;
                case 120:
                    return NPCountry.Cameroon;
                case 124:
                    return NPCountry.Canada;
                case 136:
                    return NPCountry.CaymanIslands;
                case 140:
                    return NPCountry.CentralAfricanRepublic;
                case 148:
                    return NPCountry.Chad;
                case 152:
                    return NPCountry.Chile;
                case 156:
                    return NPCountry.China;
                case 162:
                    return NPCountry.ChristmasIsland;
                case 166:
                    return NPCountry.CocosIslands;
                case 170:
                    return NPCountry.Colombia;
                case 174:
                    return NPCountry.Comoros;
                case 178:
                    return NPCountry.Congo;
                case 180:
                    return NPCountry.DemocraticRepublicoftheCongo;
                case 184:
                    return NPCountry.CookIslands;
                case 188:
                    return NPCountry.CostaRica;
                case 384:
                    return NPCountry.IvoryCoast;
                case 191:
                    return NPCountry.Croatia;
                case 192:
                    return NPCountry.Cuba;
                case 531:
                    return NPCountry.Curacao;
                case 196:
                    return NPCountry.Cyprus;
                case 203:
                    return NPCountry.Czechia;
                case 208:
                    return NPCountry.Denmark;
                case 262:
                    return NPCountry.Djibouti;
                case 212:
                    return NPCountry.Dominica;
                case 214:
                    return NPCountry.DominicanRepublic;
                case 218:
                    return NPCountry.Ecuador;
                case 818:
                    return NPCountry.Egypt;
                case 222:
                    return NPCountry.ElSalvador;
                case 226:
                    return NPCountry.EquatorialGuinea;
                case 232:
                    return NPCountry.Eritrea;
                case 233:
                    return NPCountry.Estonia;
                case 231:
                    return NPCountry.Ethiopia;
                case 238:
                    return NPCountry.FalklandIslands;
                case 234:
                    return NPCountry.FaroeIslands;
                case 242:
                    return NPCountry.Fiji;
                case 246:
                    return NPCountry.Finland;
                case 250:
                    return NPCountry.France;
                case 254:
                    return NPCountry.FrenchGuiana;
                case 258:
                    return NPCountry.FrenchPolynesia;
                case 260:
                    return NPCountry.FrenchSouthernTerritories;
                case 266:
                    return NPCountry.Gabon;
                case 270:
                    return NPCountry.Gambia;
                case 268:
                    return NPCountry.Georgia;
                case 276:
                    return NPCountry.Germany;
                case 288:
                    return NPCountry.Ghana;
                case 292:
                    return NPCountry.Gibraltar;
                case 300:
                    return NPCountry.Greece;
                case 304:
                    return NPCountry.Greenland;
                case 308:
                    return NPCountry.Grenada;
                case 312:
                    return NPCountry.Guadeloupe;
                case 316:
                    return NPCountry.Guam;
                case 320:
                    return NPCountry.Guatemala;
                case 831:
                    return NPCountry.Guernsey;
                case 324:
                    return NPCountry.Guinea;
                case 624:
                    return NPCountry.GuineaBissau;
                case 328:
                    return NPCountry.Guyana;
                case 332:
                    return NPCountry.Haiti;
                case 334:
                    return NPCountry.HeardIslandandMcDonaldIslands;
                case 336:
                    return NPCountry.HolySee;
                case 340:
                    return NPCountry.Honduras;
                case 344:
                    return NPCountry.HongKong;
                case 348:
                    return NPCountry.Hungary;
                case 352:
                    return NPCountry.Iceland;
                case 356:
                    return NPCountry.India;
                case 360:
                    return NPCountry.Indonesia;
                case 364:
                    return NPCountry.Iran;
                case 368:
                    return NPCountry.Iraq;
                case 372:
                    return NPCountry.Ireland;
                case 833:
                    return NPCountry.IsleofMan;
                case 376:
                    return NPCountry.Israel;
                case 380:
                    return NPCountry.Italy;
                case 388:
                    return NPCountry.Jamaica;
                case 392:
                    return NPCountry.Japan;
                case 832:
                    return NPCountry.Jersey;
                case 400:
                    return NPCountry.Jordan;
                case 398:
                    return NPCountry.Kazakhstan;
                case 404:
                    return NPCountry.Kenya;
                case 296:
                    return NPCountry.Kiribati;
                case 408:
                    return NPCountry.NorthKorea;
                case 410:
                    return NPCountry.Korea;
                case 414:
                    return NPCountry.Kuwait;
                case 417:
                    return NPCountry.Kyrgyzstan;
                case 418:
                    return NPCountry.Laos;
                case 428:
                    return NPCountry.Latvia;
                case 422:
                    return NPCountry.Lebanon;
                case 426:
                    return NPCountry.Lesotho;
                case 430:
                    return NPCountry.Liberia;
                case 434:
                    return NPCountry.Libya;
                case 438:
                    return NPCountry.Liechtenstein;
                case 440:
                    return NPCountry.Lithuania;
                case 442:
                    return NPCountry.Luxembourg;
                case 446:
                    return NPCountry.Macao;
                case 807:
                    return NPCountry.Macedonia;
                case 450:
                    return NPCountry.Madagascar;
                case 454:
                    return NPCountry.Malawi;
                case 458:
                    return NPCountry.Malaysia;
                case 462:
                    return NPCountry.Maldives;
                case 466:
                    return NPCountry.Mali;
                case 470:
                    return NPCountry.Malta;
                case 584:
                    return NPCountry.MarshallIslands;
                case 474:
                    return NPCountry.Martinique;
                case 478:
                    return NPCountry.Mauritania;
                case 480:
                    return NPCountry.Mauritius;
                // 175 returns Mayotte. Numbers are matched exactly, so 176 has no case and falls
                // to the default.
                case 175:
                    return NPCountry.Mayotte;
                case 484:
                    return NPCountry.Mexico;
                case 583:
                    return NPCountry.Micronesia;
                case 498:
                    return NPCountry.Moldova;
                case 492:
                    return NPCountry.Monaco;
                case 496:
                    return NPCountry.Mongolia;
                case 499:
                    return NPCountry.Montenegro;
                case 500:
                    return NPCountry.Montserrat;
                case 504:
                    return NPCountry.Morocco;
                case 508:
                    return NPCountry.Mozambique;
                case 104:
                    return NPCountry.Myanmar;
                case 516:
                    return NPCountry.Namibia;
                case 520:
                    return NPCountry.Nauru;
                case 524:
                    return NPCountry.Nepal;
                case 528:
                    return NPCountry.Netherlands;
                case 540:
                    return NPCountry.NewCaledonia;
                case 554:
                    return NPCountry.NewZealand;
                case 558:
                    return NPCountry.Nicaragua;
                case 562:
                    return NPCountry.Niger;
                case 566:
                    return NPCountry.Nigeria;
                case 570:
                    return NPCountry.Niue;
                case 574:
                    return NPCountry.NorfolkIsland;
                case 580:
                    return NPCountry.NorthernMarianaIslands;
                case 578:
                    return NPCountry.Norway;
                case 512:
                    return NPCountry.Oman;
                case 586:
                    return NPCountry.Pakistan;
                case 585:
                    return NPCountry.Palau;
                case 275:
                    return NPCountry.PalestineStateof;
                case 591:
                    return NPCountry.Panama;
                case 598:
                    return NPCountry.PapuaNewGuinea;
                case 600:
                    return NPCountry.Paraguay;
                case 604:
                    return NPCountry.Peru;
                case 608:
                    return NPCountry.Philippines;
                case 612:
                    return NPCountry.Pitcairn;
                case 616:
                    return NPCountry.Poland;
                case 620:
                    return NPCountry.Portugal;
                case 630:
                    return NPCountry.PuertoRico;
                case 634:
                    return NPCountry.Qatar;
                case 638:
                    return NPCountry.Reunion;
                case 642:
                    return NPCountry.Romania;
                case 643:
                    return NPCountry.Russia;
                case 646:
                    return NPCountry.Rwanda;
                case 652:
                    return NPCountry.StBarts;
                case 654:
                    return NPCountry.SaintHelenaAscensionandTristandaCunha;
                case 659:
                    return NPCountry.SaintKittsandNevis;
                case 662:
                    return NPCountry.SaintLucia;
                case 663:
                    return NPCountry.SaintMartin;
                case 666:
                    return NPCountry.SaintPierreandMiquelon;
                case 670:
                    return NPCountry.SaintVincentandtheGrenadines;
                case 882:
                    return NPCountry.Samoa;
                case 674:
                    return NPCountry.SanMarino;
                case 678:
                    return NPCountry.SaoTomeandPrincipe;
                case 682:
                    return NPCountry.SaudiArabia;
                case 686:
                    return NPCountry.Senegal;
                case 688:
                    return NPCountry.Serbia;
                case 690:
                    return NPCountry.Seychelles;
                case 694:
                    return NPCountry.SierraLeone;
                case 702:
                    return NPCountry.Singapore;
                case 534:
                    return NPCountry.SintMaarten;
                case 703:
                    return NPCountry.Slovakia;
                case 705:
                    return NPCountry.Slovenia;
                case 90:
                    return NPCountry.SolomonIslands;
                case 706:
                    return NPCountry.Somalia;
                case 710:
                    return NPCountry.SouthAfrica;
                case 239:
                    return NPCountry.SouthGeorgiaandtheSouthSandwichIslands;
                case 728:
                    return NPCountry.SouthSudan;
                case 724:
                    return NPCountry.Spain;
                case 144:
                    return NPCountry.SriLanka;
                case 729:
                    return NPCountry.Sudan;
                case 740:
                    return NPCountry.Suriname;
                case 744:
                    return NPCountry.SvalbardandJanMayen;
                case 748:
                    return NPCountry.Swaziland;
                case 752:
                    return NPCountry.Sweden;
                case 756:
                    return NPCountry.Switzerland;
                case 760:
                    return NPCountry.SyrianArabRepublic;
                // 158 returns Taiwan. Each number in this switch appears in exactly one case, so
                // there is no question of which member wins.
                case 158:
                    return NPCountry.Taiwan;
                case 762:
                    return NPCountry.Tajikistan;
                case 834:
                    return NPCountry.Tanzania;
                case 764:
                    return NPCountry.Thailand;
                case 626:
                    return NPCountry.TimorLeste;
                case 768:
                    return NPCountry.Togo;
                case 772:
                    return NPCountry.Tokelau;
                case 776:
                    return NPCountry.Tonga;
                case 780:
                    return NPCountry.TrinidadandTobago;
                case 788:
                    return NPCountry.Tunisia;
                case 792:
                    return NPCountry.Turkey;
                case 795:
                    return NPCountry.Turkmenistan;
                case 796:
                    return NPCountry.TurksandCaicosIslands;
                case 798:
                    return NPCountry.Tuvalu;
                case 800:
                    return NPCountry.Uganda;
                case 804:
                    return NPCountry.Ukraine;
                case 784:
                    return NPCountry.UnitedArabEmirates;
                case 826:
                    return NPCountry.UnitedKingdomofGreatBritainandNorthernIreland;
                case 581:
                    return NPCountry.UnitedStatesMinorOutlyingIslands;
                case 840:
                    return NPCountry.UnitedStatesofAmerica;
                case 858:
                    return NPCountry.Uruguay;
                case 860:
                    return NPCountry.Uzbekistan;
                case 548:
                    return NPCountry.Vanuatu;
                case 862:
                    return NPCountry.Venezuela;
                case 704:
                    return NPCountry.VietNam;
                case 92:
                    return NPCountry.BritishVirginIslands;
                case 850:
                    return NPCountry.UnitedStatesVirginIslands;
                case 876:
                    return NPCountry.WallisandFutuna;
                case 732:
                    return NPCountry.WesternSahara;
                case 887:
                    return NPCountry.Yemen;
                case 894:
                    return NPCountry.Zambia;
                case 716:
                    return NPCountry.Zimbabwe;
                // Covers every unlisted number, including 0, -1 and 999. All of them become ETC.
                // In particular, -1 (what GetCountryCodeNumber returns for ETC) decodes back to
                // ETC.
                default:
                    return NPCountry.ETC;
            }
        }
        /// <summary>
        /// Turns a two-letter code back into a country by testing the string against each known
        /// code in turn and returning on the first match. The comparison is String.Equals with a
        /// string argument, which is ordinal and case-sensitive: "us", " US" or "USA" match nothing
        /// and yield ETC. The strings are all distinct, so the order of the tests changes only how
        /// many are made: up to 249 before giving up.
        /// </summary>
        public static NPCountry GetCountryFromCode(string countryCode) {
            // Calling Equals on countryCode means a null argument throws NullReferenceException
            // here rather than returning ETC. An empty string simply fails every test and returns
            // ETC.
            if (countryCode.Equals("AF")) {
                return NPCountry.Afghanistan;
            }
            if (countryCode.Equals("AX")) {
                return NPCountry.AlandIslands;
            }
            if (countryCode.Equals("AL")) {
                return NPCountry.Albania;
            }
            if (countryCode.Equals("DZ")) {
                return NPCountry.Algeria;
            }
            if (countryCode.Equals("AS")) {
                return NPCountry.AmericanSamoa;
            }
            if (countryCode.Equals("AD")) {
                return NPCountry.Andorra;
            }
            if (countryCode.Equals("AO")) {
                return NPCountry.Angola;
            }
            if (countryCode.Equals("AI")) {
                return NPCountry.Anguilla;
            }
            if (countryCode.Equals("AQ")) {
                return NPCountry.Antarctica;
            }
            if (countryCode.Equals("AG")) {
                return NPCountry.AntiguaandBarbuda;
            }
            if (countryCode.Equals("AR")) {
                return NPCountry.Argentina;
            }
            if (countryCode.Equals("AM")) {
                return NPCountry.Armenia;
            }
            if (countryCode.Equals("AW")) {
                return NPCountry.Aruba;
            }
            if (countryCode.Equals("AU")) {
                return NPCountry.Australia;
            }
            if (countryCode.Equals("AT")) {
                return NPCountry.Austria;
            }
            if (countryCode.Equals("AZ")) {
                return NPCountry.Azerbaijan;
            }
            if (countryCode.Equals("BS")) {
                return NPCountry.Bahamas;
            }
            if (countryCode.Equals("BH")) {
                return NPCountry.Bahrain;
            }
            if (countryCode.Equals("BD")) {
                return NPCountry.Bangladesh;
            }
            if (countryCode.Equals("BB")) {
                return NPCountry.Barbados;
            }
            if (countryCode.Equals("BY")) {
                return NPCountry.Belarus;
            }
            if (countryCode.Equals("BE")) {
                return NPCountry.Belgium;
            }
            if (countryCode.Equals("BZ")) {
                return NPCountry.Belize;
            }
            if (countryCode.Equals("BJ")) {
                return NPCountry.Benin;
            }
            if (countryCode.Equals("BM")) {
                return NPCountry.Bermuda;
            }
            if (countryCode.Equals("BT")) {
                return NPCountry.Bhutan;
            }
            if (countryCode.Equals("BO")) {
                return NPCountry.Bolivia;
            }
            if (countryCode.Equals("BQ")) {
                return NPCountry.BonaireSintEustatiusandSaba;
            }
            if (countryCode.Equals("BA")) {
                return NPCountry.BosniaandHerzegovina;
            }
            if (countryCode.Equals("BW")) {
                return NPCountry.Botswana;
            }
            if (countryCode.Equals("BV")) {
                return NPCountry.BouvetIsland;
            }
            if (countryCode.Equals("BR")) {
                return NPCountry.Brazil;
            }
            if (countryCode.Equals("IO")) {
                return NPCountry.BritishIndianOceanTerritory;
            }
            if (countryCode.Equals("BN")) {
                return NPCountry.BruneiDarussalam;
            }
            if (countryCode.Equals("BG")) {
                return NPCountry.Bulgaria;
            }
            if (countryCode.Equals("BF")) {
                return NPCountry.BurkinaFaso;
            }
            if (countryCode.Equals("BI")) {
                return NPCountry.Burundi;
            }
            if (countryCode.Equals("CV")) {
                return NPCountry.CaboVerde;
            }
            if (countryCode.Equals("KH")) {
                return NPCountry.Cambodia;
            }
            if (countryCode.Equals("CM")) {
                return NPCountry.Cameroon;
            }
            if (countryCode.Equals("CA")) {
                return NPCountry.Canada;
            }
            if (countryCode.Equals("KY")) {
                return NPCountry.CaymanIslands;
            }
            if (countryCode.Equals("CF")) {
                return NPCountry.CentralAfricanRepublic;
            }
            if (countryCode.Equals("TD")) {
                return NPCountry.Chad;
            }
            if (countryCode.Equals("CL")) {
                return NPCountry.Chile;
            }
            if (countryCode.Equals("CN")) {
                return NPCountry.China;
            }
            if (countryCode.Equals("CX")) {
                return NPCountry.ChristmasIsland;
            }
            if (countryCode.Equals("CC")) {
                return NPCountry.CocosIslands;
            }
            if (countryCode.Equals("CO")) {
                return NPCountry.Colombia;
            }
            if (countryCode.Equals("KM")) {
                return NPCountry.Comoros;
            }
            if (countryCode.Equals("CG")) {
                return NPCountry.Congo;
            }
            if (countryCode.Equals("CD")) {
                return NPCountry.DemocraticRepublicoftheCongo;
            }
            if (countryCode.Equals("CK")) {
                return NPCountry.CookIslands;
            }
            if (countryCode.Equals("CR")) {
                return NPCountry.CostaRica;
            }
            if (countryCode.Equals("CI")) {
                return NPCountry.IvoryCoast;
            }
            if (countryCode.Equals("HR")) {
                return NPCountry.Croatia;
            }
            if (countryCode.Equals("CU")) {
                return NPCountry.Cuba;
            }
            if (countryCode.Equals("CW")) {
                return NPCountry.Curacao;
            }
            if (countryCode.Equals("CY")) {
                return NPCountry.Cyprus;
            }
            if (countryCode.Equals("CZ")) {
                return NPCountry.Czechia;
            }
            if (countryCode.Equals("DK")) {
                return NPCountry.Denmark;
            }
            if (countryCode.Equals("DJ")) {
                return NPCountry.Djibouti;
            }
            if (countryCode.Equals("DM")) {
                return NPCountry.Dominica;
            }
            if (countryCode.Equals("DO")) {
                return NPCountry.DominicanRepublic;
            }
            if (countryCode.Equals("EC")) {
                return NPCountry.Ecuador;
            }
            if (countryCode.Equals("EG")) {
                return NPCountry.Egypt;
            }
            if (countryCode.Equals("SV")) {
                return NPCountry.ElSalvador;
            }
            if (countryCode.Equals("GQ")) {
                return NPCountry.EquatorialGuinea;
            }
            if (countryCode.Equals("ER")) {
                return NPCountry.Eritrea;
            }
            if (countryCode.Equals("EE")) {
                return NPCountry.Estonia;
            }
            if (countryCode.Equals("ET")) {
                return NPCountry.Ethiopia;
            }
            if (countryCode.Equals("FK")) {
                return NPCountry.FalklandIslands;
            }
            if (countryCode.Equals("FO")) {
                return NPCountry.FaroeIslands;
            }
            if (countryCode.Equals("FJ")) {
                return NPCountry.Fiji;
            }
            if (countryCode.Equals("FI")) {
                return NPCountry.Finland;
            }
            if (countryCode.Equals("FR")) {
                return NPCountry.France;
            }
            if (countryCode.Equals("GF")) {
                return NPCountry.FrenchGuiana;
            }
            if (countryCode.Equals("PF")) {
                return NPCountry.FrenchPolynesia;
            }
            if (countryCode.Equals("TF")) {
                return NPCountry.FrenchSouthernTerritories;
            }
            if (countryCode.Equals("GA")) {
                return NPCountry.Gabon;
            }
            if (countryCode.Equals("GM")) {
                return NPCountry.Gambia;
            }
            if (countryCode.Equals("GE")) {
                return NPCountry.Georgia;
            }
            // "DE" matches here and yields Germany. By this point more than 80 other codes have
            // been compared and rejected.
            if (countryCode.Equals("DE")) {
                return NPCountry.Germany;
            }
            if (countryCode.Equals("GH")) {
                return NPCountry.Ghana;
            }
            if (countryCode.Equals("GI")) {
                return NPCountry.Gibraltar;
            }
            if (countryCode.Equals("GR")) {
                return NPCountry.Greece;
            }
            if (countryCode.Equals("GL")) {
                return NPCountry.Greenland;
            }
            if (countryCode.Equals("GD")) {
                return NPCountry.Grenada;
            }
            if (countryCode.Equals("GP")) {
                return NPCountry.Guadeloupe;
            }
            if (countryCode.Equals("GU")) {
                return NPCountry.Guam;
            }
            if (countryCode.Equals("GT")) {
                return NPCountry.Guatemala;
            }
            if (countryCode.Equals("GG")) {
                return NPCountry.Guernsey;
            }
            if (countryCode.Equals("GN")) {
                return NPCountry.Guinea;
            }
            if (countryCode.Equals("GW")) {
                return NPCountry.GuineaBissau;
            }
            if (countryCode.Equals("GY")) {
                return NPCountry.Guyana;
            }
            if (countryCode.Equals("HT")) {
                return NPCountry.Haiti;
            }
            if (countryCode.Equals("HM")) {
                return NPCountry.HeardIslandandMcDonaldIslands;
            }
            if (countryCode.Equals("VA")) {
                return NPCountry.HolySee;
            }
            if (countryCode.Equals("HN")) {
                return NPCountry.Honduras;
            }
            if (countryCode.Equals("HK")) {
                return NPCountry.HongKong;
            }
            if (countryCode.Equals("HU")) {
                return NPCountry.Hungary;
            }
            if (countryCode.Equals("IS")) {
                return NPCountry.Iceland;
            }
            if (countryCode.Equals("IN")) {
                return NPCountry.India;
            }
            if (countryCode.Equals("ID")) {
                return NPCountry.Indonesia;
            }
            if (countryCode.Equals("IR")) {
                return NPCountry.Iran;
            }
            if (countryCode.Equals("IQ")) {
                return NPCountry.Iraq;
            }
            if (countryCode.Equals("IE")) {
                return NPCountry.Ireland;
            }
            if (countryCode.Equals("IM")) {
                return NPCountry.IsleofMan;
            }
            if (countryCode.Equals("IL")) {
                return NPCountry.Israel;
            }
            if (countryCode.Equals("IT")) {
                return NPCountry.Italy;
            }
            if (countryCode.Equals("JM")) {
                return NPCountry.Jamaica;
            }
            if (countryCode.Equals("JP")) {
                return NPCountry.Japan;
            }
            if (countryCode.Equals("JE")) {
                return NPCountry.Jersey;
            }
            if (countryCode.Equals("JO")) {
                return NPCountry.Jordan;
            }
            if (countryCode.Equals("KZ")) {
                return NPCountry.Kazakhstan;
            }
            if (countryCode.Equals("KE")) {
                return NPCountry.Kenya;
            }
            if (countryCode.Equals("KI")) {
                return NPCountry.Kiribati;
            }
            if (countryCode.Equals("KP")) {
                return NPCountry.NorthKorea;
            }
            // "KR" yields Korea. This is also where "KR" from GetCountryCode's default ends up, so
            // a country that went out as ETC comes back as Korea.
            if (countryCode.Equals("KR")) {
                return NPCountry.Korea;
            }
            if (countryCode.Equals("KW")) {
                return NPCountry.Kuwait;
            }
            if (countryCode.Equals("KG")) {
                return NPCountry.Kyrgyzstan;
            }
            if (countryCode.Equals("LA")) {
                return NPCountry.Laos;
            }
            if (countryCode.Equals("LV")) {
                return NPCountry.Latvia;
            }
            if (countryCode.Equals("LB")) {
                return NPCountry.Lebanon;
            }
            if (countryCode.Equals("LS")) {
                return NPCountry.Lesotho;
            }
            if (countryCode.Equals("LR")) {
                return NPCountry.Liberia;
            }
            if (countryCode.Equals("LY")) {
                return NPCountry.Libya;
            }
            if (countryCode.Equals("LI")) {
                return NPCountry.Liechtenstein;
            }
            if (countryCode.Equals("LT")) {
                return NPCountry.Lithuania;
            }
            if (countryCode.Equals("LU")) {
                return NPCountry.Luxembourg;
            }
            if (countryCode.Equals("MO")) {
                return NPCountry.Macao;
            }
            if (countryCode.Equals("MK")) {
                return NPCountry.Macedonia;
            }
            if (countryCode.Equals("MG")) {
                return NPCountry.Madagascar;
            }
            if (countryCode.Equals("MW")) {
                return NPCountry.Malawi;
            }
            if (countryCode.Equals("MY")) {
                return NPCountry.Malaysia;
            }
            if (countryCode.Equals("MV")) {
                return NPCountry.Maldives;
            }
            if (countryCode.Equals("ML")) {
                return NPCountry.Mali;
            }
            if (countryCode.Equals("MT")) {
                return NPCountry.Malta;
            }
            if (countryCode.Equals("MH")) {
                return NPCountry.MarshallIslands;
            }
            if (countryCode.Equals("MQ")) {
                return NPCountry.Martinique;
            }
            if (countryCode.Equals("MR")) {
                return NPCountry.Mauritania;
            }
            if (countryCode.Equals("MU")) {
                return NPCountry.Mauritius;
            }
            if (countryCode.Equals("YT")) {
                return NPCountry.Mayotte;
            }
            if (countryCode.Equals("MX")) {
                return NPCountry.Mexico;
            }
            if (countryCode.Equals("FM")) {
                return NPCountry.Micronesia;
            }
            if (countryCode.Equals("MD")) {
                return NPCountry.Moldova;
            }
            if (countryCode.Equals("MC")) {
                return NPCountry.Monaco;
            }
            if (countryCode.Equals("MN")) {
                return NPCountry.Mongolia;
            }
            if (countryCode.Equals("ME")) {
                return NPCountry.Montenegro;
            }
            if (countryCode.Equals("MS")) {
                return NPCountry.Montserrat;
            }
            if (countryCode.Equals("MA")) {
                return NPCountry.Morocco;
            }
            if (countryCode.Equals("MZ")) {
                return NPCountry.Mozambique;
            }
            if (countryCode.Equals("MM")) {
                return NPCountry.Myanmar;
            }
            if (countryCode.Equals("NA")) {
                return NPCountry.Namibia;
            }
            if (countryCode.Equals("NR")) {
                return NPCountry.Nauru;
            }
            if (countryCode.Equals("NP")) {
                return NPCountry.Nepal;
            }
            if (countryCode.Equals("NL")) {
                return NPCountry.Netherlands;
            }
            if (countryCode.Equals("NC")) {
                return NPCountry.NewCaledonia;
            }
            if (countryCode.Equals("NZ")) {
                return NPCountry.NewZealand;
            }
            if (countryCode.Equals("NI")) {
                return NPCountry.Nicaragua;
            }
            if (countryCode.Equals("NE")) {
                return NPCountry.Niger;
            }
            if (countryCode.Equals("NG")) {
                return NPCountry.Nigeria;
            }
            if (countryCode.Equals("NU")) {
                return NPCountry.Niue;
            }
            if (countryCode.Equals("NF")) {
                return NPCountry.NorfolkIsland;
            }
            if (countryCode.Equals("MP")) {
                return NPCountry.NorthernMarianaIslands;
            }
            if (countryCode.Equals("NO")) {
                return NPCountry.Norway;
            }
            if (countryCode.Equals("OM")) {
                return NPCountry.Oman;
            }
            if (countryCode.Equals("PK")) {
                return NPCountry.Pakistan;
            }
            if (countryCode.Equals("PW")) {
                return NPCountry.Palau;
            }
            if (countryCode.Equals("PS")) {
                return NPCountry.PalestineStateof;
            }
            if (countryCode.Equals("PA")) {
                return NPCountry.Panama;
            }
            if (countryCode.Equals("PG")) {
                return NPCountry.PapuaNewGuinea;
            }
            if (countryCode.Equals("PY")) {
                return NPCountry.Paraguay;
            }
            if (countryCode.Equals("PE")) {
                return NPCountry.Peru;
            }
            if (countryCode.Equals("PH")) {
                return NPCountry.Philippines;
            }
            if (countryCode.Equals("PN")) {
                return NPCountry.Pitcairn;
            }
            if (countryCode.Equals("PL")) {
                return NPCountry.Poland;
            }
            if (countryCode.Equals("PT")) {
                return NPCountry.Portugal;
            }
            if (countryCode.Equals("PR")) {
                return NPCountry.PuertoRico;
            }
            if (countryCode.Equals("QA")) {
                return NPCountry.Qatar;
            }
            if (countryCode.Equals("RE")) {
                return NPCountry.Reunion;
            }
            if (countryCode.Equals("RO")) {
                return NPCountry.Romania;
            }
            if (countryCode.Equals("RU")) {
                return NPCountry.Russia;
            }
            if (countryCode.Equals("RW")) {
                return NPCountry.Rwanda;
            }
            if (countryCode.Equals("BL")) {
                return NPCountry.StBarts;
            }
            if (countryCode.Equals("SH")) {
                return NPCountry.SaintHelenaAscensionandTristandaCunha;
            }
            if (countryCode.Equals("KN")) {
                return NPCountry.SaintKittsandNevis;
            }
            if (countryCode.Equals("LC")) {
                return NPCountry.SaintLucia;
            }
            if (countryCode.Equals("MF")) {
                return NPCountry.SaintMartin;
            }
            if (countryCode.Equals("PM")) {
                return NPCountry.SaintPierreandMiquelon;
            }
            if (countryCode.Equals("VC")) {
                return NPCountry.SaintVincentandtheGrenadines;
            }
            if (countryCode.Equals("WS")) {
                return NPCountry.Samoa;
            }
            if (countryCode.Equals("SM")) {
                return NPCountry.SanMarino;
            }
            if (countryCode.Equals("ST")) {
                return NPCountry.SaoTomeandPrincipe;
            }
            if (countryCode.Equals("SA")) {
                return NPCountry.SaudiArabia;
            }
            if (countryCode.Equals("SN")) {
                return NPCountry.Senegal;
            }
            if (countryCode.Equals("RS")) {
                return NPCountry.Serbia;
            }
            if (countryCode.Equals("SC")) {
                return NPCountry.Seychelles;
            }
            if (countryCode.Equals("SL")) {
                return NPCountry.SierraLeone;
            }
            if (countryCode.Equals("SG")) {
                return NPCountry.Singapore;
            }
            if (countryCode.Equals("SX")) {
                return NPCountry.SintMaarten;
            }
            if (countryCode.Equals("SK")) {
                return NPCountry.Slovakia;
            }
            if (countryCode.Equals("SI")) {
                return NPCountry.Slovenia;
            }
            if (countryCode.Equals("SB")) {
                return NPCountry.SolomonIslands;
            }
            if (countryCode.Equals("SO")) {
                return NPCountry.Somalia;
            }
            if (countryCode.Equals("ZA")) {
                return NPCountry.SouthAfrica;
            }
            if (countryCode.Equals("GS")) {
                return NPCountry.SouthGeorgiaandtheSouthSandwichIslands;
            }
            if (countryCode.Equals("SS")) {
                return NPCountry.SouthSudan;
            }
            if (countryCode.Equals("ES")) {
                return NPCountry.Spain;
            }
            if (countryCode.Equals("LK")) {
                return NPCountry.SriLanka;
            }
            if (countryCode.Equals("SD")) {
                return NPCountry.Sudan;
            }
            if (countryCode.Equals("SR")) {
                return NPCountry.Suriname;
            }
            if (countryCode.Equals("SJ")) {
                return NPCountry.SvalbardandJanMayen;
            }
            if (countryCode.Equals("SZ")) {
                return NPCountry.Swaziland;
            }
            if (countryCode.Equals("SE")) {
                return NPCountry.Sweden;
            }
            if (countryCode.Equals("CH")) {
                return NPCountry.Switzerland;
            }
            if (countryCode.Equals("SY")) {
                return NPCountry.SyrianArabRepublic;
            }
            if (countryCode.Equals("TW")) {
                return NPCountry.Taiwan;
            }
            if (countryCode.Equals("TJ")) {
                return NPCountry.Tajikistan;
            }
            if (countryCode.Equals("TZ")) {
                return NPCountry.Tanzania;
            }
            if (countryCode.Equals("TH")) {
                return NPCountry.Thailand;
            }
            if (countryCode.Equals("TL")) {
                return NPCountry.TimorLeste;
            }
            if (countryCode.Equals("TG")) {
                return NPCountry.Togo;
            }
            if (countryCode.Equals("TK")) {
                return NPCountry.Tokelau;
            }
            if (countryCode.Equals("TO")) {
                return NPCountry.Tonga;
            }
            if (countryCode.Equals("TT")) {
                return NPCountry.TrinidadandTobago;
            }
            if (countryCode.Equals("TN")) {
                return NPCountry.Tunisia;
            }
            if (countryCode.Equals("TR")) {
                return NPCountry.Turkey;
            }
            if (countryCode.Equals("TM")) {
                return NPCountry.Turkmenistan;
            }
            if (countryCode.Equals("TC")) {
                return NPCountry.TurksandCaicosIslands;
            }
            if (countryCode.Equals("TV")) {
                return NPCountry.Tuvalu;
            }
            if (countryCode.Equals("UG")) {
                return NPCountry.Uganda;
            }
            if (countryCode.Equals("UA")) {
                return NPCountry.Ukraine;
            }
            if (countryCode.Equals("AE")) {
                return NPCountry.UnitedArabEmirates;
            }
            // "GB" is the only string that yields UnitedKingdomofGreatBritainandNorthernIreland.
            // Any other spelling for it reaches the final return and gives ETC.
            if (countryCode.Equals("GB")) {
                return NPCountry.UnitedKingdomofGreatBritainandNorthernIreland;
            }
            if (countryCode.Equals("UM")) {
                return NPCountry.UnitedStatesMinorOutlyingIslands;
            }
            // "US" yields UnitedStatesofAmerica. Being near the end of the chain, it is found only
            // after more than 230 failed comparisons.
            if (countryCode.Equals("US")) {
                return NPCountry.UnitedStatesofAmerica;
            }
            if (countryCode.Equals("UY")) {
                return NPCountry.Uruguay;
            }
            if (countryCode.Equals("UZ")) {
                return NPCountry.Uzbekistan;
            }
            if (countryCode.Equals("VU")) {
                return NPCountry.Vanuatu;
            }
            if (countryCode.Equals("VE")) {
                return NPCountry.Venezuela;
            }
            if (countryCode.Equals("VN")) {
                return NPCountry.VietNam;
            }
            if (countryCode.Equals("VG")) {
                return NPCountry.BritishVirginIslands;
            }
            if (countryCode.Equals("VI")) {
                return NPCountry.UnitedStatesVirginIslands;
            }
            if (countryCode.Equals("WF")) {
                return NPCountry.WallisandFutuna;
            }
            if (countryCode.Equals("EH")) {
                return NPCountry.WesternSahara;
            }
            if (countryCode.Equals("YE")) {
                return NPCountry.Yemen;
            }
            if (countryCode.Equals("ZM")) {
                return NPCountry.Zambia;
            }
            if (countryCode.Equals("ZW")) {
                return NPCountry.Zimbabwe;
            }
            // Reached when no code matched. That includes empty strings, lowercase codes,
            // three-letter codes and anything with surrounding spaces, and all of them give ETC.
            return NPCountry.ETC;
        }

		/// <summary>
		/// Returns the number for a locale with one switch. Cases run from 0 to 152 in the same
		/// order as the NPLocale declaration, so for named locales the result equals an int cast.
		/// ETC has no case and gets -1 rather than its implicit 153. GetLocaleFromCodeNumber
		/// inverts this, returning the locale for each number from 0 to 152.
		/// </summary>
		public static int GetLocaleCodeNumber(NPLocale locale) {
            // The numbers are written out, not derived from an int cast. That keeps them fixed
            // even if NPLocale members are later reordered, though a cast would then disagree.
            switch (locale) {
				// Worked example: EN_AU, the first member, returns 0. GetLocaleFromCodeNumber(0)
				// gives EN_AU back.
				case NPLocale.EN_AU:
					return 0;
				case NPLocale.MS_BN:
					return 1;
				case NPLocale.ZH_CN:
					return 2;
				case NPLocale.EN_GU:
					return 3;
				case NPLocale.CH_GU:
					return 4;
				case NPLocale.EN_HK:
					return 5;
				case NPLocale.ZH_HK:
					return 6;
				case NPLocale.ID_ID:
					return 7;
				case NPLocale.JA_JP:
					return 8;
				case NPLocale.KO_KR:
					return 9;
				case NPLocale.EN_MO:
					return 10;
				case NPLocale.PT_MO:
					return 11;
				case NPLocale.ZH_MO:
					return 12;
				case NPLocale.MS_MY:
					return 13;
				case NPLocale.MN_MN:
					return 14;
				case NPLocale.EN_NZ:
					return 15;
				case NPLocale.MI_NZ:
					return 16;
				case NPLocale.EN_PH:
					return 17;
				case NPLocale.TL_PH:
					return 18;
				case NPLocale.MS_SG:
					return 19;
				case NPLocale.EN_SG:
					return 20;
				case NPLocale.ZH_SG:
					return 21;
				case NPLocale.SI_LK:
					return 22;
				case NPLocale.TA_LK:
					return 23;
				case NPLocale.EN_LK:
					return 24;
				case NPLocale.ZH_TW:
					return 25;
				case NPLocale.TH_TH:
					return 26;
				case NPLocale.VI_VN:
					return 27;
				case NPLocale.SQ_AL:
					return 28;
				case NPLocale.NL_BE:
					return 29;
				case NPLocale.FR_BE:
					return 30;
				case NPLocale.DE_BE:
					return 31;
				case NPLocale.EL_CY:
					return 32;
				case NPLocale.TR_CY:
					return 33;
				case NPLocale.CS_CZ:
					return 34;
				case NPLocale.DA_DK:
					return 35;
				case NPLocale.DE_DE:
					return 36;
				case NPLocale.ES_ES:
					return 37;
				case NPLocale.FR_FR:
					return 38;
				case NPLocale.IS_IS:
					return 39;
				case NPLocale.GA_IE:
					return 40;
				case NPLocale.IT_IT:
					return 41;
				case NPLocale.DE_LI:
					return 42;
				case NPLocale.DE_LU:
					return 43;
				case NPLocale.FR_LU:
					return 44;
				case NPLocale.LB_LU:
					return 45;
				case NPLocale.MK_MK:
					return 46;
				case NPLocale.HU_HU:
					return 47;
				case NPLocale.MT_MT:
					return 48;
				case NPLocale.EN_MT:
					return 49;
				case NPLocale.IT_MT:
					return 50;
				case NPLocale.RO_MD:
					return 51;
				case NPLocale.SR_ME:
					return 52;
				case NPLocale.NL_NL:
					return 53;
				case NPLocale.NO_NO:
					return 54;
				case NPLocale.DE_AT:
					return 55;
				case NPLocale.PL_PL:
					return 56;
				case NPLocale.PT_PT:
					return 57;
				case NPLocale.RU_RU:
					return 58;
				case NPLocale.DE_CH:
					return 59;
				case NPLocale.FR_CH:
					return 60;
				case NPLocale.IT_CH:
					return 61;
				case NPLocale.FI_FI:
					return 62;
				case NPLocale.SV_FI:
					return 63;
				case NPLocale.SV_SE:
					return 64;
				case NPLocale.TR_TR:
					return 65;
				case NPLocale.EN_GB:
					return 66;
				case NPLocale.EN_AI:
					return 67;
				case NPLocale.EN_AG:
					return 68;
				case NPLocale.ET_AR:
					return 69;
				case NPLocale.EN_BB:
					return 70;
				case NPLocale.EN_BZ:
					return 71;
				case NPLocale.EN_BM:
					return 72;
				case NPLocale.ET_BO:
					return 73;
				case NPLocale.PT_BR:
					return 74;
				case NPLocale.EN_VG:
					return 75;
				case NPLocale.EN_KY:
					return 76;
				case NPLocale.ET_CL:
					return 77;
				case NPLocale.ET_CO:
					return 78;
				case NPLocale.ET_CR:
					return 79;
				case NPLocale.EN_DM:
					return 80;
				case NPLocale.ET_DO:
					return 81;
				case NPLocale.ET_EC:
					return 82;
				case NPLocale.ET_SV:
					return 83;
				case NPLocale.EN_GD:
					return 84;
				case NPLocale.ET_GT:
					return 85;
				case NPLocale.EN_GY:
					return 86;
				case NPLocale.HI_GY:
					return 87;
				case NPLocale.UR_GY:
					return 88;
				case NPLocale.ET_HN:
					return 89;
				case NPLocale.EN_JM:
					return 90;
				case NPLocale.ET_MX:
					return 91;
				case NPLocale.EN_MS:
					return 92;
				case NPLocale.ET_NI:
					return 93;
				case NPLocale.ET_PA:
					return 94;
				case NPLocale.ET_PY:
					return 95;
				case NPLocale.GN_PY:
					return 96;
				case NPLocale.AY_PE:
					return 97;
				case NPLocale.ET_PE:
					return 98;
				case NPLocale.QY_PE:
					return 99;
				case NPLocale.EN_KN:
					return 100;
				case NPLocale.EN_LC:
					return 101;
				case NPLocale.EN_VC:
					return 102;
				case NPLocale.FR_VC:
					return 103;
				case NPLocale.NL_SR:
					return 104;
				case NPLocale.EN_BS:
					return 105;
				case NPLocale.EN_TT:
					return 106;
				case NPLocale.EN_TC:
					return 107;
				case NPLocale.ET_UY:
					return 108;
				case NPLocale.ET_VE:
					return 109;
				case NPLocale.EN_CA:
					return 110;
				case NPLocale.FR_CA:
					return 111;
				case NPLocale.EN_PR:
					return 112;
				case NPLocale.ET_PR:
					return 113;
				// EN_US returns 114, matching its position as the 115th member (counting from
				// zero) of NPLocale.
				case NPLocale.EN_US:
					return 114;
				case NPLocale.HY_AM:
					return 115;
				case NPLocale.AR_BH:
					return 116;
				case NPLocale.EN_BW:
					return 117;
				case NPLocale.EN_CM:
					return 118;
				case NPLocale.FR_CM:
					return 119;
				case NPLocale.FR_CI:
					return 120;
				case NPLocale.AR_EG:
					return 121;
				case NPLocale.PT_GW:
					return 122;
				case NPLocale.FR_GN:
					return 123;
				case NPLocale.ET_GQ:
					return 124;
				case NPLocale.FR_GQ:
					return 125;
				case NPLocale.HI_IN:
					return 126;
				case NPLocale.EN_IN:
					return 127;
				case NPLocale.HE_IL:
					return 128;
				case NPLocale.AR_IL:
					return 129;
				case NPLocale.AR_JO:
					return 130;
				case NPLocale.EN_KE:
					return 131;
				case NPLocale.AR_KW:
					return 132;
				case NPLocale.AR_LB:
					return 133;
				case NPLocale.FR_MG:
					return 134;
				case NPLocale.MG_MG:
					return 135;
				case NPLocale.FR_ML:
					return 136;
				case NPLocale.AR_MA:
					return 137;
				case NPLocale.EN_MU:
					return 138;
				case NPLocale.PT_MZ:
					return 139;
				case NPLocale.FR_NE:
					return 140;
				case NPLocale.EN_NG:
					return 141;
				case NPLocale.AR_OM:
					return 142;
				case NPLocale.AR_QA:
					return 143;
				case NPLocale.FR_CF:
					return 144;
				case NPLocale.SG_CF:
					return 145;
				case NPLocale.AR_SA:
					return 146;
				case NPLocale.FR_SN:
					return 147;
				case NPLocale.AF_ZA:
					return 148;
				case NPLocale.EN_ZA:
					return 149;
				case NPLocale.ZU_ZA:
					return 150;
				case NPLocale.AR_TN:
					return 151;
				// AR_AE returns 152, the highest number this method produces.
				// GetLocaleFromCodeNumber lists nothing above 152.
				case NPLocale.AR_AE:
					return 152;
				// Reached by ETC and by any int cast to NPLocale that names no member. Both return
				// -1, which GetLocaleFromCodeNumber turns back into ETC.
				default:
					return -1;
            }
        }
        /// <summary>
        /// Returns the text form of a locale: lowercase letters, an underscore, then upper-case
        /// letters, such as "en_AU". GetLocaleFromCode accepts exactly these strings, so each named
        /// locale reads back to itself. The default branch is the exception.
        /// </summary>
        public static string GetLocaleCode(NPLocale locale) {
            switch (locale) {
				// Example of the format: "en_AU". The upper-case part after the underscore is the
				// same string GetCountryCode gives for Australia, but no method in the class
				// splits or combines the two.
				case NPLocale.EN_AU:
					return "en_AU";
				case NPLocale.MS_BN:
					return "ms_BN";
				case NPLocale.ZH_CN:
					return "zh_CN";
				case NPLocale.EN_GU:
					return "en_GU";
				case NPLocale.CH_GU:
					return "ch_GU";
				case NPLocale.EN_HK:
					return "en_HK";
				case NPLocale.ZH_HK:
					return "zh_HK";
				case NPLocale.ID_ID:
					return "id_ID";
				case NPLocale.JA_JP:
					return "ja_JP";
				case NPLocale.KO_KR:
					return "ko_KR";
				case NPLocale.EN_MO:
					return "en_MO";
				case NPLocale.PT_MO:
					return "pt_MO";
				case NPLocale.ZH_MO:
					return "zh_MO";
				case NPLocale.MS_MY:
					return "ms_MY";
				case NPLocale.MN_MN:
					return "mn_MN";
				case NPLocale.EN_NZ:
					return "en_NZ";
				case NPLocale.MI_NZ:
					return "mi_NZ";
				case NPLocale.EN_PH:
					return "en_PH";
				case NPLocale.TL_PH:
					return "tl_PH";
				case NPLocale.MS_SG:
					return "ms_SG";
				case NPLocale.EN_SG:
					return "en_SG";
				case NPLocale.ZH_SG:
					return "zh_SG";
				case NPLocale.SI_LK:
					return "si_LK";
				case NPLocale.TA_LK:
					return "ta_LK";
				case NPLocale.EN_LK:
					return "en_LK";
				case NPLocale.ZH_TW:
					return "zh_TW";
				case NPLocale.TH_TH:
					return "th_TH";
				case NPLocale.VI_VN:
					return "vi_VN";
				case NPLocale.SQ_AL:
					return "sq_AL";
				case NPLocale.NL_BE:
					return "nl_BE";
				case NPLocale.FR_BE:
					return "fr_BE";
				case NPLocale.DE_BE:
					return "de_BE";
				case NPLocale.EL_CY:
					return "el_CY";
				case NPLocale.TR_CY:
					return "tr_CY";
				case NPLocale.CS_CZ:
					return "cs_CZ";
				case NPLocale.DA_DK:
					return "da_DK";
				case NPLocale.DE_DE:
					return "de_DE";
				case NPLocale.ES_ES:
					return "es_ES";
				case NPLocale.FR_FR:
					return "fr_FR";
				case NPLocale.IS_IS:
					return "is_IS";
				case NPLocale.GA_IE:
					return "ga_IE";
				case NPLocale.IT_IT:
					return "it_IT";
				case NPLocale.DE_LI:
					return "de_LI";
				case NPLocale.DE_LU:
					return "de_LU";
				case NPLocale.FR_LU:
					return "fr_LU";
				case NPLocale.LB_LU:
					return "lb_LU";
				case NPLocale.MK_MK:
					return "mk_MK";
				case NPLocale.HU_HU:
					return "hu_HU";
				case NPLocale.MT_MT:
					return "mt_MT";
				case NPLocale.EN_MT:
					return "en_MT";
				case NPLocale.IT_MT:
					return "it_MT";
				case NPLocale.RO_MD:
					return "ro_MD";
				case NPLocale.SR_ME:
					return "sr_ME";
				case NPLocale.NL_NL:
					return "nl_NL";
				case NPLocale.NO_NO:
					return "no_NO";
				case NPLocale.DE_AT:
					return "de_AT";
				case NPLocale.PL_PL:
					return "pl_PL";
				case NPLocale.PT_PT:
					return "pt_PT";
				case NPLocale.RU_RU:
					return "ru_RU";
				case NPLocale.DE_CH:
					return "de_CH";
				case NPLocale.FR_CH:
					return "fr_CH";
				case NPLocale.IT_CH:
					return "it_CH";
				case NPLocale.FI_FI:
					return "fi_FI";
				case NPLocale.SV_FI:
					return "sv_FI";
				case NPLocale.SV_SE:
					return "sv_SE";
				case NPLocale.TR_TR:
					return "tr_TR";
				case NPLocale.EN_GB:
					return "en_GB";
				case NPLocale.EN_AI:
					return "en_AI";
				case NPLocale.EN_AG:
					return "en_AG";
				case NPLocale.ET_AR:
					return "et_AR";
				case NPLocale.EN_BB:
					return "en_BB";
				case NPLocale.EN_BZ:
					return "en_BZ";
				case NPLocale.EN_BM:
					return "en_BM";
				case NPLocale.ET_BO:
					return "et_BO";
				// PT_BR gives "pt_BR". Its suffix "BR" is what GetCountryCode returns for Brazil.
				// That link exists only in the data, not in code.
				case NPLocale.PT_BR:
					return "pt_BR";
				case NPLocale.EN_VG:
					return "en_VG";
				case NPLocale.EN_KY:
					return "en_KY";
				case NPLocale.ET_CL:
					return "et_CL";
				case NPLocale.ET_CO:
					return "et_CO";
				case NPLocale.ET_CR:
					return "et_CR";
				case NPLocale.EN_DM:
					return "en_DM";
				case NPLocale.ET_DO:
					return "et_DO";
				case NPLocale.ET_EC:
					return "et_EC";
				case NPLocale.ET_SV:
					return "et_SV";
				case NPLocale.EN_GD:
					return "en_GD";
				case NPLocale.ET_GT:
					return "et_GT";
				case NPLocale.EN_GY:
					return "en_GY";
				case NPLocale.HI_GY:
					return "hi_GY";
				case NPLocale.UR_GY:
					return "ur_GY";
				case NPLocale.ET_HN:
					return "et_HN";
				case NPLocale.EN_JM:
					return "en_JM";
				case NPLocale.ET_MX:
					return "et_MX";
				case NPLocale.EN_MS:
					return "en_MS";
				case NPLocale.ET_NI:
					return "et_NI";
				case NPLocale.ET_PA:
					return "et_PA";
				case NPLocale.ET_PY:
					return "et_PY";
				case NPLocale.GN_PY:
					return "gn_PY";
				case NPLocale.AY_PE:
					return "ay_PE";
				case NPLocale.ET_PE:
					return "et_PE";
				case NPLocale.QY_PE:
					return "qy_PE";
				case NPLocale.EN_KN:
					return "en_KN";
				case NPLocale.EN_LC:
					return "en_LC";
				case NPLocale.EN_VC:
					return "en_VC";
				case NPLocale.FR_VC:
					return "fr_VC";
				case NPLocale.NL_SR:
					return "nl_SR";
				case NPLocale.EN_BS:
					return "en_BS";
				case NPLocale.EN_TT:
					return "en_TT";
				case NPLocale.EN_TC:
					return "en_TC";
				case NPLocale.ET_UY:
					return "et_UY";
				case NPLocale.ET_VE:
					return "et_VE";
				case NPLocale.EN_CA:
					return "en_CA";
				case NPLocale.FR_CA:
					return "fr_CA";
				case NPLocale.EN_PR:
					return "en_PR";
				case NPLocale.ET_PR:
					return "et_PR";
				// EN_US gives "en_US". GetLocaleFromCode accepts it only with the underscore and
				// this exact letter case.
				case NPLocale.EN_US:
					return "en_US";
				case NPLocale.HY_AM:
					return "hy_AM";
				case NPLocale.AR_BH:
					return "ar_BH";
				case NPLocale.EN_BW:
					return "en_BW";
				case NPLocale.EN_CM:
					return "en_CM";
				case NPLocale.FR_CM:
					return "fr_CM";
				case NPLocale.FR_CI:
					return "fr_CI";
				case NPLocale.AR_EG:
					return "ar_EG";
				case NPLocale.PT_GW:
					return "pt_GW";
				case NPLocale.FR_GN:
					return "fr_GN";
				case NPLocale.ET_GQ:
					return "et_GQ";
				case NPLocale.FR_GQ:
					return "fr_GQ";
				case NPLocale.HI_IN:
					return "hi_IN";
				case NPLocale.EN_IN:
					return "en_IN";
				case NPLocale.HE_IL:
					return "he_IL";
				case NPLocale.AR_IL:
					return "ar_IL";
				case NPLocale.AR_JO:
					return "ar_JO";
				case NPLocale.EN_KE:
					return "en_KE";
				case NPLocale.AR_KW:
					return "ar_KW";
				case NPLocale.AR_LB:
					return "ar_LB";
				case NPLocale.FR_MG:
					return "fr_MG";
				case NPLocale.MG_MG:
					return "mg_MG";
				case NPLocale.FR_ML:
					return "fr_ML";
				case NPLocale.AR_MA:
					return "ar_MA";
				case NPLocale.EN_MU:
					return "en_MU";
				case NPLocale.PT_MZ:
					return "pt_MZ";
				case NPLocale.FR_NE:
					return "fr_NE";
				case NPLocale.EN_NG:
					return "en_NG";
				case NPLocale.AR_OM:
					return "ar_OM";
				case NPLocale.AR_QA:
					return "ar_QA";
				case NPLocale.FR_CF:
					return "fr_CF";
				case NPLocale.SG_CF:
					return "sg_CF";
				case NPLocale.AR_SA:
					return "ar_SA";
				case NPLocale.FR_SN:
					return "fr_SN";
				case NPLocale.AF_ZA:
					return "af_ZA";
				case NPLocale.EN_ZA:
					return "en_ZA";
				case NPLocale.ZU_ZA:
					return "zu_ZA";
				case NPLocale.AR_TN:
					return "ar_TN";
				case NPLocale.AR_AE:
					return "ar_AE";
				// Reached by ETC and by any unnamed int cast to NPLocale. Both return "ko_KR", the
				// same string KO_KR gets. So GetLocaleFromCode(GetLocaleCode(NPLocale.ETC)) is
				// KO_KR, not ETC, while the numeric route through -1 does return ETC.
				default:
					return "ko_KR";
            }
        }
        
        /// <summary>
        /// Inverse of GetLocaleCodeNumber. It switches on the raw int and returns the locale for
        /// each number from 0 to 152. Everything else, including -1, 153 (ETC's own implicit value)
        /// and any negative or larger number, becomes ETC. No unnamed NPLocale value can come out.
        /// </summary>
        public static NPLocale GetLocaleFromCodeNumber(int codeNumber) {
            switch (codeNumber) {
				// Worked example: 0 returns EN_AU, and GetLocaleCodeNumber(EN_AU) gives 0 again.
				case 0:
					return NPLocale.EN_AU;
				case 1:
					return NPLocale.MS_BN;
				case 2:
					return NPLocale.ZH_CN;
				case 3:
					return NPLocale.EN_GU;
				case 4:
					return NPLocale.CH_GU;
				case 5:
					return NPLocale.EN_HK;
				case 6:
					return NPLocale.ZH_HK;
				case 7:
					return NPLocale.ID_ID;
				case 8:
					return NPLocale.JA_JP;
				case 9:
					return NPLocale.KO_KR;
				case 10:
					return NPLocale.EN_MO;
				case 11:
					return NPLocale.PT_MO;
				case 12:
					return NPLocale.ZH_MO;
				case 13:
					return NPLocale.MS_MY;
				case 14:
					return NPLocale.MN_MN;
				case 15:
					return NPLocale.EN_NZ;
				case 16:
					return NPLocale.MI_NZ;
				case 17:
					return NPLocale.EN_PH;
				case 18:
					return NPLocale.TL_PH;
				case 19:
					return NPLocale.MS_SG;
				case 20:
					return NPLocale.EN_SG;
				case 21:
					return NPLocale.ZH_SG;
				case 22:
					return NPLocale.SI_LK;
				case 23:
					return NPLocale.TA_LK;
				case 24:
					return NPLocale.EN_LK;
				case 25:
					return NPLocale.ZH_TW;
				case 26:
					return NPLocale.TH_TH;
				case 27:
					return NPLocale.VI_VN;
				case 28:
					return NPLocale.SQ_AL;
				case 29:
					return NPLocale.NL_BE;
				case 30:
					return NPLocale.FR_BE;
				case 31:
					return NPLocale.DE_BE;
				case 32:
					return NPLocale.EL_CY;
				case 33:
					return NPLocale.TR_CY;
				case 34:
					return NPLocale.CS_CZ;
				case 35:
					return NPLocale.DA_DK;
				case 36:
					return NPLocale.DE_DE;
				case 37:
					return NPLocale.ES_ES;
				case 38:
					return NPLocale.FR_FR;
				case 39:
					return NPLocale.IS_IS;
				case 40:
					return NPLocale.GA_IE;
				case 41:
					return NPLocale.IT_IT;
				case 42:
					return NPLocale.DE_LI;
				case 43:
					return NPLocale.DE_LU;
				case 44:
					return NPLocale.FR_LU;
				case 45:
					return NPLocale.LB_LU;
				case 46:
					return NPLocale.MK_MK;
				case 47:
					return NPLocale.HU_HU;
				case 48:
					return NPLocale.MT_MT;
				case 49:
					return NPLocale.EN_MT;
				case 50:
					return NPLocale.IT_MT;
				case 51:
					return NPLocale.RO_MD;
				case 52:
					return NPLocale.SR_ME;
				case 53:
					return NPLocale.NL_NL;
				case 54:
					return NPLocale.NO_NO;
				case 55:
					return NPLocale.DE_AT;
				case 56:
					return NPLocale.PL_PL;
				case 57:
					return NPLocale.PT_PT;
				case 58:
					return NPLocale.RU_RU;
				case 59:
					return NPLocale.DE_CH;
				case 60:
					return NPLocale.FR_CH;
				case 61:
					return NPLocale.IT_CH;
				case 62:
					return NPLocale.FI_FI;
				case 63:
					return NPLocale.SV_FI;
				case 64:
					return NPLocale.SV_SE;
				case 65:
					return NPLocale.TR_TR;
				case 66:
					return NPLocale.EN_GB;
				case 67:
					return NPLocale.EN_AI;
				case 68:
					return NPLocale.EN_AG;
				case 69:
					return NPLocale.ET_AR;
				case 70:
					return NPLocale.EN_BB;
				case 71:
					return NPLocale.EN_BZ;
				case 72:
					return NPLocale.EN_BM;
				case 73:
					return NPLocale.ET_BO;
				case 74:
					return NPLocale.PT_BR;
				case 75:
					return NPLocale.EN_VG;
				case 76:
					return NPLocale.EN_KY;
				case 77:
					return NPLocale.ET_CL;
				case 78:
					return NPLocale.ET_CO;
				case 79:
					return NPLocale.ET_CR;
				case 80:
					return NPLocale.EN_DM;
				case 81:
					return NPLocale.ET_DO;
				case 82:
					return NPLocale.ET_EC;
				case 83:
					return NPLocale.ET_SV;
				case 84:
					return NPLocale.EN_GD;
				case 85:
					return NPLocale.ET_GT;
				case 86:
					return NPLocale.EN_GY;
				case 87:
					return NPLocale.HI_GY;
				case 88:
					return NPLocale.UR_GY;
				case 89:
					return NPLocale.ET_HN;
				case 90:
					return NPLocale.EN_JM;
				case 91:
					return NPLocale.ET_MX;
				case 92:
					return NPLocale.EN_MS;
				case 93:
					return NPLocale.ET_NI;
				case 94:
					return NPLocale.ET_PA;
				case 95:
					return NPLocale.ET_PY;
				case 96:
					return NPLocale.GN_PY;
				case 97:
					return NPLocale.AY_PE;
				case 98:
					return NPLocale.ET_PE;
				case 99:
					return NPLocale.QY_PE;
				case 100:
					return NPLocale.EN_KN;
				case 101:
					return NPLocale.EN_LC;
				case 102:
					return NPLocale.EN_VC;
				case 103:
					return NPLocale.FR_VC;
				case 104:
					return NPLocale.NL_SR;
				case 105:
					return NPLocale.EN_BS;
				case 106:
					return NPLocale.EN_TT;
				case 107:
					return NPLocale.EN_TC;
				case 108:
					return NPLocale.ET_UY;
				case 109:
					return NPLocale.ET_VE;
				case 110:
					return NPLocale.EN_CA;
				case 111:
					return NPLocale.FR_CA;
				case 112:
					return NPLocale.EN_PR;
				case 113:
					return NPLocale.ET_PR;
				// 114 returns EN_US. Because numbers here follow declaration order, this agrees
				// with casting 114 to NPLocale as long as the enum is not reordered.
				case 114:
					return NPLocale.EN_US;
				case 115:
					return NPLocale.HY_AM;
				case 116:
					return NPLocale.AR_BH;
				case 117:
					return NPLocale.EN_BW;
				case 118:
					return NPLocale.EN_CM;
				case 119:
					return NPLocale.FR_CM;
				case 120:
					return NPLocale.FR_CI;
				case 121:
					return NPLocale.AR_EG;
				case 122:
					return NPLocale.PT_GW;
				case 123:
					return NPLocale.FR_GN;
				case 124:
					return NPLocale.ET_GQ;
				case 125:
					return NPLocale.FR_GQ;
				case 126:
					return NPLocale.HI_IN;
				case 127:
					return NPLocale.EN_IN;
				case 128:
					return NPLocale.HE_IL;
				case 129:
					return NPLocale.AR_IL;
				case 130:
					return NPLocale.AR_JO;
				case 131:
					return NPLocale.EN_KE;
				case 132:
					return NPLocale.AR_KW;
				case 133:
					return NPLocale.AR_LB;
				case 134:
					return NPLocale.FR_MG;
				case 135:
					return NPLocale.MG_MG;
				case 136:
					return NPLocale.FR_ML;
				case 137:
					return NPLocale.AR_MA;
				case 138:
					return NPLocale.EN_MU;
				case 139:
					return NPLocale.PT_MZ;
				case 140:
					return NPLocale.FR_NE;
				case 141:
					return NPLocale.EN_NG;
				case 142:
					return NPLocale.AR_OM;
				case 143:
					return NPLocale.AR_QA;
				case 144:
					return NPLocale.FR_CF;
				case 145:
					return NPLocale.SG_CF;
				case 146:
					return NPLocale.AR_SA;
				case 147:
					return NPLocale.FR_SN;
				case 148:
					return NPLocale.AF_ZA;
				case 149:
					return NPLocale.EN_ZA;
				case 150:
					return NPLocale.ZU_ZA;
				case 151:
					return NPLocale.AR_TN;
				// 152 is the last listed number. It returns AR_AE, and 153 already falls to the
				// default.
				case 152:
					return NPLocale.AR_AE;
				// Covers every number without a case, which means anything below 0 or above 152.
				// They all give ETC. This includes 153, so casting ETC to int and decoding it
				// still yields ETC.
				default:
					return NPLocale.ETC;
            }
        }

        /// <summary>
        /// Turns a locale string back into an NPLocale by testing it against each known string in
        /// turn and returning on the first match. Comparison uses String.Equals with a string
        /// argument, which is ordinal and case-sensitive. As a result, "EN_AU", "en-AU" and "en_au"
        /// all fail and yield ETC. The strings are all distinct, so order affects only how many
        /// tests run: up to 153 before falling through.
        /// </summary>
        public static NPLocale GetLocaleFromCode(string localeCode) {
            // Equals is called on localeCode itself, so a null argument throws
            // NullReferenceException instead of returning ETC. An empty string fails every test
            // and returns ETC.
            if (localeCode.Equals("en_AU")) {
                return NPLocale.EN_AU;
            }
            if (localeCode.Equals("ms_BN")) {
                return NPLocale.MS_BN;
            }
            if (localeCode.Equals("zh_CN")) {
                return NPLocale.ZH_CN;
            }
            if (localeCode.Equals("en_GU")) {
                return NPLocale.EN_GU;
            }
            if (localeCode.Equals("ch_GU")) {
                return NPLocale.CH_GU;
            }
            if (localeCode.Equals("en_HK")) {
                return NPLocale.EN_HK;
            }
            if (localeCode.Equals("zh_HK")) {
                return NPLocale.ZH_HK;
            }
            if (localeCode.Equals("id_ID")) {
                return NPLocale.ID_ID;
            }
            if (localeCode.Equals("ja_JP")) {
                return NPLocale.JA_JP;
            }
            // "ko_KR" yields KO_KR. It is also the string GetLocaleCode returns for ETC, which is
            // why that value does not come back as ETC through text.
            if (localeCode.Equals("ko_KR")) {
                return NPLocale.KO_KR;
            }
            if (localeCode.Equals("en_MO")) {
                return NPLocale.EN_MO;
            }
            if (localeCode.Equals("pt_MO")) {
                return NPLocale.PT_MO;
            }
            if (localeCode.Equals("zh_MO")) {
                return NPLocale.ZH_MO;
            }
            if (localeCode.Equals("ms_MY")) {
                return NPLocale.MS_MY;
            }
            if (localeCode.Equals("mn_MN")) {
                return NPLocale.MN_MN;
            }
            if (localeCode.Equals("en_NZ")) {
                return NPLocale.EN_NZ;
            }
            if (localeCode.Equals("mi_NZ")) {
                return NPLocale.MI_NZ;
            }
            if (localeCode.Equals("en_PH")) {
                return NPLocale.EN_PH;
            }
            if (localeCode.Equals("tl_PH")) {
                return NPLocale.TL_PH;
            }
            if (localeCode.Equals("ms_SG")) {
                return NPLocale.MS_SG;
            }
            if (localeCode.Equals("en_SG")) {
                return NPLocale.EN_SG;
            }
            if (localeCode.Equals("zh_SG")) {
                return NPLocale.ZH_SG;
            }
            if (localeCode.Equals("si_LK")) {
                return NPLocale.SI_LK;
            }
            if (localeCode.Equals("ta_LK")) {
                return NPLocale.TA_LK;
            }
            if (localeCode.Equals("en_LK")) {
                return NPLocale.EN_LK;
            }
            if (localeCode.Equals("zh_TW")) {
                return NPLocale.ZH_TW;
            }
            if (localeCode.Equals("th_TH")) {
                return NPLocale.TH_TH;
            }
            if (localeCode.Equals("vi_VN")) {
                return NPLocale.VI_VN;
            }
            if (localeCode.Equals("sq_AL")) {
                return NPLocale.SQ_AL;
            }
            if (localeCode.Equals("nl_BE")) {
                return NPLocale.NL_BE;
            }
            if (localeCode.Equals("fr_BE")) {
                return NPLocale.FR_BE;
            }
            if (localeCode.Equals("de_BE")) {
                return NPLocale.DE_BE;
            }
            if (localeCode.Equals("el_CY")) {
                return NPLocale.EL_CY;
            }
            if (localeCode.Equals("tr_CY")) {
                return NPLocale.TR_CY;
            }
            if (localeCode.Equals("cs_CZ")) {
                return NPLocale.CS_CZ;
            }
            if (localeCode.Equals("da_DK")) {
                return NPLocale.DA_DK;
            }
            if (localeCode.Equals("de_DE")) {
                return NPLocale.DE_DE;
            }
            if (localeCode.Equals("es_ES")) {
                return NPLocale.ES_ES;
            }
            if (localeCode.Equals("fr_FR")) {
                return NPLocale.FR_FR;
            }
            if (localeCode.Equals("is_IS")) {
                return NPLocale.IS_IS;
            }
            if (localeCode.Equals("ga_IE")) {
                return NPLocale.GA_IE;
            }
            if (localeCode.Equals("it_IT")) {
                return NPLocale.IT_IT;
            }
            if (localeCode.Equals("de_LI")) {
                return NPLocale.DE_LI;
            }
            if (localeCode.Equals("de_LU")) {
                return NPLocale.DE_LU;
            }
            if (localeCode.Equals("fr_LU")) {
                return NPLocale.FR_LU;
            }
            if (localeCode.Equals("lb_LU")) {
                return NPLocale.LB_LU;
            }
            if (localeCode.Equals("mk_MK")) {
                return NPLocale.MK_MK;
            }
            if (localeCode.Equals("hu_HU")) {
                return NPLocale.HU_HU;
            }
            if (localeCode.Equals("mt_MT")) {
                return NPLocale.MT_MT;
            }
            if (localeCode.Equals("en_MT")) {
                return NPLocale.EN_MT;
            }
            if (localeCode.Equals("it_MT")) {
                return NPLocale.IT_MT;
            }
            if (localeCode.Equals("ro_MD")) {
                return NPLocale.RO_MD;
            }
            if (localeCode.Equals("sr_ME")) {
                return NPLocale.SR_ME;
            }
            if (localeCode.Equals("nl_NL")) {
                return NPLocale.NL_NL;
            }
            if (localeCode.Equals("no_NO")) {
                return NPLocale.NO_NO;
            }
            if (localeCode.Equals("de_AT")) {
                return NPLocale.DE_AT;
            }
            if (localeCode.Equals("pl_PL")) {
                return NPLocale.PL_PL;
            }
            if (localeCode.Equals("pt_PT")) {
                return NPLocale.PT_PT;
            }
            if (localeCode.Equals("ru_RU")) {
                return NPLocale.RU_RU;
            }
            if (localeCode.Equals("de_CH")) {
                return NPLocale.DE_CH;
            }
            if (localeCode.Equals("fr_CH")) {
                return NPLocale.FR_CH;
            }
            if (localeCode.Equals("it_CH")) {
                return NPLocale.IT_CH;
            }
            if (localeCode.Equals("fi_FI")) {
                return NPLocale.FI_FI;
            }
            if (localeCode.Equals("sv_FI")) {
                return NPLocale.SV_FI;
            }
            if (localeCode.Equals("sv_SE")) {
                return NPLocale.SV_SE;
            }
            if (localeCode.Equals("tr_TR")) {
                return NPLocale.TR_TR;
            }
            if (localeCode.Equals("en_GB")) {
                return NPLocale.EN_GB;
            }
            if (localeCode.Equals("en_AI")) {
                return NPLocale.EN_AI;
            }
            if (localeCode.Equals("en_AG")) {
                return NPLocale.EN_AG;
            }
            if (localeCode.Equals("et_AR")) {
                return NPLocale.ET_AR;
            }
            if (localeCode.Equals("en_BB")) {
                return NPLocale.EN_BB;
            }
            if (localeCode.Equals("en_BZ")) {
                return NPLocale.EN_BZ;
            }
            if (localeCode.Equals("en_BM")) {
                return NPLocale.EN_BM;
            }
            if (localeCode.Equals("et_BO")) {
                return NPLocale.ET_BO;
            }
            // "pt_BR" yields PT_BR. The match needs the whole string, so a bare "pt" or "BR" fails
            // here and every later test.
            if (localeCode.Equals("pt_BR")) {
                return NPLocale.PT_BR;
            }
            if (localeCode.Equals("en_VG")) {
                return NPLocale.EN_VG;
            }
            if (localeCode.Equals("en_KY")) {
                return NPLocale.EN_KY;
            }
            if (localeCode.Equals("et_CL")) {
                return NPLocale.ET_CL;
            }
            if (localeCode.Equals("et_CO")) {
                return NPLocale.ET_CO;
            }
            if (localeCode.Equals("et_CR")) {
                return NPLocale.ET_CR;
            }
            if (localeCode.Equals("en_DM")) {
                return NPLocale.EN_DM;
            }
            if (localeCode.Equals("et_DO")) {
                return NPLocale.ET_DO;
            }
            if (localeCode.Equals("et_EC")) {
                return NPLocale.ET_EC;
            }
            if (localeCode.Equals("et_SV")) {
                return NPLocale.ET_SV;
            }
            if (localeCode.Equals("en_GD")) {
                return NPLocale.EN_GD;
            }
            if (localeCode.Equals("et_GT")) {
                return NPLocale.ET_GT;
            }
            if (localeCode.Equals("en_GY")) {
                return NPLocale.EN_GY;
            }
            if (localeCode.Equals("hi_GY")) {
                return NPLocale.HI_GY;
            }
            if (localeCode.Equals("ur_GY")) {
                return NPLocale.UR_GY;
            }
            if (localeCode.Equals("et_HN")) {
                return NPLocale.ET_HN;
            }
            if (localeCode.Equals("en_JM")) {
                return NPLocale.EN_JM;
            }
            if (localeCode.Equals("et_MX")) {
                return NPLocale.ET_MX;
            }
            if (localeCode.Equals("en_MS")) {
                return NPLocale.EN_MS;
            }
            if (localeCode.Equals("et_NI")) {
                return NPLocale.ET_NI;
            }
            if (localeCode.Equals("et_PA")) {
                return NPLocale.ET_PA;
            }
            if (localeCode.Equals("et_PY")) {
                return NPLocale.ET_PY;
            }
            if (localeCode.Equals("gn_PY")) {
                return NPLocale.GN_PY;
            }
            if (localeCode.Equals("ay_PE")) {
                return NPLocale.AY_PE;
            }
            if (localeCode.Equals("et_PE")) {
                return NPLocale.ET_PE;
            }
            if (localeCode.Equals("qy_PE")) {
                return NPLocale.QY_PE;
            }
            if (localeCode.Equals("en_KN")) {
                return NPLocale.EN_KN;
            }
            if (localeCode.Equals("en_LC")) {
                return NPLocale.EN_LC;
            }
            if (localeCode.Equals("en_VC")) {
                return NPLocale.EN_VC;
            }
            if (localeCode.Equals("fr_VC")) {
                return NPLocale.FR_VC;
            }
            if (localeCode.Equals("nl_SR")) {
                return NPLocale.NL_SR;
            }
            if (localeCode.Equals("en_BS")) {
                return NPLocale.EN_BS;
            }
            if (localeCode.Equals("en_TT")) {
                return NPLocale.EN_TT;
            }
            if (localeCode.Equals("en_TC")) {
                return NPLocale.EN_TC;
            }
            if (localeCode.Equals("et_UY")) {
                return NPLocale.ET_UY;
            }
            if (localeCode.Equals("et_VE")) {
                return NPLocale.ET_VE;
            }
            if (localeCode.Equals("en_CA")) {
                return NPLocale.EN_CA;
            }
            if (localeCode.Equals("fr_CA")) {
                return NPLocale.FR_CA;
            }
            if (localeCode.Equals("en_PR")) {
                return NPLocale.EN_PR;
            }
            if (localeCode.Equals("et_PR")) {
                return NPLocale.ET_PR;
            }
            // "en_US" yields EN_US after more than 110 earlier tests fail. This is the cost of the
            // linear chain for codes declared late.
            if (localeCode.Equals("en_US")) {
                return NPLocale.EN_US;
            }
            if (localeCode.Equals("hy_AM")) {
                return NPLocale.HY_AM;
            }
            if (localeCode.Equals("ar_BH")) {
                return NPLocale.AR_BH;
            }
            if (localeCode.Equals("en_BW")) {
                return NPLocale.EN_BW;
            }
            if (localeCode.Equals("en_CM")) {
                return NPLocale.EN_CM;
            }
            if (localeCode.Equals("fr_CM")) {
                return NPLocale.FR_CM;
            }
            if (localeCode.Equals("fr_CI")) {
                return NPLocale.FR_CI;
            }
            if (localeCode.Equals("ar_EG")) {
                return NPLocale.AR_EG;
            }
            if (localeCode.Equals("pt_GW")) {
                return NPLocale.PT_GW;
            }
            if (localeCode.Equals("fr_GN")) {
                return NPLocale.FR_GN;
            }
            if (localeCode.Equals("et_GQ")) {
                return NPLocale.ET_GQ;
            }
            if (localeCode.Equals("fr_GQ")) {
                return NPLocale.FR_GQ;
            }
            if (localeCode.Equals("hi_IN")) {
                return NPLocale.HI_IN;
            }
            if (localeCode.Equals("en_IN")) {
                return NPLocale.EN_IN;
            }
            if (localeCode.Equals("he_IL")) {
                return NPLocale.HE_IL;
            }
            if (localeCode.Equals("ar_IL")) {
                return NPLocale.AR_IL;
            }
            if (localeCode.Equals("ar_JO")) {
                return NPLocale.AR_JO;
            }
            if (localeCode.Equals("en_KE")) {
                return NPLocale.EN_KE;
            }
            if (localeCode.Equals("ar_KW")) {
                return NPLocale.AR_KW;
            }
            if (localeCode.Equals("ar_LB")) {
                return NPLocale.AR_LB;
            }
            if (localeCode.Equals("fr_MG")) {
                return NPLocale.FR_MG;
            }
            if (localeCode.Equals("mg_MG")) {
                return NPLocale.MG_MG;
            }
            if (localeCode.Equals("fr_ML")) {
                return NPLocale.FR_ML;
            }
            if (localeCode.Equals("ar_MA")) {
                return NPLocale.AR_MA;
            }
            if (localeCode.Equals("en_MU")) {
                return NPLocale.EN_MU;
            }
            if (localeCode.Equals("pt_MZ")) {
                return NPLocale.PT_MZ;
            }
            if (localeCode.Equals("fr_NE")) {
                return NPLocale.FR_NE;
            }
            if (localeCode.Equals("en_NG")) {
                return NPLocale.EN_NG;
            }
            if (localeCode.Equals("ar_OM")) {
                return NPLocale.AR_OM;
            }
            if (localeCode.Equals("ar_QA")) {
                return NPLocale.AR_QA;
            }
            if (localeCode.Equals("fr_CF")) {
                return NPLocale.FR_CF;
            }
            if (localeCode.Equals("sg_CF")) {
                return NPLocale.SG_CF;
            }
            if (localeCode.Equals("ar_SA")) {
                return NPLocale.AR_SA;
            }
            if (localeCode.Equals("fr_SN")) {
                return NPLocale.FR_SN;
            }
            if (localeCode.Equals("af_ZA")) {
                return NPLocale.AF_ZA;
            }
            if (localeCode.Equals("en_ZA")) {
                return NPLocale.EN_ZA;
            }
            if (localeCode.Equals("zu_ZA")) {
                return NPLocale.ZU_ZA;
            }
            if (localeCode.Equals("ar_TN")) {
                return NPLocale.AR_TN;
            }
            // "ar_AE" is the last string tested. A miss here leaves only the ETC return.
            if (localeCode.Equals("ar_AE")) {
                return NPLocale.AR_AE;
            }
            // Reached when no string matched: wrong letter case, hyphen instead of underscore,
            // extra spaces, unlisted locales, or empty input. All give ETC.
            return NPLocale.ETC;
        }
    }
}
