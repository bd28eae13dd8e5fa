/*
 * Returns fixed texts from methods rather than from consts. These are web addresses built from the
 * ServiceUrl application setting, an HTTP header name and form field names, and error texts in
 * pairs. They also include temporary folder names for the converter, the control names and
 * captions of the progress form, and a long run of resource keys. Only the three address methods
 * read configuration, and they do so on every call; all the others return literals. Because each
 * text comes from a method call, callers get it at run time instead of having it compiled into
 * them.
 */
namespace ResourceText
{
    /// <summary>
    /// Texts and names used by the converter progress form, the web-service client, the temporary
    /// folders of the converter, and the resource keys of Localization.ResourceStrings.
    /// </summary>
    public static partial class Resources2
    {
        // Web service: addresses under the ServiceUrl setting, header and form field names
        public static string GetLoginURL()
        {
            // AppSettings returns null for a missing key, and null concatenates as empty, so the
            // address is only complete when ServiceUrl is set and ends in "/"; a base ending
            // ".../" gives ".../api/login".
            return System.Configuration.ConfigurationManager.AppSettings["ServiceUrl"] + "api/login";
        }

        public static string Getsoundpack_collection_api()
        {
            // This follows the same pattern as the login address; nothing is cached in this class,
            // so each call sees the current setting.
            return System.Configuration.ConfigurationManager.AppSettings["ServiceUrl"] + "api/soundpacks/collection";
        }

        public static string GetDLCURL()
        {
            // Unlike the other two addresses, this one ends in "/", which leaves the last path
            // segment for whatever the caller appends.
            return System.Configuration.ConfigurationManager.AppSettings["ServiceUrl"] + "api/soundpacks/download/";
        }

        public static string GetApiKeyString()
        {
            // HTTP header names compare without regard to case, so a header written as "x-api-key"
            // names the same header.
            return "X-Api-Key";
        }

        public static string GetUsername()
        {
            return "username";
        }

        public static string GetPassword()
        {
            return "password";
        }

        /// <summary>
        /// The four error pairs share one shape: every text ends in ": ", so an appended exception
        /// message reads, e.g., "The download failed: " + message.
        /// </summary>
        public static string GetError1Log()
        {
            return "HTTP error while downloading a sound pack: ";
        }

        public static string GetError1()
        {
            return "The download failed: ";
        }

        public static string GetError2Log()
        {
            // Going by their texts, pair 2 concerns saving to disk rather than the transfer.
            return "File error while saving a sound pack: ";
        }

        public static string GetError2()
        {
            return "Could not save the download: ";
        }

        public static string GetError3Log()
        {
            // Going by their texts, pairs 3 and 4 concern the login: pair 3 the request itself,
            // pair 4 the reading of its response.
            return "HTTP error during login: ";
        }

        public static string GetError3()
        {
            return "The login request failed: ";
        }

        public static string GetError4Log()
        {
            return "Could not read the login response: ";
        }

        public static string GetError4()
        {
            return "The login response was not valid: ";
        }

        // Converter: temporary folders and backups
        public static string GetTempContentFolderName()
        {
            // This has the same text as the folder name inside GPP_STRINGS.GLOBALS_FOLDER_PREFIX,
            // but without any separator. All four folder names here are bare segments, so
            // Path.Combine can join them on any platform.
            return "SoundManager";
        }

        public static string GetTempContentFolder()
        {
            return "Temp";
        }

        public static string GetFallbackContentFolderName()
        {
            // The fallback pair ("SoundManagerTemp", "Converter") differs from the main pair
            // ("SoundManager", "Temp"), so the two give different paths when joined the same way.
            return "SoundManagerTemp";
        }

        public static string GetFallbackContentFolder()
        {
            return "Converter";
        }

        public static string GetTempFolderError()
        {
            return "Could not create a temporary folder for the conversion.";
        }

        public static string GetError0()
        {
            // This has the same text as GPP_STRINGS.MSG_ERROR, but the two are separate values, so
            // editing one leaves the other unchanged.
            return "Error";
        }

        public static string GetModelBackup()
        {
            return "_";
        }

        // Converter progress form
        public static string GetConverting()
        {
            // GetConverting, GetDotsLabelText and GetFormTitle all return "Converting", and
            // GetFile and GetFileNameLabelText both return "File: ". Each is a separate literal,
            // so changing one does not change the others.
            return "Converting";
        }

