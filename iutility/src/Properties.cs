/*
 * Keeps one set of process-wide settings as public static fields, along with a static PropertyBag
 * that the loaders fill from a file path. Almost every field is a string, and each stem usually
 * appears three times: bare, with ENV and with VALUE. The logging limits and switches are ints and
 * bools. Load and LoadProperties each build a new bag, pass it a fresh Properties instance and the
 * path, and leave the bag in the shared prop field. Get, GetInt and Clear then forward to whatever
 * bag prop holds at that moment. None of the static fields is assigned anywhere in this class, so
 * all of them keep their default values until outside code writes them. A loader must run before
 * the forwarding methods, and each later load replaces the bag that earlier reads used.
 */
using System;
using System.Windows.Forms;

namespace iutility
{
    /// <summary>
    /// Class Properties
    /// </summary>
    public class Properties
    {
        /// <summary>
        /// Most settings below come in groups of three that share one stem: the bare name, the name
        /// with ENV, and the name with VALUE. A new setting added to an existing group should
        /// follow the same three-part pattern so it sits next to its siblings.
        /// </summary>
        public static string BTEXTHOJD;
        /// <summary>
        /// Each field in a trio is its own static string with no link in code to its siblings.
        /// Assigning BTEXTHOJD leaves BTEXTHOJDENV and BTEXTHOJDVALUE as they were, and all three
        /// read null until something writes them.
        /// </summary>
        public static string BTEXTHOJDENV;
        /// <summary>
        /// The field is public and static, so any code in the process can overwrite it and every
        /// reader sees the latest write. Keeping the bare, ENV and VALUE parts consistent is up to
        /// whoever assigns them.
        /// </summary>
        public static string BTEXTHOJDVALUE;
        /// <summary>
        /// BHDTEXT is a separate trio from BTEXTHOJD even though the letters overlap. Renaming or
        /// removing one trio does not touch the other, but all three of its parts must change
        /// together.
        /// </summary>
        public static string BHDTEXT;
        public static string BHDTEXTENV;
        public static string BHDTEXTVALUE;
        /// <summary>
        /// A prefix search for BCOLTXT matches far more than this trio. It also finds the BCOLTXTL
        /// trio below and all twenty-one sized fields, so use the full name with its suffix when
        /// renaming.
        /// </summary>
        public static string BCOLTXT;
        public static string BCOLTXTENV;
        public static string BCOLTXTVALUE;
        /// <summary>
        /// The L trio differs from the plain BCOLTXT trio only by the letter before the suffix.
        /// BCOLTXTLENV and BCOLTXTENV are therefore one character apart and easy to swap by mistake
        /// when editing.
        /// </summary>
        public static string BCOLTXTL;
        public static string BCOLTXTLENV;
        public static string BCOLTXTLVALUE;

        /// <summary>
        /// The text-colour settings come in seven sizes: 18, 25, 30, 35, 50, 70 and 100. Each size
        /// has a matching ENV field and VALUE field in the next two blocks, in the same order.
        /// </summary>
        public static string BCOLTXT18;
        /// <summary>
        /// Seven sizes times three parts gives twenty-one fields. A new size needs one field in
        /// each of the three blocks, at the same position in each, so that the blocks stay
        /// parallel.
        /// </summary>
        public static string BCOLTXT25;
        public static string BCOLTXT30;
        public static string BCOLTXT35;
        public static string BCOLTXT50;
        public static string BCOLTXT70;
        /// <summary>
        /// The size number goes straight before any suffix with no separator. BCOLTXT100, for
        /// example, becomes BCOLTXT100ENV and BCOLTXT100VALUE.
        /// </summary>
        public static string BCOLTXT100;

        /// <summary>
        /// This block lists the sizes in the same ascending order as the bare block, from 18 to
        /// 100. The nth ENV field here belongs to the nth bare field above, and a reordering in one
        /// block must be repeated in the others.
        /// </summary>
        public static string BCOLTXT18ENV;
        public static string BCOLTXT25ENV;
        public static string BCOLTXT30ENV;
        public static string BCOLTXT35ENV;
        public static string BCOLTXT50ENV;
        public static string BCOLTXT70ENV;
        public static string BCOLTXT100ENV;

        /// <summary>
        /// The VALUE block is the third copy of the size list. BCOLTXT18VALUE goes with
        /// BCOLTXT18ENV and BCOLTXT18 only through the shared number in its name; no code here
        /// joins them.
        /// </summary>
        public static string BCOLTXT18VALUE;
        public static string BCOLTXT25VALUE;
        public static string BCOLTXT30VALUE;
        public static string BCOLTXT35VALUE;
        public static string BCOLTXT50VALUE;
        public static string BCOLTXT70VALUE;
        public static string BCOLTXT100VALUE;

        /// <summary>
        /// Only the ENV and VALUE parts exist for these four entries; there is no bare-named field
        /// alongside them.
        /// </summary>
        public static string SysCol2875Y1ENV;
        /// <summary>
        /// Each of these entries is a pair, so Y1 to Y4 make eight fields rather than the twelve a
        /// full trio pattern would give. Code that expects a bare field for every ENV field will
        /// not find one here.
        /// </summary>
        public static string SysCol2875Y1VALUE;

        /// <summary>
        /// Y2, Y3 and Y4 keep Y1's ENV-then-VALUE order. Another entry would follow the same
        /// two-line form with the next number after Y.
        /// </summary>
        public static string SysCol2875Y2ENV;
        public static string SysCol2875Y2VALUE;

        public static string SysCol2875Y3ENV;
        public static string SysCol2875Y3VALUE;

        public static string SysCol2875Y4ENV;
        public static string SysCol2875Y4VALUE;

        /// <summary>
        /// BPROFILE uses the ordinary trio: a bare name plus ENV and VALUE siblings, all three null
        /// until assigned.
        /// </summary>
        public static string BPROFILE;
        public static string BPROFILEENV;
        public static string BPROFILEVALUE;

        /// <summary>
        /// The BTEXTSTYLE trio stands alone in the same way as BPROFILE. Its three fields are
        /// independent strings with nothing in this class deriving one from another.
        /// </summary>
        public static string BTEXTSTYLE;
        public static string BTEXTSTYLEENV;
        public static string BTEXTSTYLEVALUE;

        /// <summary>
        /// Although the name speaks of a factor, it is held as a string like the rest. Code that
        /// needs a number must parse it, and a parse call such as double.Parse throws
        /// ArgumentNullException when handed the null of an unassigned field.
        /// </summary>
        public static string BSCALEFACTOR;
        public static string BSCALEFACTORENV;
        public static string BSCALEFACTORVALUE;
        /// <summary>
        /// BLTSCALEFACTOR and BSCALEFACTOR differ only by the LT after the B. Each has its own ENV
        /// and VALUE pair, and neither value is computed from the other here.
        /// </summary>
        public static string BLTSCALEFACTOR;
        public static string BLTSCALEFACTORENV;
        public static string BLTSCALEFACTORVALUE;

        /// <summary>
        /// BLAYSTANDARD is another lone trio of strings. Any meaning such as a layer name or a flag
        /// is given by the code that reads it, not by this class.
        /// </summary>
        public static string BLAYSTANDARD;
        public static string BLAYSTANDARDENV;
        public static string BLAYSTANDARDVALUE;

        /// <summary>
        /// There are six boundary layers, one for each of the fire classes E, EW, EI, R, RE and REI
        /// that follow, plus layers for text, fire signage, escape routes and escape-route signs.
        /// Each one has a matching ENV field further down and a matching VALUE field after that.
        /// </summary>
        public static string BRAND_GRANS_E_LAGERNAMN;
        /// <summary>
        /// This list orders the classes E, EW, EI, R, RE, REI, but the BRANDKLASS blocks below are
        /// declared E, EI, EW, R, RE, REI. Pair a layer name with its class by the letters in the
        /// name, not by position in the two lists.
        /// </summary>
        public static string BRAND_GRANS_EW_LAGERNAMN;
        public static string BRAND_GRANS_EI_LAGERNAMN;
        public static string BRAND_GRANS_R_LAGERNAMN;
        public static string BRAND_GRANS_RE_LAGERNAMN;
        /// <summary>
        /// REI ends the six per-class boundary layers. The four names after it are not tied to a
        /// fire class, so a loop over the six classes should stop here.
        /// </summary>
        public static string BRAND_GRANS_REI_LAGERNAMN;
        /// <summary>
        /// Counting from BRAND_GRANS_E_LAGERNAMN, the list holds ten names: six boundary layers and
        /// four others. Each mirror list further down must carry all ten to stay aligned.
        /// </summary>
        public static string TEXT_TILL_BRAND_LAGERNAMN;
        public static string BRANDSKYLTNING_LAGERNAMN;
        /// <summary>
        /// This layer name is separate from UTRYMNINGSVAG_NAME further down. The two are
        /// independent fields and may hold different text.
        /// </summary>
        public static string UTRYMNINGSVAG_LAGERNAMN;
        /// <summary>
        /// UTRYMNINGSVAG_SKYLTAR_LAGERNAMN starts with the same UTRYMNINGSVAG_ prefix as the layer
        /// above. A prefix search for the escape-route layer therefore finds this one as well.
        /// </summary>
        public static string UTRYMNINGSVAG_SKYLTAR_LAGERNAMN;

        /// <summary>
        /// Each fire class has one block per duration: 15, 30, 45, 60, 90, 120, 180, 240 and 360.
        /// Each block has the same six settings, in the same order: name, layer colour, line
        /// colour, the layer's line type, the line's line type and line width. To add a class or a
        /// duration, add all six fields, plus the ENV and VALUE sets that mirror them.
        /// </summary>
        public static string BRANDKLASS_E15_NAME;
        /// <summary>
        /// Across the whole bare layout, six classes times nine durations times six fields gives
        /// 324 fields. The ENV and VALUE copies bring the fire-class total to 972.
        /// </summary>
        public static string BRANDKLASS_E15_LAGERFARG;
        /// <summary>
        /// Layer colour and line colour are two separate settings. A block can give its lines a
        /// colour other than its layer's, and nothing here makes one follow the other.
        /// </summary>
        public static string BRANDKLASS_E15_LINJEFARG;
        /// <summary>
        /// In every block the layer's line type comes before the line's own line type. Both names
        /// end in LINJETYP, so only the LAGERETS or LINJENS part in the middle tells them apart.
        /// </summary>
        public static string BRANDKLASS_E15_LAGERETS_LINJETYP;
        public static string BRANDKLASS_E15_LINJENS_LINJETYP;
        /// <summary>
        /// The width is a string like the other five settings. A caller that wants a number has to
        /// parse it, and a parse call such as double.Parse throws on the null of an unassigned
        /// field.
        /// </summary>
        public static string BRANDKLASS_E15_LINJENS_BREDD;

        /// <summary>
        /// Each duration block repeats the same six suffixes. Only the number after the class
        /// letters changes, so E15 becomes E30 and the suffixes stay as they are.
        /// </summary>
        public static string BRANDKLASS_E30_NAME;
        public static string BRANDKLASS_E30_LAGERFARG;
        public static string BRANDKLASS_E30_LINJEFARG;
        public static string BRANDKLASS_E30_LAGERETS_LINJETYP;
        public static string BRANDKLASS_E30_LINJENS_LINJETYP;
        public static string BRANDKLASS_E30_LINJENS_BREDD;

        public static string BRANDKLASS_E45_NAME;
        public static string BRANDKLASS_E45_LAGERFARG;
        public static string BRANDKLASS_E45_LINJEFARG;
        public static string BRANDKLASS_E45_LAGERETS_LINJETYP;
        public static string BRANDKLASS_E45_LINJENS_LINJETYP;
        public static string BRANDKLASS_E45_LINJENS_BREDD;

        public static string BRANDKLASS_E60_NAME;
        public static string BRANDKLASS_E60_LAGERFARG;
        public static string BRANDKLASS_E60_LINJEFARG;
        public static string BRANDKLASS_E60_LAGERETS_LINJETYP;
        public static string BRANDKLASS_E60_LINJENS_LINJETYP;
        public static string BRANDKLASS_E60_LINJENS_BREDD;

        /// <summary>
        /// After 60 the steps widen to 90, 120, 180, 240 and 360. The durations are not evenly
        /// spaced, so code that steps through them cannot add a fixed amount and needs the explicit
        /// list.
        /// </summary>
        public static string BRANDKLASS_E90_NAME;
        public static string BRANDKLASS_E90_LAGERFARG;
        public static string BRANDKLASS_E90_LINJEFARG;
        public static string BRANDKLASS_E90_LAGERETS_LINJETYP;
        public static string BRANDKLASS_E90_LINJENS_LINJETYP;
        public static string BRANDKLASS_E90_LINJENS_BREDD;

        public static string BRANDKLASS_E120_NAME;
        public static string BRANDKLASS_E120_LAGERFARG;
        public static string BRANDKLASS_E120_LINJEFARG;
        public static string BRANDKLASS_E120_LAGERETS_LINJETYP;
        public static string BRANDKLASS_E120_LINJENS_LINJETYP;
        public static string BRANDKLASS_E120_LINJENS_BREDD;

        public static string BRANDKLASS_E180_NAME;
        public static string BRANDKLASS_E180_LAGERFARG;
        public static string BRANDKLASS_E180_LINJEFARG;
        public static string BRANDKLASS_E180_LAGERETS_LINJETYP;
        public static string BRANDKLASS_E180_LINJENS_LINJETYP;
        public static string BRANDKLASS_E180_LINJENS_BREDD;

