/*
 * Fills Level10's per-item tables with fixed starting data and then derives every dependent
 * position and timing from those base values. Each of the 40 items gets a name, a point value, a
 * base X/Y and a gdeSeNalaziPredmet flag. Three SRCE and three SIDRO objects get points and
 * coordinates, and one PORT_DO_SKRIVENE_POZADINE gets a fixed position. Later loops compute
 * doubled UVECAN coordinates, current positions, point-popup positions, per-item animation
 * durations and per-star start positions from those tables. The steps are order-dependent: every
 * derived value reads arrays written earlier in the same call, and nothing here resets the tables
 * once it has run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level10 : MonoBehaviour
{
    /// <summary>
    /// Only assigns into existing arrays and fields; it allocates nothing. The item arrays need at
    /// least 40 entries, the SRCE and SIDRO arrays 3, TEXT_PREDMETA 6 and
    /// TEXT_PREOSTALOG_BROJA_PREDMETA 4. The star arrays need 4000 entries for items and 600 each
    /// for SRCE and SIDRO. ALBUM_BROD_KOORDINATA_X and both KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE
    /// fields must already hold their final values, because they are read rather than set here.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        // Each item block sets the same five parallel arrays at one index, so an index means the
        // same item in every table. Point values here are 100, 150 or 250.
        imenaSvihPredmeta[0] = "Flute";
        brojPoenaPredmeta[0] = 150;
        PREDMET_KOORDINATA_X[0] = 200;
        PREDMET_KOORDINATA_Y[0] = -62;
        // Items 0 through 29 use gdeSeNalaziPredmet 0, and items 30 through 39 use 1. The 30–39
        // group is the one whose popup positions below are offset by the SKRIVENE_POZADINE end
        // position.
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Sword";
        brojPoenaPredmeta[1] = 150;
        PREDMET_KOORDINATA_X[1] = 906;
        PREDMET_KOORDINATA_Y[1] = 5;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Sea Horse";
        brojPoenaPredmeta[2] = 150;
        PREDMET_KOORDINATA_X[2] = -658;
        PREDMET_KOORDINATA_Y[2] = 303.5f;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Keyboard";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = -675.5f;
        PREDMET_KOORDINATA_Y[3] = -1;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Seashell";
        brojPoenaPredmeta[4] = 150;
        PREDMET_KOORDINATA_X[4] = 89;
        PREDMET_KOORDINATA_Y[4] = 193.5f;
        gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Power Socket";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = -557.5f;
        PREDMET_KOORDINATA_Y[5] = 12;
        gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Eiffel Tower";
        brojPoenaPredmeta[6] = 250;
        PREDMET_KOORDINATA_X[6] = 844.5f;
        PREDMET_KOORDINATA_Y[6] = 155;
        gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "Windmill";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = 631;
        PREDMET_KOORDINATA_Y[7] = 159;
        gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "Cookie";
        brojPoenaPredmeta[8] = 250;
        PREDMET_KOORDINATA_X[8] = -65;
        PREDMET_KOORDINATA_Y[8] = 185;
        gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "Belgian Waffle";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = 296.5f;
        PREDMET_KOORDINATA_Y[9] = 110.5f;
        gdeSeNalaziPredmet[9] = 0;

        imenaSvihPredmeta[10] = "Magnifying Glass";
        brojPoenaPredmeta[10] = 150;
        PREDMET_KOORDINATA_X[10] = 942.5f;
        PREDMET_KOORDINATA_Y[10] = -280;
        gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Croissant";
        brojPoenaPredmeta[11] = 250;
        PREDMET_KOORDINATA_X[11] = -926;
        PREDMET_KOORDINATA_Y[11] = 226.5f;
        gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Icicle";
        brojPoenaPredmeta[12] = 250;
        PREDMET_KOORDINATA_X[12] = -805;
        PREDMET_KOORDINATA_Y[12] = 168;
        gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Snowflake";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = -455.5f;
        PREDMET_KOORDINATA_Y[13] = -261.5f;
        gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "Film Strip";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = -707f;
        PREDMET_KOORDINATA_Y[14] = -210;
        gdeSeNalaziPredmet[14] = 0;

        imenaSvihPredmeta[15] = "Starfish";
        brojPoenaPredmeta[15] = 150;
        PREDMET_KOORDINATA_X[15] = 175.5f;
        PREDMET_KOORDINATA_Y[15] = 266.5f;
        gdeSeNalaziPredmet[15] = 0;

        imenaSvihPredmeta[16] = "Handsaw";
        brojPoenaPredmeta[16] = 100;
        PREDMET_KOORDINATA_X[16] = -133;
        PREDMET_KOORDINATA_Y[16] = -279;
        gdeSeNalaziPredmet[16] = 0;

        imenaSvihPredmeta[17] = "Belt";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = 486;
        PREDMET_KOORDINATA_Y[17] = 101;
        gdeSeNalaziPredmet[17] = 0;

        imenaSvihPredmeta[18] = "Ruler";
        brojPoenaPredmeta[18] = 100;
        PREDMET_KOORDINATA_X[18] = 486;
        PREDMET_KOORDINATA_Y[18] = 43;
        gdeSeNalaziPredmet[18] = 0;

        imenaSvihPredmeta[19] = "Ice Hockey Stick";
        brojPoenaPredmeta[19] = 150;
        PREDMET_KOORDINATA_X[19] = 691;
        PREDMET_KOORDINATA_Y[19] = 470;
        gdeSeNalaziPredmet[19] = 0;

        imenaSvihPredmeta[20] = "Lightning Bolt";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = 816;
        PREDMET_KOORDINATA_Y[20] = 333;
        gdeSeNalaziPredmet[20] = 0;

        imenaSvihPredmeta[21] = "Safety Pin";
        brojPoenaPredmeta[21] = 250;
        PREDMET_KOORDINATA_X[21] = -480;
        PREDMET_KOORDINATA_Y[21] = 274;
        gdeSeNalaziPredmet[21] = 0;

        imenaSvihPredmeta[22] = "Spider";
        brojPoenaPredmeta[22] = 100;
        PREDMET_KOORDINATA_X[22] = -181.5f;
        PREDMET_KOORDINATA_Y[22] = 42;
        gdeSeNalaziPredmet[22] = 0;

        imenaSvihPredmeta[23] = "Glasses";
        brojPoenaPredmeta[23] = 150;
        PREDMET_KOORDINATA_X[23] = -182.5f;
        PREDMET_KOORDINATA_Y[23] = -12;
        gdeSeNalaziPredmet[23] = 0;

        imenaSvihPredmeta[24] = "Fly";
        brojPoenaPredmeta[24] = 150;
        PREDMET_KOORDINATA_X[24] = 569.5f;
        PREDMET_KOORDINATA_Y[24] = 414;
        gdeSeNalaziPredmet[24] = 0;

        imenaSvihPredmeta[25] = "Scales";
        brojPoenaPredmeta[25] = 150;
        PREDMET_KOORDINATA_X[25] = 282;
        PREDMET_KOORDINATA_Y[25] = 9;
        gdeSeNalaziPredmet[25] = 0;

        imenaSvihPredmeta[26] = "Ice Cubes";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = 465;
        PREDMET_KOORDINATA_Y[26] = -285;
        gdeSeNalaziPredmet[26] = 0;

        imenaSvihPredmeta[27] = "Axe";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = -438;
        PREDMET_KOORDINATA_Y[27] = 217;
        gdeSeNalaziPredmet[27] = 0;

        imenaSvihPredmeta[28] = "Wi-Fi Icon";
        brojPoenaPredmeta[28] = 100;
        PREDMET_KOORDINATA_X[28] = -731;
        PREDMET_KOORDINATA_Y[28] = 242.5f;
        gdeSeNalaziPredmet[28] = 0;

        imenaSvihPredmeta[29] = "Calculator";
        brojPoenaPredmeta[29] = 150;
        PREDMET_KOORDINATA_X[29] = 895;
        PREDMET_KOORDINATA_Y[29] = 411.5f;
        gdeSeNalaziPredmet[29] = 0;

        imenaSvihPredmeta[30] = "Barbwire";
        brojPoenaPredmeta[30] = 250;
        PREDMET_KOORDINATA_X[30] = -448.5f;
        PREDMET_KOORDINATA_Y[30] = 104;
        // From this index on, PREDMET_KOORDINATA is not used unchanged for the popup: the loop
        // starting at 397 adds the KRAJNJA_POZICIJA offsets to it.
        gdeSeNalaziPredmet[30] = 1;

        imenaSvihPredmeta[31] = "Matchstick";
        brojPoenaPredmeta[31] = 100;
        PREDMET_KOORDINATA_X[31] = 112.5f;
        PREDMET_KOORDINATA_Y[31] = -85.5f;
        gdeSeNalaziPredmet[31] = 1;

        imenaSvihPredmeta[32] = "Ballpoint Pen";
        brojPoenaPredmeta[32] = 250;
        PREDMET_KOORDINATA_X[32] = -213.5f;
        PREDMET_KOORDINATA_Y[32] = -31.5f;
        gdeSeNalaziPredmet[32] = 1;

        imenaSvihPredmeta[33] = "Key";
        brojPoenaPredmeta[33] = 150;
        PREDMET_KOORDINATA_X[33] = -49f;
        PREDMET_KOORDINATA_Y[33] = -189;
        gdeSeNalaziPredmet[33] = 1;

        imenaSvihPredmeta[34] = "Dart";
        brojPoenaPredmeta[34] = 150;
        PREDMET_KOORDINATA_X[34] = -347.5f;
        PREDMET_KOORDINATA_Y[34] = -47.5f;
        gdeSeNalaziPredmet[34] = 1;

        imenaSvihPredmeta[35] = "Recycle Symbol";
        brojPoenaPredmeta[35] = 150;
        PREDMET_KOORDINATA_X[35] = -181f;
        PREDMET_KOORDINATA_Y[35] = -345;
        gdeSeNalaziPredmet[35] = 1;

        imenaSvihPredmeta[36] = "Banknote";
        brojPoenaPredmeta[36] = 150;
        PREDMET_KOORDINATA_X[36] = 20.5f;
        PREDMET_KOORDINATA_Y[36] = -322;
        gdeSeNalaziPredmet[36] = 1;

        imenaSvihPredmeta[37] = "Speedometer";
        brojPoenaPredmeta[37] = 150;
        PREDMET_KOORDINATA_X[37] = 65.5f;
        PREDMET_KOORDINATA_Y[37] = 290;
        gdeSeNalaziPredmet[37] = 1;

        imenaSvihPredmeta[38] = "SIM Card";
        brojPoenaPredmeta[38] = 150;
        PREDMET_KOORDINATA_X[38] = 355;
        PREDMET_KOORDINATA_Y[38] = -325;
        gdeSeNalaziPredmet[38] = 1;

        imenaSvihPredmeta[39] = "Airplane";
        brojPoenaPredmeta[39] = 100;
        PREDMET_KOORDINATA_X[39] = -283;
        PREDMET_KOORDINATA_Y[39] = 337;
        gdeSeNalaziPredmet[39] = 1;

        // These assignments replace the strings set in the blocks above, so after the call
        // imenaSvihPredmeta holds these values at every index from 0 to 39. Points and coordinates
        // from the earlier blocks are left as they were.
        imenaSvihPredmeta[0] = "Флейта";
        imenaSvihPredmeta[1] = "Меч";
        imenaSvihPredmeta[2] = "Морской конек";
        imenaSvihPredmeta[3] = "Клавиатура";
        imenaSvihPredmeta[4] = "Ракушка";
        imenaSvihPredmeta[5] = "Розетка";
        imenaSvihPredmeta[6] = "Эйфелева башня";
        imenaSvihPredmeta[7] = "Мельница";
        imenaSvihPredmeta[8] = "Печенье";
        imenaSvihPredmeta[9] = "Вафля";
        imenaSvihPredmeta[10] = "Лупа";
        imenaSvihPredmeta[11] = "Круассан";
        imenaSvihPredmeta[12] = "Сосульки";
        imenaSvihPredmeta[13] = "Снежинка";
        imenaSvihPredmeta[14] = "Кинопленка";
        imenaSvihPredmeta[15] = "Морская звезда";
        imenaSvihPredmeta[16] = "Пила";
        imenaSvihPredmeta[17] = "Ремень";
        imenaSvihPredmeta[18] = "Линейка";
        imenaSvihPredmeta[19] = "Клюшка";
        imenaSvihPredmeta[20] = "Молния";
        imenaSvihPredmeta[21] = "Булавка";
        imenaSvihPredmeta[22] = "Паук";
        imenaSvihPredmeta[23] = "Очки";
        imenaSvihPredmeta[24] = "Муха";
        imenaSvihPredmeta[25] = "Весы";
        imenaSvihPredmeta[26] = "Лед";
        imenaSvihPredmeta[27] = "Топор";
        imenaSvihPredmeta[28] = "Wi-Fi";
        imenaSvihPredmeta[29] = "Калькулятор";
        imenaSvihPredmeta[30] = "Колючая проволока";
        imenaSvihPredmeta[31] = "Спичка";
        imenaSvihPredmeta[32] = "Ручка";
        imenaSvihPredmeta[33] = "Ключ";
        imenaSvihPredmeta[34] = "Дротик";
        imenaSvihPredmeta[35] = "Символ переработки";
        imenaSvihPredmeta[36] = "Купюра";
        imenaSvihPredmeta[37] = "Спидометр";
        imenaSvihPredmeta[38] = "SIM-карта";
        imenaSvihPredmeta[39] = "Самолет";

        // SRCE and SIDRO have separate three-slot tables, with their own point, coordinate, popup
        // and star arrays parallel to the item ones. They take no part in the 40-item loops.
        brojPoenaPredmetaSrce[0] = 250;
        SRCE_KOORDINATA_X[0] = 797f;
        SRCE_KOORDINATA_Y[0] = 73f;

        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = 27f;
        SRCE_KOORDINATA_Y[1] = -252f;

        brojPoenaPredmetaSrce[2] = 150;
        SRCE_KOORDINATA_X[2] = -258.5f;
        SRCE_KOORDINATA_Y[2] = 58.5f;

        brojPoenaPredmetaSidro[0] = 150;
        SIDRO_KOORDINATA_X[0] = 469f;
        SIDRO_KOORDINATA_Y[0] = 298.5f;

        brojPoenaPredmetaSidro[1] = 150;
        SIDRO_KOORDINATA_X[1] = -592f;
        SIDRO_KOORDINATA_Y[1] = -272f;

        brojPoenaPredmetaSidro[2] = 250;
        SIDRO_KOORDINATA_X[2] = 482.5f;
        SIDRO_KOORDINATA_Y[2] = -95f;

        // All three rows share the X read from ALBUM_BROD_KOORDINATA_X, so that field must be set
        // before this call. Each Y is a fixed step from row 0: -531, then -531 + 28 = -503, then
        // -531 + 56 = -475.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;

        // The port gets a single fixed position; its doubled and current values are derived
        // further down.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 675f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 78.5f;

        // For each item, the UVECAN coordinates are twice the base ones. For example, item 0 at
        // (200, -62) gets (400, -124). The current position starts equal to the base position.
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Applies the same doubling and current-position start to items 30–39, so all 40 items end
        // up with UVECAN = 2 × base here.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Same doubling for the three SRCE slots. Slot 2 at (-258.5, 58.5) becomes (-517, 117).
        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        // Same doubling for the three SIDRO slots. Slot 0 at (469, 298.5) becomes (938, 597).
        for (int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }



        // The port follows the same rule: (675, 78.5) gives UVECAN (1350, 157), and its current
        // position starts at the base value.
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        // Six text slots form three columns at X = -423, 0 and 423, each with a row at Y = -478
        // and a row at Y = -530.
        TEXT_PREDMETA_KOORDINATA_X[0] = -423;
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478;
        TEXT_PREDMETA_KOORDINATA_X[1] = -423;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -530;
        TEXT_PREDMETA_KOORDINATA_X[2] = 0;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478;
        TEXT_PREDMETA_KOORDINATA_X[3] = 0;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -530;
        TEXT_PREDMETA_KOORDINATA_X[4] = 423;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478;
        TEXT_PREDMETA_KOORDINATA_X[5] = 423;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -530;

        // Four text slots share Y = -424 and spread across X. The outer pair is not symmetric:
        // -730 on one side and 735 on the other.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 160;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424;

        // For items 0–29 the popup starts at the item's base position. Its UVECAN value is doubled
        // again from that, so item 0's popup is (200, -62) with UVECAN (400, -124).
        for (int i = 0; i < 30; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // For items 30–39 the popup is the base position shifted by the
        // KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE values. Whatever those fields hold at call time is
        // built into these positions, and later changes to them are not reflected here.
        for (int i = 30; i < 40; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            // Multiplying by 1 makes UVECAN equal to the shifted popup position for these ten
            // items. Items 0–29 use a factor of 2 instead.
            POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // SRCE popups start exactly at the SRCE positions, doubled for UVECAN, matching the rule
        // used for items 0–29.
        for (int i = 0; i < 3; i++)
        {
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        // SIDRO popups follow the same rule as SRCE: base position, doubled UVECAN, current
        // position equal to base.
        for (int i = 0; i < 3; i++)
        {
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }

        // Each item's popup duration comes from the straight-line distance between its popup
        // position and a fixed point. That distance is divided by 1200, then compressed by 0.15 ×
        // (6.5 + t). This loop reads POEN_KOORDINATA, so it must run after both popup loops.
        for (int i = 0; i < 40; i++)
        {
            // Worked example for item 0 at (200, -62): dx = 200 - 435 + 1322 = 1087 and dy = -62 -
            // 0 - 491 = -553. The distance is sqrt(1181569 + 305809) ≈ 1219.58, which gives t ≈
            // 1.0163. The final value is 0.15 × 7.5163 ≈ 1.127.
            float razlikaKoordinataX = POEN_KOORDINATA_X[i] - 435 + 1322;
            float razlikaKoordinataY = POEN_KOORDINATA_Y[i] - 0 - 491;
            float duziZbirKvadrata = razlikaKoordinataX * razlikaKoordinataX + razlikaKoordinataY * razlikaKoordinataY;
            // Because of the constant 6.5 term, a popup at zero distance still gets 0.15 × 6.5 =
            // 0.975. The final value grows by only 0.15 × distance / 1200 beyond that floor.
            float duzinaPute = Mathf.Sqrt(duziZbirKvadrata);
            /* racuna se koliko bi se presao predmet za sekundu*/
            vremeAnimiranjaPoena[i] = duzinaPute / 1200.0f;
            /* i korektivni faktor je izracunat da taj predmet krene deo sekunde kasnije, prema istoj formuli i
                * koneacno vreme prilagodjava tako da ne bude toliko dugo */
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }

        // Same distance and duration formula applied to the three SRCE popups, so their timing
        // scales the same way as the items'.
        for (int i = 0; i < 3; i++)
        {
            float razlikaKoordinataX = POEN_SRCE_KOORDINATA_X[i] - 435 + 1322;
            float razlikaKoordinataY = POEN_SRCE_KOORDINATA_Y[i] - 0 - 491;
            float duziZbirKvadrata = razlikaKoordinataX * razlikaKoordinataX + razlikaKoordinataY * razlikaKoordinataY;
            float duzinaPute = Mathf.Sqrt(duziZbirKvadrata);
            vremeAnimiranjaPoenaSrce[i] = duzinaPute / 1200.0f;
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }

        // Same formula for the three SIDRO popups.
        for (int i = 0; i < 3; i++)
        {
            float razlikaKoordinataX = POEN_SIDRO_KOORDINATA_X[i] - 435 + 1322;
            float razlikaKoordinataY = POEN_SIDRO_KOORDINATA_Y[i] - 0 - 491;
            float duziZbirKvadrata = razlikaKoordinataX * razlikaKoordinataX + razlikaKoordinataY * razlikaKoordinataY;
            float duzinaPute = Mathf.Sqrt(duziZbirKvadrata);
            vremeAnimiranjaPoenaSidro[i] = duzinaPute / 1200.0f;
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }

        /* Prema formuli: s = vt gde je v ovde deljeno cak sa 100 jer zvezdica za to vreme animacije predjed 100 animacija
            * ali i 100 puta dalji put s kako bi animacija izgledala zavrseno */

        for (int i = 0; i < 40; i++)
        {
            // Each item owns a block of 100 consecutive star slots, from 100·i to 100·i + 99. For
            // example, item 2's star 5 is slot 205. Every star in a block starts from its item's
            // popup, UVECAN and current positions, so this loop must follow the popup loops.
            for (int j = 0; j < 100; j++)
            {
                // All 100 stars of one item are written with the same values, so nothing here
                // tells one star in a block from another.
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        }

        // SRCE stars use blocks of 200 per slot, from 200·i to 200·i + 199, so slot 1's block
        // covers 200–399. Each star copies its slot's popup values.
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 200; j++)
            {
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
            }
        }

        // SIDRO stars use the same 200-per-slot layout as SRCE, read from the SIDRO popup arrays.
        // Slot 2's block covers 400–599.
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 200; j++)
            {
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