        public static string GetFile()
        {
            return "File: ";
        }

        public static string GetFileNumber()
        {
            // GetFileNumber and GetFileNumberOf frame two counts: "File " + 3 + " of " + 10 gives
            // "File 3 of 10".
            return "File ";
        }

        public static string GetFileNumberOf()
        {
            return " of ";
        }

        public static string GetProgressBarName()
        {
            // Control names are identifiers rather than captions, so a lookup by name, such as
            // Controls.Find, must use this exact text.
            return "pbProgress";
        }

        public static string GetFontName()
        {
            // If no font of this family is installed, System.Drawing substitutes another family
            // rather than failing.
            return "Calibri";
        }

        public static string GetTitleLabelName()
        {
            return "LTitle";
        }

        public static string GetTitleLabelText()
        {
            return "Converting Sound Files";
        }

        public static string GetDotsLabelName()
        {
            return "LDots";
        }

        public static string GetDotsLabelText()
        {
            return "Converting";
        }

        public static string GetFileNameLabelName()
        {
            return "LFileName";
        }

        public static string GetFileNameLabelText()
        {
            return "File: ";
        }

        public static string GetSubLabelName()
        {
            return "LAuthorSub";
        }

        public static string GetSubLabelText()
        {
            // This starting text has the same shape that GetFileNumber and GetFileNumberOf build,
            // with both counts at zero.
            return "File 0 of 0";
        }

        public static string GetIconResourceName()
        {
            // "$this.Icon" is the resource key under which the WinForms designer stores a form's
            // icon, read back with ComponentResourceManager.GetObject.
            return "$this.Icon";
        }

        public static string GetFormName()
        {
            // GetFormName gives the form's Name property; GetFormTitle gives its caption.
            return "ConverterProgress";
        }

        public static string GetFormTitle()
        {
            return "Converting";
        }

        // Localization.ResourceStrings: the AppContext switch of its key mode, the separator of that mode, and the resource keys
        public static string hx()
        {
            // The switch name must match, character for character, the name under which the switch
            // is set, for example through AppContext.SetSwitch or the runtime configuration.
            return "Localization.UseResourceKeys";
        }

        public static string hK()
        {
            // This is two characters, a comma and then a space; text split on the comma alone
            // would leave a leading space on each part after the first.
            return ", ";
        }

        public static string Ry()
        {
            // From here on, each method returns one key made of "LocalizedText" and a three-digit
            // number. The number rises by one per method in declaration order, from 001 here to
            // 228 in tI.
            return "LocalizedText001";
        }

        public static string RZ()
        {
            // The keys are zero-padded, so ordinal order matches numeric order: "LocalizedText009"
            // sorts before "LocalizedText010", whereas an unpadded "LocalizedText10" would sort
            // before "LocalizedText9".
            return "LocalizedText002";
        }

        public static string Rz()
        {
            return "LocalizedText003";
        }

        /// <summary>
        /// From rA on, names go uppercase then lowercase for each letter A to Z. The number is base
        /// + 2 × letter index, plus 1 for the lowercase name, with base 4 for this r block: rA
        /// gives 004 and ra gives 005.
        /// </summary>
        public static string rA()
        {
            return "LocalizedText004";
        }

        /// <summary>
        /// ra and rA differ only in case; C# treats them as separate members, but any lookup of
        /// members by name that ignores case cannot tell them apart.
        /// </summary>
        public static string ra()
        {
            return "LocalizedText005";
        }

        public static string rB()
        {
            return "LocalizedText006";
        }

        public static string rb()
        {
            return "LocalizedText007";
        }

        public static string rC()
        {
            return "LocalizedText008";
        }

        public static string rc()
        {
            return "LocalizedText009";
        }

        public static string rD()
        {
            // String literals are interned, so every call returns the same string instance for its
            // key, and both == and Equals compare by content.
            return "LocalizedText010";
        }

        public static string rd()
        {
            return "LocalizedText011";
        }

        public static string rE()
        {
            return "LocalizedText012";
        }

        public static string re()
        {
            return "LocalizedText013";
        }

        public static string rF()
        {
            return "LocalizedText014";
        }

        public static string rf()
        {
            return "LocalizedText015";
        }