        public static string BRANDKLASS_E240_NAME;
        public static string BRANDKLASS_E240_LAGERFARG;
        public static string BRANDKLASS_E240_LINJEFARG;
        public static string BRANDKLASS_E240_LAGERETS_LINJETYP;
        public static string BRANDKLASS_E240_LINJENS_LINJETYP;
        public static string BRANDKLASS_E240_LINJENS_BREDD;

        /// <summary>
        /// 360 is the last duration in every class. The E group ends after nine blocks of six,
        /// which is 54 fields.
        /// </summary>
        public static string BRANDKLASS_E360_NAME;
        public static string BRANDKLASS_E360_LAGERFARG;
        public static string BRANDKLASS_E360_LINJEFARG;
        public static string BRANDKLASS_E360_LAGERETS_LINJETYP;
        public static string BRANDKLASS_E360_LINJENS_LINJETYP;
        public static string BRANDKLASS_E360_LINJENS_BREDD;




        /// <summary>
        /// The EI durations follow the same nine steps and the same six fields as E.
        /// </summary>
        public static string BRANDKLASS_EI15_NAME;
        /// <summary>
        /// EI is the second fire-class group declared here, ahead of EW, whereas the layer-name
        /// list puts EW first. Each EI block has the same six settings in the same order as E.
        /// </summary>
        public static string BRANDKLASS_EI15_LAGERFARG;
        public static string BRANDKLASS_EI15_LINJEFARG;
        public static string BRANDKLASS_EI15_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EI15_LINJENS_LINJETYP;
        public static string BRANDKLASS_EI15_LINJENS_BREDD;

        public static string BRANDKLASS_EI30_NAME;
        public static string BRANDKLASS_EI30_LAGERFARG;
        public static string BRANDKLASS_EI30_LINJEFARG;
        public static string BRANDKLASS_EI30_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EI30_LINJENS_LINJETYP;
        public static string BRANDKLASS_EI30_LINJENS_BREDD;

        public static string BRANDKLASS_EI45_NAME;
        public static string BRANDKLASS_EI45_LAGERFARG;
        public static string BRANDKLASS_EI45_LINJEFARG;
        public static string BRANDKLASS_EI45_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EI45_LINJENS_LINJETYP;
        public static string BRANDKLASS_EI45_LINJENS_BREDD;

        public static string BRANDKLASS_EI60_NAME;
        public static string BRANDKLASS_EI60_LAGERFARG;
        public static string BRANDKLASS_EI60_LINJEFARG;
        public static string BRANDKLASS_EI60_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EI60_LINJENS_LINJETYP;
        public static string BRANDKLASS_EI60_LINJENS_BREDD;

        /// <summary>
        /// Class letters and duration run together with no separator. EI90 reads as class EI with
        /// duration 90, and the shorter class E gives E90.
        /// </summary>
        public static string BRANDKLASS_EI90_NAME;
        public static string BRANDKLASS_EI90_LAGERFARG;
        public static string BRANDKLASS_EI90_LINJEFARG;
        public static string BRANDKLASS_EI90_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EI90_LINJENS_LINJETYP;
        public static string BRANDKLASS_EI90_LINJENS_BREDD;

        public static string BRANDKLASS_EI120_NAME;
        public static string BRANDKLASS_EI120_LAGERFARG;
        public static string BRANDKLASS_EI120_LINJEFARG;
        public static string BRANDKLASS_EI120_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EI120_LINJENS_LINJETYP;
        public static string BRANDKLASS_EI120_LINJENS_BREDD;

        public static string BRANDKLASS_EI180_NAME;
        public static string BRANDKLASS_EI180_LAGERFARG;
        public static string BRANDKLASS_EI180_LINJEFARG;
        public static string BRANDKLASS_EI180_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EI180_LINJENS_LINJETYP;
        public static string BRANDKLASS_EI180_LINJENS_BREDD;

        public static string BRANDKLASS_EI240_NAME;
        public static string BRANDKLASS_EI240_LAGERFARG;
        public static string BRANDKLASS_EI240_LINJEFARG;
        public static string BRANDKLASS_EI240_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EI240_LINJENS_LINJETYP;
        public static string BRANDKLASS_EI240_LINJENS_BREDD;

        /// <summary>
        /// This is the last EI block. Like E, the EI group holds 54 fields.
        /// </summary>
        public static string BRANDKLASS_EI360_NAME;
        public static string BRANDKLASS_EI360_LAGERFARG;
        public static string BRANDKLASS_EI360_LINJEFARG;
        public static string BRANDKLASS_EI360_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EI360_LINJENS_LINJETYP;
        public static string BRANDKLASS_EI360_LINJENS_BREDD;



        /// <summary>
        /// The EW blocks follow the same layout as E.
        /// </summary>
        public static string BRANDKLASS_EW15_NAME;
        /// <summary>
        /// A search for BRANDKLASS_E also matches EI and EW, since they share the E prefix. Include
        /// the duration and underscore, as in BRANDKLASS_E15_, to reach the E block alone.
        /// </summary>
        public static string BRANDKLASS_EW15_LAGERFARG;
        public static string BRANDKLASS_EW15_LINJEFARG;
        public static string BRANDKLASS_EW15_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EW15_LINJENS_LINJETYP;
        public static string BRANDKLASS_EW15_LINJENS_BREDD;

        public static string BRANDKLASS_EW30_NAME;
        public static string BRANDKLASS_EW30_LAGERFARG;
        public static string BRANDKLASS_EW30_LINJEFARG;
        public static string BRANDKLASS_EW30_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EW30_LINJENS_LINJETYP;
        public static string BRANDKLASS_EW30_LINJENS_BREDD;

        public static string BRANDKLASS_EW45_NAME;
        public static string BRANDKLASS_EW45_LAGERFARG;
        public static string BRANDKLASS_EW45_LINJEFARG;
        public static string BRANDKLASS_EW45_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EW45_LINJENS_LINJETYP;
        public static string BRANDKLASS_EW45_LINJENS_BREDD;

        public static string BRANDKLASS_EW60_NAME;
        public static string BRANDKLASS_EW60_LAGERFARG;
        public static string BRANDKLASS_EW60_LINJEFARG;
        public static string BRANDKLASS_EW60_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EW60_LINJENS_LINJETYP;
        public static string BRANDKLASS_EW60_LINJENS_BREDD;

        public static string BRANDKLASS_EW90_NAME;
        public static string BRANDKLASS_EW90_LAGERFARG;
        public static string BRANDKLASS_EW90_LINJEFARG;
        public static string BRANDKLASS_EW90_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EW90_LINJENS_LINJETYP;
        public static string BRANDKLASS_EW90_LINJENS_BREDD;

        public static string BRANDKLASS_EW120_NAME;
        public static string BRANDKLASS_EW120_LAGERFARG;
        public static string BRANDKLASS_EW120_LINJEFARG;
        public static string BRANDKLASS_EW120_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EW120_LINJENS_LINJETYP;
        public static string BRANDKLASS_EW120_LINJENS_BREDD;

        public static string BRANDKLASS_EW180_NAME;
        public static string BRANDKLASS_EW180_LAGERFARG;
        public static string BRANDKLASS_EW180_LINJEFARG;
        public static string BRANDKLASS_EW180_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EW180_LINJENS_LINJETYP;
        public static string BRANDKLASS_EW180_LINJENS_BREDD;

        public static string BRANDKLASS_EW240_NAME;
        public static string BRANDKLASS_EW240_LAGERFARG;
        public static string BRANDKLASS_EW240_LINJEFARG;
        public static string BRANDKLASS_EW240_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EW240_LINJENS_LINJETYP;
        public static string BRANDKLASS_EW240_LINJENS_BREDD;

        public static string BRANDKLASS_EW360_NAME;
        public static string BRANDKLASS_EW360_LAGERFARG;
        public static string BRANDKLASS_EW360_LINJEFARG;
        public static string BRANDKLASS_EW360_LAGERETS_LINJETYP;
        public static string BRANDKLASS_EW360_LINJENS_LINJETYP;
        public static string BRANDKLASS_EW360_LINJENS_BREDD;



        /// <summary>
        /// The R blocks follow the same layout as E.
        /// </summary>
        public static string BRANDKLASS_R15_NAME;
        /// <summary>
        /// R, RE and REI share the R prefix the same way E, EI and EW share E, so BRANDKLASS_R
        /// matches all three groups. These blocks still use the same nine durations and six
        /// settings.
        /// </summary>
        public static string BRANDKLASS_R15_LAGERFARG;
        public static string BRANDKLASS_R15_LINJEFARG;
        public static string BRANDKLASS_R15_LAGERETS_LINJETYP;
        public static string BRANDKLASS_R15_LINJENS_LINJETYP;
        public static string BRANDKLASS_R15_LINJENS_BREDD;

        public static string BRANDKLASS_R30_NAME;
        public static string BRANDKLASS_R30_LAGERFARG;
        public static string BRANDKLASS_R30_LINJEFARG;
        public static string BRANDKLASS_R30_LAGERETS_LINJETYP;
        public static string BRANDKLASS_R30_LINJENS_LINJETYP;
        public static string BRANDKLASS_R30_LINJENS_BREDD;

        public static string BRANDKLASS_R45_NAME;
        public static string BRANDKLASS_R45_LAGERFARG;
        public static string BRANDKLASS_R45_LINJEFARG;
        public static string BRANDKLASS_R45_LAGERETS_LINJETYP;
        public static string BRANDKLASS_R45_LINJENS_LINJETYP;
        public static string BRANDKLASS_R45_LINJENS_BREDD;

        public static string BRANDKLASS_R60_NAME;
        public static string BRANDKLASS_R60_LAGERFARG;
        public static string BRANDKLASS_R60_LINJEFARG;
        public static string BRANDKLASS_R60_LAGERETS_LINJETYP;
        public static string BRANDKLASS_R60_LINJENS_LINJETYP;
        public static string BRANDKLASS_R60_LINJENS_BREDD;

        public static string BRANDKLASS_R90_NAME;
        public static string BRANDKLASS_R90_LAGERFARG;
        public static string BRANDKLASS_R90_LINJEFARG;
        public static string BRANDKLASS_R90_LAGERETS_LINJETYP;
        public static string BRANDKLASS_R90_LINJENS_LINJETYP;
        public static string BRANDKLASS_R90_LINJENS_BREDD;

        public static string BRANDKLASS_R120_NAME;
        public static string BRANDKLASS_R120_LAGERFARG;
        public static string BRANDKLASS_R120_LINJEFARG;
        public static string BRANDKLASS_R120_LAGERETS_LINJETYP;
        public static string BRANDKLASS_R120_LINJENS_LINJETYP;
        public static string BRANDKLASS_R120_LINJENS_BREDD;

        public static string BRANDKLASS_R180_NAME;
        public static string BRANDKLASS_R180_LAGERFARG;
        public static string BRANDKLASS_R180_LINJEFARG;
        public static string BRANDKLASS_R180_LAGERETS_LINJETYP;
        public static string BRANDKLASS_R180_LINJENS_LINJETYP;
        public static string BRANDKLASS_R180_LINJENS_BREDD;

        public static string BRANDKLASS_R240_NAME;
        public static string BRANDKLASS_R240_LAGERFARG;
        public static string BRANDKLASS_R240_LINJEFARG;
        public static string BRANDKLASS_R240_LAGERETS_LINJETYP;
        public static string BRANDKLASS_R240_LINJENS_LINJETYP;
        public static string BRANDKLASS_R240_LINJENS_BREDD;

        public static string BRANDKLASS_R360_NAME;
        public static string BRANDKLASS_R360_LAGERFARG;
        public static string BRANDKLASS_R360_LINJEFARG;
        public static string BRANDKLASS_R360_LAGERETS_LINJETYP;
        public static string BRANDKLASS_R360_LINJENS_LINJETYP;
        public static string BRANDKLASS_R360_LINJENS_BREDD;



        /// <summary>
        /// The RE blocks follow the same layout as E.
        /// </summary>
        public static string BRANDKLASS_RE15_NAME;
        /// <summary>
        /// RE is the fifth group. A search for BRANDKLASS_RE finds both RE and REI, so use
        /// BRANDKLASS_RE15_ or a similar full prefix to reach RE alone.
        /// </summary>
        public static string BRANDKLASS_RE15_LAGERFARG;
        public static string BRANDKLASS_RE15_LINJEFARG;
        public static string BRANDKLASS_RE15_LAGERETS_LINJETYP;
        public static string BRANDKLASS_RE15_LINJENS_LINJETYP;
        public static string BRANDKLASS_RE15_LINJENS_BREDD;

        public static string BRANDKLASS_RE30_NAME;
        public static string BRANDKLASS_RE30_LAGERFARG;
        public static string BRANDKLASS_RE30_LINJEFARG;
        public static string BRANDKLASS_RE30_LAGERETS_LINJETYP;
        public static string BRANDKLASS_RE30_LINJENS_LINJETYP;
        public static string BRANDKLASS_RE30_LINJENS_BREDD;

        public static string BRANDKLASS_RE45_NAME;
        public static string BRANDKLASS_RE45_LAGERFARG;
        public static string BRANDKLASS_RE45_LINJEFARG;
        public static string BRANDKLASS_RE45_LAGERETS_LINJETYP;
        public static string BRANDKLASS_RE45_LINJENS_LINJETYP;
        public static string BRANDKLASS_RE45_LINJENS_BREDD;

        public static string BRANDKLASS_RE60_NAME;
        public static string BRANDKLASS_RE60_LAGERFARG;
        public static string BRANDKLASS_RE60_LINJEFARG;
        public static string BRANDKLASS_RE60_LAGERETS_LINJETYP;
        public static string BRANDKLASS_RE60_LINJENS_LINJETYP;
        public static string BRANDKLASS_RE60_LINJENS_BREDD;

