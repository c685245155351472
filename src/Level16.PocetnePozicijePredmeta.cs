/*
 * Loads the fixed layout of one hidden-object level: for each findable item its display name,
 * point value, base X/Y coordinates and area flag (0 or 1 in gdeSeNalaziPredmet), then three heart
 * pickups, three anchor pickups, the anchor display rows, the portal to the hidden background and
 * the on-screen text slots. From those base values it then derives, in order, zoomed coordinates
 * at twice the base, current positions seeded from the base, score-popup positions, popup
 * animation times scaled by distance to the fixed point (-887, 491), and per-item blocks of star
 * positions. Later sections read arrays filled by earlier ones, so their order matters, and every
 * array must already be allocated large enough before the call.
 */
using UnityEngine;

public partial class Level16 : MonoBehaviour
{
    /// <summary>
    /// Writes only into fields and returns nothing; calling it again puts every current position it
    /// touches back to the base layout.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        // Each item takes five parallel entries at the same index: name, points, base X, base Y
        // and area. An item added here needs all five, plus room in every derived array filled
        // further down.
        imenaSvihPredmeta[0] = "Remote Control";
        brojPoenaPredmeta[0] = 150;
		// Some coordinates are written as arithmetic: 51 × 5 + 2.5 gives 257.5 here, and below 32
		// × 5 + 1 gives 161, 141 × 5 + 0.5 gives 705.5 and 17 × 5 + 0 gives 85.
		PREDMET_KOORDINATA_X[0] = 51f * 5f + 2.5f;
		PREDMET_KOORDINATA_Y[0] = -191f;
        // Area 0 is given to slots 0 through 24. From the entry indexed by
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI onward the area becomes 1, which
        // matches where the split loops below change their handling.
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Female Symbol";
        brojPoenaPredmeta[1] = 150;
        PREDMET_KOORDINATA_X[1] = -797f;
        PREDMET_KOORDINATA_Y[1] = 32f * 5f + 1f;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Male Symbol";
        brojPoenaPredmeta[2] = 150;
        PREDMET_KOORDINATA_X[2] = 141f * 5f + 0.5f;
        PREDMET_KOORDINATA_Y[2] = 17f * 5f + 0f;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Seashell";
        brojPoenaPredmeta[3] = 250;
        PREDMET_KOORDINATA_X[3] = -292.5f;
        PREDMET_KOORDINATA_Y[3] = 74.5f;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Floppy Disc";
        brojPoenaPredmeta[4] = 250;
        PREDMET_KOORDINATA_X[4] = 27.5f;
        PREDMET_KOORDINATA_Y[4] = -218.5f;
        gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Clothes Button";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = -52.5f;
        PREDMET_KOORDINATA_Y[5] = -220.5f;
        gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Kiss";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = -690f;
        PREDMET_KOORDINATA_Y[6] = 89f;
        gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "Keyboard";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = -355f;
        PREDMET_KOORDINATA_Y[7] = -230.5f;
        gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "Recycle Symbol";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = -677f;
        PREDMET_KOORDINATA_Y[8] = -101f;
        gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "Sea Horse";
        brojPoenaPredmeta[9] = 100;
        PREDMET_KOORDINATA_X[9] = -611f;
        PREDMET_KOORDINATA_Y[9] = 225f;
        gdeSeNalaziPredmet[9] = 0;

        imenaSvihPredmeta[10] = "Boomerang";
        brojPoenaPredmeta[10] = 250;
        PREDMET_KOORDINATA_X[10] = 320f;
        PREDMET_KOORDINATA_Y[10] = 167f;
        gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Chocolate Bar";
        brojPoenaPredmeta[11] = 150;
		PREDMET_KOORDINATA_X[11] = 367.5f;
        PREDMET_KOORDINATA_Y[11] = -189f;
        gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Dolphins";
        brojPoenaPredmeta[12] = 150;
        PREDMET_KOORDINATA_X[12] = 82f;
        PREDMET_KOORDINATA_Y[12] = 188.5f;
        gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Dart";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = -244f;
        PREDMET_KOORDINATA_Y[13] = 406f;
        gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "Sword";
        brojPoenaPredmeta[14] = 250;
        PREDMET_KOORDINATA_X[14] = -241f;
        PREDMET_KOORDINATA_Y[14] = -115f;
        gdeSeNalaziPredmet[14] = 0;

        imenaSvihPredmeta[15] = "Arrow";
        brojPoenaPredmeta[15] = 250;
        PREDMET_KOORDINATA_X[15] = -932f;
        PREDMET_KOORDINATA_Y[15] = -91.5f;
        gdeSeNalaziPredmet[15] = 0;

        imenaSvihPredmeta[16] = "Blank Note";
        brojPoenaPredmeta[16] = 150;
        PREDMET_KOORDINATA_X[16] = 611f;
        PREDMET_KOORDINATA_Y[16] = 42f;
        gdeSeNalaziPredmet[16] = 0;

