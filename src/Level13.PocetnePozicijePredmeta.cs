/*
 * Fills the level's position tables for forty collectible items, three hearts, three anchors and
 * one portal, then builds every related table from those base coordinates. One index c ties
 * together an item's name, point value, base X/Y and location flag. Each enlarged table holds
 * twice the base value, and each current-position table starts equal to the base. Point-popup
 * positions come next, then popup travel times, then star-particle slots, in that order, because
 * each step reads tables that the step before it filled.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour { 

	/// <summary>
	/// Must run before anything reads these tables. It writes by fixed index, so every array needs
	/// at least these lengths: 40 for item tables, 3 for heart and anchor tables, 6 and 4 for the
	/// text slots, 4000 for item stars and 600 each for heart and anchor stars.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta(){
		// This count bounds the travel-time loop and the star-slot loop. The other item loops
		// hard-code the ranges 0 to 30 and 30 to 40, so changing the number of items means editing
		// both places.
		int brojStepena = 40;
		// Each item takes five writes at the same index: name, point value (100, 150 or 250 in
		// this level), base X, base Y, and a location flag.
		imenaSvihPredmeta[0] = "Arrow";
		brojPoenaPredmeta [0] = 100;
		PREDMET_KOORDINATA_X[0] = 504f;
		PREDMET_KOORDINATA_Y [0] = -53f;
		// Items 0 to 29 get flag 0. The popup loops below split at index 30 by counting, not by
		// reading this flag, so moving an item between the two groups means changing both the flag
		// and its index range.
		gdeSeNalaziPredmet[0] = 0;
		//------------------------------------------prvi sektor
		imenaSvihPredmeta[1] = "Bone";
		brojPoenaPredmeta [1] = 150;
		PREDMET_KOORDINATA_X [1] = -248f;
		PREDMET_KOORDINATA_Y [1] = -107.5f;
		gdeSeNalaziPredmet[1] = 0;
		imenaSvihPredmeta[2] = "DNA";
		brojPoenaPredmeta [2] = 250;
		PREDMET_KOORDINATA_X [2] = 869f;
		PREDMET_KOORDINATA_Y [2] = -151f;
		gdeSeNalaziPredmet[2] = 0;
		imenaSvihPredmeta[3] = "Matchstick";
		brojPoenaPredmeta [3] = 150;
		PREDMET_KOORDINATA_X [3] = -366.5f;
		PREDMET_KOORDINATA_Y [3] = -127f;
		gdeSeNalaziPredmet[3] = 0;
		imenaSvihPredmeta[4] = "Crutch";
		brojPoenaPredmeta [4] = 150;
		PREDMET_KOORDINATA_X [4] = 15f;
		PREDMET_KOORDINATA_Y [4] = -161.5f;
		gdeSeNalaziPredmet[4] = 0;
		imenaSvihPredmeta[5] = "Lipstick";
		brojPoenaPredmeta [5] = 150;
		PREDMET_KOORDINATA_X [5] = 187f;
		PREDMET_KOORDINATA_Y [5] = -168.5f;
		gdeSeNalaziPredmet[5] = 0;
		imenaSvihPredmeta[6] = "Microphone";
		brojPoenaPredmeta [6] = 150;
		PREDMET_KOORDINATA_X [6] = -137f;
		PREDMET_KOORDINATA_Y [6] = -179f;
		gdeSeNalaziPredmet[6] = 0;
		imenaSvihPredmeta[7] = "Air Pump";
		brojPoenaPredmeta [7] = 250;
		PREDMET_KOORDINATA_X [7] = 385.5f;
		PREDMET_KOORDINATA_Y [7] = -217.5f;
		gdeSeNalaziPredmet[7] = 0;
		imenaSvihPredmeta[8] = "Music Note";
		brojPoenaPredmeta [8] = 150;
		PREDMET_KOORDINATA_X [8] = -843f;
		PREDMET_KOORDINATA_Y [8] = -168f;
		gdeSeNalaziPredmet[8] = 0;
		imenaSvihPredmeta[9] = "Hashtag Symbol";
		brojPoenaPredmeta [9] = 250;
		PREDMET_KOORDINATA_X [9] = -756.5f;
		PREDMET_KOORDINATA_Y [9] = 216f;
		gdeSeNalaziPredmet[9] = 0;
		imenaSvihPredmeta[10] = "Wi-Fi Icon";
		brojPoenaPredmeta [10] = 250;
		PREDMET_KOORDINATA_X [10] = -400f;
		PREDMET_KOORDINATA_Y [10] = 108f;
		gdeSeNalaziPredmet[10] = 0;
		imenaSvihPredmeta[11] = "Horseshoe";
		brojPoenaPredmeta [11] = 250;
		PREDMET_KOORDINATA_X [11] = -225f;
		PREDMET_KOORDINATA_Y [11] = 341f;
		gdeSeNalaziPredmet[11] = 0;
		imenaSvihPredmeta[12] = "Africa";
		brojPoenaPredmeta [12] = 250;
		PREDMET_KOORDINATA_X [12] = -761f;
		PREDMET_KOORDINATA_Y [12] = 9f; 
		gdeSeNalaziPredmet[12] = 0;
		imenaSvihPredmeta[13] = "Envelope";
		brojPoenaPredmeta [13] = 250;
		PREDMET_KOORDINATA_X [13] = 703.5f;
		PREDMET_KOORDINATA_Y [13] = 39.5f;
		gdeSeNalaziPredmet[13] = 0;
		imenaSvihPredmeta[14] = "A Slice Of Bread";
		brojPoenaPredmeta [14] = 150;
		PREDMET_KOORDINATA_X [14] = 797.5f;
		PREDMET_KOORDINATA_Y [14] = -255.5f;
		gdeSeNalaziPredmet[14] = 0;
		imenaSvihPredmeta[15] = "Audio Tape";
		brojPoenaPredmeta [15] = 150;
		PREDMET_KOORDINATA_X [15] = 565.5f;
		PREDMET_KOORDINATA_Y [15] = 47.5f;
		gdeSeNalaziPredmet[15] = 0;
		//------------------------------------------drugi sektor
		imenaSvihPredmeta[16] = "Safe";
		brojPoenaPredmeta [16] = 150;
		PREDMET_KOORDINATA_X [16] = 205f;
		PREDMET_KOORDINATA_Y [16] = 234f;
		gdeSeNalaziPredmet[16] = 0;
		imenaSvihPredmeta[17] = "SIM Card";
		brojPoenaPredmeta [17] = 150;
		PREDMET_KOORDINATA_X [17] = -223f;
		PREDMET_KOORDINATA_Y [17] = 237.5f;
		gdeSeNalaziPredmet[17] = 0;
		imenaSvihPredmeta[18] = "Calculator";
		brojPoenaPredmeta [18] = 150;
		PREDMET_KOORDINATA_X [18] = 570f;
		PREDMET_KOORDINATA_Y [18] = -226f;
		gdeSeNalaziPredmet[18] = 0;
		imenaSvihPredmeta[19] = "Artist Palette";
		brojPoenaPredmeta [19] = 150;
		PREDMET_KOORDINATA_X [19] = 305.5f;
		PREDMET_KOORDINATA_Y [19] = 231f;
		gdeSeNalaziPredmet[19] = 0;
		imenaSvihPredmeta[20] = "Microscope";
		brojPoenaPredmeta [20] = 150;
		PREDMET_KOORDINATA_X [20] = -236f;
		PREDMET_KOORDINATA_Y [20] = -274.5f;
		gdeSeNalaziPredmet[20] = 0;
		imenaSvihPredmeta[21] = "Clock";
		brojPoenaPredmeta [21] = 100;
		PREDMET_KOORDINATA_X [21] = 399f;
		PREDMET_KOORDINATA_Y [21] = 114f;
		gdeSeNalaziPredmet[21] = 0;
		imenaSvihPredmeta[22] = "Wrench";
		brojPoenaPredmeta [22] = 150;
		PREDMET_KOORDINATA_X [22] = 22.5f;
		PREDMET_KOORDINATA_Y [22] = -280f;
		gdeSeNalaziPredmet[22] = 0;
		imenaSvihPredmeta[23] = "Scissors";
		brojPoenaPredmeta [23] = 150;
		PREDMET_KOORDINATA_X [23] = -109f;
		PREDMET_KOORDINATA_Y [23] = -278f;
		gdeSeNalaziPredmet[23] = 0;
		imenaSvihPredmeta[24] = "Dice";
		brojPoenaPredmeta [24] = 150;
		// This X is read from another class member instead of a literal, so editing that member
		// also moves this item. Items 25 and 36 work the same way.
		PREDMET_KOORDINATA_X [24] = RELAXED_MODE_PETI_RED_KOORDINATA_X;
		PREDMET_KOORDINATA_Y [24] = -85f;
		gdeSeNalaziPredmet[24] = 0;
		imenaSvihPredmeta[25] = "Compass";
		brojPoenaPredmeta [25] = 150;
		PREDMET_KOORDINATA_X [25] = -944.5f;
		PREDMET_KOORDINATA_Y [25] = WATCH_OUT_NASLOV_KOORDINATA_Y;
		gdeSeNalaziPredmet[25] = 0;
		imenaSvihPredmeta[26] = "Film Strip";
		brojPoenaPredmeta [26] = 250;
		PREDMET_KOORDINATA_X [26] = 989.5f;
		PREDMET_KOORDINATA_Y [26] = -124.5f;
		gdeSeNalaziPredmet[26] = 0;
		imenaSvihPredmeta[27] = "Scales";
		brojPoenaPredmeta [27] = 150;
		PREDMET_KOORDINATA_X [27] = 370.5f;
		PREDMET_KOORDINATA_Y [27] = -276f;
		gdeSeNalaziPredmet[27] = 0;
		imenaSvihPredmeta[28] = "Hammer";
		brojPoenaPredmeta [28] = 150;
		PREDMET_KOORDINATA_X [28] = 276f;
		PREDMET_KOORDINATA_Y [28] = -280f;
		gdeSeNalaziPredmet[28] = 0;
		imenaSvihPredmeta[29] = "Playing Card";
		brojPoenaPredmeta [29] = 150;
		PREDMET_KOORDINATA_X [29] = 959f;
		PREDMET_KOORDINATA_Y [29] = 348f;
		gdeSeNalaziPredmet[29] = 0;
		//------------------------------------------treci sektor
		imenaSvihPredmeta[30] = "Rainbow";
		brojPoenaPredmeta [30] = 150;
		PREDMET_KOORDINATA_X [30] = -203.5f;
		PREDMET_KOORDINATA_Y [30] = 95f;
		// From here through index 39 the flag is 1. These ten items later have their point popups
		// offset by the hidden background's end position.
		gdeSeNalaziPredmet[30] = 1;
		imenaSvihPredmeta[31] = "Chocolate Bar";
		brojPoenaPredmeta [31] = 250;
		PREDMET_KOORDINATA_X [31] = -205.5f;
		PREDMET_KOORDINATA_Y [31] = -201.5f;
		gdeSeNalaziPredmet[31] = 1;
		imenaSvihPredmeta[32] = "Smiley";
		brojPoenaPredmeta [32] = 250;
		PREDMET_KOORDINATA_X [32] = -234f;
		PREDMET_KOORDINATA_Y [32] = -333f;
		gdeSeNalaziPredmet[32] = 1;
		imenaSvihPredmeta[33] = "Handgun";
		brojPoenaPredmeta [33] = 150;
		PREDMET_KOORDINATA_X [33] = -355f;
		PREDMET_KOORDINATA_Y [33] = -257.5f;
		gdeSeNalaziPredmet[33] = 1;
		imenaSvihPredmeta[34] = "Diamond";
		brojPoenaPredmeta [34] = 250; 
		PREDMET_KOORDINATA_X [34] = -418f;
		PREDMET_KOORDINATA_Y [34] = -277f;
		gdeSeNalaziPredmet[34] = 1;
		imenaSvihPredmeta[35] = "Anchor";
		brojPoenaPredmeta [35] = 250;
		PREDMET_KOORDINATA_X [35] = 38f;
		PREDMET_KOORDINATA_Y [35] = -259f;
		gdeSeNalaziPredmet[35] = 1;
		imenaSvihPredmeta[36] = "Flute";
		brojPoenaPredmeta [36] = 150;
		PREDMET_KOORDINATA_X [36] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		PREDMET_KOORDINATA_Y [36] = -111.5f;
		gdeSeNalaziPredmet[36] = 1;
		imenaSvihPredmeta[37] = "Ballpoint Pen";
		brojPoenaPredmeta [37] = 250; 
		PREDMET_KOORDINATA_X [37] = 352.5f;
		PREDMET_KOORDINATA_Y [37] = 5f;
		gdeSeNalaziPredmet[37] = 1;
		imenaSvihPredmeta[38] = "Glasses";
		brojPoenaPredmeta [38] = 150;
		PREDMET_KOORDINATA_X [38] = 351f;
		PREDMET_KOORDINATA_Y [38] = 101f;
		gdeSeNalaziPredmet[38] = 1;
		imenaSvihPredmeta[39] = "Brush";  
		brojPoenaPredmeta [39] = 150;
		PREDMET_KOORDINATA_X [39] = 296f;
		PREDMET_KOORDINATA_Y [39] = -253f;
		gdeSeNalaziPredmet[39] = 1;

		// These writes come after the first set of names and replace all forty entries.
		// imenaSvihPredmeta holds these strings when the method returns, so a name changed only in
		// the first set has no visible effect.
		imenaSvihPredmeta[0] = "Стрела";
		imenaSvihPredmeta[1] = "Кость"; 
		imenaSvihPredmeta[2] = "ДНК"; 
		imenaSvihPredmeta[3] = "Спичка";
		imenaSvihPredmeta[4] = "Костыль";
		imenaSvihPredmeta[5] = "Помада";
		imenaSvihPredmeta[6] = "Микрофон";
		imenaSvihPredmeta[7] = "Насос";
		imenaSvihPredmeta[8] = "Нота";
		imenaSvihPredmeta[9] = "Хэштег";
		imenaSvihPredmeta[10] = "Wi-Fi";
		imenaSvihPredmeta[11] = "Подкова";
		imenaSvihPredmeta[12] = "Африка";
		imenaSvihPredmeta[13] = "Конверт";
		imenaSvihPredmeta[14] = "Хлеб";
		imenaSvihPredmeta[15] = "Аудиокассета";
		imenaSvihPredmeta[16] = "Сейф";
		imenaSvihPredmeta[17] = "SIM-карта";
		imenaSvihPredmeta[18] = "Калькулятор";
		imenaSvihPredmeta[19] = "Палитра";
		imenaSvihPredmeta[20] = "Микроскоп";
		imenaSvihPredmeta[21] = "Часы";
		imenaSvihPredmeta[22] = "Гаечный ключ";
		imenaSvihPredmeta[23] = "Ножницы";
		imenaSvihPredmeta[24] = "Кубик";
		imenaSvihPredmeta[25] = "Компас";
		imenaSvihPredmeta[26] = "Кинопленка";
		imenaSvihPredmeta[27] = "Весы";
		imenaSvihPredmeta[28] = "Молоток";
		imenaSvihPredmeta[29] = "Игральная карта";
		imenaSvihPredmeta[30] = "Радуга";
		imenaSvihPredmeta[31] = "Шоколад";
		imenaSvihPredmeta[32] = "Смайлик";
		imenaSvihPredmeta[33] = "Пистолет";
		imenaSvihPredmeta[34] = "Бриллиант";
		imenaSvihPredmeta[35] = "Якорь";
		imenaSvihPredmeta[36] = "Флейта";
		imenaSvihPredmeta[37] = "Ручка";
		imenaSvihPredmeta[38] = "Очки";
		imenaSvihPredmeta[39] = "Кисть";
		
		// Hearts keep their own three-slot tables for points and coordinates, separate from the
		// forty items. Loops of their own below build their derived tables.
		brojPoenaPredmetaSrce [0] = 150;
		SRCE_KOORDINATA_X [0] = 277.5f;
		SRCE_KOORDINATA_Y [0] = 127f;
		brojPoenaPredmetaSrce [1] = 100;
		SRCE_KOORDINATA_X [1] = 159f;
		SRCE_KOORDINATA_Y [1] = -282f;
		brojPoenaPredmetaSrce [2] = 150;
		SRCE_KOORDINATA_X [2] = 868f;
		SRCE_KOORDINATA_Y [2] = 362f;
		// sidro 
		brojPoenaPredmetaSidro[0] = 250;
		SIDRO_KOORDINATA_X [0] =  -421f;
		SIDRO_KOORDINATA_Y [0] =  -107f;
		brojPoenaPredmetaSidro[1] = 250;
		SIDRO_KOORDINATA_X [1] =   -335f;
		SIDRO_KOORDINATA_Y [1] =  -272.5f;
		brojPoenaPredmetaSidro[2] = 250;
		SIDRO_KOORDINATA_X [2] =   673f;
		SIDRO_KOORDINATA_Y [2] = - 308f;
		// The anchor display markers all take one X from another member and stack upward in Y from
		// a base of -531, in steps of 28.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [0] =  ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [0] =  - 531f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [1] =  ALBUM_BROD_KOORDINATA_X;
		// This is computed from slot 0, so slot 0 must be written first. Slot 1 gets -531 + 28 =
		// -503, and slot 2 gets -531 + 56 = -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] +28f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [2] =  ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] +56f; 
		 //---------------------------------------porta do skrivene pozadine u levelu
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -770f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 339f;
		// The enlarged position is twice the base, and the current position starts at the base.
		// For example, item 0 at (504, -53) gets enlarged (1008, -106) and current (504, -53).
		for (int c = 0; c < 30; ++c) {
			PREDMET_UVECAN_KOORDINATA_X [c] = 2f * PREDMET_KOORDINATA_X [c];
			PREDMET_UVECAN_KOORDINATA_Y [c] = 2f * PREDMET_KOORDINATA_Y [c];
			aktuelnaPozicijaXPredmeta [c] = PREDMET_KOORDINATA_X [c];
			aktuelnaPozicijaYPredmeta [c] = PREDMET_KOORDINATA_Y [c];
		}
		// The last ten items follow the same rule. Their base coordinates are not shifted here;
		// only their popup positions are shifted later.
		for (int c = 30; c < 40; ++c) {
			PREDMET_UVECAN_KOORDINATA_X [c] = 2f * PREDMET_KOORDINATA_X [c];
			PREDMET_UVECAN_KOORDINATA_Y [c] = 2f * PREDMET_KOORDINATA_Y [c];
			aktuelnaPozicijaXPredmeta [c] = PREDMET_KOORDINATA_X [c];
			aktuelnaPozicijaYPredmeta [c] = PREDMET_KOORDINATA_Y [c];
		}
		// Hearts and anchors are doubled the same way. For example, heart 0 at (277.5, 127)
		// becomes (555, 254) enlarged.
		for (int d = 0; d < 3; ++d) {
			SRCE_UVECAN_KOORDINATA_X [d] = 2f * SRCE_KOORDINATA_X [d];
			SRCE_UVECAN_KOORDINATA_Y [d] = 2f * SRCE_KOORDINATA_Y [d];
			aktuelnaPozicijaXSrca [d] = SRCE_KOORDINATA_X [d];
			aktuelnaPozicijaYSrca [d] = SRCE_KOORDINATA_Y [d];
		}
		for (int d = 0; d < 3; ++d) {
			SIDRO_UVECAN_KOORDINATA_X [d] = 2f * SIDRO_KOORDINATA_X [d];
			SIDRO_UVECAN_KOORDINATA_Y [d] = 2f * SIDRO_KOORDINATA_Y [d];
			aktuelnaPozicijaXSidra [d] = SIDRO_KOORDINATA_X [d];
			aktuelnaPozicijaYSidra [d] = SIDRO_KOORDINATA_Y [d];
		}
		// The portal is doubled too: (-770, 339) becomes (-1540, 678), and its current position
		// starts at the base.
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		// The six item-name text slots form three columns at X -423, 0 and 423. Each column has
		// one row at Y -478 and one at Y -530, and even indices take the upper row.
		TEXT_PREDMETA_KOORDINATA_X [0] = -423f;
		TEXT_PREDMETA_KOORDINATA_Y [0] = -478f;

		TEXT_PREDMETA_KOORDINATA_X [1] = -423f;
		TEXT_PREDMETA_KOORDINATA_Y [1] = -530f;

		TEXT_PREDMETA_KOORDINATA_X [2] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y [2] = -478f;

		TEXT_PREDMETA_KOORDINATA_X [3] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y [3] = -530f;

		TEXT_PREDMETA_KOORDINATA_X [4] = 423f;
		TEXT_PREDMETA_KOORDINATA_Y [4] = -478f;

		TEXT_PREDMETA_KOORDINATA_X [5] = 423f;
		TEXT_PREDMETA_KOORDINATA_Y [5] = -530f;

		// The four remaining-count text slots share Y -424. The first two X values are literals;
		// the last two are read from other members.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0] = -730f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0] = -424f;

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1] = -160f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1] = -424f;

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2] = -424f;

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3] = BROD_KOORDINATA_X;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3] = -424f;

		//-----------------------------------------------
		for (int c = 0; c < 30; ++c) {
			// For items 0 to 29, a point popup starts exactly on its item. Its enlarged value is
			// doubled, and its current position equals its start.
			POEN_KOORDINATA_X [c] = PREDMET_KOORDINATA_X [c];
			POEN_KOORDINATA_Y [c] = PREDMET_KOORDINATA_Y [c];
			POEN_UVECAN_KOORDINATA_X [c] = 2f * POEN_KOORDINATA_X [c];
			POEN_UVECAN_KOORDINATA_Y [c] = 2f * POEN_KOORDINATA_Y [c];
			aktuelnaPozicijaXPoen [c] = POEN_KOORDINATA_X [c];
			aktuelnaPozicijaYPoen [c] = POEN_KOORDINATA_Y [c];
		}
		for (int c = 30; c < 40; ++c) {
			// Items 30 to 39 place their popup at the item's base position plus the hidden
			// background's end position. Their popup coordinates therefore differ from their item
			// coordinates by that offset.
			POEN_KOORDINATA_X [c] = PREDMET_KOORDINATA_X [c] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y [c] = PREDMET_KOORDINATA_Y [c] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			// Here the enlarged value uses factor 1, so for these ten popups it equals the
			// unenlarged position instead of doubling it.
			POEN_UVECAN_KOORDINATA_X [c] = 1f * POEN_KOORDINATA_X [c];
			POEN_UVECAN_KOORDINATA_Y [c] = 1f * POEN_KOORDINATA_Y [c];
			aktuelnaPozicijaXPoen [c] = POEN_KOORDINATA_X [c];
			aktuelnaPozicijaYPoen [c] = POEN_KOORDINATA_Y [c];
		}
		// Heart and anchor popups start on their heart or anchor, with doubled enlarged values,
		// matching the rule for items 0 to 29.
		for (int c = 0; c < 3; ++c) {
			POEN_SRCE_KOORDINATA_X [c] = SRCE_KOORDINATA_X [c];
			POEN_SRCE_KOORDINATA_Y [c] = SRCE_KOORDINATA_Y [c];
			POEN_SRCE_UVECAN_KOORDINATA_X [c] = 2f * POEN_SRCE_KOORDINATA_X [c];
			POEN_SRCE_UVECAN_KOORDINATA_Y [c] = 2f * POEN_SRCE_KOORDINATA_Y [c];
			aktuelnaPozicijaXPoenSrce [c] = POEN_SRCE_KOORDINATA_X [c];
			aktuelnaPozicijaYPoenSrce [c] = POEN_SRCE_KOORDINATA_Y [c];
		}
		for (int c = 0; c < 3; ++c) {
			POEN_SIDRO_KOORDINATA_X [c] = SIDRO_KOORDINATA_X [c];
			POEN_SIDRO_KOORDINATA_Y [c] = SIDRO_KOORDINATA_Y [c];
			POEN_SIDRO_UVECAN_KOORDINATA_X [c] = 2f * POEN_SIDRO_KOORDINATA_X [c];
			POEN_SIDRO_UVECAN_KOORDINATA_Y [c] = 2f * POEN_SIDRO_KOORDINATA_Y [c];
			aktuelnaPozicijaXPoenSidro [c] = POEN_SIDRO_KOORDINATA_X [c];
			aktuelnaPozicijaYPoenSidro [c] = POEN_SIDRO_KOORDINATA_Y [c];
		}

		// Each popup's animation time grows with its straight-line distance from the fixed point
		// (-887, 491): time = 0.15 * (6.5 + distance / 1200). This loop must run after the popup
		// loops, because it reads POEN coordinates, including the shifted ones for items 30 to 39.
		for (int c = 0; c < brojStepena; ++c) {
			float raz_x = POEN_KOORDINATA_X [c] - (-887f);
			float raz_y = POEN_KOORDINATA_Y [c] - (491f);
			float rastojanje = Mathf.Sqrt (raz_x * raz_x + raz_y * raz_y);
			// For item 0 with popup (504, -53): dx = 1391, dy = -544, distance is about 1493.6,
			// and 1493.6 / 1200 is about 1.245.
			vremeAnimiranjaPoena [c] = rastojanje / 1200f;
			// Continuing item 0: 0.15 * (6.5 + 1.245) is about 1.16. A popup sitting on the fixed
			// point gets the minimum of 0.975, and each further 1200 units of distance adds 0.15.
			vremeAnimiranjaPoena [c] = 0.15f * (6.5f + vremeAnimiranjaPoena [c]);
		}

		// Hearts use the same formula and the same fixed point as the items, so their times can be
		// compared directly with the items' times.
		for (int c = 0; c < 3; ++c) {
			float raz_x = POEN_SRCE_KOORDINATA_X [c] - (-887f);
			float raz_y = POEN_SRCE_KOORDINATA_Y [c] - (491f);
			float rastojanje = Mathf.Sqrt (raz_x * raz_x + raz_y * raz_y);
			vremeAnimiranjaPoenaSrce [c] = rastojanje / 1200f;
			vremeAnimiranjaPoenaSrce [c] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce [c]);
		}

		// Anchors repeat the heart timing, each measured from its own popup position.
		for (int c = 0; c < 3; ++c) {
			float raz_x = POEN_SIDRO_KOORDINATA_X [c] - (-887f);
			float raz_y = POEN_SIDRO_KOORDINATA_Y [c] - (491f);
			float rastojanje = Mathf.Sqrt (raz_x * raz_x + raz_y * raz_y);
			vremeAnimiranjaPoenaSidro [c] = rastojanje / 1200f;
			vremeAnimiranjaPoenaSidro [c] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro [c]);
		}
		// ipunjavanje niza koordinatama iz postojeci predmeta od kojih su formirane zvezdice
		for (int c = 0; c < brojStepena; ++c) {
			for (int k = 0; k < 100; ++k) {
				ZVEZDICA_POEN_KOORDINATA_X [100 * c + k] = POEN_KOORDINATA_X [c];
				ZVEZDICA_POEN_KOORDINATA_Y [100 * c + k] = POEN_KOORDINATA_Y [c];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X [100 * c + k] = POEN_UVECAN_KOORDINATA_X [c];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y [100 * c + k] = POEN_UVECAN_KOORDINATA_Y [c];
				aktuelnaPozicijaXZvezdicaPoen [100 * c + k] = aktuelnaPozicijaXPoen [c];
				aktuelnaPozicijaYZvezdicaPoen [100 * c + k] = aktuelnaPozicijaYPoen [c];
			}
		}
		// Hearts use blocks of 200 slots at index 200*c + k, so heart 1 covers slots 200 to 399,
		// and the three hearts need 600 entries.
		for (int c = 0; c < 3; ++c) {
			for (int k = 0; k < 200; ++k) {
				ZVEZDICA_POEN_SRCE_KOORDINATA_X [200 * c + k] = POEN_SRCE_KOORDINATA_X [c];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y [200 * c + k] = POEN_SRCE_KOORDINATA_Y [c];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [200 * c + k] = POEN_SRCE_UVECAN_KOORDINATA_X [c];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [200 * c + k] = POEN_SRCE_UVECAN_KOORDINATA_Y [c];
				aktuelnaPozicijaXZvezdicaPoenSrce [200 * c + k] = aktuelnaPozicijaXPoenSrce [c];
				aktuelnaPozicijaYZvezdicaPoenSrce [200 * c + k] = aktuelnaPozicijaYPoenSrce [c];
			}
		}
		// Anchors follow the heart layout, using their own 600-entry star tables copied from the
		// anchor popup tables.
		for (int c = 0; c < 3; ++c) {
			for (int k = 0; k < 200; ++k) {
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X [200 * c + k] = POEN_SIDRO_KOORDINATA_X [c];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y [200 * c + k] = POEN_SIDRO_KOORDINATA_Y [c];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X [200 * c + k] = POEN_SIDRO_UVECAN_KOORDINATA_X [c];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y [200 * c + k] = POEN_SIDRO_UVECAN_KOORDINATA_Y [c];
				aktuelnaPozicijaXZvezdicaPoenSidro [200 * c + k] = aktuelnaPozicijaXPoenSidro [c];
				aktuelnaPozicijaYZvezdicaPoenSidro [200 * c + k] = aktuelnaPozicijaYPoenSidro [c];
			}
		}
	}
}