        public static string BRANDKLASS_RE90_NAME;
        public static string BRANDKLASS_RE90_LAGERFARG;
        public static string BRANDKLASS_RE90_LINJEFARG;
        public static string BRANDKLASS_RE90_LAGERETS_LINJETYP;
        public static string BRANDKLASS_RE90_LINJENS_LINJETYP;
        public static string BRANDKLASS_RE90_LINJENS_BREDD;

        public static string BRANDKLASS_RE120_NAME;
        public static string BRANDKLASS_RE120_LAGERFARG;
        public static string BRANDKLASS_RE120_LINJEFARG;
        public static string BRANDKLASS_RE120_LAGERETS_LINJETYP;
        public static string BRANDKLASS_RE120_LINJENS_LINJETYP;
        public static string BRANDKLASS_RE120_LINJENS_BREDD;

        public static string BRANDKLASS_RE180_NAME;
        public static string BRANDKLASS_RE180_LAGERFARG;
        public static string BRANDKLASS_RE180_LINJEFARG;
        public static string BRANDKLASS_RE180_LAGERETS_LINJETYP;
        public static string BRANDKLASS_RE180_LINJENS_LINJETYP;
        public static string BRANDKLASS_RE180_LINJENS_BREDD;

        public static string BRANDKLASS_RE240_NAME;
        public static string BRANDKLASS_RE240_LAGERFARG;
        public static string BRANDKLASS_RE240_LINJEFARG;
        public static string BRANDKLASS_RE240_LAGERETS_LINJETYP;
        public static string BRANDKLASS_RE240_LINJENS_LINJETYP;
        public static string BRANDKLASS_RE240_LINJENS_BREDD;

        public static string BRANDKLASS_RE360_NAME;
        public static string BRANDKLASS_RE360_LAGERFARG;
        public static string BRANDKLASS_RE360_LINJEFARG;
        public static string BRANDKLASS_RE360_LAGERETS_LINJETYP;
        public static string BRANDKLASS_RE360_LINJENS_LINJETYP;
        public static string BRANDKLASS_RE360_LINJENS_BREDD;



        /// <summary>
        /// The REI blocks follow the same layout as E.
        /// </summary>
        public static string BRANDKLASS_REI15_NAME;
        /// <summary>
        /// REI is the sixth and last fire-class group, with the same nine durations and the same
        /// six suffixes as E.
        /// </summary>
        public static string BRANDKLASS_REI15_LAGERFARG;
        public static string BRANDKLASS_REI15_LINJEFARG;
        public static string BRANDKLASS_REI15_LAGERETS_LINJETYP;
        public static string BRANDKLASS_REI15_LINJENS_LINJETYP;
        public static string BRANDKLASS_REI15_LINJENS_BREDD;

        public static string BRANDKLASS_REI30_NAME;
        public static string BRANDKLASS_REI30_LAGERFARG;
        public static string BRANDKLASS_REI30_LINJEFARG;
        public static string BRANDKLASS_REI30_LAGERETS_LINJETYP;
        public static string BRANDKLASS_REI30_LINJENS_LINJETYP;
        public static string BRANDKLASS_REI30_LINJENS_BREDD;

        public static string BRANDKLASS_REI45_NAME;
        public static string BRANDKLASS_REI45_LAGERFARG;
        public static string BRANDKLASS_REI45_LINJEFARG;
        public static string BRANDKLASS_REI45_LAGERETS_LINJETYP;
        public static string BRANDKLASS_REI45_LINJENS_LINJETYP;
        public static string BRANDKLASS_REI45_LINJENS_BREDD;

        public static string BRANDKLASS_REI60_NAME;
        public static string BRANDKLASS_REI60_LAGERFARG;
        public static string BRANDKLASS_REI60_LINJEFARG;
        public static string BRANDKLASS_REI60_LAGERETS_LINJETYP;
        public static string BRANDKLASS_REI60_LINJENS_LINJETYP;
        public static string BRANDKLASS_REI60_LINJENS_BREDD;

        public static string BRANDKLASS_REI90_NAME;
        public static string BRANDKLASS_REI90_LAGERFARG;
        public static string BRANDKLASS_REI90_LINJEFARG;
        public static string BRANDKLASS_REI90_LAGERETS_LINJETYP;
        public static string BRANDKLASS_REI90_LINJENS_LINJETYP;
        public static string BRANDKLASS_REI90_LINJENS_BREDD;

        public static string BRANDKLASS_REI120_NAME;
        public static string BRANDKLASS_REI120_LAGERFARG;
        public static string BRANDKLASS_REI120_LINJEFARG;
        public static string BRANDKLASS_REI120_LAGERETS_LINJETYP;
        public static string BRANDKLASS_REI120_LINJENS_LINJETYP;
        public static string BRANDKLASS_REI120_LINJENS_BREDD;

        public static string BRANDKLASS_REI180_NAME;
        public static string BRANDKLASS_REI180_LAGERFARG;
        public static string BRANDKLASS_REI180_LINJEFARG;
        public static string BRANDKLASS_REI180_LAGERETS_LINJETYP;
        public static string BRANDKLASS_REI180_LINJENS_LINJETYP;
        public static string BRANDKLASS_REI180_LINJENS_BREDD;

        public static string BRANDKLASS_REI240_NAME;
        public static string BRANDKLASS_REI240_LAGERFARG;
        public static string BRANDKLASS_REI240_LINJEFARG;
        public static string BRANDKLASS_REI240_LAGERETS_LINJETYP;
        public static string BRANDKLASS_REI240_LINJENS_LINJETYP;
        public static string BRANDKLASS_REI240_LINJENS_BREDD;

        /// <summary>
        /// This is the last bare fire-class block. The fields that follow are escape-route
        /// settings, which have no class letters and no duration.
        /// </summary>
        public static string BRANDKLASS_REI360_NAME;
        public static string BRANDKLASS_REI360_LAGERFARG;
        public static string BRANDKLASS_REI360_LINJEFARG;
        public static string BRANDKLASS_REI360_LAGERETS_LINJETYP;
        public static string BRANDKLASS_REI360_LINJENS_LINJETYP;
        public static string BRANDKLASS_REI360_LINJENS_BREDD;


        /// <summary>
        /// Unlike the fire classes, the escape-route line-type fields are spelled LINETYP, not
        /// LINJETYP. A search for LINJETYP will not find them, and the ENV and VALUE fields carry
        /// the same spelling.
        /// </summary>
        public static string UTRYMNINGSVAG_NAME;
        /// <summary>
        /// The escape-route line block uses the same six suffixes as a fire-class block but appears
        /// only once. It has no duration number and no class letters in its names.
        /// </summary>
        public static string UTRYMNINGSVAG_LAGERFARG;
        public static string UTRYMNINGSVAG_LINJEFARG;
        public static string UTRYMNINGSVAG_LAGERETS_LINETYP;
        public static string UTRYMNINGSVAG_LINJENS_LINETYP;
        /// <summary>
        /// The escape-route width is a string as well. Parsing it into a number, and deciding what
        /// to do when it is null, is left to the caller.
        /// </summary>
        public static string UTRYMNINGSVAG_LINJENS_BREDD;

        /// <summary>
        /// The escape-route symbols have three settings of their own: layer colour, symbol colour
        /// and size. These are separate from the line settings above.
        /// </summary>
        public static string UTRYMNINGSVAG_SYMBOLER_LAGERFARG;
        /// <summary>
        /// The symbol colour is a different field from the symbol layer colour just above. Symbols
        /// and their layer can therefore be given different colours.
        /// </summary>
        public static string UTRYMNINGSVAG_SYMBOLER_SYMBOLFARG;
        /// <summary>
        /// The symbol size is stored as text. Turning it into a number, and handling null when it
        /// was never assigned, is up to the code that reads it.
        /// </summary>
        public static string UTRYMNINGSVAG_SYMBOLER_STORLEK;

        /// <summary>
        /// This block mirrors the layer-name list that begins with BRAND_GRANS_E_LAGERNAMN, in the
        /// same order, with ENV added to each name.
        /// </summary>
        public static string BRAND_GRANS_E_LAGERNAMNENV;
        /// <summary>
        /// The ENV layer names keep the bare list's order, with EW before EI. The nth ENV name here
        /// therefore belongs to the nth bare name above, unlike the order of the fire-class blocks.
        /// </summary>
        public static string BRAND_GRANS_EW_LAGERNAMNENV;
        public static string BRAND_GRANS_EI_LAGERNAMNENV;
        public static string BRAND_GRANS_R_LAGERNAMNENV;
        public static string BRAND_GRANS_RE_LAGERNAMNENV;
        public static string BRAND_GRANS_REI_LAGERNAMNENV;
        public static string TEXT_TILL_BRAND_LAGERNAMNENV;
        public static string BRANDSKYLTNING_LAGERNAMNENV;
        public static string UTRYMNINGSVAG_LAGERNAMNENV;
        /// <summary>
        /// Ten ENV layer names in all, matching the ten bare names one for one.
        /// </summary>
        public static string UTRYMNINGSVAG_SKYLTAR_LAGERNAMNENV;

        /// <summary>
        /// The ENV blocks repeat the fire-class layout exactly: the same classes, durations and six
        /// fields. Keep them aligned with the bare-named blocks when adding or removing entries.
        /// </summary>
        public static string BRANDKLASS_E15_NAMEENV;
        /// <summary>
        /// The ENV blocks are declared E, EI, EW, R, RE, REI, the same order as the bare fire-class
        /// blocks. Within a block the ENV suffix goes after the full setting name, as in
        /// BRANDKLASS_E15_LAGERFARGENV.
        /// </summary>
        public static string BRANDKLASS_E15_LAGERFARGENV;
        public static string BRANDKLASS_E15_LINJEFARGENV;
        /// <summary>
        /// ENV is attached straight to LINJETYP with no separator, giving LINJETYPENV. A search for
        /// LINJETYP_ENV will not find it.
        /// </summary>
        public static string BRANDKLASS_E15_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_E15_LINJENS_LINJETYPENV;
        /// <summary>
        /// BREDDENV follows the same pattern, with the suffix straight after BREDD.
        /// </summary>
        public static string BRANDKLASS_E15_LINJENS_BREDDENV;

        public static string BRANDKLASS_E30_NAMEENV;
        public static string BRANDKLASS_E30_LAGERFARGENV;
        public static string BRANDKLASS_E30_LINJEFARGENV;
        public static string BRANDKLASS_E30_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_E30_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_E30_LINJENS_BREDDENV;

        public static string BRANDKLASS_E45_NAMEENV;
        public static string BRANDKLASS_E45_LAGERFARGENV;
        public static string BRANDKLASS_E45_LINJEFARGENV;
        public static string BRANDKLASS_E45_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_E45_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_E45_LINJENS_BREDDENV;

        public static string BRANDKLASS_E60_NAMEENV;
        public static string BRANDKLASS_E60_LAGERFARGENV;
        public static string BRANDKLASS_E60_LINJEFARGENV;
        public static string BRANDKLASS_E60_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_E60_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_E60_LINJENS_BREDDENV;

        public static string BRANDKLASS_E90_NAMEENV;
        public static string BRANDKLASS_E90_LAGERFARGENV;
        public static string BRANDKLASS_E90_LINJEFARGENV;
        public static string BRANDKLASS_E90_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_E90_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_E90_LINJENS_BREDDENV;

        public static string BRANDKLASS_E120_NAMEENV;
        public static string BRANDKLASS_E120_LAGERFARGENV;
        public static string BRANDKLASS_E120_LINJEFARGENV;
        public static string BRANDKLASS_E120_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_E120_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_E120_LINJENS_BREDDENV;

        public static string BRANDKLASS_E180_NAMEENV;
        public static string BRANDKLASS_E180_LAGERFARGENV;
        public static string BRANDKLASS_E180_LINJEFARGENV;
        public static string BRANDKLASS_E180_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_E180_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_E180_LINJENS_BREDDENV;

        public static string BRANDKLASS_E240_NAMEENV;
        public static string BRANDKLASS_E240_LAGERFARGENV;
        public static string BRANDKLASS_E240_LINJEFARGENV;
        public static string BRANDKLASS_E240_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_E240_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_E240_LINJENS_BREDDENV;

        /// <summary>
        /// The last E duration in the ENV copy. Nine ENV blocks of six make the same 54 fields per
        /// class as the bare layout.
        /// </summary>
        public static string BRANDKLASS_E360_NAMEENV;
        public static string BRANDKLASS_E360_LAGERFARGENV;
        public static string BRANDKLASS_E360_LINJEFARGENV;
        public static string BRANDKLASS_E360_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_E360_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_E360_LINJENS_BREDDENV;




        /// <summary>
        /// The EI ENV group has the same nine durations as the bare EI group and, as there, comes
        /// before EW.
        /// </summary>
        public static string BRANDKLASS_EI15_NAMEENV;
        public static string BRANDKLASS_EI15_LAGERFARGENV;
        public static string BRANDKLASS_EI15_LINJEFARGENV;
        public static string BRANDKLASS_EI15_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EI15_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EI15_LINJENS_BREDDENV;

        public static string BRANDKLASS_EI30_NAMEENV;
        public static string BRANDKLASS_EI30_LAGERFARGENV;
        public static string BRANDKLASS_EI30_LINJEFARGENV;
        public static string BRANDKLASS_EI30_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EI30_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EI30_LINJENS_BREDDENV;

        public static string BRANDKLASS_EI45_NAMEENV;
        public static string BRANDKLASS_EI45_LAGERFARGENV;
        public static string BRANDKLASS_EI45_LINJEFARGENV;
        public static string BRANDKLASS_EI45_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EI45_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EI45_LINJENS_BREDDENV;

