/*
 * Sets up the starting layout of Level03. For forty indexed items it records a display name, a
 * point value, a base X/Y position and a location flag, and it does the same for three Srce
 * entries, three Sidro entries, a port position and several text slots. Every later block is
 * derived from those base values, so the order of the blocks matters: doubled and current
 * positions are copied from the base arrays, point-label positions from item positions, animation
 * times from label positions, and star positions from the label arrays. The arrays are fields of
 * the partial class and must already be allocated at least as large as the indices written here,
 * or indexing them throws.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour
{
    /// <summary>
    /// Writes only to fields and returns nothing. Calling it again resets every current-position
    /// array it touches (the aktuelnaPozicija fields) back to the base values, because each one is
    /// overwritten from the base arrays below.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {


        // Each item uses the same index across imenaSvihPredmeta, brojPoenaPredmeta,
        // PREDMET_KOORDINATA_X/Y and gdeSeNalaziPredmet, so all five must stay aligned. Point
        // values are 150 for most entries, 250 for indices 1, 2, 25 and 35, and 100 for indices 12
        // and 28.
        imenaSvihPredmeta[0] = "Calculator";
        brojPoenaPredmeta[0] = 150;
        PREDMET_KOORDINATA_X[0] = -288f;
        PREDMET_KOORDINATA_Y[0] = -315.5f;
        // gdeSeNalaziPredmet is 0 for indices 0 to 29 and 1 for indices 30 to 39. The loops
        // further down do not read this flag; they split the items at index 30 with fixed ranges.
        // Moving an item across that boundary therefore means changing both the flag and those
        // loop bounds.
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Credit Card";
        brojPoenaPredmeta[1] = 250;
        PREDMET_KOORDINATA_X[1] = +721f;
        PREDMET_KOORDINATA_Y[1] = -337.5f;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Adhesive Bandage";
        brojPoenaPredmeta[2] = 250;
        PREDMET_KOORDINATA_X[2] = +87.5f;
        PREDMET_KOORDINATA_Y[2] = +152.5f;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Abacus";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = +126.5f;
        PREDMET_KOORDINATA_Y[3] = -338.5f;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Domino";
        brojPoenaPredmeta[4] = 150;
        PREDMET_KOORDINATA_X[4] = -168.5f;
        PREDMET_KOORDINATA_Y[4] = +31f;
        gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Anchor";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = -546f;
        PREDMET_KOORDINATA_Y[5] = -83f;
        gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Horseshoe";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = -75f;
        PREDMET_KOORDINATA_Y[6] = +293f;
        gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "Panda";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = -46f;
        PREDMET_KOORDINATA_Y[7] = +54f;
        gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "Racing Flags";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = -47f;
        PREDMET_KOORDINATA_Y[8] = +148.5f;
        gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "Candle";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = -819f;
        PREDMET_KOORDINATA_Y[9] = +241f;
        gdeSeNalaziPredmet[9] = 0;

        imenaSvihPredmeta[10] = "Bicycle Helmet";
        brojPoenaPredmeta[10] = 150;
        PREDMET_KOORDINATA_X[10] = +796f;
        PREDMET_KOORDINATA_Y[10] = +45f;
        gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Ruler";
        brojPoenaPredmeta[11] = 150;
        PREDMET_KOORDINATA_X[11] = +738.5f;
        PREDMET_KOORDINATA_Y[11] = +214f;
        gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Hot Air Balloon";
        brojPoenaPredmeta[12] = 100;
        PREDMET_KOORDINATA_X[12] = -936f;
        PREDMET_KOORDINATA_Y[12] = +472f;
        gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Handprint";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = +503f;
        PREDMET_KOORDINATA_Y[13] = +2f;
        gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "Clothes Hanger";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = -176f;
        PREDMET_KOORDINATA_Y[14] = +252f;
        gdeSeNalaziPredmet[14] = 0;

        imenaSvihPredmeta[15] = "Camel";
        brojPoenaPredmeta[15] = 150;
        PREDMET_KOORDINATA_X[15] = +797f;
        PREDMET_KOORDINATA_Y[15] = +299f;
        gdeSeNalaziPredmet[15] = 0;

        imenaSvihPredmeta[16] = "Telephone Handset";
        brojPoenaPredmeta[16] = 150;
        PREDMET_KOORDINATA_X[16] = +299f;
        PREDMET_KOORDINATA_Y[16] = +135f;
        gdeSeNalaziPredmet[16] = 0;

        imenaSvihPredmeta[17] = "Cat";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = +419f;
        PREDMET_KOORDINATA_Y[17] = +499f;
        gdeSeNalaziPredmet[17] = 0;

        imenaSvihPredmeta[18] = "Scales";
        brojPoenaPredmeta[18] = 150;
        PREDMET_KOORDINATA_X[18] = +624f;
        PREDMET_KOORDINATA_Y[18] = +325f;
        gdeSeNalaziPredmet[18] = 0;

        imenaSvihPredmeta[19] = "Cone Hat";
        brojPoenaPredmeta[19] = 150;
        PREDMET_KOORDINATA_X[19] = +694f;
        PREDMET_KOORDINATA_Y[19] = +69f;
        gdeSeNalaziPredmet[19] = 0;

        imenaSvihPredmeta[20] = "Recycle Symbol";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = +565f;
        PREDMET_KOORDINATA_Y[20] = +200f;
        gdeSeNalaziPredmet[20] = 0;

        imenaSvihPredmeta[21] = "Fleur-de-lis";
        brojPoenaPredmeta[21] = 150;
        PREDMET_KOORDINATA_X[21] = +304f;
        PREDMET_KOORDINATA_Y[21] = +503f;
        gdeSeNalaziPredmet[21] = 0;

        imenaSvihPredmeta[22] = "Dollar Symbol";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = +744f;
        PREDMET_KOORDINATA_Y[22] = +449f;
        gdeSeNalaziPredmet[22] = 0;

        imenaSvihPredmeta[23] = "Chinese Letter";
        brojPoenaPredmeta[23] = 150;
        PREDMET_KOORDINATA_X[23] = +448f;
        PREDMET_KOORDINATA_Y[23] = +341f;
        gdeSeNalaziPredmet[23] = 0;

        imenaSvihPredmeta[24] = "Badge";
        brojPoenaPredmeta[24] = 150;
        PREDMET_KOORDINATA_X[24] = +863f;
        PREDMET_KOORDINATA_Y[24] = +425f;
        gdeSeNalaziPredmet[24] = 0;

        imenaSvihPredmeta[25] = "Arrow";
        brojPoenaPredmeta[25] = 250;
        PREDMET_KOORDINATA_X[25] = -892f;
        PREDMET_KOORDINATA_Y[25] = +346.5f;
        gdeSeNalaziPredmet[25] = 0;

        imenaSvihPredmeta[26] = "Peace Symbol";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = -300f;
        PREDMET_KOORDINATA_Y[26] = +340f;
        gdeSeNalaziPredmet[26] = 0;

        imenaSvihPredmeta[27] = "Daisies";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = -558f;
        PREDMET_KOORDINATA_Y[27] = -322f;
        gdeSeNalaziPredmet[27] = 0;

        imenaSvihPredmeta[28] = "Dolphin";
        brojPoenaPredmeta[28] = 100;
        PREDMET_KOORDINATA_X[28] = -142f;
        PREDMET_KOORDINATA_Y[28] = -104f;
        gdeSeNalaziPredmet[28] = 0;

        imenaSvihPredmeta[29] = "Alarm Clock";
        brojPoenaPredmeta[29] = 150;
        PREDMET_KOORDINATA_X[29] = +900f;
        PREDMET_KOORDINATA_Y[29] = -249f;
        gdeSeNalaziPredmet[29] = 0;

        imenaSvihPredmeta[30] = "Baguette";
        brojPoenaPredmeta[30] = 150;
        PREDMET_KOORDINATA_X[30] = +468f;
        PREDMET_KOORDINATA_Y[30] = -38.5f;
        // From here through index 39 the flag is 1. For these items the point-label position is
        // later shifted by the KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE offset instead of being
        // copied straight from the item position.
        gdeSeNalaziPredmet[30] = 1;

        imenaSvihPredmeta[31] = "Hammer";
        brojPoenaPredmeta[31] = 150;
        PREDMET_KOORDINATA_X[31] = -226f;
        PREDMET_KOORDINATA_Y[31] = -75f;
        gdeSeNalaziPredmet[31] = 1;

        imenaSvihPredmeta[32] = "Broom";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = +334f;
        PREDMET_KOORDINATA_Y[32] = -154f;
        gdeSeNalaziPredmet[32] = 1;

        imenaSvihPredmeta[33] = "Comb";
        brojPoenaPredmeta[33] = 150;
        PREDMET_KOORDINATA_X[33] = -253f;
        PREDMET_KOORDINATA_Y[33] = +61f;
        gdeSeNalaziPredmet[33] = 1;

        imenaSvihPredmeta[34] = "Pan Flute";
        brojPoenaPredmeta[34] = 150;
        PREDMET_KOORDINATA_X[34] = +103.5f;
        PREDMET_KOORDINATA_Y[34] = -19f;
        gdeSeNalaziPredmet[34] = 1;

        imenaSvihPredmeta[35] = "Anvil";
        brojPoenaPredmeta[35] = 250;
        PREDMET_KOORDINATA_X[35] = +153f;
        PREDMET_KOORDINATA_Y[35] = +116f;
        gdeSeNalaziPredmet[35] = 1;

        imenaSvihPredmeta[36] = "Cookie";
        brojPoenaPredmeta[36] = 150;
        PREDMET_KOORDINATA_X[36] = +264f;
        PREDMET_KOORDINATA_Y[36] = -133f;
        gdeSeNalaziPredmet[36] = 1;

        imenaSvihPredmeta[37] = "Halloween Mask";
        brojPoenaPredmeta[37] = 150;
        PREDMET_KOORDINATA_X[37] = -418f;
        PREDMET_KOORDINATA_Y[37] = -274f;
        gdeSeNalaziPredmet[37] = 1;

        imenaSvihPredmeta[38] = "Check Mark";
        brojPoenaPredmeta[38] = 150;
        PREDMET_KOORDINATA_X[38] = +403f;
        PREDMET_KOORDINATA_Y[38] = -225f;
        gdeSeNalaziPredmet[38] = 1;

        imenaSvihPredmeta[39] = "Dartboard";
        brojPoenaPredmeta[39] = 150;
        PREDMET_KOORDINATA_X[39] = -163f;
        PREDMET_KOORDINATA_Y[39] = -50f;
        gdeSeNalaziPredmet[39] = 1;

        // These assignments replace the names stored above at the same indices. After the method
        // returns, imenaSvihPredmeta holds these Russian strings, in the same index order as the
        // English list.
        imenaSvihPredmeta[0] = "Калькулятор";
        imenaSvihPredmeta[1] = "Банковская карта";
        imenaSvihPredmeta[2] = "Пластырь";
        imenaSvihPredmeta[3] = "Счеты";
        imenaSvihPredmeta[4] = "Домино";
        imenaSvihPredmeta[5] = "Якорь";
        imenaSvihPredmeta[6] = "Подкова";
        imenaSvihPredmeta[7] = "Панда";
        imenaSvihPredmeta[8] = "Гоночные флаги";
        imenaSvihPredmeta[9] = "Свеча";
        imenaSvihPredmeta[10] = "Велошлем";
        imenaSvihPredmeta[11] = "Линейка";
        imenaSvihPredmeta[12] = "Воздушный шар";
        imenaSvihPredmeta[13] = "Отпечаток руки";
        imenaSvihPredmeta[14] = "Вешалка";
        imenaSvihPredmeta[15] = "Верблюд";
        imenaSvihPredmeta[16] = "Телефонная трубка";
        imenaSvihPredmeta[17] = "Кошка";
        imenaSvihPredmeta[18] = "Весы";
        imenaSvihPredmeta[19] = "Шляпа";
        imenaSvihPredmeta[20] = "Знак переработки";
        imenaSvihPredmeta[21] = "Геральдическая лилия";
        imenaSvihPredmeta[22] = "Доллар";
        imenaSvihPredmeta[23] = "Китайский символ";
        imenaSvihPredmeta[24] = "Значок";
        imenaSvihPredmeta[25] = "Стрелка";
        imenaSvihPredmeta[26] = "Пацифик";
        imenaSvihPredmeta[27] = "Ромашки";
        imenaSvihPredmeta[28] = "Дельфин";
        imenaSvihPredmeta[29] = "Будильник";
        imenaSvihPredmeta[30] = "Багет";
        imenaSvihPredmeta[31] = "Молоток";
        imenaSvihPredmeta[32] = "Метла";
        imenaSvihPredmeta[33] = "Расческа";
        imenaSvihPredmeta[34] = "Флейта";
        imenaSvihPredmeta[35] = "Наковальня";
        imenaSvihPredmeta[36] = "Печенье";
        imenaSvihPredmeta[37] = "Маска";
        imenaSvihPredmeta[38] = "Галочка";
        imenaSvihPredmeta[39] = "Мишень";

        // Srce entries have their own three-slot parallel arrays: brojPoenaPredmetaSrce,
        // SRCE_KOORDINATA_X and SRCE_KOORDINATA_Y. They are worth 150, 150 and 250 points. The
        // loops below run i from 0 to 2, matching the indices filled here.
        brojPoenaPredmetaSrce[0] = 150;
        SRCE_KOORDINATA_X[0] = -382f;
        SRCE_KOORDINATA_Y[0] = +259f;


        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = +442f;
        SRCE_KOORDINATA_Y[1] = +221f;


        brojPoenaPredmetaSrce[2] = 250;
        SRCE_KOORDINATA_X[2] = -949f;
        SRCE_KOORDINATA_Y[2] = -77f;


        // Sidro entries follow the same three-slot layout as Srce, and all three are worth 150
        // points.
        brojPoenaPredmetaSidro[0] = 150;
        SIDRO_KOORDINATA_X[0] = +597f;
        SIDRO_KOORDINATA_Y[0] = +471f;


        brojPoenaPredmetaSidro[1] = 150;
        SIDRO_KOORDINATA_X[1] = -931f;
        SIDRO_KOORDINATA_Y[1] = -271f;


        brojPoenaPredmetaSidro[2] = 150;
        SIDRO_KOORDINATA_X[2] = -117f;
        SIDRO_KOORDINATA_Y[2] = -330f;


        // The three PRIKAZ_SIDRA_ZA_BRODOVE positions share ALBUM_BROD_KOORDINATA_X and are
        // stacked 28 units apart from a base of -531, giving Y values -531, -503 and -475. Indices
        // 1 and 2 are computed from index 0, so changing that base moves all three.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 2 * 28;


        // Only the base port position is set here. Its doubled and current values are derived
        // after the Srce and Sidro loops.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = +34f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -325f;


        // For items 0 to 29 the enlarged position is twice the base and the current position
        // starts at the base. For example, Calculator at (-288, -315.5) gets an enlarged position
        // of (-576, -631). This must run after the base arrays are filled, because it reads them.
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Items 30 to 39 get the same doubling and copy. Their enlarged item positions are doubled
        // like those of items 0 to 29, unlike their point-label positions further down.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i] ;
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i] ;
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Srce enlarged positions are twice the base. For example, index 2 at (-949, -77) becomes
        // (-1898, -154). Current positions start at the base.
        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; i++)
        {
            // Sidro uses the same rule. For example, index 0 at (597, 471) gets an enlarged
            // position of (1194, 942).
            SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }


        // The port follows the same doubling: (34, -325) becomes (68, -650), and the current
        // position starts at the base.
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


        // Six text slots form three columns at X -423, 0 and 423, each with two rows at Y -478 and
        // -530. Even indices take the upper row and odd indices the lower one.
        TEXT_PREDMETA_KOORDINATA_X[0] = -423f;
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478f;

        TEXT_PREDMETA_KOORDINATA_X[1] = -423f;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -530f;

        TEXT_PREDMETA_KOORDINATA_X[2] = +0f;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478f;

        TEXT_PREDMETA_KOORDINATA_X[3] = +0f;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -530f;

        TEXT_PREDMETA_KOORDINATA_X[4] = +423f;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478f;

        TEXT_PREDMETA_KOORDINATA_X[5] = +423f;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -530f;

        // All four TEXT_PREOSTALOG_BROJA_PREDMETA slots share the row Y -424. Slots 0 and 1 use
        // fixed X values.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = +WATCH_OUT_PRVI_RED_KOORDINATA_Y;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;

        // Slot 3 takes its X from BROD_KOORDINATA_X, so it follows that field's value at the time
        // this runs.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;

        //za niz POEN_KOORDINATA_X
        for (int i = 0; i < 30; i++)
        {
            // For items 0 to 29 the point label starts exactly at the item's base position. Its
            // enlarged position is doubled, so it coincides with the enlarged item position
            // computed earlier.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }
        //za niz POEN_KOORDINATA_X
        for (int i = 30; i < 40; i++)
        {
            // For items 30 to 39 the label position is the base position shifted by
            // KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE. The shift uses whatever values those fields
            // hold when this method runs.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            // Here the enlarged label position equals the shifted position itself (multiplied by
            // 1), not doubled. The star arrays copied later inherit this undoubled value for
            // indices 30 to 39.
            POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }


        //za niz POEN_SRCE_KOORDINATA_X
        for (int i = 0; i < 3; i++)
        {
            // Srce labels start at the Srce base positions, with doubled enlarged positions and
            // current positions equal to the base.
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        //za niz POEN_SIDRO_KOORDINATA_X
        for (int i = 0; i < 3; i++)
        {
            // Sidro labels are built the same way from the Sidro base positions.
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }



        //za niz POEN_KOORDINATA_X
        for (int i = 0; i < 40; i++)
        {
            // Measures the straight-line distance from the label to the fixed point (-887, 491).
            // For index 0: temp_x = -288 + 887 = 599, temp_y = -315.5 - 491 = -806.5, so putanja ≈
            // 1004.6. For indices 30 to 39 the already-shifted label position is used.
            float temp_x = POEN_KOORDINATA_X[i] - (-887f);
            float temp_y = POEN_KOORDINATA_Y[i] - 491f;
            float putanja = Mathf.Sqrt(temp_x * temp_x + temp_y * temp_y);

            // The time is 0.15 × (6.5 + distance / 1200), computed in two steps on the same array
            // slot. For index 0, 1004.6 / 1200 ≈ 0.837 and 0.15 × 7.337 ≈ 1.10. A label sitting
            // exactly on the fixed point gets the minimum of 0.975, and each further 1200 units of
            // distance adds 0.15.
            vremeAnimiranjaPoena[i] = putanja / 1200;
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);

        }

        //za niz POEN_SRCE_KOORDINATA_X
        for (int i = 0; i < 3; i++)
        {
            // Srce labels use the same fixed point and formula, so their times are on the same
            // scale as the item labels.
            float temp_x = POEN_SRCE_KOORDINATA_X[i] - (-887f);
            float temp_y = POEN_SRCE_KOORDINATA_Y[i] - 491f;
            float putanja = Mathf.Sqrt(temp_x * temp_x + temp_y * temp_y);

            vremeAnimiranjaPoenaSrce[i] = putanja / 1200;
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);

        }

        //za niz POEN_SIDRO_KOORDINATA_X
        for (int i = 0; i < 3; i++)
        {
            // Sidro uses the same formula. For example, index 2 at (-117, -330) gives dx = 770 and
            // dy = -821, so the distance is about 1125.6 and the time is 0.15 × (6.5 + 0.938) ≈
            // 1.12.
            float temp_x = POEN_SIDRO_KOORDINATA_X[i] - (-887f);
            float temp_y = POEN_SIDRO_KOORDINATA_Y[i] - 491f;
            float putanja = Mathf.Sqrt(temp_x * temp_x + temp_y * temp_y);

            vremeAnimiranjaPoenaSidro[i] = putanja / 1200;
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);

        }

        //za niz ZVEZDICA_POEN_KOORDINATA_X
        for (int i = 0; i < 40; i++)
        {
            // Each item label owns a block of 100 consecutive star entries, from 100*i to
            // 100*i+99; for example, item 3 uses 300 to 399. The star arrays therefore need at
            // least 4000 entries. Every star in a block starts at its label's position, enlarged
            // position and current position.
            for (int j = 0; j < 100; j++)
            {
                //postavljamo svih 100 zvezdica u jedan niz, za jedan broj poena
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];
                // At this point the current label position still equals the base label position
                // set by the label loops above. Stars 3000 to 3999 therefore start at the shifted,
                // undoubled positions of items 30 to 39.
                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        }

        //za niz ZVEZDICA_POEN_SRCE_KOORDINATA_X
        for (int i = 0; i < 3; i++)
        {
            // Each Srce label owns a block of 200 stars, from 200*i to 200*i+199; for example,
            // index 2 uses 400 to 599. The Srce star arrays therefore need at least 600 entries.
            for (int j = 0; j < 200; j++)
            {
                //postavljamo svih 200 zvezdica u jedan niz, za jedan broj poena
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];

            }
        }

        //za niz ZVEZDICA_POEN_SIDRO_KOORDINATA_X
        for (int i = 0; i < 3; i++)
        {
            // Sidro stars use the same 200-per-entry blocks and 600 total entries. They copy from
            // the POEN_SIDRO arrays, so this loop must stay after the Sidro label loop that fills
            // them.
            for (int j = 0; j < 200; j++)
            {
                //postavljamo svih 200 zvezdica u jedan niz, za jedan broj poena
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
                aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];

            }
        }
    }
}