        public static string rG()
        {
            return "LocalizedText016";
        }

        /// <summary>
        /// Worked example: g has index 6, so rg = 4 + 2 × 6 + 1 = 017.
        /// </summary>
        public static string rg()
        {
            return "LocalizedText017";
        }

        public static string rH()
        {
            return "LocalizedText018";
        }

        public static string rh()
        {
            return "LocalizedText019";
        }

        public static string rI()
        {
            return "LocalizedText020";
        }

        public static string ri()
        {
            return "LocalizedText021";
        }

        public static string rJ()
        {
            return "LocalizedText022";
        }

        public static string rj()
        {
            return "LocalizedText023";
        }

        public static string rK()
        {
            return "LocalizedText024";
        }

        public static string rk()
        {
            return "LocalizedText025";
        }

        public static string rL()
        {
            return "LocalizedText026";
        }

        /// <summary>
        /// In many fonts, rl (lowercase L, key 027) looks like rI (capital I, key 020), so check
        /// which one a caller uses.
        /// </summary>
        public static string rl()
        {
            return "LocalizedText027";
        }

        /// <summary>
        /// M has index 12, so rM = 4 + 24 = 028.
        /// </summary>
        public static string rM()
        {
            return "LocalizedText028";
        }

        public static string rm()
        {
            return "LocalizedText029";
        }

        public static string rN()
        {
            return "LocalizedText030";
        }

        public static string rn()
        {
            return "LocalizedText031";
        }

        public static string rO()
        {
            return "LocalizedText032";
        }

        public static string ro()
        {
            return "LocalizedText033";
        }

        public static string rP()
        {
            return "LocalizedText034";
        }

        public static string rp()
        {
            return "LocalizedText035";
        }

        public static string rQ()
        {
            return "LocalizedText036";
        }

        public static string rq()
        {
            return "LocalizedText037";
        }

        public static string rR()
        {
            return "LocalizedText038";
        }

        public static string rr()
        {
            return "LocalizedText039";
        }

        public static string rS()
        {
            return "LocalizedText040";
        }

        public static string rs()
        {
            return "LocalizedText041";
        }

        public static string rT()
        {
            return "LocalizedText042";
        }

        public static string rt()
        {
            return "LocalizedText043";
        }

        public static string rU()
        {
            return "LocalizedText044";
        }

        public static string ru()
        {
            return "LocalizedText045";
        }

        public static string rV()
        {
            return "LocalizedText046";
        }

        public static string rv()
        {
            return "LocalizedText047";
        }

        public static string rW()
        {
            return "LocalizedText048";
        }

        public static string rw()
        {
            return "LocalizedText049";
        }

        /// <summary>
        /// X has index 23, so rX = 4 + 46 = 050.
        /// </summary>
        public static string rX()
        {
            return "LocalizedText050";
        }

        public static string rx()
        {
            return "LocalizedText051";
        }

        public static string rY()
        {
            return "LocalizedText052";
        }

        public static string ry()
        {
            return "LocalizedText053";
        }

        public static string rZ()
        {
            return "LocalizedText054";
        }

        /// <summary>
        /// rz ends the r block at 4 + 2 × 25 + 1 = 055.
        /// </summary>
        public static string rz()
        {
            return "LocalizedText055";
        }

        /// <summary>
        /// The S block starts at base 56, right after 055, so SA returns 056 and Sa returns 057.
        /// </summary>
        public static string SA()
        {
            return "LocalizedText056";
        }

        public static string Sa()
        {
            return "LocalizedText057";
        }

        public static string SB()
        {
            return "LocalizedText058";
        }

        public static string Sb()
        {
            return "LocalizedText059";
        }

        public static string SC()
        {
            return "LocalizedText060";
        }

        public static string Sc()
        {
            return "LocalizedText061";
        }

        public static string SD()
        {
            return "LocalizedText062";
        }

        public static string Sd()
        {
            return "LocalizedText063";
        }

        public static string SE()
        {
            return "LocalizedText064";
        }

        public static string Se()
        {
            return "LocalizedText065";
        }

        public static string SF()
        {
            return "LocalizedText066";
        }

        public static string Sf()
        {
            return "LocalizedText067";
        }

        public static string SG()
        {
            return "LocalizedText068";
        }