        public static string BRANDKLASS_EI60_NAMEENV;
        public static string BRANDKLASS_EI60_LAGERFARGENV;
        public static string BRANDKLASS_EI60_LINJEFARGENV;
        public static string BRANDKLASS_EI60_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EI60_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EI60_LINJENS_BREDDENV;

        public static string BRANDKLASS_EI90_NAMEENV;
        public static string BRANDKLASS_EI90_LAGERFARGENV;
        public static string BRANDKLASS_EI90_LINJEFARGENV;
        public static string BRANDKLASS_EI90_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EI90_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EI90_LINJENS_BREDDENV;

        public static string BRANDKLASS_EI120_NAMEENV;
        public static string BRANDKLASS_EI120_LAGERFARGENV;
        public static string BRANDKLASS_EI120_LINJEFARGENV;
        public static string BRANDKLASS_EI120_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EI120_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EI120_LINJENS_BREDDENV;

        public static string BRANDKLASS_EI180_NAMEENV;
        public static string BRANDKLASS_EI180_LAGERFARGENV;
        public static string BRANDKLASS_EI180_LINJEFARGENV;
        public static string BRANDKLASS_EI180_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EI180_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EI180_LINJENS_BREDDENV;

        public static string BRANDKLASS_EI240_NAMEENV;
        public static string BRANDKLASS_EI240_LAGERFARGENV;
        public static string BRANDKLASS_EI240_LINJEFARGENV;
        public static string BRANDKLASS_EI240_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EI240_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EI240_LINJENS_BREDDENV;

        public static string BRANDKLASS_EI360_NAMEENV;
        public static string BRANDKLASS_EI360_LAGERFARGENV;
        public static string BRANDKLASS_EI360_LINJEFARGENV;
        public static string BRANDKLASS_EI360_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EI360_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EI360_LINJENS_BREDDENV;



        /// <summary>
        /// EW ENV blocks come third, matching the bare order rather than the layer-name order.
        /// </summary>
        public static string BRANDKLASS_EW15_NAMEENV;
        public static string BRANDKLASS_EW15_LAGERFARGENV;
        public static string BRANDKLASS_EW15_LINJEFARGENV;
        public static string BRANDKLASS_EW15_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EW15_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EW15_LINJENS_BREDDENV;

        public static string BRANDKLASS_EW30_NAMEENV;
        public static string BRANDKLASS_EW30_LAGERFARGENV;
        public static string BRANDKLASS_EW30_LINJEFARGENV;
        public static string BRANDKLASS_EW30_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EW30_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EW30_LINJENS_BREDDENV;

        public static string BRANDKLASS_EW45_NAMEENV;
        public static string BRANDKLASS_EW45_LAGERFARGENV;
        public static string BRANDKLASS_EW45_LINJEFARGENV;
        public static string BRANDKLASS_EW45_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EW45_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EW45_LINJENS_BREDDENV;

        public static string BRANDKLASS_EW60_NAMEENV;
        public static string BRANDKLASS_EW60_LAGERFARGENV;
        public static string BRANDKLASS_EW60_LINJEFARGENV;
        public static string BRANDKLASS_EW60_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EW60_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EW60_LINJENS_BREDDENV;

        public static string BRANDKLASS_EW90_NAMEENV;
        public static string BRANDKLASS_EW90_LAGERFARGENV;
        public static string BRANDKLASS_EW90_LINJEFARGENV;
        public static string BRANDKLASS_EW90_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EW90_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EW90_LINJENS_BREDDENV;

        public static string BRANDKLASS_EW120_NAMEENV;
        public static string BRANDKLASS_EW120_LAGERFARGENV;
        public static string BRANDKLASS_EW120_LINJEFARGENV;
        public static string BRANDKLASS_EW120_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EW120_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EW120_LINJENS_BREDDENV;

        public static string BRANDKLASS_EW180_NAMEENV;
        public static string BRANDKLASS_EW180_LAGERFARGENV;
        public static string BRANDKLASS_EW180_LINJEFARGENV;
        public static string BRANDKLASS_EW180_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EW180_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EW180_LINJENS_BREDDENV;

        public static string BRANDKLASS_EW240_NAMEENV;
        public static string BRANDKLASS_EW240_LAGERFARGENV;
        public static string BRANDKLASS_EW240_LINJEFARGENV;
        public static string BRANDKLASS_EW240_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EW240_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EW240_LINJENS_BREDDENV;

        public static string BRANDKLASS_EW360_NAMEENV;
        public static string BRANDKLASS_EW360_LAGERFARGENV;
        public static string BRANDKLASS_EW360_LINJEFARGENV;
        public static string BRANDKLASS_EW360_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_EW360_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_EW360_LINJENS_BREDDENV;



        /// <summary>
        /// The R ENV group begins the second half of the ENV copy. Searches for BRANDKLASS_R will
        /// also hit RE and REI here.
        /// </summary>
        public static string BRANDKLASS_R15_NAMEENV;
        public static string BRANDKLASS_R15_LAGERFARGENV;
        public static string BRANDKLASS_R15_LINJEFARGENV;
        public static string BRANDKLASS_R15_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_R15_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_R15_LINJENS_BREDDENV;

        public static string BRANDKLASS_R30_NAMEENV;
        public static string BRANDKLASS_R30_LAGERFARGENV;
        public static string BRANDKLASS_R30_LINJEFARGENV;
        public static string BRANDKLASS_R30_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_R30_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_R30_LINJENS_BREDDENV;

        public static string BRANDKLASS_R45_NAMEENV;
        public static string BRANDKLASS_R45_LAGERFARGENV;
        public static string BRANDKLASS_R45_LINJEFARGENV;
        public static string BRANDKLASS_R45_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_R45_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_R45_LINJENS_BREDDENV;

        public static string BRANDKLASS_R60_NAMEENV;
        public static string BRANDKLASS_R60_LAGERFARGENV;
        public static string BRANDKLASS_R60_LINJEFARGENV;
        public static string BRANDKLASS_R60_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_R60_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_R60_LINJENS_BREDDENV;

        public static string BRANDKLASS_R90_NAMEENV;
        public static string BRANDKLASS_R90_LAGERFARGENV;
        public static string BRANDKLASS_R90_LINJEFARGENV;
        public static string BRANDKLASS_R90_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_R90_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_R90_LINJENS_BREDDENV;

        public static string BRANDKLASS_R120_NAMEENV;
        public static string BRANDKLASS_R120_LAGERFARGENV;
        public static string BRANDKLASS_R120_LINJEFARGENV;
        public static string BRANDKLASS_R120_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_R120_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_R120_LINJENS_BREDDENV;

        public static string BRANDKLASS_R180_NAMEENV;
        public static string BRANDKLASS_R180_LAGERFARGENV;
        public static string BRANDKLASS_R180_LINJEFARGENV;
        public static string BRANDKLASS_R180_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_R180_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_R180_LINJENS_BREDDENV;

        public static string BRANDKLASS_R240_NAMEENV;
        public static string BRANDKLASS_R240_LAGERFARGENV;
        public static string BRANDKLASS_R240_LINJEFARGENV;
        public static string BRANDKLASS_R240_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_R240_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_R240_LINJENS_BREDDENV;

        public static string BRANDKLASS_R360_NAMEENV;
        public static string BRANDKLASS_R360_LAGERFARGENV;
        public static string BRANDKLASS_R360_LINJEFARGENV;
        public static string BRANDKLASS_R360_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_R360_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_R360_LINJENS_BREDDENV;



        /// <summary>
        /// RE ENV blocks use the same six suffixes with ENV added. A search for BRANDKLASS_RE finds
        /// REI too.
        /// </summary>
        public static string BRANDKLASS_RE15_NAMEENV;
        public static string BRANDKLASS_RE15_LAGERFARGENV;
        public static string BRANDKLASS_RE15_LINJEFARGENV;
        public static string BRANDKLASS_RE15_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_RE15_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_RE15_LINJENS_BREDDENV;

        public static string BRANDKLASS_RE30_NAMEENV;
        public static string BRANDKLASS_RE30_LAGERFARGENV;
        public static string BRANDKLASS_RE30_LINJEFARGENV;
        public static string BRANDKLASS_RE30_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_RE30_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_RE30_LINJENS_BREDDENV;

        public static string BRANDKLASS_RE45_NAMEENV;
        public static string BRANDKLASS_RE45_LAGERFARGENV;
        public static string BRANDKLASS_RE45_LINJEFARGENV;
        public static string BRANDKLASS_RE45_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_RE45_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_RE45_LINJENS_BREDDENV;

        public static string BRANDKLASS_RE60_NAMEENV;
        public static string BRANDKLASS_RE60_LAGERFARGENV;
        public static string BRANDKLASS_RE60_LINJEFARGENV;
        public static string BRANDKLASS_RE60_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_RE60_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_RE60_LINJENS_BREDDENV;

        public static string BRANDKLASS_RE90_NAMEENV;
        public static string BRANDKLASS_RE90_LAGERFARGENV;
        public static string BRANDKLASS_RE90_LINJEFARGENV;
        public static string BRANDKLASS_RE90_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_RE90_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_RE90_LINJENS_BREDDENV;

        public static string BRANDKLASS_RE120_NAMEENV;
        public static string BRANDKLASS_RE120_LAGERFARGENV;
        public static string BRANDKLASS_RE120_LINJEFARGENV;
        public static string BRANDKLASS_RE120_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_RE120_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_RE120_LINJENS_BREDDENV;

        public static string BRANDKLASS_RE180_NAMEENV;
        public static string BRANDKLASS_RE180_LAGERFARGENV;
        public static string BRANDKLASS_RE180_LINJEFARGENV;
        public static string BRANDKLASS_RE180_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_RE180_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_RE180_LINJENS_BREDDENV;

        public static string BRANDKLASS_RE240_NAMEENV;
        public static string BRANDKLASS_RE240_LAGERFARGENV;
        public static string BRANDKLASS_RE240_LINJEFARGENV;
        public static string BRANDKLASS_RE240_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_RE240_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_RE240_LINJENS_BREDDENV;

        public static string BRANDKLASS_RE360_NAMEENV;
        public static string BRANDKLASS_RE360_LAGERFARGENV;
        public static string BRANDKLASS_RE360_LINJEFARGENV;
        public static string BRANDKLASS_RE360_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_RE360_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_RE360_LINJENS_BREDDENV;



        /// <summary>
        /// REI ENV blocks close the fire-class ENV copy.
        /// </summary>
        public static string BRANDKLASS_REI15_NAMEENV;
        public static string BRANDKLASS_REI15_LAGERFARGENV;
        public static string BRANDKLASS_REI15_LINJEFARGENV;
        public static string BRANDKLASS_REI15_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_REI15_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_REI15_LINJENS_BREDDENV;

        public static string BRANDKLASS_REI30_NAMEENV;
        public static string BRANDKLASS_REI30_LAGERFARGENV;
        public static string BRANDKLASS_REI30_LINJEFARGENV;
        public static string BRANDKLASS_REI30_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_REI30_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_REI30_LINJENS_BREDDENV;

        public static string BRANDKLASS_REI45_NAMEENV;
        public static string BRANDKLASS_REI45_LAGERFARGENV;
        public static string BRANDKLASS_REI45_LINJEFARGENV;
        public static string BRANDKLASS_REI45_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_REI45_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_REI45_LINJENS_BREDDENV;

        public static string BRANDKLASS_REI60_NAMEENV;
        public static string BRANDKLASS_REI60_LAGERFARGENV;
        public static string BRANDKLASS_REI60_LINJEFARGENV;
        public static string BRANDKLASS_REI60_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_REI60_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_REI60_LINJENS_BREDDENV;

        public static string BRANDKLASS_REI90_NAMEENV;
        public static string BRANDKLASS_REI90_LAGERFARGENV;
        public static string BRANDKLASS_REI90_LINJEFARGENV;
        public static string BRANDKLASS_REI90_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_REI90_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_REI90_LINJENS_BREDDENV;

        public static string BRANDKLASS_REI120_NAMEENV;
        public static string BRANDKLASS_REI120_LAGERFARGENV;
        public static string BRANDKLASS_REI120_LINJEFARGENV;
        public static string BRANDKLASS_REI120_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_REI120_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_REI120_LINJENS_BREDDENV;

        public static string BRANDKLASS_REI180_NAMEENV;
        public static string BRANDKLASS_REI180_LAGERFARGENV;
        public static string BRANDKLASS_REI180_LINJEFARGENV;
        public static string BRANDKLASS_REI180_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_REI180_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_REI180_LINJENS_BREDDENV;

        public static string BRANDKLASS_REI240_NAMEENV;
        public static string BRANDKLASS_REI240_LAGERFARGENV;
        public static string BRANDKLASS_REI240_LINJEFARGENV;
        public static string BRANDKLASS_REI240_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_REI240_LINJENS_LINJETYPENV;
        public static string BRANDKLASS_REI240_LINJENS_BREDDENV;

        public static string BRANDKLASS_REI360_NAMEENV;
        public static string BRANDKLASS_REI360_LAGERFARGENV;
        public static string BRANDKLASS_REI360_LINJEFARGENV;
        public static string BRANDKLASS_REI360_LAGERETS_LINJETYPENV;
        public static string BRANDKLASS_REI360_LINJENS_LINJETYPENV;
        /// <summary>
        /// This is the last of the 324 ENV fire-class fields. The ENV copy matches the bare layout
        /// one for one.
        /// </summary>
        public static string BRANDKLASS_REI360_LINJENS_BREDDENV;