        imenaSvihPredmeta[17] = "Handprint";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = 183f;
        PREDMET_KOORDINATA_Y[17] = 307f;
        gdeSeNalaziPredmet[17] = 0;

        imenaSvihPredmeta[18] = "Hand Fan";
        brojPoenaPredmeta[18] = 150;
        PREDMET_KOORDINATA_X[18] = -822f;
        // 5 × 15 evaluates to 75.
        PREDMET_KOORDINATA_Y[18] = 5f * 15f;
        gdeSeNalaziPredmet[18] = 0;

        imenaSvihPredmeta[19] = "Dodo";
        brojPoenaPredmeta[19] = 150;
        PREDMET_KOORDINATA_X[19] = 977.5f;
        PREDMET_KOORDINATA_Y[19] = 247.5f;
        gdeSeNalaziPredmet[19] = 0;

        imenaSvihPredmeta[20] = "Fleur-de-lis";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = 186f;
        PREDMET_KOORDINATA_Y[20] = 214f;
        gdeSeNalaziPredmet[20] = 0;

        imenaSvihPredmeta[21] = "Anvil";
        brojPoenaPredmeta[21] = 150;
        PREDMET_KOORDINATA_X[21] = -597f;
        PREDMET_KOORDINATA_Y[21] = -249.5f;
        gdeSeNalaziPredmet[21] = 0;

        imenaSvihPredmeta[22] = "Spider";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = -371f;
        PREDMET_KOORDINATA_Y[22] = 73f;
        gdeSeNalaziPredmet[22] = 0;

        imenaSvihPredmeta[23] = "Dice";
        brojPoenaPredmeta[23] = 150;
        PREDMET_KOORDINATA_X[23] = -450.5f;
        PREDMET_KOORDINATA_Y[23] = -228.5f;
        gdeSeNalaziPredmet[23] = 0;

        imenaSvihPredmeta[24] = "Moon";
        brojPoenaPredmeta[24] = 100;
        PREDMET_KOORDINATA_X[24] = -948f;
        PREDMET_KOORDINATA_Y[24] = 459f;
        gdeSeNalaziPredmet[24] = 0;

