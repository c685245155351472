/*
 * Fills the level's lookup tables for its collectible objects: 35 items with a name, point value,
 * base position and location flag; three entries each for Srce and Sidro; and one port position.
 * From every base position it derives a doubled "UVECAN" coordinate and a current position that
 * starts at the base. It then builds matching score-popup (POEN) positions, a popup animation time
 * based on distance, and blocks of star slots copied from each popup. Each step reads arrays
 * filled by earlier steps, so the order matters. KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE and the
 * two item counts must be set before the call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour {
	/// <summary>
	/// Writes only fields of Level14 and returns nothing. Each array must already be allocated with
	/// room for the indices used here: 35 item slots, 3 Srce and Sidro slots, 6 text slots, 4
	/// remaining-count slots, and star arrays of 100 per item and 200 per Srce or Sidro entry.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta()
	{
	    // Each item takes five parallel entries at the same index: name, points, base X, base Y
	    // and location flag. Points are 100, 150 or 250. The flag is 0 for indices 0–24 and 1 for
	    // indices 25–34.
	    imenaSvihPredmeta[0] = "Paddle";
	    brojPoenaPredmeta[0] = 100;
	    PREDMET_KOORDINATA_X[0] = -301f;
	    PREDMET_KOORDINATA_Y[0] = -274.5f;
	    gdeSeNalaziPredmet[0] = 0;
	    imenaSvihPredmeta[1] = "Dart";
	    brojPoenaPredmeta[1] = 150;
	    PREDMET_KOORDINATA_X[1] = -959.5f;
	    PREDMET_KOORDINATA_Y[1] = -89f;
	    gdeSeNalaziPredmet[1] = 0;
	    imenaSvihPredmeta[2] = "Pineapple";
	    brojPoenaPredmeta[2] = 150;
	    PREDMET_KOORDINATA_X[2] = -308f;
	    PREDMET_KOORDINATA_Y[2] = -240.5f;
	    gdeSeNalaziPredmet[2] = 0;
	    imenaSvihPredmeta[3] = "Broccoli";
	    brojPoenaPredmeta[3] = 150;
	    PREDMET_KOORDINATA_X[3] = 130.5f;
	    PREDMET_KOORDINATA_Y[3] = -117f;
	    gdeSeNalaziPredmet[3] = 0;
	    imenaSvihPredmeta[4] = "Dog";
	    brojPoenaPredmeta[4] = 150;
	    PREDMET_KOORDINATA_X[4] = -800f;
	    PREDMET_KOORDINATA_Y[4] = -234f;
	    gdeSeNalaziPredmet[4] = 0;
	    imenaSvihPredmeta[5] = "Sea Horse";
	    brojPoenaPredmeta[5] = 250;
	    PREDMET_KOORDINATA_X[5] = 290f;
	    PREDMET_KOORDINATA_Y[5] = -282.5f;
	    gdeSeNalaziPredmet[5] = 0;
	    imenaSvihPredmeta[6] = "Pelican";
	    brojPoenaPredmeta[6] = 150;
	    PREDMET_KOORDINATA_X[6] = 808f;
	    PREDMET_KOORDINATA_Y[6] = -290.5f;
	    gdeSeNalaziPredmet[6] = 0;
	    imenaSvihPredmeta[7] = "Pinecone";
	    brojPoenaPredmeta[7] = 150;
	    PREDMET_KOORDINATA_X[7] = 927f;
	    PREDMET_KOORDINATA_Y[7] = 340f;
	    gdeSeNalaziPredmet[7] = 0;
	    imenaSvihPredmeta[8] = "Goose";
	    brojPoenaPredmeta[8] = 150;
	    PREDMET_KOORDINATA_X[8] = 928f;
	    PREDMET_KOORDINATA_Y[8] = -214f;
	    gdeSeNalaziPredmet[8] = 0;
	    imenaSvihPredmeta[9] = "Bat";
	    brojPoenaPredmeta[9] = 250;
	    PREDMET_KOORDINATA_X[9] = -175f;
	    PREDMET_KOORDINATA_Y[9] = 332f;
	    gdeSeNalaziPredmet[9] = 0;
	    imenaSvihPredmeta[10] = "Frog";
	    brojPoenaPredmeta[10] = 150;
	    PREDMET_KOORDINATA_X[10] = -400f;
	    PREDMET_KOORDINATA_Y[10] = -370.5f;
	    gdeSeNalaziPredmet[10] = 0;
	    imenaSvihPredmeta[11] = "Gull";
	    brojPoenaPredmeta[11] = 150;
	    PREDMET_KOORDINATA_X[11] = 540f;
	    PREDMET_KOORDINATA_Y[11] = -178f;
	    gdeSeNalaziPredmet[11] = 0;
	    imenaSvihPredmeta[12] = "Grape";
	    brojPoenaPredmeta[12] = 150;
	    PREDMET_KOORDINATA_X[12] = 178.5f;
	    PREDMET_KOORDINATA_Y[12] = 44f;
	    gdeSeNalaziPredmet[12] = 0;
	    imenaSvihPredmeta[13] = "Owl";
	    brojPoenaPredmeta[13] = 250;
	    PREDMET_KOORDINATA_X[13] = -371.5f;
	    PREDMET_KOORDINATA_Y[13] = 138f;
	    gdeSeNalaziPredmet[13] = 0;
	    imenaSvihPredmeta[14] = "Seashell";
	    brojPoenaPredmeta[14] = 150;
	    PREDMET_KOORDINATA_X[14] = -571f;
	    PREDMET_KOORDINATA_Y[14] = -234f;
	    gdeSeNalaziPredmet[14] = 0;
	    imenaSvihPredmeta[15] = "Kingfisher";
	    brojPoenaPredmeta[15] = 150;
	    PREDMET_KOORDINATA_X[15] = 746.5f;
	    PREDMET_KOORDINATA_Y[15] = -41f;
	    gdeSeNalaziPredmet[15] = 0;
	    imenaSvihPredmeta[16] = "Lizard";
	    brojPoenaPredmeta[16] = 250;
	    PREDMET_KOORDINATA_X[16] = -519f;
	    PREDMET_KOORDINATA_Y[16] = -107.5f;
	    gdeSeNalaziPredmet[16] = 0;
	    imenaSvihPredmeta[17] = "Squirrel";
	    brojPoenaPredmeta[17] = 250;
	    PREDMET_KOORDINATA_X[17] = 422f;
	    PREDMET_KOORDINATA_Y[17] = 273f;
	    gdeSeNalaziPredmet[17] = 0;
	    imenaSvihPredmeta[18] = "Four-leaf Clover";
	    brojPoenaPredmeta[18] = 150;
	    PREDMET_KOORDINATA_X[18] = -815f;
	    PREDMET_KOORDINATA_Y[18] = -99f;
	    gdeSeNalaziPredmet[18] = 0;
	    imenaSvihPredmeta[19] = "Blank Note";
	    brojPoenaPredmeta[19] = 150;
	    PREDMET_KOORDINATA_X[19] = 244f;
	    PREDMET_KOORDINATA_Y[19] = 450.5f;
	    gdeSeNalaziPredmet[19] = 0;
	    imenaSvihPredmeta[20] = "Ice Cubes";
	    brojPoenaPredmeta[20] = 100;
	    PREDMET_KOORDINATA_X[20] = 31f;
	    PREDMET_KOORDINATA_Y[20] = -197f;
	    gdeSeNalaziPredmet[20] = 0;
	    imenaSvihPredmeta[21] = "Snail";
	    brojPoenaPredmeta[21] = 250;
	    PREDMET_KOORDINATA_X[21] = -909f;
	    PREDMET_KOORDINATA_Y[21] = 274.5f;
	    gdeSeNalaziPredmet[21] = 0;
	    imenaSvihPredmeta[22] = "Hen";
	    brojPoenaPredmeta[22] = 150;
	    PREDMET_KOORDINATA_X[22] = 421f;
	    PREDMET_KOORDINATA_Y[22] = -144f;
	    gdeSeNalaziPredmet[22] = 0;
	    imenaSvihPredmeta[23] = "Mushroom";
	    brojPoenaPredmeta[23] = 150;
	    PREDMET_KOORDINATA_X[23] = -691f;
	    PREDMET_KOORDINATA_Y[23] = 162f;
	    gdeSeNalaziPredmet[23] = 0;
	    imenaSvihPredmeta[24] = "Dragonfly";
	    brojPoenaPredmeta[24] = 150;
	    PREDMET_KOORDINATA_X[24] = 617f;
	    PREDMET_KOORDINATA_Y[24] = -118f;
	    gdeSeNalaziPredmet[24] = 0;
	    imenaSvihPredmeta[25] = "Lighter";
	    brojPoenaPredmeta[25] = 250;
	    PREDMET_KOORDINATA_X[25] = -476f;
	    PREDMET_KOORDINATA_Y[25] = -52.5f;
	    // From index 25 on, the location flag is 1. The second loops below start at
	    // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI and add the KRAJNJA_POZICIJA offsets
	    // to these items' popup positions, so the flag and that count describe the same split.
	    gdeSeNalaziPredmet[25] = 1;
	    imenaSvihPredmeta[26] = "Corkscrew";
	    brojPoenaPredmeta[26] = 150;
	    PREDMET_KOORDINATA_X[26] = -363f;
	    PREDMET_KOORDINATA_Y[26] = -25f;
	    gdeSeNalaziPredmet[26] = 1;
	    imenaSvihPredmeta[27] = "Broom";
	    brojPoenaPredmeta[27] = 150;
	    PREDMET_KOORDINATA_X[27] = 294f;
	    PREDMET_KOORDINATA_Y[27] = -110f;
	    gdeSeNalaziPredmet[27] = 1;
	    imenaSvihPredmeta[28] = "Kiss";
	    brojPoenaPredmeta[28] = 100;
	    PREDMET_KOORDINATA_X[28] = 123f;
	    PREDMET_KOORDINATA_Y[28] = 271f;
	    gdeSeNalaziPredmet[28] = 1;
	    imenaSvihPredmeta[29] = "Razor Blade";
	    brojPoenaPredmeta[29] = 150;
	    PREDMET_KOORDINATA_X[29] = -136f;
	    PREDMET_KOORDINATA_Y[29] = -188f;
	    gdeSeNalaziPredmet[29] = 1;
	    imenaSvihPredmeta[30] = "Spider";
	    brojPoenaPredmeta[30] = 150;
	    PREDMET_KOORDINATA_X[30] = -371f;
	    PREDMET_KOORDINATA_Y[30] = 147f;
	    gdeSeNalaziPredmet[30] = 1;
	    imenaSvihPredmeta[31] = "Starfish";
	    brojPoenaPredmeta[31] = 150;
	    PREDMET_KOORDINATA_X[31] = -262f;
	    PREDMET_KOORDINATA_Y[31] = 147.5f;
	    gdeSeNalaziPredmet[31] = 1;
	    imenaSvihPredmeta[32] = "Book";
	    brojPoenaPredmeta[32] = 150;
	    PREDMET_KOORDINATA_X[32] = -126f;
	    PREDMET_KOORDINATA_Y[32] = -110f;
	    gdeSeNalaziPredmet[32] = 1;
	    imenaSvihPredmeta[33] = "Daisy";
	    brojPoenaPredmeta[33] = 100;
	    PREDMET_KOORDINATA_X[33] = -144f;
	    PREDMET_KOORDINATA_Y[33] = 146.5f;
	    gdeSeNalaziPredmet[33] = 1;
	    imenaSvihPredmeta[34] = "Bird Cage";
	    brojPoenaPredmeta[34] = 250;
	    PREDMET_KOORDINATA_X[34] = 131f;
	    PREDMET_KOORDINATA_Y[34] = 87.5f;
	    gdeSeNalaziPredmet[34] = 1;
	    // These run after the first block and assign the same indices 0–34. They are therefore the
	    // names imenaSvihPredmeta holds when the method returns; changing a name means changing it
	    // here.
	    imenaSvihPredmeta[0] = "Весло";
	    imenaSvihPredmeta[1] = "Дротик";
	    imenaSvihPredmeta[2] = "Ананас";
	    imenaSvihPredmeta[3] = "Брокколи";
	    imenaSvihPredmeta[4] = "Собака";
	    imenaSvihPredmeta[5] = "Морской конек";
	    imenaSvihPredmeta[6] = "Пеликан";
	    imenaSvihPredmeta[7] = "Шишка";
	    imenaSvihPredmeta[8] = "Гусь";
	    imenaSvihPredmeta[9] = "Летучая мышь";
	    imenaSvihPredmeta[10] = "Лягушка";
	    imenaSvihPredmeta[11] = "Чайка";
	    imenaSvihPredmeta[12] = "Виноград";
	    imenaSvihPredmeta[13] = "Сова";
	    imenaSvihPredmeta[14] = "Ракушка";
	    imenaSvihPredmeta[15] = "Зимородок";
	    imenaSvihPredmeta[16] = "Ящерица";
	    imenaSvihPredmeta[17] = "Белка";
	    imenaSvihPredmeta[18] = "Клевер";
	    imenaSvihPredmeta[19] = "Стикер";
	    imenaSvihPredmeta[20] = "Лед";
	    imenaSvihPredmeta[21] = "Улитка";
	    imenaSvihPredmeta[22] = "Курица";
	    imenaSvihPredmeta[23] = "Гриб";
	    imenaSvihPredmeta[24] = "Стрекоза";
	    imenaSvihPredmeta[25] = "Зажигалка";
	    imenaSvihPredmeta[26] = "Штопор";
	    imenaSvihPredmeta[27] = "Метла";
	    imenaSvihPredmeta[28] = "Поцелуй";
	    imenaSvihPredmeta[29] = "Лезвие";
	    imenaSvihPredmeta[30] = "Паук";
	    imenaSvihPredmeta[31] = "Морская звезда";
	    imenaSvihPredmeta[32] = "Книга";
	    imenaSvihPredmeta[33] = "Ромашка";
	    imenaSvihPredmeta[34] = "Клетка";
	    // Srce and Sidro entries keep points and base positions in their own arrays, each with
	    // exactly three entries, matching the fixed bound of 3 in their loops below.
	    brojPoenaPredmetaSrce[0] = 150;
	    SRCE_KOORDINATA_X[0] = -16f;
	    SRCE_KOORDINATA_Y[0] = -335f;
	    brojPoenaPredmetaSrce[1] = 250;
	    SRCE_KOORDINATA_X[1] = -375.5f;
	    SRCE_KOORDINATA_Y[1] = -155.5f;
	    brojPoenaPredmetaSrce[2] = 150;
	    SRCE_KOORDINATA_X[2] = 584f;
	    SRCE_KOORDINATA_Y[2] = -250f;
	    brojPoenaPredmetaSidro[0] = 150;
	    SIDRO_KOORDINATA_X[0] = 815.5f;
	    SIDRO_KOORDINATA_Y[0] = -131f;
	    brojPoenaPredmetaSidro[1] = 250;
	    SIDRO_KOORDINATA_X[1] = -193f;
	    SIDRO_KOORDINATA_Y[1] = -144f;
	    brojPoenaPredmetaSidro[2] = 150;
	    SIDRO_KOORDINATA_X[2] = 682f;
	    SIDRO_KOORDINATA_Y[2] = -302f;
	    // Three Sidro display slots share X = 734 and are stacked 28 apart from the first Y. That
	    // gives Y values of -531, -503 and -475.
	    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = 734f;
	    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;
	    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = 734f;
	    // Computed from entry 0, so moving the first slot moves the other two with it.
	    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;
	    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = 734f;
	    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;
	    // A single port object, not an array, so its derived values are set by the plain
	    // assignments after the loops.
	    PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 424.5f;
	    PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -295f;
	    // For each item, the enlarged coordinate is twice the base, for example (-301, -274.5)
	    // becomes (-602, -549), and the current position starts at the base. Only indices 0–34
	    // receive base values above, so both counts must stay at or below 35 for these loops to
	    // read data set in this method.
	    for(int i = 0; i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
	    {
	        PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
	        PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
	        aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
	        aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
	    }
	    // This body is identical to the previous loop's. The split only mirrors the two groups, so
	    // together they cover indices 0 to UKUPAN_BROJ_PREDMETA − 1 with the same rule.
	    for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++)
	    {
	        PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
	        PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
	        aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
	        aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
	    }
	    // The fixed bound 3 must match the three Srce entries set above. A larger bound would read
	    // entries this method never filled.
	    for(int i = 0; i<3; i++)
	    {
	        SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
	        SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];
	        aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
	        aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
	    }
	    // Same doubling and reset as for Srce, applied to the three Sidro entries.
	    for(int i = 0; i<3; i++)
	    {
	        SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
	        SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];
	        aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
	        aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
	    }
	    // The port gets the same treatment as the array entries: double the base for the enlarged
	    // value, and start the current position at the base.
	    PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	    PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	    aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	    aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	    // Six item-text slots in three columns (X = -423, 0, 423) and two rows (Y = -478, -530),
	    // filled column by column. An even index is the upper row and the next odd index the lower
	    // row.
	    TEXT_PREDMETA_KOORDINATA_X[0] = -423f;
	    TEXT_PREDMETA_KOORDINATA_Y[0] = -478f;
	    TEXT_PREDMETA_KOORDINATA_X[1] = -423f;
	    TEXT_PREDMETA_KOORDINATA_Y[1] = -530f;
	    TEXT_PREDMETA_KOORDINATA_X[2] = 0f;
	    TEXT_PREDMETA_KOORDINATA_Y[2] = -478f;
	    TEXT_PREDMETA_KOORDINATA_X[3] = 0f;
	    TEXT_PREDMETA_KOORDINATA_Y[3] = -530f;
	    TEXT_PREDMETA_KOORDINATA_X[4] = 423f;
	    TEXT_PREDMETA_KOORDINATA_Y[4] = -478f;
	    TEXT_PREDMETA_KOORDINATA_X[5] = 423f;
	    TEXT_PREDMETA_KOORDINATA_Y[5] = -530f;
	    // Four remaining-count text positions on one row at Y = -424.
	    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730;
	    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;
	    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160;
	    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;
	    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 160;
	    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;
	    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735;
	    TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;
	    // Popups for the first group start exactly at their item's base position, with doubled
	    // enlarged values. This loop must run after the item coordinates are set, since it copies
	    // from them.
	    for(int i = 0; i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
	    {
	        POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
	        POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
	        POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];
	        POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];
	        aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
	        aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
	    }
	    // For the second group, the popup is the item position shifted by
	    // KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE. The enlarged value is multiplied by 1, so it
	    // equals the shifted position instead of being doubled.
	    for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++)
	    {
	        POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	        POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
	        POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];
	        POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];
	        aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
	        aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
	    }
	    // Srce popups start at the Srce base positions and double them for the enlarged value, as
	    // for the first item group.
	    for(int i = 0; i<3; i++)
	    {
	        POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
	        POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
	        POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f * POEN_SRCE_KOORDINATA_X[i];
	        POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SRCE_KOORDINATA_Y[i];
	        aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
	        aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
	    }
	    // Sidro popups follow the same rule as Srce popups, one per Sidro entry.
	    for(int i = 0; i<3; i++)
	    {
	        POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
	        POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
	        POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];
	        POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];
	        aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
	        aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
	    }
	    // The animation time is 0.15 × (6.5 + d/1200), where d is the distance from the popup to
	    // the point (-887, 491). For item 0 at (-301, -274.5): dx = 586, dy = -765.5, d ≈ 964.05,
	    // d/1200 ≈ 0.803, so the time is about 0.15 × 7.303 ≈ 1.096. The time grows with distance
	    // and is never below 0.975. For the second group it uses the shifted popup position.
	    for(int i = 0; i<UKUPAN_BROJ_PREDMETA; i++)
	    {
	        float deltaX = (POEN_KOORDINATA_X[i] - 0 + 887);
	        float deltaY = (POEN_KOORDINATA_Y[i] - 0 - 491);
	        float pomocnaBrojac = Mathf.Sqrt(deltaX*deltaX + deltaY*deltaY);
	        vremeAnimiranjaPoena[i] = pomocnaBrojac/1200;
	        vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
	    }
	    // Same distance-based timing, applied to the three Srce popups.
	    for(int i = 0; i<3; i++)
	    {
	        float deltaX = (POEN_SRCE_KOORDINATA_X[i] - 0 + 887);
	        float deltaY = (POEN_SRCE_KOORDINATA_Y[i] - 0 - 491);
	        float pomocnaBrojac = Mathf.Sqrt(deltaX*deltaX + deltaY*deltaY);
	        vremeAnimiranjaPoenaSrce[i] = pomocnaBrojac/1200;
	        vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
	    }
	    // Same formula again for the three Sidro popups, so all popup kinds share one timing rule.
	    for(int i = 0; i<3; i++)
	    {
	        float deltaX = (POEN_SIDRO_KOORDINATA_X[i] - 0 + 887);
	        float deltaY = (POEN_SIDRO_KOORDINATA_Y[i] - 0 - 491);
	        float pomocnaBrojac = Mathf.Sqrt(deltaX*deltaX + deltaY*deltaY);
	        vremeAnimiranjaPoenaSidro[i] = pomocnaBrojac/1200;
	        vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
	    }
	    // Each item owns a block of 100 consecutive star slots starting at 100 × i. Item 2, slot 5
	    // lands at index 205. Every slot in a block starts as a copy of its item's popup base,
	    // enlarged and current positions. The star arrays therefore need at least 100 ×
	    // UKUPAN_BROJ_PREDMETA entries.
	    for(int i = 0; i<UKUPAN_BROJ_PREDMETA; i++)
	    {
	        for(int j = 0; j<100; j++)
	        {
	            ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
	            ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
	            ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
	            ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];
	            aktuelnaPozicijaXZvezdicaPoen[100*i + j] = aktuelnaPozicijaXPoen[i];
	            aktuelnaPozicijaYZvezdicaPoen[100*i + j] = aktuelnaPozicijaYPoen[i];
	        }
	    }
	    // Srce popups get larger blocks of 200 star slots, at index 200 × i + j. That needs at
	    // least 600 entries per star array.
	    for(int i = 0; i<3; i++)
	    {
	        for(int j = 0; j<200; j++)
	        {
	            ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
	            ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
	            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
	            ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
	            aktuelnaPozicijaXZvezdicaPoenSrce[200*i + j] = aktuelnaPozicijaXPoenSrce[i];
	            aktuelnaPozicijaYZvezdicaPoenSrce[200*i + j] = aktuelnaPozicijaYPoenSrce[i];
	        }
	    }
	    // Sidro popups use the same 200-slot layout as Srce, copied from the Sidro popup values
	    // computed above.
	    for(int i = 0; i<3; i++)
	    {
	        for(int j = 0; j<200; j++)
	        {
	            ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
	            ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];
	            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
	            ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
	            aktuelnaPozicijaXZvezdicaPoenSidro[200*i + j] = aktuelnaPozicijaXPoenSidro[i];
	            aktuelnaPozicijaYZvezdicaPoenSidro[200*i + j] = aktuelnaPozicijaYPoenSidro[i];
	        }
	    }
	}
}
