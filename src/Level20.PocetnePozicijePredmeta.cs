/*
 * Sets up the starting layout of one level's findable objects: 40 items, 3 hearts, 3 anchors and
 * one port object. It writes their names, point values and base screen coordinates into arrays
 * that the rest of this partial class shares. From those base values it derives doubled
 * coordinates for a zoomed view, the current positions, the spots where score numbers appear and
 * the time each score animation takes. It also fills large per-star arrays with copies of each
 * score position. Later blocks read arrays that earlier blocks filled, so the blocks must keep
 * their order.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour
{
    /// <summary>
    /// Fills the level's item tables, then derives every dependent coordinate and timing. The
    /// indices are fixed: items 0–39, hearts 0–2 and anchors 0–2. Each destination array must be at
    /// least that long, and the star arrays must hold 4000 and 600 entries, or the loops below
    /// throw IndexOutOfRangeException.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        // Each row describes one item at one index. It sets the name, the points it awards (100,
        // 150 or 250 here), the base X and Y, and gdeSeNalaziPredmet. That flag is 0 for items
        // 0–29 and 1 for items 30–39, and the point-position loops further down split the items at
        // the same index.
        imenaSvihPredmeta[0] = "Candy Cane"; brojPoenaPredmeta[0] = 250;  PREDMET_KOORDINATA_X[0] = -831.5f; PREDMET_KOORDINATA_Y[0] = 68.5f; gdeSeNalaziPredmet[0] = 0;
        imenaSvihPredmeta[1] = "Comb"; brojPoenaPredmeta[1] = 250; PREDMET_KOORDINATA_X[1] = -474.0f; PREDMET_KOORDINATA_Y[1] = 65.0f; gdeSeNalaziPredmet[1] = 0;
        imenaSvihPredmeta[2] = "Axe"; brojPoenaPredmeta[2] = 250; PREDMET_KOORDINATA_X[2] = -923.5f; PREDMET_KOORDINATA_Y[2] = 57.5f; gdeSeNalaziPredmet[2] = 0;
        imenaSvihPredmeta[3] = "Remote Control"; brojPoenaPredmeta[3] = 150; PREDMET_KOORDINATA_X[3] = -350.0f; PREDMET_KOORDINATA_Y[3] = 58.0f; gdeSeNalaziPredmet[3] = 0;
        imenaSvihPredmeta[4] = "Ruler"; brojPoenaPredmeta[4] = 150; PREDMET_KOORDINATA_X[4] = -726.5f; PREDMET_KOORDINATA_Y[4] = 54.5f; gdeSeNalaziPredmet[4] = 0;
        imenaSvihPredmeta[5] = "Seashell"; brojPoenaPredmeta[5] = 150; PREDMET_KOORDINATA_X[5] = +872.0f; PREDMET_KOORDINATA_Y[5] = 122.5f; gdeSeNalaziPredmet[5] = 0;
        imenaSvihPredmeta[6] = "Starfish"; brojPoenaPredmeta[6] = 150; PREDMET_KOORDINATA_X[6] = -217.0f; PREDMET_KOORDINATA_Y[6] = 55.0f; gdeSeNalaziPredmet[6] = 0;
        imenaSvihPredmeta[7] = "Life Buoy Ring"; brojPoenaPredmeta[7] = 150; PREDMET_KOORDINATA_X[7] = +187.5f; PREDMET_KOORDINATA_Y[7] = 51.3f; gdeSeNalaziPredmet[7] = 0;
        imenaSvihPredmeta[8] = "Anchor"; brojPoenaPredmeta[8] = 150; PREDMET_KOORDINATA_X[8] = -84.5f; PREDMET_KOORDINATA_Y[8] = 56.5f; gdeSeNalaziPredmet[8] = 0;
        imenaSvihPredmeta[9] = "Dartboard"; brojPoenaPredmeta[9] = 150; PREDMET_KOORDINATA_X[9] = +179.3f; PREDMET_KOORDINATA_Y[9] = -100.5f; gdeSeNalaziPredmet[9] = 0;
        imenaSvihPredmeta[10] = "Racing Flags"; brojPoenaPredmeta[10] = 150; PREDMET_KOORDINATA_X[10] = +54.0f; PREDMET_KOORDINATA_Y[10] = -99.5f; gdeSeNalaziPredmet[10] = 0;
        imenaSvihPredmeta[11] = "Cookie"; brojPoenaPredmeta[11] = 150; PREDMET_KOORDINATA_X[11] = +325.5f; PREDMET_KOORDINATA_Y[11] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X; gdeSeNalaziPredmet[11] = 0;
        imenaSvihPredmeta[12] = "Arrow"; brojPoenaPredmeta[12] = 150; PREDMET_KOORDINATA_X[12] = -76.0f; PREDMET_KOORDINATA_Y[12] = 230.5f; gdeSeNalaziPredmet[12] = 0;
        imenaSvihPredmeta[13] = "Credit Card"; brojPoenaPredmeta[13] = 150; PREDMET_KOORDINATA_X[13] = +305.0f; PREDMET_KOORDINATA_Y[13] = 232.5f; gdeSeNalaziPredmet[13] = 0;
        imenaSvihPredmeta[14] = "Ladder"; brojPoenaPredmeta[14] = 100; PREDMET_KOORDINATA_X[14] = -538.0f; PREDMET_KOORDINATA_Y[14] = 193.0f; gdeSeNalaziPredmet[14] = 0;
        imenaSvihPredmeta[15] = "Candle"; brojPoenaPredmeta[15] = 150; PREDMET_KOORDINATA_X[15] = -648.5f; PREDMET_KOORDINATA_Y[15] = -216.0f; gdeSeNalaziPredmet[15] = 0;
        imenaSvihPredmeta[16] = "Chinese Letter"; brojPoenaPredmeta[16] = 100; PREDMET_KOORDINATA_X[16] = -929.0f; PREDMET_KOORDINATA_Y[16] = -216.0f; gdeSeNalaziPredmet[16] = 0;
        imenaSvihPredmeta[17] = "Peace Symbol"; brojPoenaPredmeta[17] = 100; PREDMET_KOORDINATA_X[17] = +19.0f; PREDMET_KOORDINATA_Y[17] = -310.0f; gdeSeNalaziPredmet[17] = 0;
        imenaSvihPredmeta[18] = "Female Symbol"; brojPoenaPredmeta[18] = 100; PREDMET_KOORDINATA_X[18] = +644.0f; PREDMET_KOORDINATA_Y[18] = -328.0f; gdeSeNalaziPredmet[18] = 0;
        imenaSvihPredmeta[19] = "Maple Leaf"; brojPoenaPredmeta[19] = 100; PREDMET_KOORDINATA_X[19] = +346.0f; PREDMET_KOORDINATA_Y[19] = -319.0f; gdeSeNalaziPredmet[19] = 0;
        imenaSvihPredmeta[20] = "Spider"; brojPoenaPredmeta[20] = 150; PREDMET_KOORDINATA_X[20] = +52.0f; PREDMET_KOORDINATA_Y[20] = 89.0f; gdeSeNalaziPredmet[20] = 0;
        imenaSvihPredmeta[21] = "Butterfly"; brojPoenaPredmeta[21] = 150; PREDMET_KOORDINATA_X[21] = -83.0f; PREDMET_KOORDINATA_Y[21] = -75.0f; gdeSeNalaziPredmet[21] = 0;
        imenaSvihPredmeta[22] = "Snowflake"; brojPoenaPredmeta[22] = 150; PREDMET_KOORDINATA_X[22] = -396.0f; PREDMET_KOORDINATA_Y[22] = 331.5f; gdeSeNalaziPredmet[22] = 0;
        imenaSvihPredmeta[23] = "Safe"; brojPoenaPredmeta[23] = 250; PREDMET_KOORDINATA_X[23] = +587.0f; PREDMET_KOORDINATA_Y[23] = -218.0f; gdeSeNalaziPredmet[23] = 0;
        imenaSvihPredmeta[24] = "Golf Club"; brojPoenaPredmeta[24] = 150; PREDMET_KOORDINATA_X[24] = -536.0f; PREDMET_KOORDINATA_Y[24] = 275.0f; gdeSeNalaziPredmet[24] = 0;
        imenaSvihPredmeta[25] = "Clothes Hanger"; brojPoenaPredmeta[25] = 100; PREDMET_KOORDINATA_X[25] = -875.0f; PREDMET_KOORDINATA_Y[25] = 203.5f; gdeSeNalaziPredmet[25] = 0;
        imenaSvihPredmeta[26] = "Glasses"; brojPoenaPredmeta[26] = 100; PREDMET_KOORDINATA_X[26] = -725.0f; PREDMET_KOORDINATA_Y[26] = 189.5f; gdeSeNalaziPredmet[26] = 0;
        imenaSvihPredmeta[27] = "Dragonfly"; brojPoenaPredmeta[27] = 150; PREDMET_KOORDINATA_X[27] = +324.0f; PREDMET_KOORDINATA_Y[27] = 63.5f; gdeSeNalaziPredmet[27] = 0;
        imenaSvihPredmeta[28] = "Chocolate Bar"; brojPoenaPredmeta[28] = 150; PREDMET_KOORDINATA_X[28] = -219.5f; PREDMET_KOORDINATA_Y[28] = -82.5f; gdeSeNalaziPredmet[28] = 0;
        imenaSvihPredmeta[29] = "Antlers"; brojPoenaPredmeta[29] = 150; PREDMET_KOORDINATA_X[29] = -309.5f; PREDMET_KOORDINATA_Y[29] = 386.0f; gdeSeNalaziPredmet[29] = 0;
        // From here to index 39 the flag is 1. These ten items get their score position shifted by
        // the hidden-background offset in the loop at 176 rather than copied straight from the
        // item coordinates.
        imenaSvihPredmeta[30] = "Bar Code"; brojPoenaPredmeta[30] = 250; PREDMET_KOORDINATA_X[30] = -464.0f; PREDMET_KOORDINATA_Y[30] = -144.0f; gdeSeNalaziPredmet[30] = 1;
        imenaSvihPredmeta[31] = "Basket"; brojPoenaPredmeta[31] = 150; PREDMET_KOORDINATA_X[31] = +442.0f; PREDMET_KOORDINATA_Y[31] = -173.5f; gdeSeNalaziPredmet[31] = 1;
        imenaSvihPredmeta[32] = "Wind Chimes"; brojPoenaPredmeta[32] = 150; PREDMET_KOORDINATA_X[32] = -230.0f; PREDMET_KOORDINATA_Y[32] = 124.5f; gdeSeNalaziPredmet[32] = 1;
        imenaSvihPredmeta[33] = "Bowling Pin"; brojPoenaPredmeta[33] = 150; PREDMET_KOORDINATA_X[33] = +79.5f; PREDMET_KOORDINATA_Y[33] = -67.0f; gdeSeNalaziPredmet[33] = 1;
        imenaSvihPredmeta[34] = "Cupid"; brojPoenaPredmeta[34] = 150; PREDMET_KOORDINATA_X[34] = +184.0f; PREDMET_KOORDINATA_Y[34] = -295.0f; gdeSeNalaziPredmet[34] = 1;
        imenaSvihPredmeta[35] = "Sea Horse"; brojPoenaPredmeta[35] = 250; PREDMET_KOORDINATA_X[35] = -356.0f; PREDMET_KOORDINATA_Y[35] = 90.0f; gdeSeNalaziPredmet[35] = 1;
        imenaSvihPredmeta[36] = "Artist Palette"; brojPoenaPredmeta[36] = 150; PREDMET_KOORDINATA_X[36] = -314.0f; PREDMET_KOORDINATA_Y[36] = -262.0f; gdeSeNalaziPredmet[36] = 1;
        imenaSvihPredmeta[37] = "Shoe Print"; brojPoenaPredmeta[37] = 150; PREDMET_KOORDINATA_X[37] = -29.0f; PREDMET_KOORDINATA_Y[37] = -133.0f; gdeSeNalaziPredmet[37] = 1;
        imenaSvihPredmeta[38] = "Bonnet"; brojPoenaPredmeta[38] = 150; PREDMET_KOORDINATA_X[38] = -58.0f; PREDMET_KOORDINATA_Y[38] = -76.0f; gdeSeNalaziPredmet[38] = 1;
        imenaSvihPredmeta[39] = "Helicopter"; brojPoenaPredmeta[39] = 100; PREDMET_KOORDINATA_X[39] = +426.0f; PREDMET_KOORDINATA_Y[39] = +306.0f; gdeSeNalaziPredmet[39] = 1;
        // These assignments reuse indices 0–39 of imenaSvihPredmeta. They come after the first
        // block, so these strings are the ones the array holds when the method returns. Any edit
        // to an item's name has to be made here to show up.
        imenaSvihPredmeta[0] = "Леденец";
        imenaSvihPredmeta[1] = "Гребень";
        imenaSvihPredmeta[2] = "Топор";
        imenaSvihPredmeta[3] = "Пульт";
        imenaSvihPredmeta[4] = "Линейка";
        imenaSvihPredmeta[5] = "Ракушка";
        imenaSvihPredmeta[6] = "Морская звезда";
        imenaSvihPredmeta[7] = "Спасательный круг";
        imenaSvihPredmeta[8] = "Якорь";
        imenaSvihPredmeta[9] = "Дартс";
        imenaSvihPredmeta[10] = "Гоночные флаги";
        imenaSvihPredmeta[11] = "Печенье";
        imenaSvihPredmeta[12] = "Стрелка";
        imenaSvihPredmeta[13] = "Банковская карта";
        imenaSvihPredmeta[14] = "Лестница";
        imenaSvihPredmeta[15] = "Свеча";
        imenaSvihPredmeta[16] = "Китайский символ";
        imenaSvihPredmeta[17] = "Пацифик";
        imenaSvihPredmeta[18] = "Символ женщины";
        imenaSvihPredmeta[19] = "Кленовый лист";
        imenaSvihPredmeta[20] = "Паук";
        imenaSvihPredmeta[21] = "Бабочка";
        imenaSvihPredmeta[22] = "Снежинка";
        imenaSvihPredmeta[23] = "Сейф";
        imenaSvihPredmeta[24] = "Клюшка для гольфа";
        imenaSvihPredmeta[25] = "Вешалка";
        imenaSvihPredmeta[26] = "Очки";
        imenaSvihPredmeta[27] = "Стрекоза";
        imenaSvihPredmeta[28] = "Шоколад";
        imenaSvihPredmeta[29] = "Оленьи рога";
        imenaSvihPredmeta[30] = "QR-код";
        imenaSvihPredmeta[31] = "Корзина";
        imenaSvihPredmeta[32] = "Колокольчики";
        imenaSvihPredmeta[33] = "Кегля";
        imenaSvihPredmeta[34] = "Купидон";
        imenaSvihPredmeta[35] = "Морской конек";
        imenaSvihPredmeta[36] = "Палитра";
        imenaSvihPredmeta[37] = "Отпечаток";
        imenaSvihPredmeta[38] = "Шляпа";
        imenaSvihPredmeta[39] = "Вертолет";


        //srce
        brojPoenaPredmetaSrce[0] = 150; SRCE_KOORDINATA_X[0] = -773.0f; SRCE_KOORDINATA_Y[0] = -233.5f;
        // Hearts use their own point array and coordinate arrays, indexed 0–2 and separate from
        // the 40 items. All three award 150 points.
        brojPoenaPredmetaSrce[1] = 150; SRCE_KOORDINATA_X[1] = -139.0f; SRCE_KOORDINATA_Y[1] = -303.0f;
        brojPoenaPredmetaSrce[2] = 150; SRCE_KOORDINATA_X[2] = +825.5f; SRCE_KOORDINATA_Y[2] = -220.5f;

        //sidro
        brojPoenaPredmetaSidro[0] = 150; SIDRO_KOORDINATA_X[0] = -600.5f; SIDRO_KOORDINATA_Y[0] = 74.7f;
        // Anchor 1 awards 100 points while anchors 0 and 2 award 150, so the values are not
        // uniform across the three.
        brojPoenaPredmetaSidro[1] = 100; SIDRO_KOORDINATA_X[1] = +472.0f; SIDRO_KOORDINATA_Y[1] = 147.0f;
        brojPoenaPredmetaSidro[2] = 150; SIDRO_KOORDINATA_X[2] = -400.2f; SIDRO_KOORDINATA_Y[2] = -248.0f;

        // The three anchor markers share one X and stack upward 28 units apart from Y = -531.
        // Entry 1 and entry 2 are computed from entry 0, so that entry must be set first; the
        // results are -531, -503 and -475.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;

        // The port object is a single position, not an array. It goes through the same doubling
        // and current-position setup as the items, in the block at 138.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = +676.5f; PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = +404.5f;

        // For each visible item the zoomed coordinate is twice the base one, and the current
        // position starts at the base one. For example, item 0 at (-831.5, 68.5) gets a zoomed
        // point of (-1663, 137).
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }
        // Hidden items 30–39 get the same treatment as items 0–29. Their zoomed coordinates are
        // still twice the base ones, even though their score points are derived differently at
        // 176.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Hearts are scaled the same way as items. The bound of 3 must match the number of heart
        // entries set above.
        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        // Anchors follow the same rule: zoomed coordinate = 2 × base, and the current position
        // starts at the base.
        for (int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }

        // The port's zoomed point is doubled the same way. With base (676.5, 404.5) it becomes
        // (1353, 809).
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        //prikaz imena predmeta
        TEXT_PREDMETA_KOORDINATA_X[0] = -423.0f;
        // The six name labels form a grid of three columns at X = -423, 0 and +423. Each column
        // has two rows, at Y = -478 and Y = -530. Even indices take the upper row and odd indices
        // the lower one.
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478.0f;
        TEXT_PREDMETA_KOORDINATA_X[1] = -423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -530.0f;
        TEXT_PREDMETA_KOORDINATA_X[2] = +0f;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478.0f;
        TEXT_PREDMETA_KOORDINATA_X[3] = +0f;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -530.0f;
        TEXT_PREDMETA_KOORDINATA_X[4] = +423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478.0f;
        TEXT_PREDMETA_KOORDINATA_X[5] = +423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -530.0f;

        //prikaz preostalog broja predmeta
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730.0f;
        // The four remaining-count labels all sit on the row Y = -424, and only their X differs.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424.0f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160.0f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424.0f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = +WATCH_OUT_PRVI_RED_KOORDINATA_Y;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424.0f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = +BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424.0f;

        // For items 0–29 the score number appears exactly where the item is. Its zoomed point is
        // twice that, and its current position starts there.
        for (int i = 0; i < 30; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }
        // For items 30–39 the score point is the item position plus the
        // KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE offset. The zoomed point is multiplied by 1.0, so
        // it equals the unzoomed score point instead of being doubled. For example, item 30 sits
        // at X = -464 + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE whether zoomed or not.
        for (int i = 30; i < 40; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            POEN_UVECAN_KOORDINATA_X[i] = 1.0f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1.0f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; i++)
        {
            // Heart score points copy the heart positions, and their zoomed points are doubled,
            // like items 0–29.
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }
        for (int i = 0; i < 3; i++)
        {
            // Anchor score points are handled the same way: the position is copied from the
            // anchor, and the zoomed point is twice that.
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 40; i++)
        {
            // Each item's score animation lasts 0.15 × (6.5 + d / 1200), where d is the distance
            // from the score point to the fixed point (-887, 491). For item 0 at (-831.5, 68.5):
            // dx = 55.5 and dy = -422.5, so d ≈ 426.1. Then 426.1 / 1200 ≈ 0.355, and 0.15 × 6.855
            // ≈ 1.03 seconds. A score point sitting exactly on the fixed point gets the shortest
            // time, 0.975.
            float dx = POEN_KOORDINATA_X[i] - (-887.0f);
            float dy = POEN_KOORDINATA_Y[i] - 491.0f;
            float rastojanje = Mathf.Sqrt(dx * dx + dy * dy);
            vremeAnimiranjaPoena[i] = rastojanje / 1200.0f;
            // The first assignment stores only the distance ratio; this line overwrites it with
            // the final duration. The two lines must stay in this order.
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            // Hearts use the same distance formula and constants as items. Changing the target
            // point or the speed constant in one loop without the others would make hearts and
            // items animate at different rates.
            float dx = POEN_SRCE_KOORDINATA_X[i] - (-887.0f);
            float dy = POEN_SRCE_KOORDINATA_Y[i] - 491.0f;
            float rastojanje = Mathf.Sqrt(dx * dx + dy * dy);
            vremeAnimiranjaPoenaSrce[i] = rastojanje / 1200.0f;
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            // Anchors use the identical formula, reading the anchor score points computed at 197.
            float dx = POEN_SIDRO_KOORDINATA_X[i] - (-887.0f);
            float dy = POEN_SIDRO_KOORDINATA_Y[i] - 491.0f;
            float rastojanje = Mathf.Sqrt(dx * dx + dy * dy);
            vremeAnimiranjaPoenaSidro[i] = rastojanje / 1200.0f;
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }

        // Each item owns a block of 100 consecutive star slots, at indices 100·i to 100·i + 99.
        // For example, item 2 fills 200–299, and all 40 items together need 4000 entries. Every
        // slot starts at its item's score point and zoomed score point.
        for (int i = 0; i < 40; i++)
        {
            for (int j = 0; j < 100; j++)
            {
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];
                // Star current positions are copied from aktuelnaPozicija*Poen, which the loops at
                // 167 and 176 set earlier. Moving this loop above them would copy unset values.
                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        }

        for (int i = 0; i < 3; i++)
        {
            // Hearts get 200 star slots each rather than 100, at indices 200·i to 200·i + 199, so
            // heart 1 uses 200–399 and the arrays need 600 entries.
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
        for (int i = 0; i < 3; i++)
        {
            // Anchors use the same 200-slot stride as hearts, filled from the anchor score
            // positions, so these arrays also need 600 entries.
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