        /// <summary>
        /// Sg = 56 + 12 + 1 = 069.
        /// </summary>
        public static string Sg()
        {
            return "LocalizedText069";
        }

        public static string SH()
        {
            return "LocalizedText070";
        }

        public static string Sh()
        {
            return "LocalizedText071";
        }

        public static string SI()
        {
            return "LocalizedText072";
        }

        public static string Si()
        {
            return "LocalizedText073";
        }

        public static string SJ()
        {
            return "LocalizedText074";
        }

        public static string Sj()
        {
            return "LocalizedText075";
        }

        public static string SK()
        {
            return "LocalizedText076";
        }

        public static string Sk()
        {
            return "LocalizedText077";
        }

        public static string SL()
        {
            return "LocalizedText078";
        }

        /// <summary>
        /// Like rl and rI, Sl (lowercase L, 079) and SI (capital I, 072) look alike but return
        /// different keys.
        /// </summary>
        public static string Sl()
        {
            return "LocalizedText079";
        }

        /// <summary>
        /// SM = 56 + 2 × 12 = 080, by the same rule as the r block.
        /// </summary>
        public static string SM()
        {
            return "LocalizedText080";
        }

        public static string Sm()
        {
            return "LocalizedText081";
        }

        public static string SN()
        {
            return "LocalizedText082";
        }

        public static string Sn()
        {
            return "LocalizedText083";
        }

        public static string SO()
        {
            return "LocalizedText084";
        }

        public static string So()
        {
            return "LocalizedText085";
        }

        public static string SP()
        {
            return "LocalizedText086";
        }

        public static string Sp()
        {
            return "LocalizedText087";
        }

        public static string SQ()
        {
            return "LocalizedText088";
        }

        public static string Sq()
        {
            return "LocalizedText089";
        }

        /// <summary>
        /// R has index 17, so SR = 56 + 34 = 090.
        /// </summary>
        public static string SR()
        {
            return "LocalizedText090";
        }

        public static string Sr()
        {
            return "LocalizedText091";
        }

        public static string SS()
        {
            return "LocalizedText092";
        }

        public static string Ss()
        {
            return "LocalizedText093";
        }

        public static string ST()
        {
            return "LocalizedText094";
        }

        public static string St()
        {
            return "LocalizedText095";
        }

        public static string SU()
        {
            return "LocalizedText096";
        }

        public static string Su()
        {
            return "LocalizedText097";
        }

        public static string SV()
        {
            return "LocalizedText098";
        }

        public static string Sv()
        {
            return "LocalizedText099";
        }

        public static string SW()
        {
            return "LocalizedText100";
        }

        public static string Sw()
        {
            return "LocalizedText101";
        }

        public static string SX()
        {
            return "LocalizedText102";
        }

        public static string Sx()
        {
            return "LocalizedText103";
        }

        public static string SY()
        {
            return "LocalizedText104";
        }

        public static string Sy()
        {
            return "LocalizedText105";
        }

        public static string SZ()
        {
            return "LocalizedText106";
        }

        /// <summary>
        /// Sz closes the S block at 56 + 51 = 107.
        /// </summary>
        public static string Sz()
        {
            return "LocalizedText107";
        }

        /// <summary>
        /// The lowercase s block starts at base 108. sA and SA differ only in the case of the first
        /// letter and return different keys: 108 and 056.
        /// </summary>
        public static string sA()
        {
            return "LocalizedText108";
        }

        public static string sa()
        {
            return "LocalizedText109";
        }

        public static string sB()
        {
            return "LocalizedText110";
        }

        public static string sb()
        {
            return "LocalizedText111";
        }

        public static string sC()
        {
            return "LocalizedText112";
        }

        public static string sc()
        {
            return "LocalizedText113";
        }

        public static string sD()
        {
            return "LocalizedText114";
        }

        public static string sd()
        {
            return "LocalizedText115";
        }

        public static string sE()
        {
            return "LocalizedText116";
        }

        public static string se()
        {
            return "LocalizedText117";
        }

        public static string sF()
        {
            return "LocalizedText118";
        }

        public static string sf()
        {
            return "LocalizedText119";
        }

        public static string sG()
        {
            return "LocalizedText120";
        }

        /// <summary>
        /// sg = 108 + 12 + 1 = 121.
        /// </summary>
        public static string sg()
        {
            return "LocalizedText121";
        }

