/*
 * Fills the level's position and scoring tables for 40 indexed entries, 3 SRCE entries, 3 SIDRO
 * entries and one PORT position, then derives every dependent table from those base values. Each
 * group gets a base coordinate, a "UVECAN" copy that is usually the base doubled, and an
 * "aktuelnaPozicija" copy that starts equal to the base. POEN coordinates are then copied or
 * offset from the entries, an animation time is computed from each POEN point's distance to (-887,
 * 491), and star arrays get 100 or 200 copies of each POEN position. The order matters: base
 * values come first, then POEN tables, then the times and stars read from them.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Level15 : MonoBehaviour
{
    /// <summary>
    /// Writes only into fields of the class and returns nothing. The target arrays must already be
    /// allocated at least as long as the highest index written here: 40 for the per-entry tables, 3
    /// for SRCE and SIDRO, 6 and 4 for the text tables, 4000 for the ZVEZDICA_POEN arrays and 600
    /// for the SRCE and SIDRO star arrays, or an IndexOutOfRangeException stops it partway. Fields
    /// it reads but does not set, such as ALBUM_BROD_KOORDINATA_X and
    /// KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE, must already hold their values when it runs.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        // PREDMETI 
        imenaSvihPredmeta[0] = "Ball Of Yarn";       brojPoenaPredmeta[0] = 150;      PREDMET_KOORDINATA_X[0] =   -522;          PREDMET_KOORDINATA_Y[0] =  244;        gdeSeNalaziPredmet[0] = 0;
        // Each line sets one index across five parallel arrays, so a new entry needs all five. A
        // point value of 100, 150 or 250 and a gdeSeNalaziPredmet value of 0 are used for indices
        // 0 through 29.
        imenaSvihPredmeta[1] = "Clock";              brojPoenaPredmeta[1] = 150;      PREDMET_KOORDINATA_X[1] =   2.5f;          PREDMET_KOORDINATA_Y[1] =  299;        gdeSeNalaziPredmet[1] = 0;
        imenaSvihPredmeta[2] = "Anchor";             brojPoenaPredmeta[2] = 150;      PREDMET_KOORDINATA_X[2] =   449.5f;        PREDMET_KOORDINATA_Y[2] =  30;         gdeSeNalaziPredmet[2] = 0;
        imenaSvihPredmeta[3] = "Ruler";              brojPoenaPredmeta[3] = 150;      PREDMET_KOORDINATA_X[3] =   -296;          PREDMET_KOORDINATA_Y[3] =  253;        gdeSeNalaziPredmet[3] = 0;
        imenaSvihPredmeta[4] = "Baguette";           brojPoenaPredmeta[4] = 150;      PREDMET_KOORDINATA_X[4] =   528.5f;        PREDMET_KOORDINATA_Y[4] =  206;        gdeSeNalaziPredmet[4] = 0;
        imenaSvihPredmeta[5] = "Adhesive Bandage";   brojPoenaPredmeta[5] = 250;      PREDMET_KOORDINATA_X[5] =   710;           PREDMET_KOORDINATA_Y[5] = -338;        gdeSeNalaziPredmet[5] = 0;
        imenaSvihPredmeta[6] = "Glasses";            brojPoenaPredmeta[6] = 250;      PREDMET_KOORDINATA_X[6] =   -9;            PREDMET_KOORDINATA_Y[6] = -285;        gdeSeNalaziPredmet[6] = 0;
        imenaSvihPredmeta[7] = "Domino";             brojPoenaPredmeta[7] = 150;      PREDMET_KOORDINATA_X[7] =   196;           PREDMET_KOORDINATA_Y[7] = -272.5f;     gdeSeNalaziPredmet[7] = 0;
        imenaSvihPredmeta[8] = "Floppy Disc Device"; brojPoenaPredmeta[8] = 150;      PREDMET_KOORDINATA_X[8] =  -291;           PREDMET_KOORDINATA_Y[8] = -341.5f;     gdeSeNalaziPredmet[8] = 0;
        imenaSvihPredmeta[9] = "Fork";               brojPoenaPredmeta[9] = 150;      PREDMET_KOORDINATA_X[9] =  236;            PREDMET_KOORDINATA_Y[9] = -351;        gdeSeNalaziPredmet[9] = 0;
        imenaSvihPredmeta[10] = "Walking Stick";     brojPoenaPredmeta[10] = 250;     PREDMET_KOORDINATA_X[10] = -402;           PREDMET_KOORDINATA_Y[10] = -12.5f;     gdeSeNalaziPredmet[10] = 0;
        imenaSvihPredmeta[11] = "Chopsticks";        brojPoenaPredmeta[11] = 150;     PREDMET_KOORDINATA_X[11] = 396;            PREDMET_KOORDINATA_Y[11] = -16f;       gdeSeNalaziPredmet[11] = 0;
        imenaSvihPredmeta[12] = "Candle";            brojPoenaPredmeta[12] = 150;     PREDMET_KOORDINATA_X[12] = -209.5f;        PREDMET_KOORDINATA_Y[12] = -43.2f;     gdeSeNalaziPredmet[12] = 0;
        imenaSvihPredmeta[13] = "Dagger";            brojPoenaPredmeta[13] = 250;     PREDMET_KOORDINATA_X[13] = -145;           PREDMET_KOORDINATA_Y[13] = -27;        gdeSeNalaziPredmet[13] = 0;
        imenaSvihPredmeta[14] = "Hot Air Balloon";   brojPoenaPredmeta[14] = 100;     PREDMET_KOORDINATA_X[14] =  -285;          PREDMET_KOORDINATA_Y[14] = 485;        gdeSeNalaziPredmet[14] = 0;
        imenaSvihPredmeta[15] = "Bottle Opener";     brojPoenaPredmeta[15] = 150;     PREDMET_KOORDINATA_X[15] =  132.5f;        PREDMET_KOORDINATA_Y[15] = -120.5f;    gdeSeNalaziPredmet[15] = 0;
        imenaSvihPredmeta[16] = "Airplane";          brojPoenaPredmeta[16] = 150;     PREDMET_KOORDINATA_X[16] =  179;           PREDMET_KOORDINATA_Y[16] = -10;        gdeSeNalaziPredmet[16] = 0;
        imenaSvihPredmeta[17] = "Checkmark";         brojPoenaPredmeta[17] = 100;     PREDMET_KOORDINATA_X[17] =  824;           PREDMET_KOORDINATA_Y[17] = -96;        gdeSeNalaziPredmet[17] = 0;
        imenaSvihPredmeta[18] = "Sailing Boat";      brojPoenaPredmeta[18] = 250;     PREDMET_KOORDINATA_X[18] = -846.5f;        PREDMET_KOORDINATA_Y[18] = -93.5f;     gdeSeNalaziPredmet[18] = 0;
        imenaSvihPredmeta[19] = "Handgun";           brojPoenaPredmeta[19] = 150;     PREDMET_KOORDINATA_X[19] =  -506.5f;       PREDMET_KOORDINATA_Y[19] = 35;         gdeSeNalaziPredmet[19] = 0;
        imenaSvihPredmeta[20] = "Abacus";            brojPoenaPredmeta[20] = 150;     PREDMET_KOORDINATA_X[20] =  -293.5f;       PREDMET_KOORDINATA_Y[20] = 83;         gdeSeNalaziPredmet[20] = 0;
        imenaSvihPredmeta[21] = "Paper Clip";        brojPoenaPredmeta[21] = 150;     PREDMET_KOORDINATA_X[21] =  -893;          PREDMET_KOORDINATA_Y[21] = -342;       gdeSeNalaziPredmet[21] = 0;
        imenaSvihPredmeta[22] = "Halloween Mask";    brojPoenaPredmeta[22] = 100;     PREDMET_KOORDINATA_X[22] =  -6.5f;         PREDMET_KOORDINATA_Y[22] = 177;        gdeSeNalaziPredmet[22] = 0;
        imenaSvihPredmeta[23] = "Racing Flags";      brojPoenaPredmeta[23] = 150;     PREDMET_KOORDINATA_X[23] =  290.5f;        PREDMET_KOORDINATA_Y[23] = 252;        gdeSeNalaziPredmet[23] = 0;
        imenaSvihPredmeta[24] = "Peace Symbol";      brojPoenaPredmeta[24] = 150;     PREDMET_KOORDINATA_X[24] =  -680;          PREDMET_KOORDINATA_Y[24] = -123.5f;    gdeSeNalaziPredmet[24] = 0;
        imenaSvihPredmeta[25] = "Lighter";           brojPoenaPredmeta[25] = 150;     PREDMET_KOORDINATA_X[25] =  -144;          PREDMET_KOORDINATA_Y[25] = -270;       gdeSeNalaziPredmet[25] = 0;
        imenaSvihPredmeta[26] = "Ladder";            brojPoenaPredmeta[26] = 250;     PREDMET_KOORDINATA_X[26] =  385;           PREDMET_KOORDINATA_Y[26] = -268.5f;    gdeSeNalaziPredmet[26] = 0;
        imenaSvihPredmeta[27] = "Daisies";           brojPoenaPredmeta[27] = 150;     PREDMET_KOORDINATA_X[27] =  658;           PREDMET_KOORDINATA_Y[27] = -128;       gdeSeNalaziPredmet[27] = 0;
        imenaSvihPredmeta[28] = "Cookie";            brojPoenaPredmeta[28] = 250;     PREDMET_KOORDINATA_X[28] =  0;             PREDMET_KOORDINATA_Y[28] = -111;       gdeSeNalaziPredmet[28] = 0;
        imenaSvihPredmeta[29] = "Playing Card";      brojPoenaPredmeta[29] = 150;     PREDMET_KOORDINATA_X[29] =  -1.5f;         PREDMET_KOORDINATA_Y[29] = 1;          gdeSeNalaziPredmet[29] = 0;

        // Indices 30 through 39 set gdeSeNalaziPredmet to 1, and later loops treat this range
        // differently when placing its POEN points.
        imenaSvihPredmeta[30] = "Axe";                 brojPoenaPredmeta[30] = 250;   PREDMET_KOORDINATA_X[30] = 369.5f;       PREDMET_KOORDINATA_Y[30] = 42.5f;     gdeSeNalaziPredmet[30] = 1;
        imenaSvihPredmeta[31] = "Horseshoe";           brojPoenaPredmeta[31] = 150;   PREDMET_KOORDINATA_X[31] = -356.5f;      PREDMET_KOORDINATA_Y[31] = -290;      gdeSeNalaziPredmet[31] = 1;
        imenaSvihPredmeta[32] = "Life Buoy Ring";      brojPoenaPredmeta[32] = 250;   PREDMET_KOORDINATA_X[32] = 354;          PREDMET_KOORDINATA_Y[32] = -290.5f;   gdeSeNalaziPredmet[32] = 1;
        imenaSvihPredmeta[33] = "Calculator";          brojPoenaPredmeta[33] = 150;   PREDMET_KOORDINATA_X[33] = 134.5f;       PREDMET_KOORDINATA_Y[33] = -139.5f;   gdeSeNalaziPredmet[33] = 1;
        imenaSvihPredmeta[34] = "Pan Flute";           brojPoenaPredmeta[34] = 150;   PREDMET_KOORDINATA_X[34] = -294.5f;      PREDMET_KOORDINATA_Y[34] = -145;      gdeSeNalaziPredmet[34] = 1;
        imenaSvihPredmeta[35] = "Comb";                brojPoenaPredmeta[35] = 150;   PREDMET_KOORDINATA_X[35] = -1;           PREDMET_KOORDINATA_Y[35] = -275.5f;   gdeSeNalaziPredmet[35] = 1;
        imenaSvihPredmeta[36] = "Dragonfly";           brojPoenaPredmeta[36] = 250;   PREDMET_KOORDINATA_X[36] = -390.2f;     PREDMET_KOORDINATA_Y[36] = 43;        gdeSeNalaziPredmet[36] = 1;
        imenaSvihPredmeta[37] = "Antlers";             brojPoenaPredmeta[37] = 150;   PREDMET_KOORDINATA_X[37] = 274.5f;      PREDMET_KOORDINATA_Y[37] = -84.5f;    gdeSeNalaziPredmet[37] = 1;
        imenaSvihPredmeta[38] = "Credit Card";         brojPoenaPredmeta[38] = 150;   PREDMET_KOORDINATA_X[38] = -278.5f;     PREDMET_KOORDINATA_Y[38] = 116;       gdeSeNalaziPredmet[38] = 1;
        imenaSvihPredmeta[39] = "Radio";               brojPoenaPredmeta[39] = 150;   PREDMET_KOORDINATA_X[39] = 270.5f;      PREDMET_KOORDINATA_Y[39] = RELAXED_MODE_DRUGI_RED_KOORDINATA_Y;  gdeSeNalaziPredmet[39] = 1;

        
        // Indices 0 through 39 of imenaSvihPredmeta are assigned again from here on. After the
        // method runs, the array holds these strings and not the ones set in the block above.
        imenaSvihPredmeta[0] = "Клубок";
        imenaSvihPredmeta[1] = "Часы";
        imenaSvihPredmeta[2] = "Якорь";
        imenaSvihPredmeta[3] = "Линейка";
        imenaSvihPredmeta[4] = "Багет";
        imenaSvihPredmeta[5] = "Пластырь";
        imenaSvihPredmeta[6] = "Очки";
        imenaSvihPredmeta[7] = "Домино";
        imenaSvihPredmeta[8] = "Дисковод";
        imenaSvihPredmeta[9] = "Вилка";
        imenaSvihPredmeta[10] = "Трость";
        imenaSvihPredmeta[11] = "Палочки";
        imenaSvihPredmeta[12] = "Свеча";
        imenaSvihPredmeta[13] = "Кинжал";
        imenaSvihPredmeta[14] = "Воздушный шар";
        imenaSvihPredmeta[15] = "Открывалка";
        imenaSvihPredmeta[16] = "Самолет";
        imenaSvihPredmeta[17] = "Галочка";
        imenaSvihPredmeta[18] = "Парусник";
        imenaSvihPredmeta[19] = "Пистолет";
        imenaSvihPredmeta[20] = "Счеты";
        imenaSvihPredmeta[21] = "Скрепка";
        imenaSvihPredmeta[22] = "Маска";
        imenaSvihPredmeta[23] = "Гоночные флаги";
        imenaSvihPredmeta[24] = "Пацифик";
        imenaSvihPredmeta[25] = "Зажигалка";
        imenaSvihPredmeta[26] = "Лестница";
        imenaSvihPredmeta[27] = "Ромашки";
        imenaSvihPredmeta[28] = "Печенье";
        imenaSvihPredmeta[29] = "Игральная карта";

        imenaSvihPredmeta[30] = "Топор";
        imenaSvihPredmeta[31] = "Подкова";
        imenaSvihPredmeta[32] = "Спасательный круг";
        imenaSvihPredmeta[33] = "Калькулятор";
        imenaSvihPredmeta[34] = "Флейта";
        imenaSvihPredmeta[35] = "Расческа";
        imenaSvihPredmeta[36] = "Стрекоза";
        imenaSvihPredmeta[37] = "Оленьи рога";
        imenaSvihPredmeta[38] = "Банковская карта";
        imenaSvihPredmeta[39] = "Радио";

        // SRCE
        brojPoenaPredmetaSrce[0] = 150;      SRCE_KOORDINATA_X[0] = 282;        SRCE_KOORDINATA_Y[0] = 79;
        // The SRCE and SIDRO tables follow the same pattern with three slots each: a point value
        // and a base X/Y pair, which the loops further down turn into enlarged, current and POEN
        // positions.
        brojPoenaPredmetaSrce[1] = 150;      SRCE_KOORDINATA_X[1] = -213;       SRCE_KOORDINATA_Y[1] = -242;
        brojPoenaPredmetaSrce[2] = 250;      SRCE_KOORDINATA_X[2] = -690.5f;    SRCE_KOORDINATA_Y[2] = 208.5f;
        // SIDRO
        brojPoenaPredmetaSidro[0] = 150;      SIDRO_KOORDINATA_X[0] = 132.5f;    SIDRO_KOORDINATA_Y[0] = -247;
        brojPoenaPredmetaSidro[1] = 150;      SIDRO_KOORDINATA_X[1] = -454.5f;   SIDRO_KOORDINATA_Y[1] = 15;
        brojPoenaPredmetaSidro[2] = 150;      SIDRO_KOORDINATA_X[2] = -401;      SIDRO_KOORDINATA_Y[2] = -242;
        // POZICIJE SIDRA NA BRODOVIMA
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;       PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531;
        // Slots 1 and 2 are placed relative to slot 0 in steps of 28, which gives Y values of
        // -531, -503 and -475 that all share one X. Moving slot 0 moves the whole column.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;       PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;       PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;

        // PORT
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 565f;                       PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 20f;


        // The UVECAN coordinate is exactly twice the base. For example, index 1 with base X 2.5
        // gets UVECAN X 5. The current position starts at the unscaled base.
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];           PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i]; 
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];                  aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }


        // This loop does the same work as the one above for indices 30 through 39, so all 40
        // entries get a doubled copy and a current position equal to the base.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];           PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];                  aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // SRCE
        for (int i = 0; i < 3; i++)
        {
            // SRCE entries are scaled the same way. For example, slot 0 at (282, 79) gets UVECAN
            // (564, 158).
            SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];           SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];                   aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        // SIDRO
        for (int i = 0; i < 3; i++)
        {
            // SIDRO entries are scaled the same way. For example, slot 1 at (-454.5, 15) gets
            // UVECAN (-909, 30).
            SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];           SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];                   aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }

        // PORT DO SKRIVENE POZADINE
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        // The single PORT position follows the same rule, so (565, 20) gives UVECAN (1130, 40) and
        // a starting current position of (565, 20).
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;                  aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        // TEXT PREDMETA
        TEXT_PREDMETA_KOORDINATA_X[0] = -423;           TEXT_PREDMETA_KOORDINATA_Y[0] = -478;
        // The six text positions form three columns at X -423, 0 and 423, and each column has two
        // rows at Y -478 and -530. Even indices are the upper row and odd indices the lower row.
        TEXT_PREDMETA_KOORDINATA_X[1] = -423;           TEXT_PREDMETA_KOORDINATA_Y[1] = -530;

        TEXT_PREDMETA_KOORDINATA_X[2] = 0;              TEXT_PREDMETA_KOORDINATA_Y[2] = -478;
        TEXT_PREDMETA_KOORDINATA_X[3] = 0;              TEXT_PREDMETA_KOORDINATA_Y[3] = -530;

        TEXT_PREDMETA_KOORDINATA_X[4] = 423;            TEXT_PREDMETA_KOORDINATA_Y[4] = -478;
        TEXT_PREDMETA_KOORDINATA_X[5] = 423;            TEXT_PREDMETA_KOORDINATA_Y[5] = -530;

        // TEXT PREOSTALOG BROJA PREDMETA
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730;          TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424;

        // Slots 0 and 1 use literal X values. Slots 2 and 3 take their X from other fields, so
        // those two move whenever those fields change.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160;          TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;          TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;          TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424;

        // POENI PREDMETA
        for (int i = 0; i < 30; i++)
        {
            // For indices 0 through 29, the POEN point sits exactly on the entry's base position,
            // and its UVECAN and current values are derived from it the same way as for the
            // entries.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];   POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];           POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];                   aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }


        for (int i = 30; i < 40; i++)
        {
            // For indices 30 through 39, the POEN point is the entry's base position plus the
            // KRAJNJA_POZICIJA offsets. The UVECAN factor here is 1, so the UVECAN coordinates
            // equal the POEN coordinates instead of being doubled.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;   POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];           POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];                   aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // POENI SRCA
        for (int i = 0; i < 3; i++)
        {
            // The SRCE POEN points copy the SRCE base positions and are doubled for UVECAN, with
            // current values equal to the base.
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];   POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f * POEN_SRCE_KOORDINATA_X[i];           POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];                   aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        // POENI SIDRA
        for (int i = 0; i < 3; i++)
        {
            // The SIDRO POEN points follow the same copy-and-double rule from the SIDRO base
            // positions.
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];   POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];           POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];                   aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }

        // The same scratch variables are reused by all three timing loops below, and each
        // iteration overwrites them before reading them.
        float x1, y1, poluprecnik;

        // VREME ANIMIRANJA POENA
        for (int i = 0; i < 40; i++)
        {
            // Adding 887 and subtracting 491 gives the offset from the point (-887, 491), so
            // poluprecnik is the straight-line distance from that point to the POEN position.
            // These loops must run after the POEN tables are filled, because they read
            // POEN_KOORDINATA.
            x1 = POEN_KOORDINATA_X[i] + 887;       y1 = POEN_KOORDINATA_Y[i] - 491;
            poluprecnik = Mathf.Sqrt(x1 * x1 + y1 * y1);

            vremeAnimiranjaPoena[i] = poluprecnik / 1200f;
            // The result is 0.15 × (6.5 + distance / 1200), which is at least 0.975 and grows
            // linearly with distance. For example, index 0 at (-522, 244) gives the offset (365,
            // -247), a distance of about 440.7, then 0.367, and a time of about 1.03. For indices
            // 30 through 39, the KRAJNJA offsets change the distance and therefore the time.
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }

        // VREME ANIMIRANJA SRCA
        for (int i = 0; i < 3; i++)
        {
            // The SRCE times use the same distance formula, measured from the SRCE POEN points.
            x1 = POEN_SRCE_KOORDINATA_X[i] + 887;       y1 = POEN_SRCE_KOORDINATA_Y[i] - 491;
            poluprecnik = Mathf.Sqrt(x1 * x1 + y1 * y1);

            vremeAnimiranjaPoenaSrce[i] = poluprecnik / 1200f;
            // For example, SRCE slot 2 at (-690.5, 208.5) gives the offset (196.5, -282.5), a
            // distance of about 344.1, and a time of about 1.018.
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }
        
        // VREME ANIMIRANJA SIDRA
        for (int i = 0; i < 3; i++)
        {
            // The SIDRO times use the same distance formula, measured from the SIDRO POEN points.
            x1 = POEN_SIDRO_KOORDINATA_X[i] + 887;       y1 = POEN_SIDRO_KOORDINATA_Y[i] - 491;
            poluprecnik = Mathf.Sqrt(x1 * x1 + y1 * y1);

            vremeAnimiranjaPoenaSidro[i] = poluprecnik / 1200f;
            // For example, SIDRO slot 2 at (-401, -242) gives the offset (486, -733), a distance
            // of about 879.5, and a time of about 1.085.
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }


        // ZVEZDICE POENA PREDMETA
        for (int j = 0; j < 40; j++)
        {
            // Entry j owns star indices 100*j through 100*j+99. For example, entry 39 fills 3900
            // through 3999, so the star arrays need 4000 elements. Every star starts at its
            // entry's POEN position, its UVECAN position and its current POEN position, so this
            // loop must run after those tables are set.
            for (int i = 0; i < 100; i++)
            {
                ZVEZDICA_POEN_KOORDINATA_X[100 * j + i] = POEN_KOORDINATA_X[j];                           ZVEZDICA_POEN_KOORDINATA_Y[100 * j + i] = POEN_KOORDINATA_Y[j];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * j + i] = POEN_UVECAN_KOORDINATA_X[j];             ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * j + i] = POEN_UVECAN_KOORDINATA_Y[j];
                aktuelnaPozicijaXZvezdicaPoen[100 * j + i] = aktuelnaPozicijaXPoen[j];                    aktuelnaPozicijaYZvezdicaPoen[100 * j + i] = aktuelnaPozicijaYPoen[j];
            }
        }

        // ZVEZDICE POENA SRCA
        for (int j = 0; j < 3; j++)
        {
            // The SRCE stars use blocks of 200 per slot, covering 0 through 599 for three slots.
            // Each block is copied from that slot's POEN, UVECAN and current values.
            for (int i = 0; i < 200; i++)
            {
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * j + i] = POEN_SRCE_KOORDINATA_X[j];                           ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * j + i] = POEN_SRCE_KOORDINATA_Y[j];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * j + i] = POEN_SRCE_UVECAN_KOORDINATA_X[j];             ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * j + i] = POEN_SRCE_UVECAN_KOORDINATA_Y[j];
                aktuelnaPozicijaXZvezdicaPoenSrce[200 * j + i] = aktuelnaPozicijaXPoenSrce[j];                    aktuelnaPozicijaYZvezdicaPoenSrce[200 * j + i] = aktuelnaPozicijaYPoenSrce[j];
            }
        }

        // ZVEZDICE POENA SIDRA
        for (int j = 0; j < 3; j++)
        {
            // The SIDRO stars use the same 200-per-slot layout as the SRCE stars, indices 0
            // through 599, copied from the SIDRO POEN tables.
            for (int i = 0; i < 200; i++)
            {
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * j + i] = POEN_SIDRO_KOORDINATA_X[j];                           ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * j + i] = POEN_SIDRO_KOORDINATA_Y[j];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * j + i] = POEN_SIDRO_UVECAN_KOORDINATA_X[j];             ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * j + i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[j];
                aktuelnaPozicijaXZvezdicaPoenSidro[200 * j + i] = aktuelnaPozicijaXPoenSidro[j];                    aktuelnaPozicijaYZvezdicaPoenSidro[200 * j + i] = aktuelnaPozicijaYPoenSidro[j];
            }
        }

    }
}