        /// <summary>
        /// These fields keep the LINETYP spelling used by the bare-named escape-route fields.
        /// </summary>
        public static string UTRYMNINGSVAG_NAMEENV;
        /// <summary>
        /// The escape-route ENV block adds ENV to each of the six bare line names. With the three
        /// symbol settings below, that makes nine ENV fields for the escape routes.
        /// </summary>
        public static string UTRYMNINGSVAG_LAGERFARGENV;
        public static string UTRYMNINGSVAG_LINJEFARGENV;
        public static string UTRYMNINGSVAG_LAGERETS_LINETYPENV;
        public static string UTRYMNINGSVAG_LINJENS_LINETYPENV;
        public static string UTRYMNINGSVAG_LINJENS_BREDDENV;

        /// <summary>
        /// The three symbol ENV fields follow the same order as the bare symbol fields: layer
        /// colour, symbol colour, size.
        /// </summary>
        public static string UTRYMNINGSVAG_SYMBOLER_LAGERFARGENV;
        public static string UTRYMNINGSVAG_SYMBOLER_SYMBOLFARGENV;
        public static string UTRYMNINGSVAG_SYMBOLER_STORLEKENV;

        /// <summary>
        /// The VALUE blocks mirror the layer-name list and the fire-class blocks once more, in the
        /// same order, with VALUE added to each name.
        /// </summary>
        public static string BRAND_GRANS_E_LAGERNAMNVALUE;
        /// <summary>
        /// VALUE layer names also keep EW before EI, the same order as the bare and ENV lists.
        /// </summary>
        public static string BRAND_GRANS_EW_LAGERNAMNVALUE;
        public static string BRAND_GRANS_EI_LAGERNAMNVALUE;
        public static string BRAND_GRANS_R_LAGERNAMNVALUE;
        public static string BRAND_GRANS_RE_LAGERNAMNVALUE;
        public static string BRAND_GRANS_REI_LAGERNAMNVALUE;
        public static string TEXT_TILL_BRAND_LAGERNAMNVALUE;
        public static string BRANDSKYLTNING_LAGERNAMNVALUE;
        public static string UTRYMNINGSVAG_LAGERNAMNVALUE;
        /// <summary>
        /// Ten VALUE layer names, completing the third copy of the list.
        /// </summary>
        public static string UTRYMNINGSVAG_SKYLTAR_LAGERNAMNVALUE;

        /// <summary>
        /// This is the third copy of the fire-class layout, with VALUE added to each name.
        /// </summary>
        public static string BRANDKLASS_E15_NAMEVALUE;
        /// <summary>
        /// The VALUE copy follows the bare block order exactly, E first, with VALUE attached
        /// straight after each setting name.
        /// </summary>
        public static string BRANDKLASS_E15_LAGERFARGVALUE;
        public static string BRANDKLASS_E15_LINJEFARGVALUE;
        public static string BRANDKLASS_E15_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_E15_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_E15_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_E30_NAMEVALUE;
        public static string BRANDKLASS_E30_LAGERFARGVALUE;
        public static string BRANDKLASS_E30_LINJEFARGVALUE;
        public static string BRANDKLASS_E30_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_E30_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_E30_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_E45_NAMEVALUE;
        public static string BRANDKLASS_E45_LAGERFARGVALUE;
        public static string BRANDKLASS_E45_LINJEFARGVALUE;
        public static string BRANDKLASS_E45_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_E45_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_E45_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_E60_NAMEVALUE;
        public static string BRANDKLASS_E60_LAGERFARGVALUE;
        public static string BRANDKLASS_E60_LINJEFARGVALUE;
        public static string BRANDKLASS_E60_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_E60_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_E60_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_E90_NAMEVALUE;
        public static string BRANDKLASS_E90_LAGERFARGVALUE;
        public static string BRANDKLASS_E90_LINJEFARGVALUE;
        public static string BRANDKLASS_E90_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_E90_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_E90_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_E120_NAMEVALUE;
        public static string BRANDKLASS_E120_LAGERFARGVALUE;
        public static string BRANDKLASS_E120_LINJEFARGVALUE;
        public static string BRANDKLASS_E120_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_E120_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_E120_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_E180_NAMEVALUE;
        public static string BRANDKLASS_E180_LAGERFARGVALUE;
        public static string BRANDKLASS_E180_LINJEFARGVALUE;
        public static string BRANDKLASS_E180_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_E180_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_E180_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_E240_NAMEVALUE;
        public static string BRANDKLASS_E240_LAGERFARGVALUE;
        public static string BRANDKLASS_E240_LINJEFARGVALUE;
        public static string BRANDKLASS_E240_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_E240_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_E240_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_E360_NAMEVALUE;
        public static string BRANDKLASS_E360_LAGERFARGVALUE;
        public static string BRANDKLASS_E360_LINJEFARGVALUE;
        public static string BRANDKLASS_E360_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_E360_LINJENS_LINJETYPVALUE;
        /// <summary>
        /// The last E VALUE block, closing the 54 E fields of this copy.
        /// </summary>
        public static string BRANDKLASS_E360_LINJENS_BREDDVALUE;




        /// <summary>
        /// EI VALUE blocks come second here, as in the bare and ENV copies.
        /// </summary>
        public static string BRANDKLASS_EI15_NAMEVALUE;
        public static string BRANDKLASS_EI15_LAGERFARGVALUE;
        public static string BRANDKLASS_EI15_LINJEFARGVALUE;
        public static string BRANDKLASS_EI15_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EI15_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EI15_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EI30_NAMEVALUE;
        public static string BRANDKLASS_EI30_LAGERFARGVALUE;
        public static string BRANDKLASS_EI30_LINJEFARGVALUE;
        public static string BRANDKLASS_EI30_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EI30_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EI30_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EI45_NAMEVALUE;
        public static string BRANDKLASS_EI45_LAGERFARGVALUE;
        public static string BRANDKLASS_EI45_LINJEFARGVALUE;
        public static string BRANDKLASS_EI45_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EI45_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EI45_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EI60_NAMEVALUE;
        public static string BRANDKLASS_EI60_LAGERFARGVALUE;
        public static string BRANDKLASS_EI60_LINJEFARGVALUE;
        public static string BRANDKLASS_EI60_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EI60_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EI60_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EI90_NAMEVALUE;
        public static string BRANDKLASS_EI90_LAGERFARGVALUE;
        public static string BRANDKLASS_EI90_LINJEFARGVALUE;
        public static string BRANDKLASS_EI90_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EI90_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EI90_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EI120_NAMEVALUE;
        public static string BRANDKLASS_EI120_LAGERFARGVALUE;
        public static string BRANDKLASS_EI120_LINJEFARGVALUE;
        public static string BRANDKLASS_EI120_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EI120_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EI120_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EI180_NAMEVALUE;
        public static string BRANDKLASS_EI180_LAGERFARGVALUE;
        public static string BRANDKLASS_EI180_LINJEFARGVALUE;
        public static string BRANDKLASS_EI180_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EI180_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EI180_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EI240_NAMEVALUE;
        public static string BRANDKLASS_EI240_LAGERFARGVALUE;
        public static string BRANDKLASS_EI240_LINJEFARGVALUE;
        public static string BRANDKLASS_EI240_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EI240_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EI240_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EI360_NAMEVALUE;
        public static string BRANDKLASS_EI360_LAGERFARGVALUE;
        public static string BRANDKLASS_EI360_LINJEFARGVALUE;
        public static string BRANDKLASS_EI360_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EI360_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EI360_LINJENS_BREDDVALUE;



        /// <summary>
        /// EW VALUE blocks are third, after EI.
        /// </summary>
        public static string BRANDKLASS_EW15_NAMEVALUE;
        public static string BRANDKLASS_EW15_LAGERFARGVALUE;
        public static string BRANDKLASS_EW15_LINJEFARGVALUE;
        public static string BRANDKLASS_EW15_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EW15_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EW15_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EW30_NAMEVALUE;
        public static string BRANDKLASS_EW30_LAGERFARGVALUE;
        public static string BRANDKLASS_EW30_LINJEFARGVALUE;
        public static string BRANDKLASS_EW30_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EW30_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EW30_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EW45_NAMEVALUE;
        public static string BRANDKLASS_EW45_LAGERFARGVALUE;
        public static string BRANDKLASS_EW45_LINJEFARGVALUE;
        public static string BRANDKLASS_EW45_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EW45_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EW45_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EW60_NAMEVALUE;
        public static string BRANDKLASS_EW60_LAGERFARGVALUE;
        public static string BRANDKLASS_EW60_LINJEFARGVALUE;
        public static string BRANDKLASS_EW60_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EW60_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EW60_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EW90_NAMEVALUE;
        public static string BRANDKLASS_EW90_LAGERFARGVALUE;
        public static string BRANDKLASS_EW90_LINJEFARGVALUE;
        public static string BRANDKLASS_EW90_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EW90_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EW90_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EW120_NAMEVALUE;
        public static string BRANDKLASS_EW120_LAGERFARGVALUE;
        public static string BRANDKLASS_EW120_LINJEFARGVALUE;
        public static string BRANDKLASS_EW120_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EW120_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EW120_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EW180_NAMEVALUE;
        public static string BRANDKLASS_EW180_LAGERFARGVALUE;
        public static string BRANDKLASS_EW180_LINJEFARGVALUE;
        public static string BRANDKLASS_EW180_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EW180_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EW180_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EW240_NAMEVALUE;
        public static string BRANDKLASS_EW240_LAGERFARGVALUE;
        public static string BRANDKLASS_EW240_LINJEFARGVALUE;
        public static string BRANDKLASS_EW240_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EW240_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EW240_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_EW360_NAMEVALUE;
        public static string BRANDKLASS_EW360_LAGERFARGVALUE;
        public static string BRANDKLASS_EW360_LINJEFARGVALUE;
        public static string BRANDKLASS_EW360_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_EW360_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_EW360_LINJENS_BREDDVALUE;



        /// <summary>
        /// R VALUE blocks begin. As before, the R prefix also matches RE and REI.
        /// </summary>
        public static string BRANDKLASS_R15_NAMEVALUE;
        public static string BRANDKLASS_R15_LAGERFARGVALUE;
        public static string BRANDKLASS_R15_LINJEFARGVALUE;
        public static string BRANDKLASS_R15_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_R15_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_R15_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_R30_NAMEVALUE;
        public static string BRANDKLASS_R30_LAGERFARGVALUE;
        public static string BRANDKLASS_R30_LINJEFARGVALUE;
        public static string BRANDKLASS_R30_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_R30_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_R30_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_R45_NAMEVALUE;
        public static string BRANDKLASS_R45_LAGERFARGVALUE;
        public static string BRANDKLASS_R45_LINJEFARGVALUE;
        public static string BRANDKLASS_R45_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_R45_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_R45_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_R60_NAMEVALUE;
        public static string BRANDKLASS_R60_LAGERFARGVALUE;
        public static string BRANDKLASS_R60_LINJEFARGVALUE;
        public static string BRANDKLASS_R60_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_R60_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_R60_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_R90_NAMEVALUE;
        public static string BRANDKLASS_R90_LAGERFARGVALUE;
        public static string BRANDKLASS_R90_LINJEFARGVALUE;
        public static string BRANDKLASS_R90_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_R90_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_R90_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_R120_NAMEVALUE;
        public static string BRANDKLASS_R120_LAGERFARGVALUE;
        public static string BRANDKLASS_R120_LINJEFARGVALUE;
        public static string BRANDKLASS_R120_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_R120_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_R120_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_R180_NAMEVALUE;
        public static string BRANDKLASS_R180_LAGERFARGVALUE;
        public static string BRANDKLASS_R180_LINJEFARGVALUE;
        public static string BRANDKLASS_R180_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_R180_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_R180_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_R240_NAMEVALUE;
        public static string BRANDKLASS_R240_LAGERFARGVALUE;
        public static string BRANDKLASS_R240_LINJEFARGVALUE;
        public static string BRANDKLASS_R240_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_R240_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_R240_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_R360_NAMEVALUE;
        public static string BRANDKLASS_R360_LAGERFARGVALUE;
        public static string BRANDKLASS_R360_LINJEFARGVALUE;
        public static string BRANDKLASS_R360_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_R360_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_R360_LINJENS_BREDDVALUE;



        /// <summary>
        /// RE VALUE blocks come fifth. Include the duration in any search to exclude REI.
        /// </summary>
        public static string BRANDKLASS_RE15_NAMEVALUE;
        public static string BRANDKLASS_RE15_LAGERFARGVALUE;
        public static string BRANDKLASS_RE15_LINJEFARGVALUE;
        public static string BRANDKLASS_RE15_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_RE15_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_RE15_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_RE30_NAMEVALUE;
        public static string BRANDKLASS_RE30_LAGERFARGVALUE;
        public static string BRANDKLASS_RE30_LINJEFARGVALUE;
        public static string BRANDKLASS_RE30_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_RE30_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_RE30_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_RE45_NAMEVALUE;
        public static string BRANDKLASS_RE45_LAGERFARGVALUE;
        public static string BRANDKLASS_RE45_LINJEFARGVALUE;
        public static string BRANDKLASS_RE45_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_RE45_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_RE45_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_RE60_NAMEVALUE;
        public static string BRANDKLASS_RE60_LAGERFARGVALUE;
        public static string BRANDKLASS_RE60_LINJEFARGVALUE;
        public static string BRANDKLASS_RE60_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_RE60_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_RE60_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_RE90_NAMEVALUE;
        public static string BRANDKLASS_RE90_LAGERFARGVALUE;
        public static string BRANDKLASS_RE90_LINJEFARGVALUE;
        public static string BRANDKLASS_RE90_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_RE90_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_RE90_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_RE120_NAMEVALUE;
        public static string BRANDKLASS_RE120_LAGERFARGVALUE;
        public static string BRANDKLASS_RE120_LINJEFARGVALUE;
        public static string BRANDKLASS_RE120_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_RE120_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_RE120_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_RE180_NAMEVALUE;
        public static string BRANDKLASS_RE180_LAGERFARGVALUE;
        public static string BRANDKLASS_RE180_LINJEFARGVALUE;
        public static string BRANDKLASS_RE180_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_RE180_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_RE180_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_RE240_NAMEVALUE;
        public static string BRANDKLASS_RE240_LAGERFARGVALUE;
        public static string BRANDKLASS_RE240_LINJEFARGVALUE;
        public static string BRANDKLASS_RE240_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_RE240_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_RE240_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_RE360_NAMEVALUE;
        public static string BRANDKLASS_RE360_LAGERFARGVALUE;
        public static string BRANDKLASS_RE360_LINJEFARGVALUE;
        public static string BRANDKLASS_RE360_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_RE360_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_RE360_LINJENS_BREDDVALUE;



