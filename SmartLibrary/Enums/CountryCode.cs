/*
 * Maps 250 two-letter country and territory names to enum values and attaches display metadata to
 * each one through attributes. Every member carries a DescriptionAttribute with a readable name,
 * an ExtendedDescription string (mostly a plus sign followed by digits) and a GenericBool flag.
 * All members except AQ also carry an EnumIcon string. No member is given an explicit value, so
 * values follow declaration order from 0 for AD to 249 for ZW. Attribute arguments are stored as
 * metadata on each enum field and read back by reflection, so they never change a member's number
 * or its ToString text.
 */
using System.ComponentModel;

namespace SmartLibrary.Enums
{
    /// <summary>
    /// No base type is declared, so the underlying type is int and default(CountryCode) is 0, which
    /// is AD. Any field or array slot of this type that is never assigned therefore reads as AD.
    /// Casting an int such as 300 to CountryCode compiles and runs without error even though no
    /// member has that value. Enum.IsDefined returns false for such a value, so integers read from
    /// storage or input are only known to be members after that test.
    /// </summary>
    public enum CountryCode
    {
        /// <summary>
        /// AD is value 0 because it is declared first and nothing assigns numbers. Inserting a
        /// member above any existing one raises the value of every later member by one. An integer
        /// saved before such an insert would then decode to a different country. Enum.Parse and
        /// ToString work on member names rather than positions, so stored names survive the same
        /// change.
        /// </summary>
        [EnumIcon("")]
        [Description("Andorra")]
        [ExtendedDescription("+376")]
        [GenericBool(true)]
        AD, //Andorra

        /// <summary>
        /// AE holds value 1. Its EnumIcon argument is a bare file name with a "CFL" prefix and a
        /// ".png" suffix, a pattern many later members repeat. The attribute stores the string
        /// exactly as written, with no folder or path attached.
        /// </summary>
        [EnumIcon("CFLUAE.png")]
        [Description("United Arab Emirates")]
        [ExtendedDescription("+971")]
        [GenericBool(true)]
        AE, //United Arab Emirates

        /// <summary>
        /// ExtendedDescription strings are not a fixed width. Here it is three characters, "+93";
        /// elsewhere it is "+1" (two), "+376" (four) or "+1809" (five). Code that slices these
        /// strings by position has to measure each one rather than assume a length.
        /// </summary>
        [EnumIcon("")]
        [Description("Afghanistan")]
        [ExtendedDescription("+93")]
        [GenericBool(true)]
        AF, //Afghanistan

