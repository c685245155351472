/*
 * Fills the level's per-item tables in one call: a name and point value for each of 40 items,
 * their base screen positions and which layer holds them, plus the same kind of data for three
 * hearts, three anchors and a portal to the hidden background. From each base position it derives
 * a doubled ("UVECAN") copy and a current-position copy. It then places the point popups, works
 * out how long each popup animates from its distance to a fixed spot, and copies each popup
 * position into a block of star-effect slots. The blocks build on one another: point positions
 * read item positions, and star slots read point positions, so the order of the steps must stay as
 * it is.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public partial class Level06 : MonoBehaviour {

	/// <summary>
	/// Writes only into arrays and fields of Level06 and reads no input. Every array must already
	/// be allocated at least as large as the highest index used: 40 for items, 3 for hearts and
	/// anchors, 6 and 4 for the text slots, 4000 for item stars and 600 each for heart and anchor
	/// stars. KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE, ALBUM_BROD_KOORDINATA_X and
	/// WATCH_OUT_NASLOV_KOORDINATA_Y are read here, so they must hold their final values before
	/// this runs.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta () {
		/*--------------------------------------------------*/
		/*-------- NAZIV I POENI PREDMETA --------*/
		imenaSvihPredmeta [0] = "Spear";				brojPoenaPredmeta [0] = 250;
		// Each row pairs a name with the points the item is worth; values here are 100, 150 or
		// 250.
		imenaSvihPredmeta [1] = "Domino";				brojPoenaPredmeta [1] = 150;
		imenaSvihPredmeta [2] = "Scissors";				brojPoenaPredmeta [2] = 150;
		imenaSvihPredmeta [3] = "Alarm Clock";			brojPoenaPredmeta [3] = 250;
		imenaSvihPredmeta [4] = "Dragonfly";			brojPoenaPredmeta [4] = 250;
		imenaSvihPredmeta [5] = "Pineapple";			brojPoenaPredmeta [5] = 150;
		imenaSvihPredmeta [6] = "Wi-Fi Icon";			brojPoenaPredmeta [6] = 100;
		imenaSvihPredmeta [7] = "Axe";					brojPoenaPredmeta [7] = 150;
		imenaSvihPredmeta [8] = "Key";					brojPoenaPredmeta [8] = 150;
		imenaSvihPredmeta [9] = "Guitar";				brojPoenaPredmeta [9] = 250;
		imenaSvihPredmeta [10] = "Tennis Racket";		brojPoenaPredmeta [10] = 150;
		imenaSvihPredmeta [11] = "Rolling Skates";		brojPoenaPredmeta [11] = 150;
		imenaSvihPredmeta [12] = "Lightning Bolt";		brojPoenaPredmeta [12] = 150;
		imenaSvihPredmeta [13] = "Cactus";				brojPoenaPredmeta [13] = 150;
		imenaSvihPredmeta [14] = "Pliers";				brojPoenaPredmeta [14] = 250;
		imenaSvihPredmeta [15] = "Hammer";				brojPoenaPredmeta [15] = 150;
		imenaSvihPredmeta [16] = "Scales";				brojPoenaPredmeta [16] = 150;
		imenaSvihPredmeta [17] = "Bat";					brojPoenaPredmeta [17] = 150;
		imenaSvihPredmeta [18] = "Letter Z";			brojPoenaPredmeta [18] = 150;
		imenaSvihPredmeta [19] = "Treble Clef";			brojPoenaPredmeta [19] = 100;
		imenaSvihPredmeta [20] = "Horseshoe";			brojPoenaPredmeta [20] = 150;
		imenaSvihPredmeta [21] = "Fishing Pole";		brojPoenaPredmeta [21] = 150;
		imenaSvihPredmeta [22] = "Telephone Handset";	brojPoenaPredmeta [22] = 150;
		imenaSvihPredmeta [23] = "Envelope";			brojPoenaPredmeta [23] = 250;
		imenaSvihPredmeta [24] = "Hat";					brojPoenaPredmeta [24] = 150;
		imenaSvihPredmeta [25] = "Spoon";				brojPoenaPredmeta [25] = 150;
		imenaSvihPredmeta [26] = "Umbrella";			brojPoenaPredmeta [26] = 150;
		imenaSvihPredmeta [27] = "Wrench";				brojPoenaPredmeta [27] = 150;
		imenaSvihPredmeta [28] = "Corkscrew";			brojPoenaPredmeta [28] = 150;
		imenaSvihPredmeta [29] = "Moustache";			brojPoenaPredmeta [29] = 100;
		imenaSvihPredmeta [30] = "Recycle Symbol";		brojPoenaPredmeta [30] = 150;
		imenaSvihPredmeta [31] = "Shuttlecock";			brojPoenaPredmeta [31] = 250;
		imenaSvihPredmeta [32] = "Horse Chess Figure";	brojPoenaPredmeta [32] = 150;
		imenaSvihPredmeta [33] = "Snowflake";			brojPoenaPredmeta [33] = 150;
		imenaSvihPredmeta [34] = "Mushroom";			brojPoenaPredmeta [34] = 150;								
		imenaSvihPredmeta [35] = "Shopping Cart";		brojPoenaPredmeta [35] = 250;
		imenaSvihPredmeta [36] = "Banknote";			brojPoenaPredmeta [36] = 150;
		imenaSvihPredmeta [37] = "Spider";				brojPoenaPredmeta [37] = 150;
		imenaSvihPredmeta [38] = "Microscope";			brojPoenaPredmeta [38] = 150;
		imenaSvihPredmeta [39] = "Airplane";			brojPoenaPredmeta [39] = 100;


		// This second block assigns every index 0–39 again, so after the method returns
		// imenaSvihPredmeta holds these Russian names and the English strings above are replaced;
		// brojPoenaPredmeta is not touched here and keeps the values set above.
		imenaSvihPredmeta [0] = "Копье";
		imenaSvihPredmeta [1] = "Домино";
		imenaSvihPredmeta [2] = "Ножницы";
		imenaSvihPredmeta [3] = "Будильник";
		imenaSvihPredmeta [4] = "Стрекоза";
		imenaSvihPredmeta [5] = "Ананас";
		imenaSvihPredmeta [6] = "Wi-Fi";
		imenaSvihPredmeta [7] = "Топор";
		imenaSvihPredmeta [8] = "Ключ";
		imenaSvihPredmeta [9] = "Гитара";
		imenaSvihPredmeta [10] = "Теннисная ракетка";
		imenaSvihPredmeta [11] = "Роликовые коньки";
		imenaSvihPredmeta [12] = "Молния";
		imenaSvihPredmeta [13] = "Кактус";
		imenaSvihPredmeta [14] = "Плоскогубцы";
		imenaSvihPredmeta [15] = "Молоток";
		imenaSvihPredmeta [16] = "Весы";
		imenaSvihPredmeta [17] = "Летучая мышь";
		imenaSvihPredmeta [18] = "Буква Z";
		imenaSvihPredmeta [19] = "Скрипичный ключ";
		imenaSvihPredmeta [20] = "Подкова";
		imenaSvihPredmeta [21] = "Удочка";
		imenaSvihPredmeta [22] = "Телефонная трубка";
		imenaSvihPredmeta [23] = "Конверт";
		imenaSvihPredmeta [24] = "Шляпа";
		imenaSvihPredmeta [25] = "Ложка";
		imenaSvihPredmeta [26] = "Зонт";
		imenaSvihPredmeta [27] = "Гаечный ключ";
		imenaSvihPredmeta [28] = "Штопор";
		imenaSvihPredmeta [29] = "Усы";
		imenaSvihPredmeta [30] = "Знак переработки";
		imenaSvihPredmeta [31] = "Волан";
		imenaSvihPredmeta [32] = "Конь";
		imenaSvihPredmeta [33] = "Снежинка";
		imenaSvihPredmeta [34] = "Гриб";							
		imenaSvihPredmeta [35] = "Тележка";
		imenaSvihPredmeta [36] = "Купюра";
		imenaSvihPredmeta [37] = "Паук";
		imenaSvihPredmeta [38] = "Микроскоп";
		imenaSvihPredmeta [39] = "Самолет";

		/*-------- KOORDINATE PREDMETA --------*/
		PREDMET_KOORDINATA_X [0] = 876.0f;			PREDMET_KOORDINATA_Y [0] = -134.5f;				gdeSeNalaziPredmet [0] = 0;
		// Positions are in the level's UI coordinate space, with negative X to the left and
		// negative Y below. gdeSeNalaziPredmet is 0 for items 0–29 and 1 for items 30–39, and the
		// loops below split at index 30 on the same boundary.
		PREDMET_KOORDINATA_X [1] = 948.5f;			PREDMET_KOORDINATA_Y [1] = -94.0f;				gdeSeNalaziPredmet [1] = 0;
		// Item 2 takes its Y from another field instead of a literal, so it follows whatever
		// WATCH_OUT_NASLOV_KOORDINATA_Y holds when this method runs.
		PREDMET_KOORDINATA_X [2] = 925.0f;			PREDMET_KOORDINATA_Y [2] = WATCH_OUT_NASLOV_KOORDINATA_Y;	gdeSeNalaziPredmet [2] = 0;
		PREDMET_KOORDINATA_X [3] = 504.0f;			PREDMET_KOORDINATA_Y [3] = -47.0f;				gdeSeNalaziPredmet [3] = 0;
		PREDMET_KOORDINATA_X [4] = 613.5f;			PREDMET_KOORDINATA_Y [4] = -110.5f;				gdeSeNalaziPredmet [4] = 0;
		PREDMET_KOORDINATA_X [5] = 469.0f;			PREDMET_KOORDINATA_Y [5] = 397.0f;				gdeSeNalaziPredmet [5] = 0;
		PREDMET_KOORDINATA_X [6] = 327.0f;			PREDMET_KOORDINATA_Y [6] = -297.0f;				gdeSeNalaziPredmet [6] = 0;
		PREDMET_KOORDINATA_X [7] = -779.0f;			PREDMET_KOORDINATA_Y [7] = 228.0f;				gdeSeNalaziPredmet [7] = 0;
		PREDMET_KOORDINATA_X [8] = 481.0f;			PREDMET_KOORDINATA_Y [8] = 119.0f;				gdeSeNalaziPredmet [8] = 0;
		PREDMET_KOORDINATA_X [9] = -577.0f;			PREDMET_KOORDINATA_Y [9] = 111.0f;				gdeSeNalaziPredmet [9] = 0;
		PREDMET_KOORDINATA_X [10] = -758.0f;		PREDMET_KOORDINATA_Y [10] = 139.0f;				gdeSeNalaziPredmet [10] = 0;
		PREDMET_KOORDINATA_X [11] = -361.0f;		PREDMET_KOORDINATA_Y [11] = 392.5f;				gdeSeNalaziPredmet [11] = 0;
		PREDMET_KOORDINATA_X [12] = -729.0f;		PREDMET_KOORDINATA_Y [12] = 432.0f;				gdeSeNalaziPredmet [12] = 0;
		PREDMET_KOORDINATA_X [13] = 72.0f;			PREDMET_KOORDINATA_Y [13] = 385.0f;				gdeSeNalaziPredmet [13] = 0;
		PREDMET_KOORDINATA_X [14] = 517.5f;			PREDMET_KOORDINATA_Y [14] = 211.5f;				gdeSeNalaziPredmet [14] = 0;
		PREDMET_KOORDINATA_X [15] = -916.0f;		PREDMET_KOORDINATA_Y [15] = 310.0f;				gdeSeNalaziPredmet [15] = 0;
		PREDMET_KOORDINATA_X [16] = -586.0f;		PREDMET_KOORDINATA_Y [16] = 285.0f;				gdeSeNalaziPredmet [16] = 0;
		PREDMET_KOORDINATA_X [17] = -518.0f;		PREDMET_KOORDINATA_Y [17] = -209.0f;			gdeSeNalaziPredmet [17] = 0;
		PREDMET_KOORDINATA_X [18] = 36.5f;			PREDMET_KOORDINATA_Y [18] = -171.0f;			gdeSeNalaziPredmet [18] = 0;
		PREDMET_KOORDINATA_X [19] = -258.0f;		PREDMET_KOORDINATA_Y [19] = -258.0f;			gdeSeNalaziPredmet [19] = 0;
		PREDMET_KOORDINATA_X [20] = -926.5f;		PREDMET_KOORDINATA_Y [20] = 134.0f;				gdeSeNalaziPredmet [20] = 0;
		PREDMET_KOORDINATA_X [21] = -749.5f;		PREDMET_KOORDINATA_Y [21] = 324.0f;				gdeSeNalaziPredmet [21] = 0;
		PREDMET_KOORDINATA_X [22] = -674.0f;		PREDMET_KOORDINATA_Y [22] = 201.0f;				gdeSeNalaziPredmet [22] = 0;
		PREDMET_KOORDINATA_X [23] = -384.5f;		PREDMET_KOORDINATA_Y [23] = 229.5f;				gdeSeNalaziPredmet [23] = 0;
		PREDMET_KOORDINATA_X [24] = 663.0f;			PREDMET_KOORDINATA_Y [24] = -206.0f;			gdeSeNalaziPredmet [24] = 0;
		PREDMET_KOORDINATA_X [25] = 535.0f;			PREDMET_KOORDINATA_Y [25] = 293.5f;				gdeSeNalaziPredmet [25] = 0;
		PREDMET_KOORDINATA_X [26] = 54.0f;			PREDMET_KOORDINATA_Y [26] = 273.0f;				gdeSeNalaziPredmet [26] = 0;
		PREDMET_KOORDINATA_X [27] = 781.0f;			PREDMET_KOORDINATA_Y [27] = 306.5f;				gdeSeNalaziPredmet [27] = 0;
		PREDMET_KOORDINATA_X [28] = -11.0f;			PREDMET_KOORDINATA_Y [28] = 69.5f;				gdeSeNalaziPredmet [28] = 0;
		PREDMET_KOORDINATA_X [29] = 858.0f;			PREDMET_KOORDINATA_Y [29] = -340.0f;			gdeSeNalaziPredmet [29] = 0;
		// Items 30–39 are marked with layer 1; their point popups below are shifted by the hidden
		// background's end position instead of sitting at the item's own coordinates.
		PREDMET_KOORDINATA_X [30] = -346.0f;		PREDMET_KOORDINATA_Y [30] = 198.0f;				gdeSeNalaziPredmet [30] = 1;
		PREDMET_KOORDINATA_X [31] = -8.0f;			PREDMET_KOORDINATA_Y [31] = -225.5f;			gdeSeNalaziPredmet [31] = 1;
		PREDMET_KOORDINATA_X [32] = -370.0f;		PREDMET_KOORDINATA_Y [32] = 5.0f;				gdeSeNalaziPredmet [32] = 1;
		PREDMET_KOORDINATA_X [33] = 10.5f;			PREDMET_KOORDINATA_Y [33] = 94.5f;				gdeSeNalaziPredmet [33] = 1;
		PREDMET_KOORDINATA_X [34] = 94.0f;			PREDMET_KOORDINATA_Y [34] = -15.0f;				gdeSeNalaziPredmet [34] = 1;									
		PREDMET_KOORDINATA_X [35] = 466.0f;			PREDMET_KOORDINATA_Y [35] = -105.0f;			gdeSeNalaziPredmet [35] = 1;
		PREDMET_KOORDINATA_X [36] = -196.5f;		PREDMET_KOORDINATA_Y [36] = 132.0f;				gdeSeNalaziPredmet [36] = 1;
		PREDMET_KOORDINATA_X [37] = -394.0f;		PREDMET_KOORDINATA_Y [37] = -110.0f;			gdeSeNalaziPredmet [37] = 1;
		PREDMET_KOORDINATA_X [38] = -370.0f;		PREDMET_KOORDINATA_Y [38] = 95.0f;				gdeSeNalaziPredmet [38] = 1;
		PREDMET_KOORDINATA_X [39] = 353.0f;			PREDMET_KOORDINATA_Y [39] = 260.0f;				gdeSeNalaziPredmet [39] = 1;


		/*-------- POĈETNE KOORDINATE PREDMETA --------*/
		for (int i = 0; i < 30; i++) {
			// The doubled copy is twice the base position, e.g. item 0 gets (1752, -269); the
			// current position starts equal to the base one.
			PREDMET_UVECAN_KOORDINATA_X [i] = 2 * PREDMET_KOORDINATA_X [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = 2 * PREDMET_KOORDINATA_Y [i];
			aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
		}
		for (int i = 30; i < 40; i++) {
			// Items 30–39 get the same doubling and current-position start as items 0–29; they
			// differ only in how their point popups are placed further down.
			PREDMET_UVECAN_KOORDINATA_X [i] = 2 * PREDMET_KOORDINATA_X [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = 2 * PREDMET_KOORDINATA_Y [i];
			aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
		}


		// Three hearts, each with its own position and point value (150, 250, 150).
		SRCE_KOORDINATA_X [0] = 827.0f;		SRCE_KOORDINATA_Y [0] = 409.0f;			brojPoenaPredmetaSrce [0] = 150;
		SRCE_KOORDINATA_X [1] = 322.0f;		SRCE_KOORDINATA_Y [1] = 395.0f;			brojPoenaPredmetaSrce [1] = 250;
		SRCE_KOORDINATA_X [2] = -534.0f;	SRCE_KOORDINATA_Y [2] = -318.0f;		brojPoenaPredmetaSrce [2] = 150;

		// Three anchors, each worth 150 points.
		SIDRO_KOORDINATA_X [0] = -889.0f;	SIDRO_KOORDINATA_Y [0] = -142.5f;		brojPoenaPredmetaSidro [0] = 150;
		SIDRO_KOORDINATA_X [1] = 585.0f;	SIDRO_KOORDINATA_Y [1] = 401.0f;		brojPoenaPredmetaSidro [1] = 150;
		SIDRO_KOORDINATA_X [2] = -511.0f;	SIDRO_KOORDINATA_Y [2] = 153.0f;		brojPoenaPredmetaSidro [2] = 150;

		// Anchor display slots share one X and are stacked 28 units apart in Y: -531, -503 and
		// -475. Slots 1 and 2 read slot 0's Y, so slot 0 must be assigned first.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [0] = ALBUM_BROD_KOORDINATA_X;			PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [0] = -531.0f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [1] = ALBUM_BROD_KOORDINATA_X;			PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [0] + 28.0f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [2] = ALBUM_BROD_KOORDINATA_X;			PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [0] + 56.0f;


		// Base position of the portal that leads to the hidden background.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -925.0f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 222.0f;

		// The portal follows the same rule as the items: a doubled copy and a current position
		// that starts at the base one.
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		// Hearts and anchors are doubled and given a current position in the same way as the
		// items, three entries each.
		for (int i = 0; i < 3; i++) {
			SRCE_UVECAN_KOORDINATA_X [i] = 2 * SRCE_KOORDINATA_X [i];
			SRCE_UVECAN_KOORDINATA_Y [i] = 2 * SRCE_KOORDINATA_Y [i];
			aktuelnaPozicijaXSrca [i] = SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYSrca [i] = SRCE_KOORDINATA_Y [i];
		}
		for (int i = 0; i < 3; i++) {
			SIDRO_UVECAN_KOORDINATA_X [i] = 2 * SIDRO_KOORDINATA_X [i];
			SIDRO_UVECAN_KOORDINATA_Y [i] = 2 * SIDRO_KOORDINATA_Y [i];
			aktuelnaPozicijaXSidra [i] = SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYSidra [i] = SIDRO_KOORDINATA_Y [i];
		}
		//PRIKAZ TEXTA IMENA PREDMETA//
		TEXT_PREDMETA_KOORDINATA_X [0] = -423.0f;	TEXT_PREDMETA_KOORDINATA_Y [0] = -478.0f;
		// Six name-label slots laid out as three columns (X -423, 0, 423) by two rows (Y -478 and
		// -530).
		TEXT_PREDMETA_KOORDINATA_X [1] = -423.0f;	TEXT_PREDMETA_KOORDINATA_Y [1] = -530.0f;
 		TEXT_PREDMETA_KOORDINATA_X [2] = 0.0f;		TEXT_PREDMETA_KOORDINATA_Y [2] = -478.0f;
		TEXT_PREDMETA_KOORDINATA_X [3] = 0.0f;		TEXT_PREDMETA_KOORDINATA_Y [3] = -530.0f;
		TEXT_PREDMETA_KOORDINATA_X [4] = 423.0f;	TEXT_PREDMETA_KOORDINATA_Y [4] = -478.0f;
		TEXT_PREDMETA_KOORDINATA_X [5] = 423.0f;	TEXT_PREDMETA_KOORDINATA_Y [5] = -530.0f;

		// Four slots for the remaining-count text, all on the row Y = -424.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0] = -730.0f;	TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0] = -424.0f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1] = -160.0f;	TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1] = -424.0f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2] = 160.0f;	TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2] = -424.0f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3] = 735.0f;	TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3] = -424.0f;

		for (int i = 0; i < 30; i++) {
			// For items 0–29 the point popup starts exactly on the item, and its enlarged copy is
			// doubled like the item's.
			POEN_KOORDINATA_X [i] = PREDMET_KOORDINATA_X [i];
			POEN_KOORDINATA_Y [i] = PREDMET_KOORDINATA_Y [i];
			POEN_UVECAN_KOORDINATA_X [i] = 2 * POEN_KOORDINATA_X [i];
			POEN_UVECAN_KOORDINATA_Y [i] = 2 * POEN_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
		}
		for (int i = 30; i < 40; i++) {
			// For items 30–39 the popup is placed at the item position plus the hidden
			// background's end position. Its enlarged copy uses a factor of 1, so it equals the
			// popup position instead of twice it.
			POEN_KOORDINATA_X [i] = PREDMET_KOORDINATA_X [i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y [i] = PREDMET_KOORDINATA_Y [i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			POEN_UVECAN_KOORDINATA_X [i] = 1 * POEN_KOORDINATA_X [i];
			POEN_UVECAN_KOORDINATA_Y [i] = 1 * POEN_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
		}

		for (int i = 0; i < 3; i++) {
			// Heart point popups start on their hearts and are doubled like the hearts themselves.
			POEN_SRCE_KOORDINATA_X [i] = SRCE_KOORDINATA_X [i];
			POEN_SRCE_KOORDINATA_Y [i] = SRCE_KOORDINATA_Y [i];
			POEN_SRCE_UVECAN_KOORDINATA_X [i] = 2 * POEN_SRCE_KOORDINATA_X [i];
			POEN_SRCE_UVECAN_KOORDINATA_Y [i] = 2 * POEN_SRCE_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoenSrce [i] = POEN_SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSrce [i] = POEN_SRCE_KOORDINATA_Y [i];
		}

		for (int i = 0; i < 3; i++) {
			// Anchor point popups start on their anchors and are doubled in the same way.
			POEN_SIDRO_KOORDINATA_X [i] = SIDRO_KOORDINATA_X [i];
			POEN_SIDRO_KOORDINATA_Y [i] = SIDRO_KOORDINATA_Y [i];
			POEN_SIDRO_UVECAN_KOORDINATA_X [i] = 2 * POEN_SIDRO_KOORDINATA_X [i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = 2 * POEN_SIDRO_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoenSidro [i] = POEN_SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSidro [i] = POEN_SIDRO_KOORDINATA_Y [i];
		}

		for (int i = 0; i < 40; i++) {
			float temp1, temp2, temp3;
			// Animation time grows with the straight-line distance d from the popup to (-887,
			// 491): time = 0.15 * (6.5 + d / 1200). For item 0, the popup at (876, -134.5) gives
			// dx = 1763, dy = -625.5 and d ≈ 1870.7, so d / 1200 ≈ 1.559 and the time is 0.15 *
			// 8.059 ≈ 1.209. A popup sitting right on that spot gets the minimum of 0.975.
			temp1 = POEN_KOORDINATA_X [i] - -887.0f;
			temp2 = POEN_KOORDINATA_Y [i] - 491.0f;
			temp3 = Mathf.Sqrt (temp1 * temp1 + temp2 * temp2);
			vremeAnimiranjaPoena [i] = temp3 / 1200.0f;
			vremeAnimiranjaPoena [i] = 0.15f * (6.5f + vremeAnimiranjaPoena [i]);
		}
		for (int i = 0; i < 3; i++) {
			float temp1, temp2, temp3;
			// Heart popups use the same target point and formula as item popups.
			temp1 = POEN_SRCE_KOORDINATA_X [i] - -887.0f;
			temp2 = POEN_SRCE_KOORDINATA_Y [i] - 491.0f;
			temp3 = Mathf.Sqrt (temp1 * temp1 + temp2 * temp2);
			vremeAnimiranjaPoenaSrce [i] = temp3 / 1200.0f;
			vremeAnimiranjaPoenaSrce [i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce [i]);
		}
		for (int i = 0; i < 3; i++) {
			float temp1, temp2, temp3;
			// Anchor popups use the same target point and formula as item popups.
			temp1 = POEN_SIDRO_KOORDINATA_X [i] - -887.0f;
			temp2 = POEN_SIDRO_KOORDINATA_Y [i] - 491.0f;
			temp3 = Mathf.Sqrt (temp1 * temp1 + temp2 * temp2);
			vremeAnimiranjaPoenaSidro [i] = temp3 / 1200.0f;
			vremeAnimiranjaPoenaSidro [i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro [i]);
		}



		for (int j = 0; j < 40; j++) {
			for (int i = 0; i < 100; i++) {
				// Each item owns 100 consecutive star slots, indices 100*j to 100*j+99 (item 3
				// uses 300–399). All of them start at that item's point position, enlarged
				// position and current position, so this loop must run after the point arrays are
				// filled.
				ZVEZDICA_POEN_KOORDINATA_X [100 * j + i] = POEN_KOORDINATA_X [j];
				ZVEZDICA_POEN_KOORDINATA_Y [100 * j + i] = POEN_KOORDINATA_Y [j];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X [100 * j + i] = POEN_UVECAN_KOORDINATA_X [j];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y [100 * j + i] = POEN_UVECAN_KOORDINATA_Y [j];
				aktuelnaPozicijaXZvezdicaPoen [100 * j + i] = aktuelnaPozicijaXPoen [j];
				aktuelnaPozicijaYZvezdicaPoen [100 * j + i] = aktuelnaPozicijaYPoen [j];
			}
		}
		for (int j = 0; j < 3; j++) {
			for (int i = 0; i < 200; i++) {
				// Hearts own 200 star slots each at 200*j to 200*j+199, so the three hearts cover
				// indices 0–599.
				ZVEZDICA_POEN_SRCE_KOORDINATA_X [200 * j + i] = POEN_SRCE_KOORDINATA_X [j];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y [200 * j + i] = POEN_SRCE_KOORDINATA_Y [j];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [200 * j + i] = POEN_SRCE_UVECAN_KOORDINATA_X [j];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [200 * j + i] = POEN_SRCE_UVECAN_KOORDINATA_Y [j];
				aktuelnaPozicijaXZvezdicaPoenSrce [200 * j + i] = aktuelnaPozicijaXPoenSrce [j];
				aktuelnaPozicijaYZvezdicaPoenSrce [200 * j + i] = aktuelnaPozicijaYPoenSrce [j];
			}
		}
		for (int j = 0; j < 3; j++) {
			for (int i = 0; i < 200; i++) {
				// Anchors use the same 200-slot layout as hearts; anchor 2 uses indices 400–599.
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X [200 * j + i] = POEN_SIDRO_KOORDINATA_X [j];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y [200 * j + i] = POEN_SIDRO_KOORDINATA_Y [j];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X [200 * j + i] = POEN_SIDRO_UVECAN_KOORDINATA_X [j];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y [200 * j + i] = POEN_SIDRO_UVECAN_KOORDINATA_Y [j];
				aktuelnaPozicijaXZvezdicaPoenSidro [200 * j + i] = aktuelnaPozicijaXPoenSidro [j];
				aktuelnaPozicijaYZvezdicaPoenSidro [200 * j + i] = aktuelnaPozicijaYPoenSidro [j];
			}
		}
	}
}