        /// <summary>
        /// REI VALUE blocks are the final fire-class group in this copy.
        /// </summary>
        public static string BRANDKLASS_REI15_NAMEVALUE;
        public static string BRANDKLASS_REI15_LAGERFARGVALUE;
        public static string BRANDKLASS_REI15_LINJEFARGVALUE;
        public static string BRANDKLASS_REI15_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_REI15_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_REI15_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_REI30_NAMEVALUE;
        public static string BRANDKLASS_REI30_LAGERFARGVALUE;
        public static string BRANDKLASS_REI30_LINJEFARGVALUE;
        public static string BRANDKLASS_REI30_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_REI30_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_REI30_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_REI45_NAMEVALUE;
        public static string BRANDKLASS_REI45_LAGERFARGVALUE;
        public static string BRANDKLASS_REI45_LINJEFARGVALUE;
        public static string BRANDKLASS_REI45_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_REI45_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_REI45_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_REI60_NAMEVALUE;
        public static string BRANDKLASS_REI60_LAGERFARGVALUE;
        public static string BRANDKLASS_REI60_LINJEFARGVALUE;
        public static string BRANDKLASS_REI60_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_REI60_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_REI60_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_REI90_NAMEVALUE;
        public static string BRANDKLASS_REI90_LAGERFARGVALUE;
        public static string BRANDKLASS_REI90_LINJEFARGVALUE;
        public static string BRANDKLASS_REI90_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_REI90_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_REI90_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_REI120_NAMEVALUE;
        public static string BRANDKLASS_REI120_LAGERFARGVALUE;
        public static string BRANDKLASS_REI120_LINJEFARGVALUE;
        public static string BRANDKLASS_REI120_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_REI120_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_REI120_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_REI180_NAMEVALUE;
        public static string BRANDKLASS_REI180_LAGERFARGVALUE;
        public static string BRANDKLASS_REI180_LINJEFARGVALUE;
        public static string BRANDKLASS_REI180_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_REI180_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_REI180_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_REI240_NAMEVALUE;
        public static string BRANDKLASS_REI240_LAGERFARGVALUE;
        public static string BRANDKLASS_REI240_LINJEFARGVALUE;
        public static string BRANDKLASS_REI240_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_REI240_LINJENS_LINJETYPVALUE;
        public static string BRANDKLASS_REI240_LINJENS_BREDDVALUE;

        public static string BRANDKLASS_REI360_NAMEVALUE;
        public static string BRANDKLASS_REI360_LAGERFARGVALUE;
        public static string BRANDKLASS_REI360_LINJEFARGVALUE;
        public static string BRANDKLASS_REI360_LAGERETS_LINJETYPVALUE;
        public static string BRANDKLASS_REI360_LINJENS_LINJETYPVALUE;
        /// <summary>
        /// This is the last of the 324 VALUE fire-class fields. Bare, ENV and VALUE copies now each
        /// hold the same six classes, nine durations and six settings.
        /// </summary>
        public static string BRANDKLASS_REI360_LINJENS_BREDDVALUE;


        /// <summary>
        /// These fields keep the LINETYP spelling, matching the bare-named and ENV escape-route
        /// fields.
        /// </summary>
        public static string UTRYMNINGSVAG_NAMEVALUE;
        /// <summary>
        /// The escape-route VALUE block adds VALUE to the same six names, in the same order as the
        /// bare and ENV forms.
        /// </summary>
        public static string UTRYMNINGSVAG_LAGERFARGVALUE;
        public static string UTRYMNINGSVAG_LINJEFARGVALUE;
        public static string UTRYMNINGSVAG_LAGERETS_LINETYPVALUE;
        public static string UTRYMNINGSVAG_LINJENS_LINETYPVALUE;
        public static string UTRYMNINGSVAG_LINJENS_BREDDVALUE;

        /// <summary>
        /// The symbol VALUE fields close the escape-route settings, in the order layer colour,
        /// symbol colour, size.
        /// </summary>
        public static string UTRYMNINGSVAG_SYMBOLER_LAGERFARGVALUE;
        public static string UTRYMNINGSVAG_SYMBOLER_SYMBOLFARGVALUE;
        public static string UTRYMNINGSVAG_SYMBOLER_STORLEKVALUE;





        /// <summary>
        /// The SAM settings repeat the escape-route pattern: two layer names, six line fields and
        /// three symbol fields, each with ENV and VALUE variants. The line-type fields here are
        /// also spelled LINETYP.
        /// </summary>
        public static string SAM_LAGERNAMN;
        /// <summary>
        /// SAM has two layer names, a main one and a SKYLTAR one, the same shape as
        /// UTRYMNINGSVAG_LAGERNAMN and UTRYMNINGSVAG_SKYLTAR_LAGERNAMN.
        /// </summary>
        public static string SAM_SKYLTAR_LAGERNAMN;
        /// <summary>
        /// Unlike the large sections above, SAM keeps each layer name's ENV and VALUE forms right
        /// next to the bare form instead of in distant mirror blocks.
        /// </summary>
        public static string SAM_LAGERNAMNENV;
        public static string SAM_SKYLTAR_LAGERNAMNENV;
        public static string SAM_LAGERNAMNVALUE;
        public static string SAM_SKYLTAR_LAGERNAMNVALUE;

        /// <summary>
        /// SAM_NAME starts a block with no duration or class part. Its six names are the
        /// escape-route line suffixes with a SAM_ prefix.
        /// </summary>
        public static string SAM_NAME;
        public static string SAM_LAGERFARG;
        public static string SAM_LINJEFARG;
        public static string SAM_LAGERETS_LINETYP;
        public static string SAM_LINJENS_LINETYP;
        /// <summary>
        /// The SAM width is a string. Parsing it, and handling null when it was never assigned, is
        /// up to the caller.
        /// </summary>
        public static string SAM_LINJENS_BREDD;

        /// <summary>
        /// The three SAM symbol settings match the escape-route symbol settings in name and order:
        /// layer colour, symbol colour, size.
        /// </summary>
        public static string SAM_SYMBOLER_LAGERFARG;
        public static string SAM_SYMBOLER_SYMBOLFARG;
        public static string SAM_SYMBOLER_STORLEK;

        /// <summary>
        /// SAM ENV fields list the six line settings in the bare order. The LINETYP spelling
        /// carries into LINETYPENV here as well.
        /// </summary>
        public static string SAM_NAMEENV;
        public static string SAM_LAGERFARGENV;
        public static string SAM_LINJEFARGENV;
        public static string SAM_LAGERETS_LINETYPENV;
        public static string SAM_LINJENS_LINETYPENV;
        public static string SAM_LINJENS_BREDDENV;

        /// <summary>
        /// SAM symbol ENV fields, in the same order as the bare symbol fields.
        /// </summary>
        public static string SAM_SYMBOLER_LAGERFARGENV;
        public static string SAM_SYMBOLER_SYMBOLFARGENV;
        public static string SAM_SYMBOLER_STORLEKENV;

        /// <summary>
        /// SAM VALUE fields complete the third copy of the six line settings.
        /// </summary>
        public static string SAM_NAMEVALUE;
        public static string SAM_LAGERFARGVALUE;
        public static string SAM_LINJEFARGVALUE;
        public static string SAM_LAGERETS_LINETYPVALUE;
        public static string SAM_LINJENS_LINETYPVALUE;
        public static string SAM_LINJENS_BREDDVALUE;

        /// <summary>
        /// The three SAM symbol VALUE fields end the SAM section, which comes to 33 fields in all.
        /// </summary>
        public static string SAM_SYMBOLER_LAGERFARGVALUE;
        public static string SAM_SYMBOLER_SYMBOLFARGVALUE;
        public static string SAM_SYMBOLER_STORLEKVALUE;

        /// <summary>
        /// The rescue plan (Insatsplan) settings and its area colours, BSF 1 to 13 and RTS 1 to 5.
        /// Like the 2875 colours they have only ENV and VALUE parts; the element name in the
        /// settings file is the ENV name.
        /// </summary>
        public static string SysNameINSTENV;
        /// <summary>
        /// Each rescue-plan setting is a pair with ENV first and VALUE straight after. There are
        /// eight pairs, from SysName to SymbSize, making sixteen fields.
        /// </summary>
        public static string SysNameINSTVALUE;
        public static string LayNameINSTENV;
        public static string LayNameINSTVALUE;
        /// <summary>
        /// INST_USIGN and INST_ULIN put INST first with an underscore, while the other six end in
        /// INST. Search for INST alone to find all eight settings.
        /// </summary>
        public static string INST_USIGNENV;
        public static string INST_USIGNVALUE;
        public static string INST_ULINENV;
        public static string INST_ULINVALUE;
        public static string LayColINSTENV;
        public static string LayColINSTVALUE;
        public static string SysColINSTENV;
        public static string SysColINSTVALUE;
        public static string LayLTINSTENV;
        public static string LayLTINSTVALUE;
        /// <summary>
        /// The symbol size pair holds text like everything else. Parsing it into a number is left
        /// to whoever reads it.
        /// </summary>
        public static string SymbSizeINSTENV;
        public static string SymbSizeINSTVALUE;

        /// <summary>
        /// Thirteen BSF pairs, 1 to 13, make 26 fields. The numbers are not zero-padded, so they
        /// sort as text in the order 1, 10, 11, 12, 13, 2.
        /// </summary>
        public static string AreaColorBSF1ENV;
        public static string AreaColorBSF1VALUE;
        public static string AreaColorBSF2ENV;
        public static string AreaColorBSF2VALUE;
        public static string AreaColorBSF3ENV;
        public static string AreaColorBSF3VALUE;
        public static string AreaColorBSF4ENV;
        public static string AreaColorBSF4VALUE;
        public static string AreaColorBSF5ENV;
        public static string AreaColorBSF5VALUE;
        public static string AreaColorBSF6ENV;
        public static string AreaColorBSF6VALUE;
        public static string AreaColorBSF7ENV;
        public static string AreaColorBSF7VALUE;
        public static string AreaColorBSF8ENV;
        public static string AreaColorBSF8VALUE;
        public static string AreaColorBSF9ENV;
        public static string AreaColorBSF9VALUE;
        /// <summary>
        /// From 10 on the BSF numbers have two digits. A search for AreaColorBSF1 also finds BSF10
        /// to BSF13.
        /// </summary>
        public static string AreaColorBSF10ENV;
        public static string AreaColorBSF10VALUE;
        public static string AreaColorBSF11ENV;
        public static string AreaColorBSF11VALUE;
        public static string AreaColorBSF12ENV;
        public static string AreaColorBSF12VALUE;
        public static string AreaColorBSF13ENV;
        public static string AreaColorBSF13VALUE;

        /// <summary>
        /// Five RTS pairs, 1 to 5, give ten fields, set out the same way as the BSF pairs.
        /// </summary>
        public static string AreaColorRTS1ENV;
        public static string AreaColorRTS1VALUE;
        public static string AreaColorRTS2ENV;
        public static string AreaColorRTS2VALUE;
        public static string AreaColorRTS3ENV;
        public static string AreaColorRTS3VALUE;
        public static string AreaColorRTS4ENV;
        public static string AreaColorRTS4VALUE;
        public static string AreaColorRTS5ENV;
        public static string AreaColorRTS5VALUE;


        /// <summary>
        /// B646A and the letters C to H have only colour fields. B has both a colour field and a
        /// scale field, and the scale also has a NEW form.
        /// </summary>
        public static string BRAND_SysColB646A;

        //        #Aktuell skala på marker
        public static string BRAND_SysColB646B;
        /// <summary>
        /// The scale for B is a string kept beside its colour. The current scale here and the NEW
        /// scale below are separate fields, and neither is derived from the other.
        /// </summary>
        public static string BRAND_SysScaleB646B;

        //        #Ny skala på marker
        public static string BRAND_SysScaleB646BNEW;
        /// <summary>
        /// Only the NEW scale has its own ENV and VALUE pair here. The ENV and VALUE fields for the
        /// current scale are listed in the blocks below.
        /// </summary>
        public static string BRAND_SysScaleB646BNEWENV;
        public static string BRAND_SysScaleB646BNEWVALUE;

        /// <summary>
        /// C to H add six single-letter colour fields. With A and B that makes eight letter
        /// colours, each with an ENV and a VALUE entry below.
        /// </summary>
        public static string BRAND_SysColB646C;
        public static string BRAND_SysColB646D;
        public static string BRAND_SysColB646E;
        public static string BRAND_SysColB646F;
        public static string BRAND_SysColB646G;
        public static string BRAND_SysColB646H;