        public static string sH()
        {
            return "LocalizedText122";
        }

        public static string sh()
        {
            return "LocalizedText123";
        }

        public static string sI()
        {
            return "LocalizedText124";
        }

        public static string si()
        {
            return "LocalizedText125";
        }

        public static string sJ()
        {
            return "LocalizedText126";
        }

        public static string sj()
        {
            return "LocalizedText127";
        }

        public static string sK()
        {
            return "LocalizedText128";
        }

        public static string sk()
        {
            return "LocalizedText129";
        }

        public static string sL()
        {
            return "LocalizedText130";
        }

        public static string sl()
        {
            return "LocalizedText131";
        }

        /// <summary>
        /// sM = 108 + 24 = 132, exactly 52 more than SM, since each letter block holds 52 methods.
        /// </summary>
        public static string sM()
        {
            return "LocalizedText132";
        }

        public static string sm()
        {
            return "LocalizedText133";
        }

        public static string sN()
        {
            return "LocalizedText134";
        }

        public static string sn()
        {
            return "LocalizedText135";
        }

        public static string sO()
        {
            return "LocalizedText136";
        }

        public static string so()
        {
            return "LocalizedText137";
        }

        public static string sP()
        {
            return "LocalizedText138";
        }

        public static string sp()
        {
            return "LocalizedText139";
        }

        public static string sQ()
        {
            return "LocalizedText140";
        }

        public static string sq()
        {
            return "LocalizedText141";
        }

        public static string sR()
        {
            return "LocalizedText142";
        }

        public static string sr()
        {
            return "LocalizedText143";
        }

        /// <summary>
        /// S has index 18, so sS = 108 + 36 = 144.
        /// </summary>
        public static string sS()
        {
            return "LocalizedText144";
        }

        public static string ss()
        {
            return "LocalizedText145";
        }

        public static string sT()
        {
            return "LocalizedText146";
        }

        public static string st()
        {
            return "LocalizedText147";
        }

        public static string sU()
        {
            return "LocalizedText148";
        }

        public static string su()
        {
            return "LocalizedText149";
        }

        public static string sV()
        {
            return "LocalizedText150";
        }

        public static string sv()
        {
            return "LocalizedText151";
        }

        public static string sW()
        {
            return "LocalizedText152";
        }

        public static string sw()
        {
            return "LocalizedText153";
        }

        public static string sX()
        {
            return "LocalizedText154";
        }

        public static string sx()
        {
            return "LocalizedText155";
        }

        public static string sY()
        {
            return "LocalizedText156";
        }

        public static string sy()
        {
            return "LocalizedText157";
        }

        public static string sZ()
        {
            return "LocalizedText158";
        }

        /// <summary>
        /// sz = 108 + 51 = 159, the last key of the s block.
        /// </summary>
        public static string sz()
        {
            return "LocalizedText159";
        }

        /// <summary>
        /// The T block starts at base 160: TA returns 160 and Ta returns 161.
        /// </summary>
        public static string TA()
        {
            return "LocalizedText160";
        }

        public static string Ta()
        {
            return "LocalizedText161";
        }

        public static string TB()
        {
            return "LocalizedText162";
        }

        public static string Tb()
        {
            return "LocalizedText163";
        }

        public static string TC()
        {
            return "LocalizedText164";
        }

        public static string Tc()
        {
            return "LocalizedText165";
        }

        public static string TD()
        {
            return "LocalizedText166";
        }

        public static string Td()
        {
            return "LocalizedText167";
        }

        public static string TE()
        {
            return "LocalizedText168";
        }

        public static string Te()
        {
            return "LocalizedText169";
        }

        /// <summary>
        /// F has index 5, so TF = 160 + 10 = 170.
        /// </summary>
        public static string TF()
        {
            return "LocalizedText170";
        }

        public static string Tf()
        {
            return "LocalizedText171";
        }

        public static string TG()
        {
            return "LocalizedText172";
        }

        public static string Tg()
        {
            return "LocalizedText173";
        }

        public static string TH()
        {
            return "LocalizedText174";
        }

        public static string Th()
        {
            return "LocalizedText175";
        }

        public static string TI()
        {
            return "LocalizedText176";
        }

        public static string Ti()
        {
            return "LocalizedText177";
        }

