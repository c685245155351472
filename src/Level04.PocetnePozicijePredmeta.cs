/*
 * Sets up the starting data for Level04: 40 items, each with a name, a point value, base
 * coordinates and a location flag, plus three hearts, three anchors, a port square for the hidden
 * background, and fixed positions for counter texts. Each base position then yields a doubled
 * "UVECAN" position and a current position that starts equal to the base. Point popups get their
 * own positions and an animation duration based on their distance from one fixed point. Star
 * entries are then filled per item, heart and anchor. Later steps read values that earlier steps
 * wrote, so the order of the blocks matters.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
    /// <summary>
    /// Fills the arrays in place and returns nothing. The arrays must already be allocated with at
    /// least 40 item slots, 3 heart and 3 anchor slots, 6 counter-text slots, 4 remaining-count
    /// slots, 4000 item-star slots and 600 heart and anchor star slots each; otherwise the indexing
    /// below throws IndexOutOfRangeException.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        //koordinate predmeta
        imenaSvihPredmeta[0] = "Walking Stick";
        // Item point values here are 100, 150 or 250, and index 0 through 39 ties a name, a value,
        // coordinates and a location flag to one item across the parallel arrays.
        brojPoenaPredmeta[0] = 250;
        PREDMET_KOORDINATA_X[0] = -(845);
        PREDMET_KOORDINATA_Y[0] = 112;
        // Items 0 to 29 get location flag 0 and items 30 to 39 get flag 1. The point-position
        // loops further down split at the same index 30.
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Lighter";
        brojPoenaPredmeta[1] = 150;
        PREDMET_KOORDINATA_X[1] = 502;
        PREDMET_KOORDINATA_Y[1] = -29;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Ladder";
        brojPoenaPredmeta[2] = 250;
        PREDMET_KOORDINATA_X[2] = -704;
        PREDMET_KOORDINATA_Y[2] = 31;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Artichoke";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = 601.5f;
        PREDMET_KOORDINATA_Y[3] = 359.5f;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Clover Leaf";
        brojPoenaPredmeta[4] = 250;
        PREDMET_KOORDINATA_X[4] = 952;
        PREDMET_KOORDINATA_Y[4] = 397.5f;
        gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Dodo";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = -142.5f;
        PREDMET_KOORDINATA_Y[5] = -142.5f;
        gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Seashell";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = 702;
        PREDMET_KOORDINATA_Y[6] = -1;
        gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "Teddy Bear";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = -931;
        PREDMET_KOORDINATA_Y[7] = -200;
        gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "Starfish";
        brojPoenaPredmeta[8] = 250;
        PREDMET_KOORDINATA_X[8] = -943;
        PREDMET_KOORDINATA_Y[8] = -19;
        gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "Female Symbol";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = 234;
        PREDMET_KOORDINATA_Y[9] = -127;
        gdeSeNalaziPredmet[9] = 0;

        imenaSvihPredmeta[10] = "Hat";
        brojPoenaPredmeta[10] = 150;
        PREDMET_KOORDINATA_X[10] = -315;
        PREDMET_KOORDINATA_Y[10] = -189.5f;
        gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Soccer Ball";
        brojPoenaPredmeta[11] = 150;
        PREDMET_KOORDINATA_X[11] = -767;
        PREDMET_KOORDINATA_Y[11] = -193;
        gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Lettuce";
        brojPoenaPredmeta[12] = 250;
        PREDMET_KOORDINATA_X[12] = 809;
        PREDMET_KOORDINATA_Y[12] = 347;
        gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Dart";
        brojPoenaPredmeta[13] = 250;
        PREDMET_KOORDINATA_X[13] = 550.5f;
        PREDMET_KOORDINATA_Y[13] = 201f;
        gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "Axe";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = 111;
        PREDMET_KOORDINATA_Y[14] = 293.5f;
        gdeSeNalaziPredmet[14] = 0;

        imenaSvihPredmeta[15] = "Paper Clip";
        brojPoenaPredmeta[15] = 150;
        PREDMET_KOORDINATA_X[15] = -521;
        PREDMET_KOORDINATA_Y[15] = -209;
        gdeSeNalaziPredmet[15] = 0;

        imenaSvihPredmeta[16] = "Keyboard";
        brojPoenaPredmeta[16] = 250;
        PREDMET_KOORDINATA_X[16] = -112;
        PREDMET_KOORDINATA_Y[16] = -60;
        gdeSeNalaziPredmet[16] = 0;

        imenaSvihPredmeta[17] = "Maple Leaf";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = 799;
        PREDMET_KOORDINATA_Y[17] = -291;
        gdeSeNalaziPredmet[17] = 0;

        imenaSvihPredmeta[18] = "Mask";
        brojPoenaPredmeta[18] = 250;
        PREDMET_KOORDINATA_X[18] = -762;
        PREDMET_KOORDINATA_Y[18] = 78;
        gdeSeNalaziPredmet[18] = 0;

        imenaSvihPredmeta[19] = "Dragonfly";
        brojPoenaPredmeta[19] = 150;
        PREDMET_KOORDINATA_X[19] = 890;
        PREDMET_KOORDINATA_Y[19] = 204;
        gdeSeNalaziPredmet[19] = 0;

        imenaSvihPredmeta[20] = "Treble Clef";
        brojPoenaPredmeta[20] = 100;
        PREDMET_KOORDINATA_X[20] = 333;
        PREDMET_KOORDINATA_Y[20] = -271;
        gdeSeNalaziPredmet[20] = 0;

        imenaSvihPredmeta[21] = "Glasses";
        brojPoenaPredmeta[21] = 150;
        PREDMET_KOORDINATA_X[21] = -399;
        PREDMET_KOORDINATA_Y[21] = 172.5f;
        gdeSeNalaziPredmet[21] = 0;

        imenaSvihPredmeta[22] = "Cupid";
        brojPoenaPredmeta[22] = 100;
        PREDMET_KOORDINATA_X[22] = -883;
        PREDMET_KOORDINATA_Y[22] = -341;
        gdeSeNalaziPredmet[22] = 0;

        imenaSvihPredmeta[23] = "Letter K";
        brojPoenaPredmeta[23] = 150;
        PREDMET_KOORDINATA_X[23] = 107;
        PREDMET_KOORDINATA_Y[23] = 187;
        gdeSeNalaziPredmet[23] = 0;

        imenaSvihPredmeta[24] = "Snowflake";
        brojPoenaPredmeta[24] = 100;
        PREDMET_KOORDINATA_X[24] = 471;
        PREDMET_KOORDINATA_Y[24] = -268;
        gdeSeNalaziPredmet[24] = 0;

        imenaSvihPredmeta[25] = "Moon";
        brojPoenaPredmeta[25] = 100;
        PREDMET_KOORDINATA_X[25] = -933;
        PREDMET_KOORDINATA_Y[25] = +487;
        gdeSeNalaziPredmet[25] = 0;

        imenaSvihPredmeta[26] = "C-Clamp";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = 134;
        PREDMET_KOORDINATA_Y[26] = 368;
        gdeSeNalaziPredmet[26] = 0;

        imenaSvihPredmeta[27] = "Playing Card";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = -49;
        PREDMET_KOORDINATA_Y[27] = 379.5f;
        gdeSeNalaziPredmet[27] = 0;

        imenaSvihPredmeta[28] = "Bell";
        brojPoenaPredmeta[28] = 150;
        PREDMET_KOORDINATA_X[28] = -914;
        PREDMET_KOORDINATA_Y[28] = 334;
        gdeSeNalaziPredmet[28] = 0;

        imenaSvihPredmeta[29] = "Artist Palette";
        brojPoenaPredmeta[29] = 250;
        PREDMET_KOORDINATA_X[29] = -551;
        PREDMET_KOORDINATA_Y[29] = 348.5f;
        gdeSeNalaziPredmet[29] = 0;

        imenaSvihPredmeta[30] = "Matchstick";
        brojPoenaPredmeta[30] = 150;
        PREDMET_KOORDINATA_X[30] = -364;
        PREDMET_KOORDINATA_Y[30] = 164f;
        // First item with flag 1. From here to index 39, point popups are shifted by the hidden
        // background's final position instead of using the item coordinates directly.
        gdeSeNalaziPredmet[30] = 1;

        imenaSvihPredmeta[31] = "Thermometer";
        brojPoenaPredmeta[31] = 250;
        PREDMET_KOORDINATA_X[31] = -423f;
        PREDMET_KOORDINATA_Y[31] = 27.5f;
        gdeSeNalaziPredmet[31] = 1;

        imenaSvihPredmeta[32] = "Microphone";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = -261;
        PREDMET_KOORDINATA_Y[32] = -106.5f;
        gdeSeNalaziPredmet[32] = 1;

        imenaSvihPredmeta[33] = "Notebook";
        brojPoenaPredmeta[33] = 150;
        PREDMET_KOORDINATA_X[33] = 119;
        PREDMET_KOORDINATA_Y[33] = -113;
        gdeSeNalaziPredmet[33] = 1;

        imenaSvihPredmeta[34] = "Carrot";
        brojPoenaPredmeta[34] = 150;
        PREDMET_KOORDINATA_X[34] = 204;
        PREDMET_KOORDINATA_Y[34] = -131f;
        gdeSeNalaziPredmet[34] = 1;

        imenaSvihPredmeta[35] = "Napkin";
        brojPoenaPredmeta[35] = 150;
        PREDMET_KOORDINATA_X[35] = 369.5f;
        PREDMET_KOORDINATA_Y[35] = -214f;
        gdeSeNalaziPredmet[35] = 1;

        imenaSvihPredmeta[36] = "Spade";
        brojPoenaPredmeta[36] = 150;
        PREDMET_KOORDINATA_X[36] = -298.5f;
        PREDMET_KOORDINATA_Y[36] = 244f;
        gdeSeNalaziPredmet[36] = 1;

        imenaSvihPredmeta[37] = "Spider";
        brojPoenaPredmeta[37] = 150;
        PREDMET_KOORDINATA_X[37] = 385f;
        PREDMET_KOORDINATA_Y[37] = -58f;
        gdeSeNalaziPredmet[37] = 1;

        imenaSvihPredmeta[38] = "Kiss";
        brojPoenaPredmeta[38] = 150;
        PREDMET_KOORDINATA_X[38] = 328f;
        PREDMET_KOORDINATA_Y[38] = 108f;
        gdeSeNalaziPredmet[38] = 1;

        imenaSvihPredmeta[39] = "Bar Code";
        brojPoenaPredmeta[39] = 150;
        PREDMET_KOORDINATA_X[39] = -147;
        PREDMET_KOORDINATA_Y[39] = 87;
        gdeSeNalaziPredmet[39] = 1;

        // These assignments overwrite the English names set above, so the array ends up holding
        // these names for all 40 indices. A name change must be made here, or it will be replaced.
        imenaSvihPredmeta[0] = "Трость";
        imenaSvihPredmeta[1] = "Зажигалка";
        imenaSvihPredmeta[2] = "Лестница";
        imenaSvihPredmeta[3] = "Артишок";
        imenaSvihPredmeta[4] = "Клевер";
        imenaSvihPredmeta[5] = "Птица Дронт";
        imenaSvihPredmeta[6] = "Ракушка";
        imenaSvihPredmeta[7] = "Медвежонок";
        imenaSvihPredmeta[8] = "Морская звезда";
        imenaSvihPredmeta[9] = "Символ женщины";
        imenaSvihPredmeta[10] = "Шляпа";
        imenaSvihPredmeta[11] = "Футбольный мяч";
        imenaSvihPredmeta[12] = "Салат";
        imenaSvihPredmeta[13] = "Дротик";
        imenaSvihPredmeta[14] = "Топор";
        imenaSvihPredmeta[15] = "Скрепка";
        imenaSvihPredmeta[16] = "Клавиатура";
        imenaSvihPredmeta[17] = "Кленовый лист";
        imenaSvihPredmeta[18] = "Маска";
        imenaSvihPredmeta[19] = "Стрекоза";
        imenaSvihPredmeta[20] = "Скрипичный ключ";
        imenaSvihPredmeta[21] = "Очки";
        imenaSvihPredmeta[22] = "Купидон";
        imenaSvihPredmeta[23] = "Буква К";
        imenaSvihPredmeta[24] = "Снежинка";
        imenaSvihPredmeta[25] = "Луна";
        imenaSvihPredmeta[26] = "Струбцина";
        imenaSvihPredmeta[27] = "Игральная карта";
        imenaSvihPredmeta[28] = "Колокол";
        imenaSvihPredmeta[29] = "Палитра";
        imenaSvihPredmeta[30] = "Спичка";
        imenaSvihPredmeta[31] = "Термометр";
        imenaSvihPredmeta[32] = "Микрофон";
        imenaSvihPredmeta[33] = "Блокнот";
        imenaSvihPredmeta[34] = "Морковь";
        imenaSvihPredmeta[35] = "Салфетка";
        imenaSvihPredmeta[36] = "Пики";
        imenaSvihPredmeta[37] = "Паук";
        imenaSvihPredmeta[38] = "Поцелуй";
        imenaSvihPredmeta[39] = "QR-код";

        // Three hearts, each with a point value (250, 100, 150) and base coordinates. They are
        // processed later by loops that run exactly 3 times.
        brojPoenaPredmetaSrce[0] = 250;
        SRCE_KOORDINATA_X[0] = -(241f);
        SRCE_KOORDINATA_Y[0] = 357.5f;

        brojPoenaPredmetaSrce[1] = 100;
        SRCE_KOORDINATA_X[1] = -(264f);
        SRCE_KOORDINATA_Y[1] = -(306f);

        brojPoenaPredmetaSrce[2] = 150;
        SRCE_KOORDINATA_X[2] = 703;
        SRCE_KOORDINATA_Y[2] = -(286);

        // Three anchors, laid out the same way as the hearts, with values 150, 250 and 250.
        brojPoenaPredmetaSidro[0] = 150;
        SIDRO_KOORDINATA_X[0] = 713;
        SIDRO_KOORDINATA_Y[0] = -(81);

        brojPoenaPredmetaSidro[1] = 250;
        SIDRO_KOORDINATA_X[1] = -(395.5f);
        SIDRO_KOORDINATA_Y[1] = -(15.5f);

        brojPoenaPredmetaSidro[2] = 250;
        SIDRO_KOORDINATA_X[2] = -(983);
        SIDRO_KOORDINATA_Y[2] = 210.5f;

        //koordinate sidra za brodove
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        // All three anchor-display slots share the album ship's X coordinate and differ only in Y.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        // The slots are stacked 28 units apart, measured from slot 0: -531, then -503, then -475.
        // Moving slot 0 moves the whole column.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;

        //kvadrat za skrivenu pozadinu
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 96;
        // Base position of the hidden-background port is (96, -43). Its doubled and current
        // positions are derived further down, so they follow any change made here.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -43;

        //predmeti
        for (int indeksPredmeta = 0; indeksPredmeta < 30; indeksPredmeta++)
        {
            // For each item the doubled position is twice the base, so item 0 at (-845, 112) gets
            // (-1690, 224). The current position starts at the base.
            PREDMET_UVECAN_KOORDINATA_X[indeksPredmeta] = 2 * PREDMET_KOORDINATA_X[indeksPredmeta];
            PREDMET_UVECAN_KOORDINATA_Y[indeksPredmeta] = 2 * PREDMET_KOORDINATA_Y[indeksPredmeta];
            aktuelnaPozicijaXPredmeta[indeksPredmeta] = PREDMET_KOORDINATA_X[indeksPredmeta];
            aktuelnaPozicijaYPredmeta[indeksPredmeta] = PREDMET_KOORDINATA_Y[indeksPredmeta];
        }
        // Same derivation as the previous loop, applied to the flag-1 items 30 to 39, so all 40
        // items are covered.
        for (int indeksPredmeta = 30; indeksPredmeta < 40; indeksPredmeta++)
        {
            PREDMET_UVECAN_KOORDINATA_X[indeksPredmeta] = 2 * PREDMET_KOORDINATA_X[indeksPredmeta];
            PREDMET_UVECAN_KOORDINATA_Y[indeksPredmeta] = 2 * PREDMET_KOORDINATA_Y[indeksPredmeta];
            aktuelnaPozicijaXPredmeta[indeksPredmeta] = PREDMET_KOORDINATA_X[indeksPredmeta];
            aktuelnaPozicijaYPredmeta[indeksPredmeta] = PREDMET_KOORDINATA_Y[indeksPredmeta];
        }

        //srca i sidra
        for (int indeksSrca = 0; indeksSrca < 3; indeksSrca++)
        {
            // Hearts get the same doubling, for example heart 1 at (-264, -306) becomes (-528,
            // -612), and their current position starts at the base.
            SRCE_UVECAN_KOORDINATA_X[indeksSrca] = 2 * SRCE_KOORDINATA_X[indeksSrca];
            SRCE_UVECAN_KOORDINATA_Y[indeksSrca] = 2 * SRCE_KOORDINATA_Y[indeksSrca];
            aktuelnaPozicijaXSrca[indeksSrca] = SRCE_KOORDINATA_X[indeksSrca];
            aktuelnaPozicijaYSrca[indeksSrca] = SRCE_KOORDINATA_Y[indeksSrca];
        }
        for (int indeksSidra = 0; indeksSidra < 3; indeksSidra++)
        {
            // Anchors follow the same rule, for example anchor 2 at (-983, 210.5) becomes (-1966,
            // 421).
            SIDRO_UVECAN_KOORDINATA_X[indeksSidra] = 2 * SIDRO_KOORDINATA_X[indeksSidra];
            SIDRO_UVECAN_KOORDINATA_Y[indeksSidra] = 2 * SIDRO_KOORDINATA_Y[indeksSidra];
            aktuelnaPozicijaXSidra[indeksSidra] = SIDRO_KOORDINATA_X[indeksSidra];
            aktuelnaPozicijaYSidra[indeksSidra] = SIDRO_KOORDINATA_Y[indeksSidra];
        }

        //skrivena pozadina port

        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        // Port doubling gives (192, -86). The current position starts at the base (96, -43).
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


        //string za promenu broja skupljenih predmeta
        TEXT_PREDMETA_KOORDINATA_X[0] = -(423);
        // Six counter-text slots form three columns at X -423, 0 and 423. Each column has two rows
        // at Y -478 and -530, and even indices take the upper row.
        TEXT_PREDMETA_KOORDINATA_Y[0] = -(478);

        TEXT_PREDMETA_KOORDINATA_X[1] = -(423);
        TEXT_PREDMETA_KOORDINATA_Y[1] = -(530);

        TEXT_PREDMETA_KOORDINATA_X[2] = 0;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -(478);

        TEXT_PREDMETA_KOORDINATA_X[3] = 0;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -(530);

        TEXT_PREDMETA_KOORDINATA_X[4] = 423;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -(478);

        TEXT_PREDMETA_KOORDINATA_X[5] = 423;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -(530);

        //string za preostali broj predmeta za srce i sidro kod predmeta

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -(730);
        // Positions of the remaining-count texts. All four share Y -424. Slots 2 and 3 take their
        // X from other fields, so changing those fields also moves these texts.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -(424);

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -(160);
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -(424);

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -(424);

        // Slot 3 follows the ship's X coordinate.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -(424);

        //inicijalizacija za pomocne promenljive, zajedno sa inicijalnim UVECAN promenljivim
        for (int indeksPredmeta = 0; indeksPredmeta < 30; indeksPredmeta++)
        {
            // For items 0 to 29 the point popup starts exactly at the item's base position and
            // doubles like the item. So for item 0, the popup is at (-845, 112) and the doubled
            // position is (-1690, 224).
            POEN_KOORDINATA_X[indeksPredmeta] = PREDMET_KOORDINATA_X[indeksPredmeta];
            POEN_KOORDINATA_Y[indeksPredmeta] = PREDMET_KOORDINATA_Y[indeksPredmeta];
            POEN_UVECAN_KOORDINATA_X[indeksPredmeta] = 2 * POEN_KOORDINATA_X[indeksPredmeta];
            POEN_UVECAN_KOORDINATA_Y[indeksPredmeta] = 2 * POEN_KOORDINATA_Y[indeksPredmeta];
            aktuelnaPozicijaXPoen[indeksPredmeta] = POEN_KOORDINATA_X[indeksPredmeta];
            aktuelnaPozicijaYPoen[indeksPredmeta] = POEN_KOORDINATA_Y[indeksPredmeta];
        }
        for (int indeksPredmeta = 30; indeksPredmeta < 40; indeksPredmeta++)
        {
            // For items 30 to 39 the popup position is the item position plus the hidden
            // background's final offset, and the current position starts there as well.
            POEN_KOORDINATA_X[indeksPredmeta] = PREDMET_KOORDINATA_X[indeksPredmeta] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[indeksPredmeta] = PREDMET_KOORDINATA_Y[indeksPredmeta] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            //ovde ide 1, a ne 2, iz nekog razloga...
            POEN_UVECAN_KOORDINATA_X[indeksPredmeta] = 1 * POEN_KOORDINATA_X[indeksPredmeta];
            // The doubled popup position for these items is multiplied by 1, so it equals the
            // shifted position itself. The star entries below copy this value unchanged.
            POEN_UVECAN_KOORDINATA_Y[indeksPredmeta] = 1 * POEN_KOORDINATA_Y[indeksPredmeta];
            aktuelnaPozicijaXPoen[indeksPredmeta] = POEN_KOORDINATA_X[indeksPredmeta];
            aktuelnaPozicijaYPoen[indeksPredmeta] = POEN_KOORDINATA_Y[indeksPredmeta];
        }

        for (int indeksSrca = 0; indeksSrca < 3; indeksSrca++)
        {
            // Heart popups start at the heart positions and double the same way as the hearts
            // themselves.
            POEN_SRCE_KOORDINATA_X[indeksSrca] = SRCE_KOORDINATA_X[indeksSrca];
            POEN_SRCE_KOORDINATA_Y[indeksSrca] = SRCE_KOORDINATA_Y[indeksSrca];
            POEN_SRCE_UVECAN_KOORDINATA_X[indeksSrca] = 2 * POEN_SRCE_KOORDINATA_X[indeksSrca];
            POEN_SRCE_UVECAN_KOORDINATA_Y[indeksSrca] = 2 * POEN_SRCE_KOORDINATA_Y[indeksSrca];
            aktuelnaPozicijaXPoenSrce[indeksSrca] = POEN_SRCE_KOORDINATA_X[indeksSrca];
            aktuelnaPozicijaYPoenSrce[indeksSrca] = POEN_SRCE_KOORDINATA_Y[indeksSrca];
        }
        for (int indeksSidra = 0; indeksSidra < 3; indeksSidra++)
        {
            // Anchor popups start at the anchor positions and double the same way as the anchors
            // themselves.
            POEN_SIDRO_KOORDINATA_X[indeksSidra] = SIDRO_KOORDINATA_X[indeksSidra];
            POEN_SIDRO_KOORDINATA_Y[indeksSidra] = SIDRO_KOORDINATA_Y[indeksSidra];
            POEN_SIDRO_UVECAN_KOORDINATA_X[indeksSidra] = 2 * POEN_SIDRO_KOORDINATA_X[indeksSidra];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[indeksSidra] = 2 * POEN_SIDRO_KOORDINATA_Y[indeksSidra];
            aktuelnaPozicijaXPoenSidro[indeksSidra] = POEN_SIDRO_KOORDINATA_X[indeksSidra];
            aktuelnaPozicijaYPoenSidro[indeksSidra] = POEN_SIDRO_KOORDINATA_Y[indeksSidra];
        }

        for (int indeksPredmeta = 0; indeksPredmeta < 40; indeksPredmeta++)
        {
            // Duration = 0.15 * (6.5 + d / 1200), where d is the distance from the popup to the
            // fixed point (-887, 491). For item 0: dx = -845 + 887 = 42 and dy = 112 - 491 = -379.
            // Then d ≈ 381.3, d / 1200 ≈ 0.318, and the duration ≈ 0.15 * 6.818 ≈ 1.02. The
            // minimum is 0.975 at zero distance, and each further 1200 units adds 0.15.
            float razlikaX = POEN_KOORDINATA_X[indeksPredmeta] - (-(887));
            float razlikaY = POEN_KOORDINATA_Y[indeksPredmeta] - 491;
            float rastojanje = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
            // The intermediate value d / 1200 is stored in the array and then rescaled in place on
            // the next line.
            vremeAnimiranjaPoena[indeksPredmeta] = rastojanje / 1200;
            //konacna vrednost
            vremeAnimiranjaPoena[indeksPredmeta] = 0.15f * (6.5f + vremeAnimiranjaPoena[indeksPredmeta]);
        }
        for (int indeksSrca = 0; indeksSrca < 3; indeksSrca++)
        {
            // Heart popups use the same fixed point and the same formula, so heart 1 at (-264,
            // -306) gives d ≈ 1011.5 and a duration of about 1.10.
            float razlikaX = POEN_SRCE_KOORDINATA_X[indeksSrca] - (-(887));
            float razlikaY = POEN_SRCE_KOORDINATA_Y[indeksSrca] - 491;
            float rastojanje = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
            vremeAnimiranjaPoenaSrce[indeksSrca] = rastojanje / 1200;
            //konacna vrednost
            vremeAnimiranjaPoenaSrce[indeksSrca] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[indeksSrca]);
        }
        for (int indeksSidra = 0; indeksSidra < 3; indeksSidra++)
        {
            // Anchor popups use the same formula. Because all three loops read the POEN arrays,
            // they must run after those arrays are filled.
            float razlikaX = POEN_SIDRO_KOORDINATA_X[indeksSidra] - (-(887));
            float razlikaY = POEN_SIDRO_KOORDINATA_Y[indeksSidra] - 491;
            float rastojanje = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
            vremeAnimiranjaPoenaSidro[indeksSidra] = rastojanje / 1200;
            //konacna vrednost
            vremeAnimiranjaPoenaSidro[indeksSidra] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[indeksSidra]);
        }

        //za zvezdice koordinate na pocetku
        for (int indeksPredmeta = 0; indeksPredmeta < 40; indeksPredmeta++)
            for (int indeksZvezdice = 0; indeksZvezdice < 100; indeksZvezdice++)
            {
                // Each item owns 100 consecutive star entries, at index 100 * item + star, so item
                // 3, star 7 is entry 307 and the 40 items use entries 0 to 3999. Every star starts
                // at its item's popup position, doubled position and current position. This loop
                // must run after the POEN loops, or it would copy values that have not been set
                // yet.
                ZVEZDICA_POEN_KOORDINATA_X[100 * indeksPredmeta + indeksZvezdice] = POEN_KOORDINATA_X[indeksPredmeta];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * indeksPredmeta + indeksZvezdice] = POEN_KOORDINATA_Y[indeksPredmeta];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * indeksPredmeta + indeksZvezdice] = POEN_UVECAN_KOORDINATA_X[indeksPredmeta];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * indeksPredmeta + indeksZvezdice] = POEN_UVECAN_KOORDINATA_Y[indeksPredmeta];
                aktuelnaPozicijaXZvezdicaPoen[100 * indeksPredmeta + indeksZvezdice] = aktuelnaPozicijaXPoen[indeksPredmeta];
                aktuelnaPozicijaYZvezdicaPoen[100 * indeksPredmeta + indeksZvezdice] = aktuelnaPozicijaYPoen[indeksPredmeta];
            }
        for (int indeksSrca = 0; indeksSrca < 3; indeksSrca++)
            for (int indeksZvezdice = 0; indeksZvezdice < 200; indeksZvezdice++)
            {
                // Hearts own 200 star entries each, at index 200 * heart + star, covering 0 to
                // 599. Heart 2, star 15 is entry 415. Each entry starts at that heart's popup
                // positions.
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * indeksSrca + indeksZvezdice] = POEN_SRCE_KOORDINATA_X[indeksSrca];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * indeksSrca + indeksZvezdice] = POEN_SRCE_KOORDINATA_Y[indeksSrca];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * indeksSrca + indeksZvezdice] = POEN_SRCE_UVECAN_KOORDINATA_X[indeksSrca];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * indeksSrca + indeksZvezdice] = POEN_SRCE_UVECAN_KOORDINATA_Y[indeksSrca];
                aktuelnaPozicijaXZvezdicaPoenSrce[200 * indeksSrca + indeksZvezdice] = aktuelnaPozicijaXPoenSrce[indeksSrca];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * indeksSrca + indeksZvezdice] = aktuelnaPozicijaYPoenSrce[indeksSrca];
            }
        for (int indeksSidra = 0; indeksSidra < 3; indeksSidra++)
            for (int indeksZvezdice = 0; indeksZvezdice < 200; indeksZvezdice++)
            {
                // Anchors use the same 200-per-anchor layout as the hearts, each entry starting at
                // its anchor's popup, doubled and current positions.
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * indeksSidra + indeksZvezdice] = POEN_SIDRO_KOORDINATA_X[indeksSidra];
                ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * indeksSidra + indeksZvezdice] = POEN_SIDRO_KOORDINATA_Y[indeksSidra];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * indeksSidra + indeksZvezdice] = POEN_SIDRO_UVECAN_KOORDINATA_X[indeksSidra];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * indeksSidra + indeksZvezdice] = POEN_SIDRO_UVECAN_KOORDINATA_Y[indeksSidra];
                aktuelnaPozicijaXZvezdicaPoenSidro[200 * indeksSidra + indeksZvezdice] = aktuelnaPozicijaXPoenSidro[indeksSidra];
                aktuelnaPozicijaYZvezdicaPoenSidro[200 * indeksSidra + indeksZvezdice] = aktuelnaPozicijaYPoenSidro[indeksSidra];
            }
    }
}