        /// <summary>
        /// Nine ENV fields here: the eight letter colours plus the current B scale, which sits
        /// right after the B colour. The NEW scale's ENV is not in this list.
        /// </summary>
        public static string BRAND_SysColB646AENV;
        public static string BRAND_SysColB646BENV;
        public static string BRAND_SysScaleB646BENV;
        public static string BRAND_SysColB646CENV;
        public static string BRAND_SysColB646DENV;
        public static string BRAND_SysColB646EENV;
        public static string BRAND_SysColB646FENV;
        public static string BRAND_SysColB646GENV;
        public static string BRAND_SysColB646HENV;


        /// <summary>
        /// The VALUE list repeats the nine ENV entries in the same order, so the B scale again
        /// comes between the B and C colours.
        /// </summary>
        public static string BRAND_SysColB646AVALUE;
        public static string BRAND_SysColB646BVALUE;
        public static string BRAND_SysScaleB646BVALUE;
        public static string BRAND_SysColB646CVALUE;
        public static string BRAND_SysColB646DVALUE;
        public static string BRAND_SysColB646EVALUE;
        public static string BRAND_SysColB646FVALUE;
        public static string BRAND_SysColB646GVALUE;
        public static string BRAND_SysColB646HVALUE;



        /// <summary>
        /// This series and the ones after it run from the bare B646 name through suffixes 1 to 10,
        /// giving eleven entries. Each entry has an ENV and a VALUE counterpart in the same order.
        /// </summary>
        public static string BRAND_SYSNAMEB646;
        /// <summary>
        /// Suffix digits go straight after B646, so BRAND_SYSNAMEB6461 is suffix 1 and
        /// BRAND_SYSNAMEB64610 is suffix 10. A prefix search for BRAND_SYSNAMEB6461 therefore also
        /// matches the suffix-10 field.
        /// </summary>
        public static string BRAND_SYSNAMEB6461;
        public static string BRAND_SYSNAMEB6462;
        public static string BRAND_SYSNAMEB6463;
        public static string BRAND_SYSNAMEB6464;
        public static string BRAND_SYSNAMEB6465;
        public static string BRAND_SYSNAMEB6466;
        public static string BRAND_SYSNAMEB6467;
        public static string BRAND_SYSNAMEB6468;
        public static string BRAND_SYSNAMEB6469;
        /// <summary>
        /// Suffix 10 closes each eleven-field run, bare B646 plus 1 through 10.
        /// </summary>
        public static string BRAND_SYSNAMEB64610;

        /// <summary>
        /// The ENV run for SYSNAME has the same eleven entries in the same order, with ENV after
        /// the suffix digits.
        /// </summary>
        public static string BRAND_SYSNAMEB646ENV;
        public static string BRAND_SYSNAMEB6461ENV;
        public static string BRAND_SYSNAMEB6462ENV;
        public static string BRAND_SYSNAMEB6463ENV;
        public static string BRAND_SYSNAMEB6464ENV;
        public static string BRAND_SYSNAMEB6465ENV;
        public static string BRAND_SYSNAMEB6466ENV;
        public static string BRAND_SYSNAMEB6467ENV;
        public static string BRAND_SYSNAMEB6468ENV;
        public static string BRAND_SYSNAMEB6469ENV;
        public static string BRAND_SYSNAMEB64610ENV;

        /// <summary>
        /// The VALUE run completes SYSNAME at 33 fields.
        /// </summary>
        public static string BRAND_SYSNAMEB646VALUE;
        public static string BRAND_SYSNAMEB6461VALUE;
        public static string BRAND_SYSNAMEB6462VALUE;
        public static string BRAND_SYSNAMEB6463VALUE;
        public static string BRAND_SYSNAMEB6464VALUE;
        public static string BRAND_SYSNAMEB6465VALUE;
        public static string BRAND_SYSNAMEB6466VALUE;
        public static string BRAND_SYSNAMEB6467VALUE;
        public static string BRAND_SYSNAMEB6468VALUE;
        public static string BRAND_SYSNAMEB6469VALUE;
        public static string BRAND_SYSNAMEB64610VALUE;



        /// <summary>
        /// Eight eleven-entry series sit in this part of the class: SYSNAME, LAYCOL, LAYCOLD,
        /// LAYLT, SYSLT, SYSCOL, WB6 and LAYDETD. With ENV and VALUE that is 8 × 11 × 3 = 264
        /// fields.
        /// </summary>
        public static string BRAND_LAYCOLB646;
        public static string BRAND_LAYCOLB6461;
        public static string BRAND_LAYCOLB6462;
        public static string BRAND_LAYCOLB6463;
        public static string BRAND_LAYCOLB6464;
        public static string BRAND_LAYCOLB6465;
        public static string BRAND_LAYCOLB6466;
        public static string BRAND_LAYCOLB6467;
        public static string BRAND_LAYCOLB6468;
        public static string BRAND_LAYCOLB6469;
        public static string BRAND_LAYCOLB64610;

        /// <summary>
        /// LAYCOL ENV entries, eleven in order.
        /// </summary>
        public static string BRAND_LAYCOLB646ENV;
        public static string BRAND_LAYCOLB6461ENV;
        public static string BRAND_LAYCOLB6462ENV;
        public static string BRAND_LAYCOLB6463ENV;
        public static string BRAND_LAYCOLB6464ENV;
        public static string BRAND_LAYCOLB6465ENV;
        public static string BRAND_LAYCOLB6466ENV;
        public static string BRAND_LAYCOLB6467ENV;
        public static string BRAND_LAYCOLB6468ENV;
        public static string BRAND_LAYCOLB6469ENV;
        public static string BRAND_LAYCOLB64610ENV;

        /// <summary>
        /// LAYCOL VALUE entries, eleven in order.
        /// </summary>
        public static string BRAND_LAYCOLB646VALUE;
        public static string BRAND_LAYCOLB6461VALUE;
        public static string BRAND_LAYCOLB6462VALUE;
        public static string BRAND_LAYCOLB6463VALUE;
        public static string BRAND_LAYCOLB6464VALUE;
        public static string BRAND_LAYCOLB6465VALUE;
        public static string BRAND_LAYCOLB6466VALUE;
        public static string BRAND_LAYCOLB6467VALUE;
        public static string BRAND_LAYCOLB6468VALUE;
        public static string BRAND_LAYCOLB6469VALUE;
        public static string BRAND_LAYCOLB64610VALUE;



        /// <summary>
        /// The LAYCOLD series is a separate set from LAYCOL above; its name differs only by the D.
        /// </summary>
        public static string BRAND_LAYCOLDB646;
        /// <summary>
        /// A prefix search for BRAND_LAYCOL also returns the LAYCOLD fields. Search
        /// BRAND_LAYCOLB646 or BRAND_LAYCOLDB646 to keep the two series apart.
        /// </summary>
        public static string BRAND_LAYCOLDB6461;
        public static string BRAND_LAYCOLDB6462;
        public static string BRAND_LAYCOLDB6463;
        public static string BRAND_LAYCOLDB6464;
        public static string BRAND_LAYCOLDB6465;
        public static string BRAND_LAYCOLDB6466;
        public static string BRAND_LAYCOLDB6467;
        public static string BRAND_LAYCOLDB6468;
        public static string BRAND_LAYCOLDB6469;
        public static string BRAND_LAYCOLDB64610;

        /// <summary>
        /// LAYCOLD ENV run, same eleven suffixes.
        /// </summary>
        public static string BRAND_LAYCOLDB646ENV;
        public static string BRAND_LAYCOLDB6461ENV;
        public static string BRAND_LAYCOLDB6462ENV;
        public static string BRAND_LAYCOLDB6463ENV;
        public static string BRAND_LAYCOLDB6464ENV;
        public static string BRAND_LAYCOLDB6465ENV;
        public static string BRAND_LAYCOLDB6466ENV;
        public static string BRAND_LAYCOLDB6467ENV;
        public static string BRAND_LAYCOLDB6468ENV;
        public static string BRAND_LAYCOLDB6469ENV;
        public static string BRAND_LAYCOLDB64610ENV;

        /// <summary>
        /// LAYCOLD VALUE run, same eleven suffixes.
        /// </summary>
        public static string BRAND_LAYCOLDB646VALUE;
        public static string BRAND_LAYCOLDB6461VALUE;
        public static string BRAND_LAYCOLDB6462VALUE;
        public static string BRAND_LAYCOLDB6463VALUE;
        public static string BRAND_LAYCOLDB6464VALUE;
        public static string BRAND_LAYCOLDB6465VALUE;
        public static string BRAND_LAYCOLDB6466VALUE;
        public static string BRAND_LAYCOLDB6467VALUE;
        public static string BRAND_LAYCOLDB6468VALUE;
        public static string BRAND_LAYCOLDB6469VALUE;
        public static string BRAND_LAYCOLDB64610VALUE;



        /// <summary>
        /// The LAYLT series starts with the bare B646 entry like the others and runs through suffix
        /// 10.
        /// </summary>
        public static string BRAND_LAYLTB646;
        public static string BRAND_LAYLTB6461;
        public static string BRAND_LAYLTB6462;
        public static string BRAND_LAYLTB6463;
        public static string BRAND_LAYLTB6464;
        public static string BRAND_LAYLTB6465;
        public static string BRAND_LAYLTB6466;
        public static string BRAND_LAYLTB6467;
        public static string BRAND_LAYLTB6468;
        public static string BRAND_LAYLTB6469;
        public static string BRAND_LAYLTB64610;

        public static string BRAND_LAYLTB646ENV;
        public static string BRAND_LAYLTB6461ENV;
        public static string BRAND_LAYLTB6462ENV;
        public static string BRAND_LAYLTB6463ENV;
        public static string BRAND_LAYLTB6464ENV;
        public static string BRAND_LAYLTB6465ENV;
        public static string BRAND_LAYLTB6466ENV;
        public static string BRAND_LAYLTB6467ENV;
        public static string BRAND_LAYLTB6468ENV;
        public static string BRAND_LAYLTB6469ENV;
        public static string BRAND_LAYLTB64610ENV;

        public static string BRAND_LAYLTB646VALUE;
        public static string BRAND_LAYLTB6461VALUE;
        public static string BRAND_LAYLTB6462VALUE;
        public static string BRAND_LAYLTB6463VALUE;
        public static string BRAND_LAYLTB6464VALUE;
        public static string BRAND_LAYLTB6465VALUE;
        public static string BRAND_LAYLTB6466VALUE;
        public static string BRAND_LAYLTB6467VALUE;
        public static string BRAND_LAYLTB6468VALUE;
        public static string BRAND_LAYLTB6469VALUE;
        public static string BRAND_LAYLTB64610VALUE;


        /// <summary>
        /// SYSLT and LAYLT differ only in their first three letters. Each series has its own ENV
        /// and VALUE runs, so editing one does not change the other.
        /// </summary>
        public static string BRAND_SYSLTB646;
        public static string BRAND_SYSLTB6461;
        public static string BRAND_SYSLTB6462;
        public static string BRAND_SYSLTB6463;
        public static string BRAND_SYSLTB6464;
        public static string BRAND_SYSLTB6465;
        public static string BRAND_SYSLTB6466;
        public static string BRAND_SYSLTB6467;
        public static string BRAND_SYSLTB6468;
        public static string BRAND_SYSLTB6469;
        public static string BRAND_SYSLTB64610;

        public static string BRAND_SYSLTB646ENV;
        public static string BRAND_SYSLTB6461ENV;
        public static string BRAND_SYSLTB6462ENV;
        public static string BRAND_SYSLTB6463ENV;
        public static string BRAND_SYSLTB6464ENV;
        public static string BRAND_SYSLTB6465ENV;
        public static string BRAND_SYSLTB6466ENV;
        public static string BRAND_SYSLTB6467ENV;
        public static string BRAND_SYSLTB6468ENV;
        public static string BRAND_SYSLTB6469ENV;
        public static string BRAND_SYSLTB64610ENV;

        public static string BRAND_SYSLTB646VALUE;
        public static string BRAND_SYSLTB6461VALUE;
        public static string BRAND_SYSLTB6462VALUE;
        public static string BRAND_SYSLTB6463VALUE;
        public static string BRAND_SYSLTB6464VALUE;
        public static string BRAND_SYSLTB6465VALUE;
        public static string BRAND_SYSLTB6466VALUE;
        public static string BRAND_SYSLTB6467VALUE;
        public static string BRAND_SYSLTB6468VALUE;
        public static string BRAND_SYSLTB6469VALUE;
        public static string BRAND_SYSLTB64610VALUE;

        /// <summary>
        /// BRAND_SYSCOLB646 in capitals is a different field from BRAND_SysColB646A and its
        /// lettered siblings above. C# names are case-sensitive, and the lettered fields carry a
        /// letter where this series carries a number.
        /// </summary>
        public static string BRAND_SYSCOLB646;
        public static string BRAND_SYSCOLB6461;
        public static string BRAND_SYSCOLB6462;
        public static string BRAND_SYSCOLB6463;
        public static string BRAND_SYSCOLB6464;
        public static string BRAND_SYSCOLB6465;
        public static string BRAND_SYSCOLB6466;
        public static string BRAND_SYSCOLB6467;
        public static string BRAND_SYSCOLB6468;
        public static string BRAND_SYSCOLB6469;
        public static string BRAND_SYSCOLB64610;

        /// <summary>
        /// SYSCOL ENV run, in the same eleven-entry order.
        /// </summary>
        public static string BRAND_SYSCOLB646ENV;
        public static string BRAND_SYSCOLB6461ENV;
        public static string BRAND_SYSCOLB6462ENV;
        public static string BRAND_SYSCOLB6463ENV;
        public static string BRAND_SYSCOLB6464ENV;
        public static string BRAND_SYSCOLB6465ENV;
        public static string BRAND_SYSCOLB6466ENV;
        public static string BRAND_SYSCOLB6467ENV;
        public static string BRAND_SYSCOLB6468ENV;
        public static string BRAND_SYSCOLB6469ENV;
        public static string BRAND_SYSCOLB64610ENV;