        public static string TJ()
        {
            return "LocalizedText178";
        }

        public static string Tj()
        {
            return "LocalizedText179";
        }

        public static string TK()
        {
            return "LocalizedText180";
        }

        public static string Tk()
        {
            return "LocalizedText181";
        }

        public static string TL()
        {
            return "LocalizedText182";
        }

        /// <summary>
        /// Tl (lowercase L, 183) and TI (capital I, 176) are easy to confuse when reading.
        /// </summary>
        public static string Tl()
        {
            return "LocalizedText183";
        }

        /// <summary>
        /// TM = 160 + 24 = 184.
        /// </summary>
        public static string TM()
        {
            return "LocalizedText184";
        }

        public static string Tm()
        {
            return "LocalizedText185";
        }

        public static string TN()
        {
            return "LocalizedText186";
        }

        public static string Tn()
        {
            return "LocalizedText187";
        }

        public static string TO()
        {
            return "LocalizedText188";
        }

        /// <summary>
        /// O has index 14, so To = 160 + 28 + 1 = 189.
        /// </summary>
        public static string To()
        {
            return "LocalizedText189";
        }

        public static string TP()
        {
            return "LocalizedText190";
        }

        public static string Tp()
        {
            return "LocalizedText191";
        }

        public static string TQ()
        {
            return "LocalizedText192";
        }

        public static string Tq()
        {
            return "LocalizedText193";
        }

        public static string TR()
        {
            return "LocalizedText194";
        }

        public static string Tr()
        {
            return "LocalizedText195";
        }

        public static string TS()
        {
            return "LocalizedText196";
        }

        public static string Ts()
        {
            return "LocalizedText197";
        }

        public static string TT()
        {
            return "LocalizedText198";
        }

        public static string Tt()
        {
            return "LocalizedText199";
        }

        /// <summary>
        /// U has index 20, so TU = 160 + 40 = 200.
        /// </summary>
        public static string TU()
        {
            return "LocalizedText200";
        }

        public static string Tu()
        {
            return "LocalizedText201";
        }

        public static string TV()
        {
            return "LocalizedText202";
        }

        public static string Tv()
        {
            return "LocalizedText203";
        }

        public static string TW()
        {
            return "LocalizedText204";
        }

        public static string Tw()
        {
            return "LocalizedText205";
        }

        public static string TX()
        {
            return "LocalizedText206";
        }

        public static string Tx()
        {
            return "LocalizedText207";
        }

        public static string TY()
        {
            return "LocalizedText208";
        }

        public static string Ty()
        {
            return "LocalizedText209";
        }

        public static string TZ()
        {
            return "LocalizedText210";
        }

        /// <summary>
        /// Tz = 160 + 51 = 211 closes the T block.
        /// </summary>
        public static string Tz()
        {
            return "LocalizedText211";
        }

        /// <summary>
        /// The t block starts at base 212 and runs only as far as I: tA returns 212 and ta returns
        /// 213.
        /// </summary>
        public static string tA()
        {
            return "LocalizedText212";
        }

        public static string ta()
        {
            return "LocalizedText213";
        }

        public static string tB()
        {
            return "LocalizedText214";
        }

        public static string tb()
        {
            return "LocalizedText215";
        }

        public static string tC()
        {
            return "LocalizedText216";
        }

        public static string tc()
        {
            return "LocalizedText217";
        }

        public static string tD()
        {
            return "LocalizedText218";
        }

        public static string td()
        {
            return "LocalizedText219";
        }

        public static string tE()
        {
            return "LocalizedText220";
        }

        public static string te()
        {
            return "LocalizedText221";
        }

        /// <summary>
        /// tF = 212 + 10 = 222.
        /// </summary>
        public static string tF()
        {
            return "LocalizedText222";
        }

        public static string tf()
        {
            return "LocalizedText223";
        }

        public static string tG()
        {
            return "LocalizedText224";
        }

        public static string tg()
        {
            return "LocalizedText225";
        }

        public static string tH()
        {
            return "LocalizedText226";
        }

        public static string th()
        {
            return "LocalizedText227";
        }

        public static string tI()
        {
            // tI is the last key, 212 + 2 × 8 = 228; three digits leave room up to 999 while
            // keeping the padding that preserves sort order.
            return "LocalizedText228";
        }
    }
}
