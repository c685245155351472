/*
 * Fills Level07's per-object tables: for each of 40 items a display name, a point value, a base
 * screen position and a location flag, plus point values and positions for three Srce and three
 * Sidro entries and one PORT_DO_SKRIVENE_POZADINE position. From these bases it derives, in order,
 * enlarged positions (twice the base), starting current positions, score label (Poen) positions, a
 * per-label animation time, and flattened star slots that copy each label's positions. Later
 * blocks read arrays written by earlier ones, so the block order matters. The method allocates
 * nothing, so every array must already hold enough entries: 40 per item, 4000 and 600 for the star
 * slots.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {

	/// <summary>
	/// Writes only into fields of this partial class and returns nothing. Each call resets every
	/// current position to its base, so calling it again puts all objects back where they started.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta () {

		// Each item index k gets four entries: a name, a point value, a base X/Y and a location
		// flag. The same k is used by every derived array below, so an item moved or added here
		// must keep the same index everywhere. Point values in this table are 100, 150 or 250.
		imenaSvihPredmeta[0] = "Drumsticks";
		brojPoenaPredmeta[0] = 250;
		PREDMET_KOORDINATA_X[0] = 840.5f;
		PREDMET_KOORDINATA_Y[0] = -84.0f;
		// Indices 0 to 29 get flag 0 and indices 30 to 39 get flag 1. The loops below split on the
		// same boundary at 30, so changing an item's flag without moving it across that index
		// leaves the two out of step.
		gdeSeNalaziPredmet[0] = 0;

		imenaSvihPredmeta[1] = "Baguette";
		brojPoenaPredmeta[1] = 150;
		PREDMET_KOORDINATA_X[1] = 73.0f;
		PREDMET_KOORDINATA_Y[1] = -115.5f;
		gdeSeNalaziPredmet[1] = 0;

		imenaSvihPredmeta[2] = "Ladder";
		brojPoenaPredmeta[2] = 150;
		PREDMET_KOORDINATA_X[2] = -181.0f;
		PREDMET_KOORDINATA_Y[2] = -137.0f;
		gdeSeNalaziPredmet[2] = 0;

		imenaSvihPredmeta[3] = "Lighter";
		brojPoenaPredmeta[3] = 150;
		PREDMET_KOORDINATA_X[3] = -539.0f;
		PREDMET_KOORDINATA_Y[3] = -249.5f;
		gdeSeNalaziPredmet[3] = 0;

		imenaSvihPredmeta[4] = "Abacus";
		brojPoenaPredmeta[4] = 150;
		PREDMET_KOORDINATA_X[4] = -286.0f;
		PREDMET_KOORDINATA_Y[4] = -273.0f;
		gdeSeNalaziPredmet[4] = 0;

		imenaSvihPredmeta[5] = "Screw";
		brojPoenaPredmeta[5] = 150;
		PREDMET_KOORDINATA_X[5] = -609.5f;
		PREDMET_KOORDINATA_Y[5] = -279.5f;
		gdeSeNalaziPredmet[5] = 0;

		imenaSvihPredmeta[6] = "Backpack";
		brojPoenaPredmeta[6] = 150;
		PREDMET_KOORDINATA_X[6] = 197.0f;
		PREDMET_KOORDINATA_Y[6] = -264.0f;
		gdeSeNalaziPredmet[6] = 0;

		imenaSvihPredmeta[7] = "Starfish";
		brojPoenaPredmeta[7] = 100;
		PREDMET_KOORDINATA_X[7] = 628.0f;
		PREDMET_KOORDINATA_Y[7] = 263.0f;
		gdeSeNalaziPredmet[7] = 0;

		imenaSvihPredmeta[8] = "Pan Flute";
		brojPoenaPredmeta[8] = 150;
		PREDMET_KOORDINATA_X[8] = 622.0f;
		PREDMET_KOORDINATA_Y[8] = -276.0f;
		gdeSeNalaziPredmet[8] = 0;

		imenaSvihPredmeta[9] = "Cookie";
		brojPoenaPredmeta[9] = 250;
		PREDMET_KOORDINATA_X[9] = -447.0f;
		PREDMET_KOORDINATA_Y[9] = -263.0f;
		gdeSeNalaziPredmet[9] = 0;

		imenaSvihPredmeta[10] = "Playing Card";
		brojPoenaPredmeta[10] = 100;
		PREDMET_KOORDINATA_X[10] = 386.0f;
		PREDMET_KOORDINATA_Y[10] = 246.0f;
		gdeSeNalaziPredmet[10] = 0;

		imenaSvihPredmeta[11] = "Mushroom";
		brojPoenaPredmeta[11] = 150;
		PREDMET_KOORDINATA_X[11] = 301.0f;
		PREDMET_KOORDINATA_Y[11] = -289.0f;
		gdeSeNalaziPredmet[11] = 0;

		imenaSvihPredmeta[12] = "Seashell";
		brojPoenaPredmeta[12] = 150;
		PREDMET_KOORDINATA_X[12] = -354.0f;
		PREDMET_KOORDINATA_Y[12] = -295.0f;
		gdeSeNalaziPredmet[12] = 0;

		imenaSvihPredmeta[13] = "Clock";
		brojPoenaPredmeta[13] = 150;
		PREDMET_KOORDINATA_X[13] = -437.5f;
		PREDMET_KOORDINATA_Y[13] = -16.0f;
		gdeSeNalaziPredmet[13] = 0;
		
		imenaSvihPredmeta[14] = "Apple";
		brojPoenaPredmeta[14] = 100;
		PREDMET_KOORDINATA_X[14] = 458.0f;
		PREDMET_KOORDINATA_Y[14] = -290.0f;
		gdeSeNalaziPredmet[14] = 0;
		
		imenaSvihPredmeta[15] = "Anchor";
		brojPoenaPredmeta[15] = 250;
		PREDMET_KOORDINATA_X[15] = -291.0f;
		PREDMET_KOORDINATA_Y[15] = 39.0f;
		gdeSeNalaziPredmet[15] = 0;
		
		imenaSvihPredmeta[16] = "Horseshoe";
		brojPoenaPredmeta[16] = 100;
		PREDMET_KOORDINATA_X[16] = -105.0f;
		PREDMET_KOORDINATA_Y[16] = -293.0f;
		gdeSeNalaziPredmet[16] = 0;
		
		imenaSvihPredmeta[17] = "Piggy Bank";
		brojPoenaPredmeta[17] = 150;
		PREDMET_KOORDINATA_X[17] = -288.0f;
		PREDMET_KOORDINATA_Y[17] = 442.0f;
		gdeSeNalaziPredmet[17] = 0;
		
		imenaSvihPredmeta[18] = "Fingerprint";
		brojPoenaPredmeta[18] = 150;
		// This item's X comes from the shared LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X field
		// rather than a literal. That field must already be set when this method runs.
		PREDMET_KOORDINATA_X[18] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		PREDMET_KOORDINATA_Y[18] = 464.0f;
		gdeSeNalaziPredmet[18] = 0;
		
		imenaSvihPredmeta[19] = "Peace Symbol";
		brojPoenaPredmeta[19] = 150;
		PREDMET_KOORDINATA_X[19] = -271.0f;
		PREDMET_KOORDINATA_Y[19] = -106.0f;
		gdeSeNalaziPredmet[19] = 0;
		
		imenaSvihPredmeta[20] = "Soccer Ball";
		brojPoenaPredmeta[20] = 100;
		PREDMET_KOORDINATA_X[20] = -3.0f;
		PREDMET_KOORDINATA_Y[20] = -313.0f;
		gdeSeNalaziPredmet[20] = 0;
		
		imenaSvihPredmeta[21] = "Ruler";
		brojPoenaPredmeta[21] = 100;
		PREDMET_KOORDINATA_X[21] = 137.5f;
		PREDMET_KOORDINATA_Y[21] = 242.0f;
		gdeSeNalaziPredmet[21] = 0;
		
		imenaSvihPredmeta[22] = "Domino";
		brojPoenaPredmeta[22] = 150;
		PREDMET_KOORDINATA_X[22] = -106.0f;
		PREDMET_KOORDINATA_Y[22] = 243.5f;
		gdeSeNalaziPredmet[22] = 0;
		
		imenaSvihPredmeta[23] = "Paper Clip";
		brojPoenaPredmeta[23] = 150;
		PREDMET_KOORDINATA_X[23] = 459.5f;
		PREDMET_KOORDINATA_Y[23] = 406.0f;
		gdeSeNalaziPredmet[23] = 0;
		
		imenaSvihPredmeta[24] = "Spoon";
		brojPoenaPredmeta[24] = 100;
		PREDMET_KOORDINATA_X[24] = -836.5f;
		PREDMET_KOORDINATA_Y[24] = 289.0f;
		gdeSeNalaziPredmet[24] = 0;
		
		imenaSvihPredmeta[25] = "Letter N";
		brojPoenaPredmeta[25] = 100;
		PREDMET_KOORDINATA_X[25] = -277.0f;
		PREDMET_KOORDINATA_Y[25] = 247.0f;
		gdeSeNalaziPredmet[25] = 0;
		
		imenaSvihPredmeta[26] = "Cat Paw Print";
		brojPoenaPredmeta[26] = 150;
		PREDMET_KOORDINATA_X[26] = -724.0f;
		PREDMET_KOORDINATA_Y[26] = 245.0f;
		gdeSeNalaziPredmet[26] = 0;
		
		imenaSvihPredmeta[27] = "Fork";
		brojPoenaPredmeta[27] = 150;
		PREDMET_KOORDINATA_X[27] = 521.5f;
		PREDMET_KOORDINATA_Y[27] = -129.0f;
		gdeSeNalaziPredmet[27] = 0;

		imenaSvihPredmeta[28] = "Dragonfly";
		brojPoenaPredmeta[28] = 250;
		PREDMET_KOORDINATA_X[28] = 751.0f;
		PREDMET_KOORDINATA_Y[28] = 218.0f;
		gdeSeNalaziPredmet[28] = 0;

		imenaSvihPredmeta[29] = "Female Symbol";
		brojPoenaPredmeta[29] = 150;
		PREDMET_KOORDINATA_X[29] = 238.0f;
		PREDMET_KOORDINATA_Y[29] = 438.5f;
		gdeSeNalaziPredmet[29] = 0;
		
		imenaSvihPredmeta[30] = "Floppy Disc Device";
		brojPoenaPredmeta[30] = 250;
		PREDMET_KOORDINATA_X[30] = -473.0f;
		PREDMET_KOORDINATA_Y[30] = -216.0f;
		// First entry with flag 1; the block from here through index 39 matches the 30 to 39 loops
		// further down.
		gdeSeNalaziPredmet[30] = 1;

		imenaSvihPredmeta[31] = "Handbag";
		brojPoenaPredmeta[31] = 150;
		PREDMET_KOORDINATA_X[31] = 143.0f;
		PREDMET_KOORDINATA_Y[31] = -264.5f;
		gdeSeNalaziPredmet[31] = 1;

		imenaSvihPredmeta[32] = "Golf Club";
		brojPoenaPredmeta[32] = 150;
		PREDMET_KOORDINATA_X[32] = -233.0f;
		PREDMET_KOORDINATA_Y[32] = 148.0f;
		gdeSeNalaziPredmet[32] = 1;
		
		imenaSvihPredmeta[33] = "Letter F";
		brojPoenaPredmeta[33] = 150;
		PREDMET_KOORDINATA_X[33] = 152.0f;
		PREDMET_KOORDINATA_Y[33] = -150.0f;
		gdeSeNalaziPredmet[33] = 1;
		
		imenaSvihPredmeta[34] = "Glasses";
		brojPoenaPredmeta[34] = 150;
		PREDMET_KOORDINATA_X[34] = 171.0f;
		PREDMET_KOORDINATA_Y[34] = 159.0f;
		gdeSeNalaziPredmet[34] = 1;
		
		imenaSvihPredmeta[35] = "Garlic";
		brojPoenaPredmeta[35] = 250;
		PREDMET_KOORDINATA_X[35] = -311.5f;
		PREDMET_KOORDINATA_Y[35] = -264.0f;
		gdeSeNalaziPredmet[35] = 1;
		
		imenaSvihPredmeta[36] = "Sailing Boat";
		brojPoenaPredmeta[36] = 150;
		PREDMET_KOORDINATA_X[36] = -159.5f;
		PREDMET_KOORDINATA_Y[36] = -147.0f;
		gdeSeNalaziPredmet[36] = 1;
		
		imenaSvihPredmeta[37] = "Hand Fan";
		brojPoenaPredmeta[37] = 150;
		PREDMET_KOORDINATA_X[37] = -109.0f;
		PREDMET_KOORDINATA_Y[37] = -276.0f;
		gdeSeNalaziPredmet[37] = 1;
		
		imenaSvihPredmeta[38] = "Fleur-de-lis";
		brojPoenaPredmeta[38] = 150;
		PREDMET_KOORDINATA_X[38] = 153.0f;
		PREDMET_KOORDINATA_Y[38] = -45.0f;
		gdeSeNalaziPredmet[38] = 1;
		
		imenaSvihPredmeta[39] = "Boomerang";
		brojPoenaPredmeta[39] = 150;
		PREDMET_KOORDINATA_X[39] = -20.0f;
		PREDMET_KOORDINATA_Y[39] = 325.0f;
		gdeSeNalaziPredmet[39] = 1;

// OVDE SU PREVODI PRAVIH PREDMETA NA RUSKI JEZIK (U PREKRIVNIM)
		
		imenaSvihPredmeta[0] = "Барабанные палочки";						// prevod
		// Together with the assignment just above, these lines overwrite the name set earlier for
		// the same index. After the method runs, imenaSvihPredmeta holds these strings, so editing
		// the earlier names has no lasting effect on that array.
		imenaSvihPredmeta[1] = "Багет";						// prevod
		imenaSvihPredmeta[2] = "Лестница";						// prevod
		imenaSvihPredmeta[3] = "Зажигалка";						// prevod
		imenaSvihPredmeta[4] = "Счеты";						// prevod
		imenaSvihPredmeta[5] = "Шуруп";						// prevod
		imenaSvihPredmeta[6] = "Рюкзак";						// prevod
		imenaSvihPredmeta[7] = "Морская звезда";						// prevod
		imenaSvihPredmeta[8] = "Флейта";						// prevod
		imenaSvihPredmeta[9] = "Печенье";						// prevod
		imenaSvihPredmeta[10] = "Игральная карта";						// prevod
		imenaSvihPredmeta[11] = "Гриб";						// prevod
		imenaSvihPredmeta[12] = "Ракушка";						// prevod
		imenaSvihPredmeta[13] = "Часы";						// prevod
		imenaSvihPredmeta[14] = "Яблоко";						// prevod
		imenaSvihPredmeta[15] = "Якорь";						// prevod
		imenaSvihPredmeta[16] = "Подкова";						// prevod
		imenaSvihPredmeta[17] = "Копилка";						// prevod
		imenaSvihPredmeta[18] = "Отпечаток пальца";						// prevod
		imenaSvihPredmeta[19] = "Пацифик";						// prevod
		imenaSvihPredmeta[20] = "Футбольный мяч";						// prevod
		imenaSvihPredmeta[21] = "Линейка";						// prevod
		imenaSvihPredmeta[22] = "Домино";						// prevod
		imenaSvihPredmeta[23] = "Скрепка";						// prevod
		imenaSvihPredmeta[24] = "Ложка";						// prevod
		imenaSvihPredmeta[25] = "Буква N";						// prevod
		imenaSvihPredmeta[26] = "Кошачий след";						// prevod
		imenaSvihPredmeta[27] = "Вилка";						// prevod
		imenaSvihPredmeta[28] = "Стрекоза";						// prevod
		imenaSvihPredmeta[29] = "Символ женщины";						// prevod
		imenaSvihPredmeta[30] = "Дисковод";						// prevod
		imenaSvihPredmeta[31] = "Сумка";						// prevod
		imenaSvihPredmeta[32] = "Клюшка для гольфа";						// prevod
		imenaSvihPredmeta[33] = "Буква F";						// prevod
		imenaSvihPredmeta[34] = "Очки";						// prevod	
		imenaSvihPredmeta[35] = "Чеснок";						// prevod
		imenaSvihPredmeta[36] = "Парусник";						// prevod
		imenaSvihPredmeta[37] = "Веер";						// prevod
		imenaSvihPredmeta[38] = "Геральдическая лилия";						// prevod
		imenaSvihPredmeta[39] = "Бумеранг";						// prevod


		// The three Srce entries use the same pattern as the items, a point value and a base X/Y
		// per index 0 to 2, but they have no name or location flag.
		brojPoenaPredmetaSrce[0] = 250;
		SRCE_KOORDINATA_X[0] = -434.5f;
		SRCE_KOORDINATA_Y[0] = -133.0f;
		
		brojPoenaPredmetaSrce[1] = 150;
		SRCE_KOORDINATA_X[1] = -609.5f;
		SRCE_KOORDINATA_Y[1] = -74.5f;
		
		brojPoenaPredmetaSrce[2] = 150;
		SRCE_KOORDINATA_X[2] = 498.0f;
		SRCE_KOORDINATA_Y[2] = 238.0f;
		
		
		// The three Sidro entries follow the same layout as the Srce entries, with their own point
		// and coordinate arrays indexed 0 to 2.
		brojPoenaPredmetaSidro[0] = 250;
		SIDRO_KOORDINATA_X[0] = -450.0f;
		SIDRO_KOORDINATA_Y[0] = 87.0f;
		
		brojPoenaPredmetaSidro[1] = 250;
		SIDRO_KOORDINATA_X[1] = 196.0f;
		SIDRO_KOORDINATA_Y[1] = 47.5f;
		
		brojPoenaPredmetaSidro[2] = 150;
		SIDRO_KOORDINATA_X[2] = -528.0f;
		SIDRO_KOORDINATA_Y[2] = 247.0f;

		// All three display slots share one X taken from ALBUM_BROD_KOORDINATA_X, which must be
		// set before this call.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531.0f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		// The Y values are stacked 28 apart from slot 0, giving -531, -503 and -475. Changing slot
		// 0's Y shifts all three.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28.0f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56.0f;



		// A single object with no index. It gets the same base, enlarged and current treatment as
		// the indexed arrays a few blocks below.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -824.0f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -24.0f;


		// Enlarged positions are exactly twice the base, so item 0 at (840.5, -84) becomes (1681,
		// -168). Current positions start at the base values.
		for (int i = 0; i < 30; i++) {																	// range za vidljive predmete
			PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		
		// Does the same work as the previous loop for the flag-1 items. The index split only has
		// to match the separate 30 to 39 score label loop below.
		for (int i = 30; i < 40; i++) {																	// range za skrivene predmete
			PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		
		// The bound 3 is the number of Srce entries set above. Index 3 or more would go past the
		// entries this method writes.
		for (int i = 0; i < 3; i++) {
			SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}
		
		for (int i = 0; i < 3; i++) {
			SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}
		

		// Same doubling rule as the indexed objects: (-824, -24) becomes (-1648, -48).
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		// The current position starts at the base, so repeated calls reset it.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		
		// Six text slots in a grid of three columns at X -423, 0 and 423, each with two rows at Y
		// -478 and -530. Even indices are the upper row and odd indices the lower row.
		TEXT_PREDMETA_KOORDINATA_X[0] = -423.0f;								// za vidljive elemente
		TEXT_PREDMETA_KOORDINATA_Y[0] = -478.0f;
		TEXT_PREDMETA_KOORDINATA_X[1] = -423.0f;
		TEXT_PREDMETA_KOORDINATA_Y[1] = -530.0f;
		TEXT_PREDMETA_KOORDINATA_X[2] = 0.0f;
		TEXT_PREDMETA_KOORDINATA_Y[2] = -478.0f;
		TEXT_PREDMETA_KOORDINATA_X[3] = 0.0f;
		TEXT_PREDMETA_KOORDINATA_Y[3] = -530.0f;
		TEXT_PREDMETA_KOORDINATA_X[4] = 423.0f;
		TEXT_PREDMETA_KOORDINATA_Y[4] = -478.0f;
		TEXT_PREDMETA_KOORDINATA_X[5] = 423.0f;
		TEXT_PREDMETA_KOORDINATA_Y[5] = -530.0f;


		// All four slots share Y -424 and differ only in X.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730.0f;				// za skrivene elemente, uvek u prvom redu, samo se x koordinate menjaju po skrivenim predmetima
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424.0f;

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160.0f;		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424.0f;

		// Slots 2 and 3 take their X from other shared fields (WATCH_OUT_PRVI_RED_KOORDINATA_Y and
		// BROD_KOORDINATA_X), which must be set before this method runs.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424.0f;

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;						
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424.0f;

		// For flag-0 items the score label starts exactly on the item. Its enlarged and current
		// positions follow the same doubling and reset rules as the items.
		for (int k = 0; k < 30; k++) {											// za vidljive predmete

			POEN_KOORDINATA_X[k] = PREDMET_KOORDINATA_X[k];
			POEN_KOORDINATA_Y[k] = PREDMET_KOORDINATA_Y[k];

			POEN_UVECAN_KOORDINATA_X[k] = 2.0f * POEN_KOORDINATA_X[k];
			POEN_UVECAN_KOORDINATA_Y[k] = 2.0f * POEN_KOORDINATA_Y[k];

			aktuelnaPozicijaXPoen[k] = POEN_KOORDINATA_X[k];
			aktuelnaPozicijaYPoen[k] = POEN_KOORDINATA_Y[k];
		}


		for (int k = 30; k < 40; k++) {											// za skrivene predmete
			// For flag-1 items the label is shifted by the KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE
			// offsets. Those fields must hold their values before this call.
			POEN_KOORDINATA_X[k] = PREDMET_KOORDINATA_X[k] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

			POEN_KOORDINATA_Y[k] = PREDMET_KOORDINATA_Y[k] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

			// Here the enlarged value is 1.0 times the label position, so it equals the shifted
			// label position and is not doubled as it is for indices 0 to 29.
			POEN_UVECAN_KOORDINATA_X[k] = 1.0f * POEN_KOORDINATA_X[k];
			POEN_UVECAN_KOORDINATA_Y[k] = 1.0f * POEN_KOORDINATA_Y[k];

			aktuelnaPozicijaXPoen[k] = POEN_KOORDINATA_X[k];
			aktuelnaPozicijaYPoen[k] = POEN_KOORDINATA_Y[k];
		}

		// Srce score labels start on their Srce entry and follow the doubling rule. The Sidro loop
		// below does the same for the Sidro entries.
		for (int k = 0; k < 3; k++) {
			POEN_SRCE_KOORDINATA_X[k] = SRCE_KOORDINATA_X[k];
			POEN_SRCE_KOORDINATA_Y[k] = SRCE_KOORDINATA_Y[k];

			POEN_SRCE_UVECAN_KOORDINATA_X[k] = 2.0f * POEN_SRCE_KOORDINATA_X[k];
			POEN_SRCE_UVECAN_KOORDINATA_Y[k] = 2.0f * POEN_SRCE_KOORDINATA_Y[k];

			aktuelnaPozicijaXPoenSrce[k] = POEN_SRCE_KOORDINATA_X[k];
			aktuelnaPozicijaYPoenSrce[k] = POEN_SRCE_KOORDINATA_Y[k];
		}

		for (int k = 0; k < 3; k++) {
			POEN_SIDRO_KOORDINATA_X[k] = SIDRO_KOORDINATA_X[k];
			POEN_SIDRO_KOORDINATA_Y[k] = SIDRO_KOORDINATA_Y[k];

			POEN_SIDRO_UVECAN_KOORDINATA_X[k] = 2.0f * POEN_SIDRO_KOORDINATA_X[k];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[k] = 2.0f * POEN_SIDRO_KOORDINATA_Y[k];

			aktuelnaPozicijaXPoenSidro[k] = POEN_SIDRO_KOORDINATA_X[k];
			aktuelnaPozicijaYPoenSidro[k] = POEN_SIDRO_KOORDINATA_Y[k];
		}



		// Runs after the label loops because it reads POEN_KOORDINATA. It measures each label's
		// straight-line distance to the fixed point (-887, 491).
		for (int k = 0; k < 40; k++) {
			float dx = POEN_KOORDINATA_X[k] - (-887.0f);
			float dy = POEN_KOORDINATA_Y[k] - (491.0f);
			float udaljenost = Mathf.Sqrt(dx * dx  +  dy * dy);
			// Distance divided by 1200 gives the travel time at that speed, in the same units used
			// for the 1200 per second rate.
			vremeAnimiranjaPoena[k] = udaljenost / 1200.0f;										// 1200 (npr.) je pikselska brzina
			// Adds 6.5 to that time and scales the total by 0.15. For item 0 at (840.5, -84): dx =
			// 1727.5 and dy = -575, so the distance is about 1820.7, which gives 1.517 after
			// dividing by 1200 and 0.15 × 8.017 ≈ 1.20.
			vremeAnimiranjaPoena[k] = 0.15f * (6.5f + vremeAnimiranjaPoena[k]);
		}
		
		
		// Same formula and target point for the three Srce labels, and below for the three Sidro
		// labels. Farther labels always get a longer time because the formula rises with distance.
		for (int k = 0; k < 3; k++) {
			float dx = POEN_SRCE_KOORDINATA_X[k] - (-887.0f);
			float dy = POEN_SRCE_KOORDINATA_Y[k] - (491.0f);
			float udaljenost = Mathf.Sqrt(dx * dx  +  dy * dy);
			vremeAnimiranjaPoenaSrce[k] = udaljenost / 1200.0f;
			vremeAnimiranjaPoenaSrce[k] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[k]);
		}
		
		for (int k = 0; k < 3; k++) {
			float dx = POEN_SIDRO_KOORDINATA_X[k] - (-887.0f);
			float dy = POEN_SIDRO_KOORDINATA_Y[k] - (491.0f);
			float udaljenost = Mathf.Sqrt(dx * dx  +  dy * dy);
			vremeAnimiranjaPoenaSidro[k] = udaljenost / 1200.0f;
			vremeAnimiranjaPoenaSidro[k] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[k]);
		}




		// Flattens 100 star slots per item into one array, with item k using indices 100*k to
		// 100*k+99. Item 2, for example, uses slots 200 to 299. The arrays need at least 4000
		// entries.
		for (int k = 0; k < 40; k++) {
			for (int i = 0; i < 100; i++) {
				// Every star slot of an item starts as a copy of that item's label positions. This
				// loop must run after the label loops have filled them.
				ZVEZDICA_POEN_KOORDINATA_X[100 * k + i] = POEN_KOORDINATA_X[k];
				ZVEZDICA_POEN_KOORDINATA_Y[100 * k + i] = POEN_KOORDINATA_Y[k];

				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * k + i] = POEN_UVECAN_KOORDINATA_X[k];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * k + i] = POEN_UVECAN_KOORDINATA_Y[k];

				aktuelnaPozicijaXZvezdicaPoen[100 * k + i] = aktuelnaPozicijaXPoen[k];
				aktuelnaPozicijaYZvezdicaPoen[100 * k + i] = aktuelnaPozicijaYPoen[k];
			}
		}
		
		// Srce stars use 200 slots per entry, so entry k covers 200*k to 200*k+199, which needs
		// 600 entries in total. The slots copy the label's base, enlarged and current positions.
		for (int k = 0; k < 3; k++) {
			for (int i = 0; i < 200; i++) {
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * k + i] = POEN_SRCE_KOORDINATA_X[k];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * k + i] = POEN_SRCE_KOORDINATA_Y[k];
				
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * k + i] = POEN_SRCE_UVECAN_KOORDINATA_X[k];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * k + i] = POEN_SRCE_UVECAN_KOORDINATA_Y[k];
				
				aktuelnaPozicijaXZvezdicaPoenSrce[200 * k + i] = aktuelnaPozicijaXPoenSrce[k];
				aktuelnaPozicijaYZvezdicaPoenSrce[200 * k + i] = aktuelnaPozicijaYPoenSrce[k];
			}
		}
		
		// Sidro stars use the same 200-slot layout as the Srce stars, again copying from the Sidro
		// label arrays filled earlier.
		for (int k = 0; k < 3; k++) {
			for (int i = 0; i < 200; i++) {
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * k + i] = POEN_SIDRO_KOORDINATA_X[k];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * k + i] = POEN_SIDRO_KOORDINATA_Y[k];
				
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * k + i] = POEN_SIDRO_UVECAN_KOORDINATA_X[k];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * k + i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[k];
				
				aktuelnaPozicijaXZvezdicaPoenSidro[200 * k + i] = aktuelnaPozicijaXPoenSidro[k];
				aktuelnaPozicijaYZvezdicaPoenSidro[200 * k + i] = aktuelnaPozicijaYPoenSidro[k];
			}
		}
	}

}