        // This entry is indexed by the same constant that ends the first half of each split loop
        // below. Those loops therefore give it the second-area rules, as they do every later slot
        // up to UKUPAN_BROJ_PREDMETA.
        imenaSvihPredmeta[UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = "Soccer Ball";
        brojPoenaPredmeta[UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = 100;
        PREDMET_KOORDINATA_X[UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = -53.5f;
        PREDMET_KOORDINATA_Y[UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = 77.5f;
        gdeSeNalaziPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = 1;

        imenaSvihPredmeta[26] = "Chinese Letter";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = 242.5f;
        PREDMET_KOORDINATA_Y[26] = 115f;
        gdeSeNalaziPredmet[26] = 1;

        imenaSvihPredmeta[27] = "Handbag";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = 402f;
        // 1 × 5 × 17 + 0 evaluates to 85, the same Y as item 2.
        PREDMET_KOORDINATA_Y[27] = 1f * 5f * 17f + 0f;
        gdeSeNalaziPredmet[27] = 1;

        imenaSvihPredmeta[28] = "Treble Clef";
        brojPoenaPredmeta[28] = 100;
        PREDMET_KOORDINATA_X[28] = -442f;
        PREDMET_KOORDINATA_Y[28] = -252f;
        gdeSeNalaziPredmet[28] = 1;

        imenaSvihPredmeta[29] = "Snowflake";
        brojPoenaPredmeta[29] = 100;
        PREDMET_KOORDINATA_X[29] = -308.5f;
        PREDMET_KOORDINATA_Y[29] = -211f;
        gdeSeNalaziPredmet[29] = 1;

        imenaSvihPredmeta[30] = "Crown";
        brojPoenaPredmeta[30] = 150;
        PREDMET_KOORDINATA_X[30] = -132.5f;
        PREDMET_KOORDINATA_Y[30] = -166f;
        gdeSeNalaziPredmet[30] = 1;

        imenaSvihPredmeta[31] = "Bonnet";
        brojPoenaPredmeta[31] = 150;
        PREDMET_KOORDINATA_X[31] = 453f;
        PREDMET_KOORDINATA_Y[31] = -118f;
        gdeSeNalaziPredmet[31] = 1;

        imenaSvihPredmeta[32] = "Handcuffs";
        brojPoenaPredmeta[32] = 150;
		PREDMET_KOORDINATA_X[32] = 333.5f;
		PREDMET_KOORDINATA_Y[32] = -77f;
        gdeSeNalaziPredmet[32] = 1;

        imenaSvihPredmeta[33] = "Sheriff's Badge";
        brojPoenaPredmeta[33] = 250;
        PREDMET_KOORDINATA_X[33] = 160f;
        // 49 × 5 + 3 evaluates to 248.
        PREDMET_KOORDINATA_Y[33] = 49f * 5f + 3f;
        gdeSeNalaziPredmet[33] = 1;

        imenaSvihPredmeta[34] = "Cat";
        brojPoenaPredmeta[34] = 150;
        PREDMET_KOORDINATA_X[34] = 205f;
        PREDMET_KOORDINATA_Y[34] = -55f;
        gdeSeNalaziPredmet[34] = 1;

        // Every name slot assigned above is assigned again here, and nothing in this method reads
        // the names between the two writes. After the call imenaSvihPredmeta therefore holds these
        // Cyrillic names, and the English strings are gone.
        imenaSvihPredmeta[0] = "Пульт";
        imenaSvihPredmeta[1] = "Символ женщины";
        imenaSvihPredmeta[2] = "Символ мужчины";
        imenaSvihPredmeta[3] = "Ракушка";
        imenaSvihPredmeta[4] = "Дискета";
        imenaSvihPredmeta[5] = "Пуговица";
        imenaSvihPredmeta[6] = "Поцелуй";
        imenaSvihPredmeta[7] = "Клавиатура";
        imenaSvihPredmeta[8] = "Знак переработки";
        imenaSvihPredmeta[9] = "Морской конек";
        imenaSvihPredmeta[10] = "Бумеранг";
        imenaSvihPredmeta[11] = "Шоколад";
        imenaSvihPredmeta[12] = "Дельфины";
        imenaSvihPredmeta[13] = "Дротик";
        imenaSvihPredmeta[14] = "Меч";
        imenaSvihPredmeta[15] = "Стрела";
        imenaSvihPredmeta[16] = "Стикер";
        imenaSvihPredmeta[17] = "Отпечаток";
        imenaSvihPredmeta[18] = "Веер";
        imenaSvihPredmeta[19] = "Птица Дронт";
        imenaSvihPredmeta[20] = "Геральдическая лилия";
        imenaSvihPredmeta[21] = "Наковальня";
        imenaSvihPredmeta[22] = "Паук";
        imenaSvihPredmeta[23] = "Кубик";
        imenaSvihPredmeta[24] = "Луна";
        imenaSvihPredmeta[UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = "Футбольный мяч";
        imenaSvihPredmeta[26] = "Китайский символ";
        imenaSvihPredmeta[27] = "Сумка";
        imenaSvihPredmeta[28] = "Скрипичный ключ";
        imenaSvihPredmeta[29] = "Снежинка";
        imenaSvihPredmeta[30] = "Корона";
        imenaSvihPredmeta[31] = "Шляпа";
        imenaSvihPredmeta[32] = "Наручники";
        imenaSvihPredmeta[33] = "Значок";
        imenaSvihPredmeta[34] = "Кошка";

        // Heart and anchor pickups have their own points and coordinate arrays with three entries
        // each. Every loop below that handles them uses the literal bound 3 rather than a count
        // field.
        brojPoenaPredmetaSrce[0] = 100;
        SRCE_KOORDINATA_X[0] = -819f;
        SRCE_KOORDINATA_Y[0] = -112f;

        brojPoenaPredmetaSrce[1] = 250;
        SRCE_KOORDINATA_X[1] = -956.5f;
        SRCE_KOORDINATA_Y[1] = 155f;

        brojPoenaPredmetaSrce[2] = 150;
        SRCE_KOORDINATA_X[2] = 947f;
        SRCE_KOORDINATA_Y[2] = 119.5f;


        brojPoenaPredmetaSidro[0] = 150;
        SIDRO_KOORDINATA_X[0] = 836f;
        SIDRO_KOORDINATA_Y[0] = 86f;

        brojPoenaPredmetaSidro[1] = 150;
        SIDRO_KOORDINATA_X[1] = -590f;
        SIDRO_KOORDINATA_Y[1] = -133f;

        brojPoenaPredmetaSidro[2] = 150;
        SIDRO_KOORDINATA_X[2] = -85f;
        SIDRO_KOORDINATA_Y[2] = 348f;

        // All three anchor display rows share one X. Row 0's Y is derived from BROD_KOORDINATA_X
        // negated plus 204, and it must be set before rows 1 and 2 read it.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -1f * BROD_KOORDINATA_X + 204f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        // Rows are spaced 28 units apart. If row 0 came out at -100, rows 1 and 2 would land at
        // -72 and -44.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28.0f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56.0f;

        // The portal uses single values rather than arrays. Its zoomed and current values are
        // filled in after the pickup loops.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -963f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 74f;

        // Zoomed coordinates are exactly twice the base, and the current position starts at the
        // base. Item 0 at (257.5, -191) gets zoomed (515, -382).
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // The body matches the previous loop, so together they give every item from 0 up to
        // UKUPAN_BROJ_PREDMETA the same doubled zoom and base start, whatever its area.
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Hearts, then anchors, get the same doubling. The first heart at (-819, -112) zooms to
        // (-1638, -224).
        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }

        // The portal at (-963, 74) zooms to (-1926, 148) and starts at its base position.
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        // The six item-name text slots form three columns at X -423, 0 and 423 in two rows. Here
        // 84.6 × 5 is 423 and -106 × 5 is -530.
        TEXT_PREDMETA_KOORDINATA_X[0] = -84.6f * 5f;
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478f;

        TEXT_PREDMETA_KOORDINATA_X[1] = -84.6f * 5f;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -106f * 5f;

        TEXT_PREDMETA_KOORDINATA_X[2] = 0f;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478f;

        TEXT_PREDMETA_KOORDINATA_X[3] = 0f;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -106f * 5f;

        TEXT_PREDMETA_KOORDINATA_X[4] = 84.6f * 5f;
        // -95.5 × 5 - 0.5 evaluates to -478, the same Y as slots 0 and 2, so the upper row lines
        // up across all three columns.
        TEXT_PREDMETA_KOORDINATA_Y[4] = -95.5f * 5f - 0.5f;

        TEXT_PREDMETA_KOORDINATA_X[5] = 84.6f * 5f;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -106f * 5f;

        // The four remaining-count text positions share Y -424 and spread across X from -730 to
        // 735.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 160f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;

        // Score popups for first-area items start on the item itself and zoom by doubling, exactly
        // like the items.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];

            POEN_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // Second-area popups are shifted by the hidden background's end position. Their zoomed
        // value uses factor 1.0, so zooming leaves them where they are. An item at base (-53.5,
        // 77.5) lands at that point plus KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE in both the normal
        // and the zoomed tables.
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

            POEN_UVECAN_KOORDINATA_X[i] = 1.0f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1.0f * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // Heart and anchor popups copy the pickup position with no background offset and double it
        // for zoom, the same as first-area items.
        for (int i = 0; i < 3; i++)
        {
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];

            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        for (int i = 0; i < 3; i++)
        {
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];

            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }

        // Animation time grows with the straight-line distance from a popup's base position to
        // (-887, 491): time = 0.15 × (6.5 + distance / 1200). This loop must run after the popup
        // loops, because it reads POEN_KOORDINATA for both areas.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            float deltax;
            float deltay;

            // Worked for item 0: the deltas are 257.5 + 887 = 1144.5 and -191 - 491 = -682. That
            // gives a distance of about 1332.3, so the time is 0.15 × (6.5 + 1.110) ≈ 1.14.
            deltax = POEN_KOORDINATA_X[i] - (-887f);
            deltay = POEN_KOORDINATA_Y[i] - (491f);

            float distance;

            distance = deltax * deltax + deltay * deltay;
            distance = Mathf.Sqrt(distance);

            // A popup sitting exactly on the point still gets 0.15 × 6.5 = 0.975, so 0.975 is the
            // minimum. Each further 1200 units of distance adds 0.15.
            vremeAnimiranjaPoena[i] = distance / (1200.0f);
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }

        // Hearts and anchors use the identical formula over their own popup positions, each
        // filling its own time array.
        for (int i = 0; i < 3; i++)
        {
            float deltax;
            float deltay;

            deltax = POEN_SRCE_KOORDINATA_X[i] - (-887f);
            deltay = POEN_SRCE_KOORDINATA_Y[i] - (491f);

            float distance;

            distance = deltax * deltax + deltay * deltay;
            distance = Mathf.Sqrt(distance);

            vremeAnimiranjaPoenaSrce[i] = distance / (1200.0f);
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            float deltax;
            float deltay;

            deltax = POEN_SIDRO_KOORDINATA_X[i] - (-887f);
            deltay = POEN_SIDRO_KOORDINATA_Y[i] - (491f);

            float distance;

            distance = deltax * deltax + deltay * deltay;
            distance = Mathf.Sqrt(distance);

            vremeAnimiranjaPoenaSidro[i] = distance / (1200.0f);
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }

        // Each item owns a block of 100 star slots, from index 100 × i to 100 × i + 99; item 3,
        // for example, owns 300–399. The star arrays therefore need at least 100 ×
        // UKUPAN_BROJ_PREDMETA entries.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            for (int j = 0; j < 100; j++)
            {
                // Every star in a block starts stacked on its popup's base, zoomed and current
                // positions. Because of this, the loop must follow the popup loops.
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];

                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        }

        // Hearts and anchors get blocks of 200 stars each, so heart 1 owns slots 200–399 and both
        // star array sets need at least 600 entries.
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

        // Anchor stars are filled exactly like heart stars, from the anchor popup tables set
        // earlier.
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