        /// <summary>
        /// "+1" is shared by many members, including AG, AI, AS, BB, BM, BS, CA and US. Mapping
        /// that string back to a member therefore cannot give a single answer. A search that stops
        /// at the first match in declaration order lands on AG (value 3), not on US (value 232).
        /// </summary>
        [EnumIcon("")]
        [Description("Antigua and Barbuda")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        AG, //Antigua and Barbuda

        [EnumIcon("")]
        [Description("Anguilla")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        AI, //Anguilla

        [EnumIcon("")]
        [Description("Albania")]
        [ExtendedDescription("+355")]
        [GenericBool(true)]
        AL, //Albania

        [EnumIcon("")]
        [Description("Armenia")]
        [ExtendedDescription("+374")]
        [GenericBool(true)]
        AM, //Armenia

        /// <summary>
        /// Counting from AD as 0 gives AE 1, AF 2, AG 3, AI 4, AL 5, AM 6, and this member AO 7.
        /// The next member, AQ, is therefore 8.
        /// </summary>
        [EnumIcon("CFLANGOLA.png")]
        [Description("Angola")]
        [ExtendedDescription("+244")]
        [GenericBool(true)]
        AO, //Angola

        /// <summary>
        /// AQ is the only member declared without an EnumIcon attribute. A reflection lookup such
        /// as GetCustomAttribute for that attribute type on this field returns null instead of an
        /// attribute instance. Code reading icons must handle both a missing attribute here and the
        /// empty strings many other members pass. Its ExtendedDescription "+672" is also used by
        /// NF.
        /// </summary>
        [Description("Antarctica")]
        [ExtendedDescription("+672")]
        [GenericBool(true)]
        AQ, //Antarctica

        [EnumIcon("")]
        [Description("Argentina")]
        [ExtendedDescription("+54")]
        [GenericBool(true)]
        AR, //Argentina

        [EnumIcon("")]
        [Description("American Samoa")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        AS, //American Samoa

        [EnumIcon("")]
        [Description("Austria")]
        [ExtendedDescription("+43")]
        [GenericBool(true)]
        AT, //Austria

        /// <summary>
        /// AU is value 12. It shares "+61" with CC (value 38) and CX (value 53). Ordering those
        /// three members by value puts AU first.
        /// </summary>
        [EnumIcon("CFLAUSTRALIA.png")]
        [Description("Australia")]
        [ExtendedDescription("+61")]
        [GenericBool(true)]
        AU, //Australia

        [EnumIcon("")]
        [Description("Aruba")]
        [ExtendedDescription("+297")]
        [GenericBool(true)]
        AW, //Aruba

        /// <summary>
        /// AX is value 14 and shares "+358" with FI (value 69). Its Description begins with a
        /// non-ASCII letter. Under ordinal string comparison, 'Å' (U+00C5) is greater than 'Z'
        /// (U+005A), so a list of descriptions sorted ordinally places this name after "Zimbabwe".
        /// Culture-aware comparison can place it near the start instead.
        /// </summary>
        [EnumIcon("")]
        [Description("Åland Islands")]
        [ExtendedDescription("+358")]
        [GenericBool(true)]
        AX, //Åland Islands

        [EnumIcon("")]
        [Description("Azerbaijan")]
        [ExtendedDescription("+994")]
        [GenericBool(true)]
        AZ, //Azerbaijan

        /// <summary>
        /// BA is value 16, which equals the number of A members declared above it. Each member's
        /// value is simply the count of members that come before it.
        /// </summary>
        [EnumIcon("")]
        [Description("Bosnia and Herzegovina")]
        [ExtendedDescription("+387")]
        [GenericBool(true)]
        BA, //Bosnia and Herzegovina

        [EnumIcon("")]
        [Description("Barbados")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        BB, //Barbados

        [EnumIcon("")]
        [Description("Bangladesh")]
        [ExtendedDescription("+880")]
        [GenericBool(true)]
        BD, //Bangladesh

        [EnumIcon("")]
        [Description("Belgium")]
        [ExtendedDescription("+32")]
        [GenericBool(true)]
        BE, //Belgium

        [EnumIcon("CFLBURKINAFASO.png")]
        [Description("Burkina Faso")]
        [ExtendedDescription("+226")]
        [GenericBool(true)]
        BF, //Burkina Faso

        [EnumIcon("")]
        [Description("Bulgaria")]
        [ExtendedDescription("+359")]
        [GenericBool(true)]
        BG, //Bulgaria

        [EnumIcon("")]
        [Description("Bahrain")]
        [ExtendedDescription("+973")]
        [GenericBool(true)]
        BH, //Bahrain

        [EnumIcon("CFLBURUNDI.png")]
        [Description("Burundi")]
        [ExtendedDescription("+257")]
        [GenericBool(true)]
        BI, //Burundi

        [EnumIcon("CFLBENIN.png")]
        [Description("Benin")]
        [ExtendedDescription("+229")]
        [GenericBool(true)]
        BJ, //Benin

        /// <summary>
        /// Shares "+590" with GP and MF. Like AX and CW, its Description contains an accented
        /// letter that .NET keeps as a UTF-16 character. The file therefore has to be saved and
        /// compiled in an encoding that preserves it.
        /// </summary>
        [EnumIcon("")]
        [Description("Saint Barthélemy")]
        [ExtendedDescription("+590")]
        [GenericBool(true)]
        BL, //Saint Barthélemy

        [EnumIcon("")]
        [Description("Bermuda")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        BM, //Bermuda

        [EnumIcon("")]
        [Description("Brunei Darussalam")]
        [ExtendedDescription("+673")]
        [GenericBool(true)]
        BN, //Brunei Darussalam

        [EnumIcon("")]
        [Description("Bolivia (Plurinational State of)")]
        [ExtendedDescription("+591")]
        [GenericBool(true)]
        BO, //Bolivia (Plurinational State of)

        /// <summary>
        /// Shares "+599" with CW and SX. The Description contains a comma. Joining descriptions
        /// with commas and splitting them again would break this name into separate pieces; PS has
        /// the same trait.
        /// </summary>
        [EnumIcon("")]
        [Description("Bonaire, Sint Eustatius and Saba")]
        [ExtendedDescription("+599")]
        [GenericBool(true)]
        BQ, //Bonaire, Sint Eustatius and Saba

        /// <summary>
        /// The EnumIcon argument follows a "Language…" naming pattern instead of the "CFL…" one, as
        /// do CN, ES, FR, GB, IT, MX, MZ, NC, RE, TH, YT and ZA. The string is kept exactly as
        /// written.
        /// </summary>
        [EnumIcon("LanguageBrazil")]
        [Description("Brazil")]
        [ExtendedDescription("+55")]
        [GenericBool(true)]
        BR, //Brazil

        [EnumIcon("")]
        [Description("Bahamas")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        BS, //Bahamas

        [EnumIcon("")]
        [Description("Bhutan")]
        [ExtendedDescription("+975")]
        [GenericBool(true)]
        BT, //Bhutan

        /// <summary>
        /// Shares "+47" with NO and SJ. Of the three, BV has the lowest value, so it comes first in
        /// any value-ordered listing.
        /// </summary>
        [EnumIcon("")]
        [Description("Bouvet Island")]
        [ExtendedDescription("+47")]
        [GenericBool(true)]
        BV, //Bouvet Island

        [EnumIcon("CFLBOTSWANA.png")]
        [Description("Botswana")]
        [ExtendedDescription("+267")]
        [GenericBool(true)]
        BW, //Botswana

        [EnumIcon("")]
        [Description("Belarus")]
        [ExtendedDescription("+375")]
        [GenericBool(true)]
        BY, //Belarus

        [EnumIcon("")]
        [Description("Belize")]
        [ExtendedDescription("+501")]
        [GenericBool(true)]
        BZ, //Belize

        /// <summary>
        /// CA is value 37, the first C member, since 21 B members follow the 16 A members. It is
        /// one of the many members carrying "+1".
        /// </summary>
        [EnumIcon("")]
        [Description("Canada")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        CA, //Canada

        [EnumIcon("")]
        [Description("Cocos (Keeling) Islands")]
        [ExtendedDescription("+61")]
        [GenericBool(true)]
        CC, //Cocos (Keeling) Islands

        [EnumIcon("CFLDRC.png")]
        [Description("Democratic Republic of the Congo")]
        [ExtendedDescription("+243")]
        [GenericBool(true)]
        CD, //Democratic Republic of the Congo

        [EnumIcon("")]
        [Description("Central African Republic")]
        [ExtendedDescription("+236")]
        [GenericBool(true)]
        CF, //Central African Republic

        [EnumIcon("")]
        [Description("Republic of the Congo")]
        [ExtendedDescription("+242")]
        [GenericBool(true)]
        CG, //Republic of the Congo

        [EnumIcon("")]
        [Description("Switzerland")]
        [ExtendedDescription("+41")]
        [GenericBool(true)]
        CH, //Switzerland

        [EnumIcon("CFLIVORYCOAST.png")]
        [Description("Ivory Coast")]
        [ExtendedDescription("+225")]
        [GenericBool(true)]
        CI, //Ivory Coast

        /// <summary>
        /// CK and MH have an ExtendedDescription with neither a plus sign nor digits. Code that
        /// takes a substring after the first character, or parses a number from this string, has to
        /// allow for a zero-length value on these two members.
        /// </summary>
        [EnumIcon("")]
        [Description("Cook Islands")]
        [ExtendedDescription("")]
        [GenericBool(true)]
        CK, //Cook Islands

        [EnumIcon("CFLCHILE.png")]
        [Description("Chile")]
        [ExtendedDescription("+56")]
        [GenericBool(true)]
        CL, //Chile

        [EnumIcon("CFLCAMEROON.png")]
        [Description("Cameroon")]
        [ExtendedDescription("+237")]
        [GenericBool(true)]
        CM, //Cameroon

        /// <summary>
        /// CN is value 47. Its EnumIcon string uses the "Language…" naming pattern.
        /// </summary>
        [EnumIcon("LanguageChinese.png")]
        [Description("China")]
        [ExtendedDescription("+86")]
        [GenericBool(true)]
        CN, //China

        [EnumIcon("CFLCOLOMBIA.png")]
        [Description("Colombia")]
        [ExtendedDescription("+57")]
        [GenericBool(true)]
        CO, //Colombia   

        [EnumIcon("CFLCOSTARICA.png")]
        [Description("Costa Rica")]
        [ExtendedDescription("+506")]
        [GenericBool(true)]
        CR, //Costa Rica

        [EnumIcon("")]
        [Description("Cuba")]
        [ExtendedDescription("+53")]
        [GenericBool(true)]
        CU, //Cuba

        [EnumIcon("CFLCAPEVERDE.png")]
        [Description("Cape Verde")]
        [ExtendedDescription("+238")]
        [GenericBool(true)]
        CV, //Cape Verde

        /// <summary>
        /// Shares "+599" with BQ and SX. Its Description ends in a non-ASCII letter, which affects
        /// ordinal sorting just as described for AX.
        /// </summary>
        [EnumIcon("")]
        [Description("Curaçao")]
        [ExtendedDescription("+599")]
        [GenericBool(true)]
        CW, //Curaçao

        [EnumIcon("")]
        [Description("Christmas Island")]
        [ExtendedDescription("+61")]
        [GenericBool(true)]
        CX, //Christmas Island

        [EnumIcon("")]
        [Description("Cyprus")]
        [ExtendedDescription("+357")]
        [GenericBool(true)]
        CY, //Cyprus

        [EnumIcon("")]
        [Description("Czech Republic")]
        [ExtendedDescription("+420")]
        [GenericBool(true)]
        CZ, //Czech Republic

        /// <summary>
        /// DE is value 56. The 19 C members run from CA at 37 to CZ at 55, so the D members start
        /// here.
        /// </summary>
        [EnumIcon("")]
        [Description("Germany")]
        [ExtendedDescription("+49")]
        [GenericBool(true)]
        DE, //Germany

        [EnumIcon("")]
        [Description("Djibouti")]
        [ExtendedDescription("+253")]
        [GenericBool(true)]
        DJ, //Djibouti

        [EnumIcon("")]
        [Description("Denmark")]
        [ExtendedDescription("+45")]
        [GenericBool(true)]
        DK, //Denmark

        [EnumIcon("")]
        [Description("Dominica")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        DM, //Dominica

        /// <summary>
        /// The ExtendedDescription is "+1809", not "+1". An exact string match on "+1" does not
        /// include this member, while a StartsWith("+1") test does. JM behaves the same way with
        /// "+1876".
        /// </summary>
        [EnumIcon("CFLDOMINICANREPUBLIC.png")]
        [Description("Dominican Republic")]
        [ExtendedDescription("+1809")]
        [GenericBool(true)]
        DO, //Dominican Republic

        [EnumIcon("")]
        [Description("Algeria")]
        [ExtendedDescription("+213")]
        [GenericBool(true)]
        DZ, //Algeria

        [EnumIcon("CFLECUADOR.png")]
        [Description("Ecuador")]
        [ExtendedDescription("+593")]
        [GenericBool(true)]
        EC, //Ecuador

        [EnumIcon("")]
        [Description("Estonia")]
        [ExtendedDescription("+372")]
        [GenericBool(true)]
        EE, //Estonia

        [EnumIcon("CFLEGYPT.png")]
        [Description("Egypt")]
        [ExtendedDescription("+20")]
        [GenericBool(true)]
        EG, //Egypt

        /// <summary>
        /// Shares "+212" with MA. EH is value 65 and MA is value 136, so EH is found first in
        /// declaration order.
        /// </summary>
        [EnumIcon("")]
        [Description("Western Sahara")]
        [ExtendedDescription("+212")]
        [GenericBool(true)]
        EH, //Western Sahara

        [EnumIcon("")]
        [Description("Eritrea")]
        [ExtendedDescription("+291")]
        [GenericBool(true)]
        ER, //Eritrea

        /// <summary>
        /// ES is value 67, counting EC 62, EE 63, EG 64, EH 65, ER 66.
        /// </summary>
        [EnumIcon("LanguageSpanish.png")]
        [Description("Spain")]
        [ExtendedDescription("+34")]
        [GenericBool(true)]
        ES, //Spain

        [EnumIcon("CFLETHIOPIA.png")]
        [Description("Ethiopia")]
        [ExtendedDescription("+251")]
        [GenericBool(true)]
        ET, //Ethiopia

        /// <summary>
        /// FI is value 69 and repeats AX's "+358". FI is declared later, so lookups that keep the
        /// last match on this string get FI, and those that keep the first get AX.
        /// </summary>
        [EnumIcon("")]
        [Description("Finland")]
        [ExtendedDescription("+358")]
        [GenericBool(true)]
        FI, //Finland

        [EnumIcon("CFLFIJI.png")]
        [Description("Fiji")]
        [ExtendedDescription("+679")]
        [GenericBool(true)]
        FJ, //Fiji

        /// <summary>
        /// Shares "+500" with GS, which is declared later at value 94 minus three, that is 91.
        /// </summary>
        [EnumIcon("")]
        [Description("Falkland Islands (Malvinas)")]
        [ExtendedDescription("+500")]
        [GenericBool(true)]
        FK, //Falkland Islands (Malvinas)

        [EnumIcon("")]
        [Description("Micronesia (Federated States of)")]
        [ExtendedDescription("+691")]
        [GenericBool(true)]
        FM, //Micronesia (Federated States of)

        [EnumIcon("")]
        [Description("Faroe Islands")]
        [ExtendedDescription("+298")]
        [GenericBool(true)]
        FO, //Faroe Islands

        /// <summary>
        /// "LanguageFrench.png" is also passed by NC, RE and YT. An icon string therefore cannot be
        /// mapped back to a single member either.
        /// </summary>
        [EnumIcon("LanguageFrench.png")]
        [Description("France")]
        [ExtendedDescription("+33")]
        [GenericBool(true)]
        FR, //France

        [EnumIcon("CFLGABON.png")]
        [Description("Gabon")]
        [ExtendedDescription("+241")]
        [GenericBool(true)]
        GA, //Gabon

        /// <summary>
        /// GB is value 76 (GA is 75). It shares "+44" with GG, IM and JE. Enum.Parse accepts "GB"
        /// or "76" but throws ArgumentException for "United Kingdom". Turning a display name back
        /// into a member requires comparing against each field's DescriptionAttribute.
        /// </summary>
        [EnumIcon("LanguageEnglish.png")]
        [Description("United Kingdom")]
        [ExtendedDescription("+44")]
        [GenericBool(true)]
        GB, //United Kingdom

        [EnumIcon("")]
        [Description("Grenada")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        GD, //Grenada

        [EnumIcon("")]
        [Description("Georgia")]
        [ExtendedDescription("+995")]
        [GenericBool(true)]
        GE, //Georgia

        [EnumIcon("")]
        [Description("French Guiana")]
        [ExtendedDescription("+594")]
        [GenericBool(true)]
        GF, //French Guiana

        [EnumIcon("")]
        [Description("Guernsey")]
        [ExtendedDescription("+44")]
        [GenericBool(true)]
        GG, //Guernsey

        [EnumIcon("CFLGHANA.png")]
        [Description("Ghana")]
        [ExtendedDescription("+233")]
        [GenericBool(true)]
        GH, //Ghana

        [EnumIcon("")]
        [Description("Gibraltar")]
        [ExtendedDescription("+350")]
        [GenericBool(true)]
        GI, //Gibraltar

        [EnumIcon("")]
        [Description("Greenland")]
        [ExtendedDescription("+299")]
        [GenericBool(true)]
        GL, //Greenland

        [EnumIcon("CFLGAMBIA.png")]
        [Description("Gambia")]
        [ExtendedDescription("+220")]
        [GenericBool(true)]
        GM, //Gambia

        [EnumIcon("CFLGUINEA.png")]
        [Description("Guinea")]
        [ExtendedDescription("+224")]
        [GenericBool(true)]
        GN, //Guinea

        [EnumIcon("")]
        [Description("Guadeloupe")]
        [ExtendedDescription("+590")]
        [GenericBool(true)]
        GP, //Guadeloupe

        [EnumIcon("CFLEQUATORIALGUINEU.png")]
        [Description("Equatorial Guinea")]
        [ExtendedDescription("+240")]
        [GenericBool(true)]
        GQ, //Equatorial Guinea

        [EnumIcon("")]
        [Description("Greece")]
        [ExtendedDescription("+30")]
        [GenericBool(true)]
        GR, //Greece

        /// <summary>
        /// GS is value 91. It repeats FK's "+500", so the two cannot be told apart by that string.
        /// </summary>
        [EnumIcon("")]
        [Description("South Georgia and the South Sandwich Islands")]
        [ExtendedDescription("+500")]
        [GenericBool(true)]
        GS, //South Georgia and the South Sandwich Islands

        [EnumIcon("")]
        [Description("Guatemala")]
        [ExtendedDescription("+502")]
        [GenericBool(true)]
        GT, //Guatemala

        [EnumIcon("")]
        [Description("Guam")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        GU, //Guam

        [EnumIcon("")]
        [Description("Guinea-Bissau")]
        [ExtendedDescription("+245")]
        [GenericBool(true)]
        GW, //Guinea-Bissau

        [EnumIcon("")]
        [Description("Guyana")]
        [ExtendedDescription("+592")]
        [GenericBool(true)]
        GY, //Guyana

        /// <summary>
        /// HK is value 94, the first of the six H members, which run from 94 to 99.
        /// </summary>
        [EnumIcon("CFLHONGKONG.png")]
        [Description("Hong Kong")]
        [ExtendedDescription("+852")]
        [GenericBool(true)]
        HK, //Hong Kong

        [EnumIcon("")]
        [Description("Heard Island and McDonald Islands")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        HM, //Heard Island and McDonald Islands

        [EnumIcon("")]
        [Description("Honduras")]
        [ExtendedDescription("+504")]
        [GenericBool(true)]
        HN, //Honduras

        [EnumIcon("")]
        [Description("Croatia")]
        [ExtendedDescription("+385")]
        [GenericBool(true)]
        HR, //Croatia

        [EnumIcon("")]
        [Description("Haiti")]
        [ExtendedDescription("+509")]
        [GenericBool(true)]
        HT, //Haiti

        [EnumIcon("")]
        [Description("Hungary")]
        [ExtendedDescription("+36")]
        [GenericBool(true)]
        HU, //Hungary

        [EnumIcon("")]
        [Description("Indonesia")]
        [ExtendedDescription("+62")]
        [GenericBool(true)]
        ID, //Indonesia

        [EnumIcon("CFLIRELAND.png")]
        [Description("Ireland")]
        [ExtendedDescription("+353")]
        [GenericBool(true)]
        IE, //Ireland

        [EnumIcon("")]
        [Description("Israel")]
        [ExtendedDescription("+972")]
        [GenericBool(true)]
        IL, //Israel

        /// <summary>
        /// Repeats "+44" with GB, GG and JE. Of the four, GB has the lowest value (76), then GG,
        /// then IM, then JE.
        /// </summary>
        [EnumIcon("")]
        [Description("Isle of Man")]
        [ExtendedDescription("+44")]
        [GenericBool(true)]
        IM, //Isle of Man

        /// <summary>
        /// C# keywords are lowercase, so names such as IN, IS, AS, DO, NO and TO are ordinary
        /// identifiers here and need no @ prefix.
        /// </summary>
        [EnumIcon("CFLINDIA.png")]
        [Description("India")]
        [ExtendedDescription("+91")]
        [GenericBool(true)]
        IN, //India

        [EnumIcon("")]
        [Description("British Indian Ocean Territory")]
        [ExtendedDescription("+246")]
        [GenericBool(true)]
        IO, //British Indian Ocean Territory

        [EnumIcon("")]
        [Description("Iraq")]
        [ExtendedDescription("+964")]
        [GenericBool(true)]
        IQ, //Iraq

        [EnumIcon("")]
        [Description("Iran (Islamic Republic of)")]
        [ExtendedDescription("+98")]
        [GenericBool(true)]
        IR, //Iran (Islamic Republic of)

        [EnumIcon("")]
        [Description("Iceland")]
        [ExtendedDescription("+354")]
        [GenericBool(true)]
        IS, //Iceland

        [EnumIcon("LanguageItalian.png")]
        [Description("Italy")]
        [ExtendedDescription("+39")]
        [GenericBool(true)]
        IT, //Italy

        [EnumIcon("")]
        [Description("Jersey")]
        [ExtendedDescription("+44")]
        [GenericBool(true)]
        JE, //Jersey

        /// <summary>
        /// Carries "+1876" rather than "+1". Like DO, this member is therefore absent from an exact
        /// match on "+1".
        /// </summary>
        [EnumIcon("")]
        [Description("Jamaica")]
        [ExtendedDescription("+1876")]
        [GenericBool(true)]
        JM, //Jamaica

        [EnumIcon("")]
        [Description("Jordan")]
        [ExtendedDescription("+962")]
        [GenericBool(true)]
        JO, //Jordan

        [EnumIcon("")]
        [Description("Japan")]
        [ExtendedDescription("+81")]
        [GenericBool(true)]
        JP, //Japan

        [EnumIcon("CFLKENYA")]
        [Description("Kenya")]
        [ExtendedDescription("+254")]
        [GenericBool(true)]
        KE, //Kenya

        [EnumIcon("")]
        [Description("Kyrgyzstan")]
        [ExtendedDescription("+996")]
        [GenericBool(true)]
        KG, //Kyrgyzstan

        [EnumIcon("")]
        [Description("Cambodia")]
        [ExtendedDescription("+855")]
        [GenericBool(true)]
        KH, //Cambodia

        [EnumIcon("")]
        [Description("Kiribati")]
        [ExtendedDescription("+686")]
        [GenericBool(true)]
        KI, //Kiribati

        [EnumIcon("")]
        [Description("Comoros")]
        [ExtendedDescription("+269")]
        [GenericBool(true)]
        KM, //Comoros

        [EnumIcon("")]
        [Description("Saint Kitts and Nevis")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        KN, //Saint Kitts and Nevis

        [EnumIcon("")]
        [Description("North Korea")]
        [ExtendedDescription("+850")]
        [GenericBool(true)]
        KP, //North Korea

        [EnumIcon("")]
        [Description("South Korea")]
        [ExtendedDescription("+82")]
        [GenericBool(true)]
        KR, //South Korea

        [EnumIcon("CFLKUWAIT.png")]
        [Description("Kuwait")]
        [ExtendedDescription("+965")]
        [GenericBool(true)]
        KW, //Kuwait

        [EnumIcon("")]
        [Description("Cayman Islands")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        KY, //Cayman Islands

        /// <summary>
        /// KZ is value 124. It shares "+7" with RU (value 190), so a value-ordered search on "+7"
        /// finds KZ before RU.
        /// </summary>
        [EnumIcon("")]
        [Description("Kazakhstan")]
        [ExtendedDescription("+7")]
        [GenericBool(true)]
        KZ, //Kazakhstan

        [EnumIcon("")]
        [Description("Laos")]
        [ExtendedDescription("+856")]
        [GenericBool(true)]
        LA, //Laos

        [EnumIcon("CFLLEBANON.png")]
        [Description("Lebanon")]
        [ExtendedDescription("+961")]
        [GenericBool(true)]
        LB, //Lebanon

        [EnumIcon("")]
        [Description("Saint Lucia")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        LC, //Saint Lucia

        [EnumIcon("")]
        [Description("Liechtenstein")]
        [ExtendedDescription("+423")]
        [GenericBool(true)]
        LI, //Liechtenstein

        [EnumIcon("")]
        [Description("Sri Lanka")]
        [ExtendedDescription("+94")]
        [GenericBool(true)]
        LK, //Sri Lanka

        [EnumIcon("")]
        [Description("Liberia")]
        [ExtendedDescription("+231")]
        [GenericBool(true)]
        LR, //Liberia

        [EnumIcon("CFLLESOTHO.png")]
        [Description("Lesotho")]
        [ExtendedDescription("+266")]
        [GenericBool(true)]
        LS, //Lesotho

        [EnumIcon("")]
        [Description("Lithuania")]
        [ExtendedDescription("+370")]
        [GenericBool(true)]
        LT, //Lithuania

        [EnumIcon("")]
        [Description("Luxembourg")]
        [ExtendedDescription("+352")]
        [GenericBool(true)]
        LU, //Luxembourg

        [EnumIcon("")]
        [Description("Latvia")]
        [ExtendedDescription("+371")]
        [GenericBool(true)]
        LV, //Latvia

        [EnumIcon("CFLLIBYA.png")]
        [Description("Libya")]
        [ExtendedDescription("+218")]
        [GenericBool(true)]
        LY, //Libya

        /// <summary>
        /// MA is value 136, the first of the 23 M members, which run to MZ at 158.
        /// </summary>
        [EnumIcon("")]
        [Description("Morocco")]
        [ExtendedDescription("+212")]
        [GenericBool(true)]
        MA, //Morocco

        [EnumIcon("")]
        [Description("Monaco")]
        [ExtendedDescription("+377")]
        [GenericBool(true)]
        MC, //Monaco

        [EnumIcon("")]
        [Description("Moldova (Republic of)")]
        [ExtendedDescription("+373")]
        [GenericBool(true)]
        MD, //Moldova (Republic of)

        [EnumIcon("")]
        [Description("Montenegro")]
        [ExtendedDescription("+382")]
        [GenericBool(true)]
        ME, //Montenegro

        /// <summary>
        /// Third member carrying "+590", after BL and GP. All three share the string, so it cannot
        /// be used to tell them apart.
        /// </summary>
        [EnumIcon("")]
        [Description("Saint Martin (French part)")]
        [ExtendedDescription("+590")]
        [GenericBool(true)]
        MF, //Saint Martin (French part)

        [EnumIcon("CFLMADAGASCAR.png")]
        [Description("Madagascar")]
        [ExtendedDescription("+261")]
        [GenericBool(true)]
        MG, //Madagascar

        /// <summary>
        /// Like CK, this ExtendedDescription has no characters, so the zero-length case applies
        /// here too.
        /// </summary>
        [EnumIcon("")]
        [Description("Marshall Islands")]
        [ExtendedDescription("")]
        [GenericBool(true)]
        MH, //Marshall Islands

        [EnumIcon("")]
        [Description("Macedonia (the former Yugoslav Republic of)")]
        [ExtendedDescription("+389")]
        [GenericBool(true)]
        MK, //Macedonia (the former Yugoslav Republic of)

        [EnumIcon("CFLMALI.png")]
        [Description("Mali")]
        [ExtendedDescription("+223")]
        [GenericBool(true)]
        ML, //Mali

        [EnumIcon("")]
        [Description("Myanmar")]
        [ExtendedDescription("+95")]
        [GenericBool(true)]
        MM, //Myanmar

        [EnumIcon("")]
        [Description("Mongolia")]
        [ExtendedDescription("+976")]
        [GenericBool(true)]
        MN, //Mongolia

        [EnumIcon("")]
        [Description("Macao")]
        [ExtendedDescription("+853")]
        [GenericBool(true)]
        MO, //Macao

        [EnumIcon("")]
        [Description("Northern Mariana Islands")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        MP, //Northern Mariana Islands

        [EnumIcon("")]
        [Description("Martinique")]
        [ExtendedDescription("+596")]
        [GenericBool(true)]
        MQ, //Martinique

        [EnumIcon("CFLMAURITANIA.png")]
        [Description("Mauritania")]
        [ExtendedDescription("+222")]
        [GenericBool(true)]
        MR, //Mauritania

        [EnumIcon("")]
        [Description("Montserrat")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        MS, //Montserrat

        [EnumIcon("")]
        [Description("Malta")]
        [ExtendedDescription("+356")]
        [GenericBool(true)]
        MT, //Malta

        [EnumIcon("CFLMAURITIUS.png")]
        [Description("Mauritius")]
        [ExtendedDescription("+230")]
        [GenericBool(true)]
        MU, //Mauritius

        [EnumIcon("")]
        [Description("Maldives")]
        [ExtendedDescription("+960")]
        [GenericBool(true)]
        MV, //Maldives

        [EnumIcon("CFLMALAWI.png")]
        [Description("Malawi")]
        [ExtendedDescription("+265")]
        [GenericBool(true)]
        MW, //Malawi

        /// <summary>
        /// MX uses a "Language…" icon name. Its value is 155, counting from MA at 136.
        /// </summary>
        [EnumIcon("LanguageMexico.png")]
        [Description("Mexico")]
        [ExtendedDescription("+52")]
        [GenericBool(true)]
        MX, //Mexico   

        [EnumIcon("CFLMALAYSIA.png")]
        [Description("Malaysia")]
        [ExtendedDescription("+60")]
        [GenericBool(true)]
        MY, //Malaysia

        [EnumIcon("LanguageMozambique.png")]
        [Description("Mozambique")]
        [ExtendedDescription("+258")]
        [GenericBool(true)]
        MZ, //Mozambique

        [EnumIcon("CFLNAMIBIA.png")]
        [Description("Namibia")]
        [ExtendedDescription("+264")]
        [GenericBool(true)]
        NA, //Namibia

        [EnumIcon("LanguageFrench.png")]
        [Description("New Caledonia")]
        [ExtendedDescription("+687")]
        [GenericBool(true)]
        NC, //New Caledonia

        [EnumIcon("CFLNIGER.png")]
        [Description("Niger")]
        [ExtendedDescription("+227")]
        [GenericBool(true)]
        NE, //Niger

        [EnumIcon("")]
        [Description("Norfolk Island")]
        [ExtendedDescription("+672")]
        [GenericBool(true)]
        NF, //Norfolk Island

        [EnumIcon("")]
        [Description("Nigeria")]
        [ExtendedDescription("+234")]
        [GenericBool(true)]
        NG, //Nigeria

        [EnumIcon("CFLNICARAGUA.png")]
        [Description("Nicaragua")]
        [ExtendedDescription("+505")]
        [GenericBool(true)]
        NI, //Nicaragua

        [EnumIcon("")]
        [Description("Netherlands")]
        [ExtendedDescription("+31")]
        [GenericBool(true)]
        NL, //Netherlands

        /// <summary>
        /// NO shares "+47" with BV and SJ. The member name NO is an ordinary identifier, because C#
        /// keywords are lowercase.
        /// </summary>
        [EnumIcon("CFLNORWAY.png")]
        [Description("Norway")]
        [ExtendedDescription("+47")]
        [GenericBool(true)]
        NO, //Norway

        [EnumIcon("")]
        [Description("Nepal")]
        [ExtendedDescription("+977")]
        [GenericBool(true)]
        NP, //Nepal

        [EnumIcon("")]
        [Description("Nauru")]
        [ExtendedDescription("+674")]
        [GenericBool(true)]
        NR, //Nauru

        [EnumIcon("")]
        [Description("Niue")]
        [ExtendedDescription("+683")]
        [GenericBool(true)]
        NU, //Niue

        [EnumIcon("CFLNEWZEALAND.png")]
        [Description("New Zealand")]
        [ExtendedDescription("+64")]
        [GenericBool(true)]
        NZ, //New Zealand

        [EnumIcon("")]
        [Description("Oman")]
        [ExtendedDescription("+968")]
        [GenericBool(true)]
        OM, //Oman

        [EnumIcon("")]
        [Description("Panama")]
        [ExtendedDescription("+507")]
        [GenericBool(true)]
        PA, //Panama

        [EnumIcon("")]
        [Description("Peru")]
        [ExtendedDescription("+51")]
        [GenericBool(true)]
        PE, //Peru

        [EnumIcon("")]
        [Description("French Polynesia")]
        [ExtendedDescription("+689")]
        [GenericBool(true)]
        PF, //French Polynesia

        [EnumIcon("")]
        [Description("Papua New Guinea")]
        [ExtendedDescription("+675")]
        [GenericBool(true)]
        PG, //Papua New Guinea

        [EnumIcon("CFLPHILIPPINES.png")]
        [Description("Philippines")]
        [ExtendedDescription("+63")]
        [GenericBool(true)]
        PH, //Philippines

        [EnumIcon("CFLPAKISTAN.png")]
        [Description("Pakistan")]
        [ExtendedDescription("+92")]
        [GenericBool(true)]
        PK, //Pakistan

        [EnumIcon("")]
        [Description("Poland")]
        [ExtendedDescription("+48")]
        [GenericBool(true)]
        PL, //Poland

        [EnumIcon("")]
        [Description("Saint Pierre and Miquelon")]
        [ExtendedDescription("+508")]
        [GenericBool(true)]
        PM, //Saint Pierre and Miquelon

        /// <summary>
        /// Repeats "+64" with NZ. NZ is declared earlier, so it has the lower value.
        /// </summary>
        [EnumIcon("")]
        [Description("Pitcairn")]
        [ExtendedDescription("+64")]
        [GenericBool(true)]
        PN, //Pitcairn

        [EnumIcon("")]
        [Description("Puerto Rico")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        PR, //Puerto Rico

        /// <summary>
        /// The Description contains a comma, so the remark on BQ about comma-separated text applies
        /// here as well.
        /// </summary>
        [EnumIcon("")]
        [Description("Palestine, State of")]
        [ExtendedDescription("+970")]
        [GenericBool(true)]
        PS, //Palestine, State of

        [EnumIcon("")]
        [Description("Portugal")]
        [ExtendedDescription("+351")]
        [GenericBool(true)]
        PT, //Portugal

        [EnumIcon("")]
        [Description("Palau")]
        [ExtendedDescription("+680")]
        [GenericBool(true)]
        PW, //Palau

        [EnumIcon("")]
        [Description("Paraguay")]
        [ExtendedDescription("+595")]
        [GenericBool(true)]
        PY, //Paraguay

        [EnumIcon("")]
        [Description("Qatar")]
        [ExtendedDescription("+974")]
        [GenericBool(true)]
        QA, //Qatar

        /// <summary>
        /// RE is value 187. It shares "+262" with TF and YT, and shares "LanguageFrench.png" with
        /// FR, NC and YT. Neither attribute string alone identifies this member.
        /// </summary>
        [EnumIcon("LanguageFrench.png")]
        [Description("Reunion Island")]
        [ExtendedDescription("+262")]
        [GenericBool(true)]
        RE, //Reunion Island

        [EnumIcon("")]
        [Description("Romania")]
        [ExtendedDescription("+40")]
        [GenericBool(true)]
        RO, //Romania

        [EnumIcon("")]
        [Description("Serbia")]
        [ExtendedDescription("+381")]
        [GenericBool(true)]
        RS, //Serbia

        /// <summary>
        /// RU is the only member whose GenericBool argument is false. Filtering members on that
        /// flag being true returns every member except RU, and filtering on false returns RU alone.
        /// Its value is 190, counting RE 187, RO 188 and RS 189.
        /// </summary>
        [EnumIcon("")]
        [Description("Russian Federation")]
        [ExtendedDescription("+7")]
        [GenericBool(false)]
        RU, //Russian Federation

        [EnumIcon("CFLRWANDA.png")]
        [Description("Rwanda")]
        [ExtendedDescription("+250")]
        [GenericBool(true)]
        RW, //Rwanda

        [EnumIcon("")]
        [Description("Saudi Arabia")]
        [ExtendedDescription("+966")]
        [GenericBool(true)]
        SA, //Saudi Arabia

        [EnumIcon("")]
        [Description("Solomon Islands")]
        [ExtendedDescription("+677")]
        [GenericBool(true)]
        SB, //Solomon Islands

        [EnumIcon("CFLSEYCHELLES.png")]
        [Description("Seychelles")]
        [ExtendedDescription("+248")]
        [GenericBool(true)]
        SC, //Seychelles

        [EnumIcon("CFLSUDAN.png")]
        [Description("Sudan")]
        [ExtendedDescription("+249")]
        [GenericBool(true)]
        SD, //Sudan

        [EnumIcon("")]
        [Description("Sweden")]
        [ExtendedDescription("+46")]
        [GenericBool(true)]
        SE, //Sweden

        [EnumIcon("CFLSINGAPORE.png")]
        [Description("Singapore")]
        [ExtendedDescription("+65")]
        [GenericBool(true)]
        SG, //Singapore

        [EnumIcon("")]
        [Description("Saint Helena, Ascension and Tristan da Cunha")]
        [ExtendedDescription("+290")]
        [GenericBool(true)]
        SH, //Saint Helena, Ascension and Tristan da Cunha

        [EnumIcon("")]
        [Description("Slovenia")]
        [ExtendedDescription("+386")]
        [GenericBool(true)]
        SI, //Slovenia

        /// <summary>
        /// The last of the three members carrying "+47", after BV and NO.
        /// </summary>
        [EnumIcon("")]
        [Description("Svalbard and Jan Mayen")]
        [ExtendedDescription("+47")]
        [GenericBool(true)]
        SJ, //Svalbard and Jan Mayen

        [EnumIcon("")]
        [Description("Slovakia")]
        [ExtendedDescription("+421")]
        [GenericBool(true)]
        SK, //Slovakia

        [EnumIcon("CFLSIERRALEONE.png")]
        [Description("Sierra Leone")]
        [ExtendedDescription("+232")]
        [GenericBool(true)]
        SL, //Sierra Leone

        [EnumIcon("")]
        [Description("San Marino")]
        [ExtendedDescription("+378")]
        [GenericBool(true)]
        SM, //San Marino

        [EnumIcon("CFLSENEGAL.png")]
        [Description("Senegal")]
        [ExtendedDescription("+221")]
        [GenericBool(true)]
        SN, //Senegal

        [EnumIcon("CFLSOMALIA.png")]
        [Description("Somalia")]
        [ExtendedDescription("+252")]
        [GenericBool(true)]
        SO, //Somalia

        [EnumIcon("")]
        [Description("Suriname")]
        [ExtendedDescription("+597")]
        [GenericBool(true)]
        SR, //Suriname

        [EnumIcon("CFLSOUTHSUDAN.png")]
        [Description("South Sudan")]
        [ExtendedDescription("+211")]
        [GenericBool(true)]
        SS, //South Sudan

        [EnumIcon("")]
        [Description("Sao Tome and Principe")]
        [ExtendedDescription("+239")]
        [GenericBool(true)]
        ST, //Sao Tome and Principe

        [EnumIcon("")]
        [Description("El Salvador")]
        [ExtendedDescription("+503")]
        [GenericBool(true)]
        SV, //El Salvador

        [EnumIcon("")]
        [Description("Sint Maarten (Dutch part)")]
        [ExtendedDescription("+599")]
        [GenericBool(true)]
        SX, //Sint Maarten (Dutch part)

        [EnumIcon("")]
        [Description("Syrian Arab Republic")]
        [ExtendedDescription("+963")]
        [GenericBool(true)]
        SY, //Syrian Arab Republic

        [EnumIcon("")]
        [Description("Swaziland")]
        [ExtendedDescription("+268")]
        [GenericBool(true)]
        SZ, //Swaziland

        [EnumIcon("")]
        [Description("Turks and Caicos Islands")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        TC, //Turks and Caicos Islands

        [EnumIcon("CFLCHAD.png")]
        [Description("Chad")]
        [ExtendedDescription("+235")]
        [GenericBool(true)]
        TD, //Chad

        /// <summary>
        /// Carries "+262", the same string as RE and YT. It sits between them in value order.
        /// </summary>
        [EnumIcon("")]
        [Description("French Southern Territories")]
        [ExtendedDescription("+262")]
        [GenericBool(true)]
        TF, //French Southern Territories

        [EnumIcon("CFLTOGO.png")]
        [Description("Togo")]
        [ExtendedDescription("+228")]
        [GenericBool(true)]
        TG, //Togo

        /// <summary>
        /// TH uses "LanguageThai.png". The T members start at 213, so TH is 217.
        /// </summary>
        [EnumIcon("LanguageThai.png")]
        [Description("Thailand")]
        [ExtendedDescription("+66")]
        [GenericBool(true)]
        TH, //Thailand

        [EnumIcon("")]
        [Description("Tajikistan")]
        [ExtendedDescription("+992")]
        [GenericBool(true)]
        TJ, //Tajikistan

        [EnumIcon("")]
        [Description("Tokelau")]
        [ExtendedDescription("+690")]
        [GenericBool(true)]
        TK, //Tokelau

        [EnumIcon("")]
        [Description("East Timor")]
        [ExtendedDescription("+670")]
        [GenericBool(true)]
        TL, //East Timor

        [EnumIcon("")]
        [Description("Turkmenistan")]
        [ExtendedDescription("+993")]
        [GenericBool(true)]
        TM, //Turkmenistan

        [EnumIcon("")]
        [Description("Tunisia")]
        [ExtendedDescription("+216")]
        [GenericBool(true)]
        TN, //Tunisia

        [EnumIcon("")]
        [Description("Tonga")]
        [ExtendedDescription("+676")]
        [GenericBool(true)]
        TO, //Tonga

        [EnumIcon("CFLTURKEY.png")]
        [Description("Turkey")]
        [ExtendedDescription("+90")]
        [GenericBool(true)]
        TR, //Turkey

        [EnumIcon("")]
        [Description("Trinidad and Tobago")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        TT, //Trinidad and Tobago

        [EnumIcon("")]
        [Description("Tuvalu")]
        [ExtendedDescription("+688")]
        [GenericBool(true)]
        TV, //Tuvalu

        [EnumIcon("")]
        [Description("Taiwan, Province of China[a]")]
        [ExtendedDescription("+886")]
        [GenericBool(true)]
        TW, //Taiwan, Province of China[a]

        [EnumIcon("CFLTANZANIA.png")]
        [Description("Tanzania")]
        [ExtendedDescription("+255")]
        [GenericBool(true)]
        TZ, //Tanzania

        [EnumIcon("")]
        [Description("Ukraine")]
        [ExtendedDescription("+380")]
        [GenericBool(true)]
        UA, //Ukraine

        [EnumIcon("CFLUGANDA.png")]
        [Description("Uganda")]
        [ExtendedDescription("+256")]
        [GenericBool(true)]
        UG, //Uganda

        [EnumIcon("")]
        [Description("United States Minor Outlying Islands")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        UM, //United States Minor Outlying Islands

        /// <summary>
        /// US is value 232, counting UA 229, UG 230 and UM 231. It is one of many "+1" members, and
        /// AG reaches that string first in declaration order.
        /// </summary>
        [EnumIcon("")]
        [Description("United States of America")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        US, //United States of America

        [EnumIcon("")]
        [Description("Uruguay")]
        [ExtendedDescription("+598")]
        [GenericBool(true)]
        UY, //Uruguay

        [EnumIcon("")]
        [Description("Uzbekistan")]
        [ExtendedDescription("+998")]
        [GenericBool(true)]
        UZ, //Uzbekistan

        [EnumIcon("")]
        [Description("Vatican City Holy See")]
        [ExtendedDescription("+379")]
        [GenericBool(true)]
        VA, //Vatican City Holy See

        [EnumIcon("")]
        [Description("Saint Vincent and the Grenadines")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        VC, //Saint Vincent and the Grenadines

        [EnumIcon("")]
        [Description("Venezuela")]
        [ExtendedDescription("+58")]
        [GenericBool(true)]
        VE, //Venezuela

        [EnumIcon("")]
        [Description("Virgin Islands (British)")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        VG, //Virgin Islands (British)

        [EnumIcon("")]
        [Description("Virgin Islands (U.S.)")]
        [ExtendedDescription("+1")]
        [GenericBool(true)]
        VI, //Virgin Islands (U.S.)

        [EnumIcon("CFLVIETNAM.png")]
        [Description("Vietnam")]
        [ExtendedDescription("+84")]
        [GenericBool(true)]
        VN, //Vietnam

        [EnumIcon("CFLVANUATU.png")]
        [Description("Vanuatu")]
        [ExtendedDescription("+678")]
        [GenericBool(true)]
        VU, //Vanuatu

        [EnumIcon("")]
        [Description("Wallis and Futuna")]
        [ExtendedDescription("+681")]
        [GenericBool(true)]
        WF, //Wallis and Futuna

        [EnumIcon("")]
        [Description("Samoa")]
        [ExtendedDescription("+685")]
        [GenericBool(true)]
        WS, //Samoa

        /// <summary>
        /// XK is value 244, the only X member; the 244 members before it fill values 0 to 243.
        /// </summary>
        [EnumIcon("")]
        [Description("Kosovo")]
        [ExtendedDescription("+383")]
        [GenericBool(true)]
        XK, //Kosovo

        [EnumIcon("")]
        [Description("Yemen")]
        [ExtendedDescription("+967")]
        [GenericBool(true)]
        YE, //Yemen

        /// <summary>
        /// YT is value 246. Its icon string and its "+262" are both shared with RE.
        /// </summary>
        [EnumIcon("LanguageFrench.png")]
        [Description("Mayotte")]
        [ExtendedDescription("+262")]
        [GenericBool(true)]
        YT, //Mayotte

        /// <summary>
        /// ZA is value 247, counting from the 247 members declared before it.
        /// </summary>
        [EnumIcon("LanguageAfrikaansZulu")]
        [Description("South Africa")]
        [ExtendedDescription("+27")]
        [GenericBool(true)]
        ZA, //South Africa

        [EnumIcon("CFLZAMBIA.png")]
        [Description("Zambia")]
        [ExtendedDescription("+260")]
        [GenericBool(true)]
        ZM, //Zambia

        /// <summary>
        /// ZW is value 249, the last and highest member. Appending new members after it leaves
        /// every existing value unchanged. Enum.GetValues returns members sorted by value, which
        /// here matches both declaration order and the alphabetical order of member names.
        /// </summary>
        [EnumIcon("CFLZIMBABWE.png")]
        [Description("Zimbabwe")]
        [ExtendedDescription("+263")]
        [GenericBool(true)]
        ZW, //Zimbabwe
    }
}