        /// <summary>
        /// SYSCOL VALUE run, in the same eleven-entry order.
        /// </summary>
        public static string BRAND_SYSCOLB646VALUE;
        public static string BRAND_SYSCOLB6461VALUE;
        public static string BRAND_SYSCOLB6462VALUE;
        public static string BRAND_SYSCOLB6463VALUE;
        public static string BRAND_SYSCOLB6464VALUE;
        public static string BRAND_SYSCOLB6465VALUE;
        public static string BRAND_SYSCOLB6466VALUE;
        public static string BRAND_SYSCOLB6467VALUE;
        public static string BRAND_SYSCOLB6468VALUE;
        public static string BRAND_SYSCOLB6469VALUE;
        public static string BRAND_SYSCOLB64610VALUE;


        /// <summary>
        /// This series uses a WB6 stem rather than B646, but it still runs from the bare name
        /// through suffixes 1 to 10.
        /// </summary>
        public static string BRAND_WB6;
        /// <summary>
        /// The suffix goes straight after WB6, so BRAND_WB61 is suffix 1 and BRAND_WB610 is suffix
        /// 10. A search for BRAND_WB61 matches both.
        /// </summary>
        public static string BRAND_WB61;
        public static string BRAND_WB62;
        public static string BRAND_WB63;
        public static string BRAND_WB64;
        public static string BRAND_WB65;
        public static string BRAND_WB66;
        public static string BRAND_WB67;
        public static string BRAND_WB68;
        public static string BRAND_WB69;
        public static string BRAND_WB610;

        /// <summary>
        /// WB6 ENV run, the bare entry first and then suffixes 1 to 10.
        /// </summary>
        public static string BRAND_WB6ENV;
        public static string BRAND_WB61ENV;
        public static string BRAND_WB62ENV;
        public static string BRAND_WB63ENV;
        public static string BRAND_WB64ENV;
        public static string BRAND_WB65ENV;
        public static string BRAND_WB66ENV;
        public static string BRAND_WB67ENV;
        public static string BRAND_WB68ENV;
        public static string BRAND_WB69ENV;
        public static string BRAND_WB610ENV;


        /// <summary>
        /// WB6 VALUE run, in the same order as the ENV run.
        /// </summary>
        public static string BRAND_WB6VALUE;
        public static string BRAND_WB61VALUE;
        public static string BRAND_WB62VALUE;
        public static string BRAND_WB63VALUE;
        public static string BRAND_WB64VALUE;
        public static string BRAND_WB65VALUE;
        public static string BRAND_WB66VALUE;
        public static string BRAND_WB67VALUE;
        public static string BRAND_WB68VALUE;
        public static string BRAND_WB69VALUE;
        public static string BRAND_WB610VALUE;


        /// <summary>
        /// LAYDETD follows the same eleven-entry pattern as the series above.
        /// </summary>
        public static string BRAND_LAYDETDB646;
        /// <summary>
        /// The LAYDETD bare run, suffixes 1 to 10 after the unsuffixed B646 entry.
        /// </summary>
        public static string BRAND_LAYDETDB6461;
        public static string BRAND_LAYDETDB6462;
        public static string BRAND_LAYDETDB6463;
        public static string BRAND_LAYDETDB6464;
        public static string BRAND_LAYDETDB6465;
        public static string BRAND_LAYDETDB6466;
        public static string BRAND_LAYDETDB6467;
        public static string BRAND_LAYDETDB6468;
        public static string BRAND_LAYDETDB6469;
        public static string BRAND_LAYDETDB64610;

        /// <summary>
        /// LAYDETD ENV run, eleven entries.
        /// </summary>
        public static string BRAND_LAYDETDB646ENV;
        public static string BRAND_LAYDETDB6461ENV;
        public static string BRAND_LAYDETDB6462ENV;
        public static string BRAND_LAYDETDB6463ENV;
        public static string BRAND_LAYDETDB6464ENV;
        public static string BRAND_LAYDETDB6465ENV;
        public static string BRAND_LAYDETDB6466ENV;
        public static string BRAND_LAYDETDB6467ENV;
        public static string BRAND_LAYDETDB6468ENV;
        public static string BRAND_LAYDETDB6469ENV;
        public static string BRAND_LAYDETDB64610ENV;

        /// <summary>
        /// LAYDETD VALUE run, eleven entries, closing the numbered series.
        /// </summary>
        public static string BRAND_LAYDETDB646VALUE;
        public static string BRAND_LAYDETDB6461VALUE;
        public static string BRAND_LAYDETDB6462VALUE;
        public static string BRAND_LAYDETDB6463VALUE;
        public static string BRAND_LAYDETDB6464VALUE;
        public static string BRAND_LAYDETDB6465VALUE;
        public static string BRAND_LAYDETDB6466VALUE;
        public static string BRAND_LAYDETDB6467VALUE;
        public static string BRAND_LAYDETDB6468VALUE;
        public static string BRAND_LAYDETDB6469VALUE;
        public static string BRAND_LAYDETDB64610VALUE;



        /// <summary>
        /// These entries, unlike the numbered series, have no suffix range. Each one has its own
        /// ENV and VALUE field below.
        /// </summary>
        public static string BRAND_B_64600;
        /// <summary>
        /// BRAND_B_64600_V is a separate entry from BRAND_B_64600. A prefix search for the latter
        /// finds both, and their ENV forms are BRAND_B_64600ENV and BRAND_B_64600_VENV.
        /// </summary>
        public static string BRAND_B_64600_V;
        public static string BRAND_B_64620;
        public static string BRAND_B_64651;
        public static string BRAND_B_64680;
        public static string BRAND_B_64681;
        public static string BRAND_B_64685;
        public static string BRAND_B_64687;
        public static string BRAND_B_64690;
        /// <summary>
        /// BSD and 16 are the two entries in this list without a B_646 number. The list has eleven
        /// entries in all.
        /// </summary>
        public static string BRAND_BSD;
        public static string BRAND_16;




        /// <summary>
        /// The ENV forms follow the bare list one for one, with ENV attached straight after each
        /// name.
        /// </summary>
        public static string BRAND_B_64600ENV;
        public static string BRAND_B_64600_VENV;
        public static string BRAND_B_64620ENV;
        public static string BRAND_B_64651ENV;
        public static string BRAND_B_64680ENV;
        public static string BRAND_B_64681ENV;
        public static string BRAND_B_64685ENV;
        public static string BRAND_B_64687ENV;
        public static string BRAND_B_64690ENV;
        public static string BRAND_BSDENV;
        public static string BRAND_16ENV;


        /// <summary>
        /// The VALUE forms complete the third copy of the eleven standalone entries, in the same
        /// order.
        /// </summary>
        public static string BRAND_B_64600VALUE;
        public static string BRAND_B_64600_VVALUE;
        public static string BRAND_B_64620VALUE;
        public static string BRAND_B_64651VALUE;
        public static string BRAND_B_64680VALUE;
        public static string BRAND_B_64681VALUE;
        public static string BRAND_B_64685VALUE;
        public static string BRAND_B_64687VALUE;
        public static string BRAND_B_64690VALUE;
        public static string BRAND_BSDVALUE;
        public static string BRAND_16VALUE;







        /// <summary>
        /// These settings have only ENV and VALUE parts; there are no bare-named fields for the tab
        /// controls, the restore button or the two radio settings.
        /// </summary>
        public static string BRAND_MainTabControlENV;
        /// <summary>
        /// There are four tab-control pairs: the main one and three sub ones, namely the unnumbered
        /// SubTabControl and SubTabControl1 and 2.
        /// </summary>
        public static string BRAND_MainTabControlVALUE;
        public static string BRAND_SubTabControlENV;
        public static string BRAND_SubTabControlVALUE;
        /// <summary>
        /// The unnumbered SubTabControl is a fourth entry of its own, not another name for
        /// SubTabControl1.
        /// </summary>
        public static string BRAND_SubTabControl1ENV;
        public static string BRAND_SubTabControl1VALUE;
        public static string BRAND_SubTabControl2ENV;
        public static string BRAND_SubTabControl2VALUE;

        /// <summary>
        /// The restore-button setting is a single ENV and VALUE pair, held as text like the rest.
        /// </summary>
        public static string BRAND_ButtonToRestoreENV;
        public static string BRAND_ButtonToRestoreVALUE;

        /// <summary>
        /// ON and OFF are two independent pairs. Nothing here keeps them opposite, so both can hold
        /// any string at the same time.
        /// </summary>
        public static string BRAND_RADIOATTDIAONENV;
        public static string BRAND_RADIOATTDIAONVALUE;
        public static string BRAND_RADIOATTDIAOFFENV;
        public static string BRAND_RADIOATTDIAOFFVALUE;











        /// <summary>
        /// HOME_DIR stays null until assigned. A path call such as Path.Combine throws
        /// ArgumentNullException if it is handed that null.
        /// </summary>
        public static string HOME_DIR;

        /// <summary>
        /// LOG_DIR is its own string. Nothing in this class builds it from HOME_DIR, so the two can
        /// point anywhere relative to each other.
        /// </summary>
        public static string LOG_DIR ;
       



        /// <summary>
        /// There are three log-file names, one each for SQL, trace and error. Each is a separate
        /// string, and none is joined to LOG_DIR here.
        /// </summary>
        public static string LOG_FILE_SQL;
        public static string LOG_FILE_TRACE;
        public static string LOG_FILE_ERROR;
        /// <summary>
        /// These two limits are plain ints, so they read 0 until something assigns them. The bool
        /// switches below read false until then.
        /// </summary>
        public static int LOG_MAX_FILE_SIZE;
        /// <summary>
        /// LOG_MAX_FILES and LOG_MAX_FILE_SIZE are separate limits. This class does not check that
        /// either is positive or that the two fit together.
        /// </summary>
        public static int LOG_MAX_FILES;
        /// <summary>
        /// There are five independent switches. Each can be on or off alone, and none implies
        /// another in this class.
        /// </summary>
        public static bool LOG_NEED_DEBUG;
        public static bool LOG_NEED_TRACE;
        public static bool LOG_NEED_ERROR;
        public static bool LOG_NEED_SQL;
        public static bool LOG_NEED_CONSOLE;

        
        /// <summary>
        /// The contact and host settings are plain strings, and they stay null until assigned.
        /// </summary>
        public static string SMTP_SERVER_ADDRESS;
               
        /// <summary>
        /// The admin address is a plain string; this class does not check its format.
        /// </summary>
        public static string ADMIN_MAIL_ADDRESS;
               
        /// <summary>
        /// HOST_ADDRESS is held as text with no parsing or check, so any scheme or port must be
        /// written into the string itself.
        /// </summary>
        public static string HOST_ADDRESS;
               
        /// <summary>
        /// The contact number is stored as a string, so leading zeros and separators are kept as
        /// text.
        /// </summary>
        public static string CONTACT_NO;

        /// <summary>
        /// This stays null until Load or LoadProperties runs. Get, GetInt and Clear use it without
        /// a check, so calling any of them first throws a NullReferenceException.
        /// </summary>
        public static PropertyBag prop = null;

        /// <summary>
        /// Initializes the Properties.
        /// </summary>
        /// <param name="sFilePath">The s file path.</param>
        public static void Load(String sFilePath)
        {
            // Every call makes a new bag and drops the previous one. Keys loaded from an earlier
            // file are not carried over, so loading a second file replaces the settings rather
            // than merging them.
            prop = new PropertyBag();
            // The Properties instance is created only to be handed to the bag. Every field of this
            // class is static, so the instance carries no values of its own.
            prop.Load(new Properties(), sFilePath);
        }

        /// <summary>
        /// Loads the properties.
        /// </summary>
        /// <param name="sFilePath">The s file path.</param>
        /// <returns>Returns an properties object.</returns>
        public static Properties LoadProperties(String sFilePath)
        {
            // Like Load, this swaps out the shared bag. Any caller still holding a Properties
            // object from an earlier call now reads from the new file.
            prop = new PropertyBag();
            // The returned object has no instance fields. All the values it appears to hold are
            // the static fields shared by the whole add-in, so two objects returned from two calls
            // do not hold separate copies.
            Properties oProp = new Properties();
            // prop is replaced before this call, so if prop.Load throws, the shared bag is already
            // the new one and the earlier bag is gone. The same instance passed in here is the one
            // returned below.
            prop.Load(oProp, sFilePath);
            // A new Properties object is returned on every call and is never null. The caller
            // receives the exact instance the bag was given during loading.
            return oProp;
        }
        /// <summary>
        /// Gets the value of a string.
        /// </summary>
        /// <param name="sKey">The s key.</param>
        /// <returns>System.String.</returns>
        public static string Get(string sKey)
        {
            // This reads from whichever file was loaded last. If the key is missing or the text is
            // not as expected, the outcome is whatever PropertyBag.Get does; nothing here adds a
            // default or a check.
            return prop.Get(sKey);
        }

        /// <summary>
        /// Gets the value of an integer.
        /// </summary>
        /// <param name="sKey">The s key.</param>
        /// <returns>System.Int32.</returns>
        public static int GetInt(string sKey)
        {
            // The conversion to an integer is left to PropertyBag.GetInt. This method adds no
            // range check or fallback, so a key with non-numeric text fails, or defaults, exactly
            // as that method does.
            return prop.GetInt(sKey);
        }

        /// <summary>
        /// Clears the object.
        /// </summary>
        public static void Clear()
        {
            // This clears the contents of the current bag but leaves the static fields as they
            // were. Values already copied into those fields stay until they are assigned again. It
            // throws if no file has been loaded yet.
            prop.Clear();
        }
    }
}
