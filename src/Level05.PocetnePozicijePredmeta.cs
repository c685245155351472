/*
 * Sets the starting layout of this level: for each of 40 items it fills in points, a base screen
 * coordinate and a location flag, and it also places three hearts, three anchors, a port, and the
 * text slots for item and remaining-count labels. From those base values it derives the enlarged
 * coordinates (usually twice the base), resets every current position back to its base, and places
 * the score popups and their star effects. It then computes each popup's animation time from its
 * distance to a fixed point. Later loops read arrays filled by earlier ones, so the order of the
 * steps matters.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public partial class Level05 : MonoBehaviour {
	// metoda koja su pocetne pozicije svih predmeta
	public void PreuzmiPocetnePozicijePredmeta() {
		// PREDMETI----------------------------------------------------------------------------------------------------------------
		// 0 ballP (480 x 93), desno gore
		imenaSvihPredmeta[0] = "Ballpoint Pen"; imenaSvihPredmeta[0] = "Ручка";
		// Each item is worth 100, 150 or 250 points; for example, item 0 is worth 250 and item 26
		// is worth 100.
		brojPoenaPredmeta[0] = 250;
		// This base coordinate feeds three later steps: the enlarged copy (times 2), the reset of
		// the current position, and the starting point of the item's score popup. Editing it moves
		// all of them.
		PREDMET_KOORDINATA_X[0] = 788f; PREDMET_KOORDINATA_Y[0] = 17f;
		// Items 0 to 29 get location flag 0. Later in this method, only these items have their
		// score popups placed at their own coordinates.
		gdeSeNalaziPredmet[0] = 0;

		// 1 ladder (218 x 175), levo donje
		imenaSvihPredmeta[1] = "Ladder"; imenaSvihPredmeta[1] = "Лестница";
		brojPoenaPredmeta[1] = 150;
		PREDMET_KOORDINATA_X[1] = -437f; PREDMET_KOORDINATA_Y[1] = -134f;
		gdeSeNalaziPredmet[1] = 0;
		
		// 2 lipst (103 x 119), levo donje
		imenaSvihPredmeta[2] = "Lipstick"; imenaSvihPredmeta[2] = "Помада";
		brojPoenaPredmeta[2] = 150;
		PREDMET_KOORDINATA_X[2] = -525.5f; PREDMET_KOORDINATA_Y[2] = -183f;
		gdeSeNalaziPredmet[2] = 0;
		
		// 3 pump (427 x 317), levo donje
		imenaSvihPredmeta[3] = "Air Pump"; imenaSvihPredmeta[3] = "Насос";
		brojPoenaPredmeta[3] = 250;
		PREDMET_KOORDINATA_X[3] = -318f; PREDMET_KOORDINATA_Y[3] = -170.5f;
		gdeSeNalaziPredmet[3] = 0;
		
		// 4 lighter (179 x 165), desno donje
		imenaSvihPredmeta[4] = "Lighter"; imenaSvihPredmeta[4] = "Зажигалка";
		brojPoenaPredmeta[4] = 250;
		PREDMET_KOORDINATA_X[4] = 527.5f; PREDMET_KOORDINATA_Y[4] = -188f;
		gdeSeNalaziPredmet[4] = 0;
		
		// 5 mikrofone (251 x 367), desno donje
		imenaSvihPredmeta[5] = "Microphone"; imenaSvihPredmeta[5] = "Микрофон";
		brojPoenaPredmeta[5] = 250;
		PREDMET_KOORDINATA_X[5] = 873f; PREDMET_KOORDINATA_Y[5] = -166f;
		gdeSeNalaziPredmet[5] = 0;

		// 6 calc (213 x 138), levo
		imenaSvihPredmeta[6] = "Calculator"; imenaSvihPredmeta[6] = "Калькулятор";
		brojPoenaPredmeta[6] = 150;
		PREDMET_KOORDINATA_X[6] = -703f; PREDMET_KOORDINATA_Y[6] = -191.5f;
		gdeSeNalaziPredmet[6] = 0;

		// 7 star (331 x 394), desno donje
		imenaSvihPredmeta[7] = "Starfish"; imenaSvihPredmeta[7] = "Морская звезда";
		brojPoenaPredmeta[7] = 250;
		PREDMET_KOORDINATA_X[7] = 722.5f; PREDMET_KOORDINATA_Y[7] = -267f;
		gdeSeNalaziPredmet[7] = 0;

		// 8 cassett (143 x 105), levo
		imenaSvihPredmeta[8] = "Audio Tape"; imenaSvihPredmeta[8] = "Аудиокассета";
		brojPoenaPredmeta[8] = 150;
		PREDMET_KOORDINATA_X[8] = -527f; PREDMET_KOORDINATA_Y[8] = 46f;
		gdeSeNalaziPredmet[8] = 0;
		
		// 9 card (92 x 131), levo
		imenaSvihPredmeta[9] = "Playing Card"; imenaSvihPredmeta[9] = "Игральная карта";
		brojPoenaPredmeta[9] = 150;
		PREDMET_KOORDINATA_X[9] = -871f; PREDMET_KOORDINATA_Y[9] = 47f;
		gdeSeNalaziPredmet[9] = 0;
		
		// 10 socket (211 x 283), desno
		imenaSvihPredmeta[10] = "Power Socket"; imenaSvihPredmeta[10] = "Розетка";
		brojPoenaPredmeta[10] = 150;
		PREDMET_KOORDINATA_X[10] = 527f; PREDMET_KOORDINATA_Y[10] = 48f;
		gdeSeNalaziPredmet[10] = 0;
		
		// 11 dice (143 x 137), levo gore
		imenaSvihPredmeta[11] = "Dice"; imenaSvihPredmeta[11] = "Кубик";
		brojPoenaPredmeta[11] = 150;
		PREDMET_KOORDINATA_X[11] = -524f; PREDMET_KOORDINATA_Y[11] = 538f;
		gdeSeNalaziPredmet[11] = 0;

		// 12 film (687 x 218), desno gore
		imenaSvihPredmeta[12] = "Film Strip"; imenaSvihPredmeta[12] = "Кинопленка";
		brojPoenaPredmeta[12] = 150;
		PREDMET_KOORDINATA_X[12] = 313.5f; PREDMET_KOORDINATA_Y[12] = 455f;
		gdeSeNalaziPredmet[12] = 0;
		
		// 13 chain (678 x 361), gore
		imenaSvihPredmeta[13] = "Chain"; imenaSvihPredmeta[13] = "Цепь";
		brojPoenaPredmeta[13] = 150;
		PREDMET_KOORDINATA_X[13] = -1f; PREDMET_KOORDINATA_Y[13] = 426f;
		gdeSeNalaziPredmet[13] = 0;

		// 14 fork (231 x 139), levo gore
		imenaSvihPredmeta[14] = "Fork"; imenaSvihPredmeta[14] = "Вилка";
		brojPoenaPredmeta[14] = 150;
		PREDMET_KOORDINATA_X[14] = -613.5f; PREDMET_KOORDINATA_Y[14] = 121f;
		gdeSeNalaziPredmet[14] = 0;

		// 15 dna (231 x 139), desno gore
		imenaSvihPredmeta[15] = "DNA"; imenaSvihPredmeta[15] = "ДНК";
		brojPoenaPredmeta[15] = 150;
		PREDMET_KOORDINATA_X[15] = 615f; PREDMET_KOORDINATA_Y[15] = 124f;
		gdeSeNalaziPredmet[15] = 0;
		
		// 16 rop (520 x 215), desno gore
		imenaSvihPredmeta[16] = "Ropes"; imenaSvihPredmeta[16] = "Веревки";
		brojPoenaPredmeta[16] = 250;
		PREDMET_KOORDINATA_X[16] = 201f; PREDMET_KOORDINATA_Y[16] = 133f;
		gdeSeNalaziPredmet[16] = 0;

		// 17 webcam (98 x 147), levo donje
		imenaSvihPredmeta[17] = "Webcam"; imenaSvihPredmeta[17] = "Веб-камера";
		brojPoenaPredmeta[17] = 150;
		PREDMET_KOORDINATA_X[17] = -452f; PREDMET_KOORDINATA_Y[17] = -287f;
		gdeSeNalaziPredmet[17] = 0;
		
		// 18 anchor (416 x 339), levo
		imenaSvihPredmeta[18] = "Anchor"; imenaSvihPredmeta[18] = "Якорь";
		brojPoenaPredmeta[18] = 150;
		PREDMET_KOORDINATA_X[18] = -202f; PREDMET_KOORDINATA_Y[18] = -9f;
		gdeSeNalaziPredmet[18] = 0;
		
		// 19 num2 (140 x 173), desno gore
		imenaSvihPredmeta[19] = "Number 2"; imenaSvihPredmeta[19] = "Цифра 2";
		brojPoenaPredmeta[19] = 150;
		PREDMET_KOORDINATA_X[19] = 432.5f; PREDMET_KOORDINATA_Y[19] = 256f;
		gdeSeNalaziPredmet[19] = 0;
				
		// 20 num1 (211 x 191), levo gore
		imenaSvihPredmeta[20] = "Number 1"; imenaSvihPredmeta[20] = "Цифра 1";
		brojPoenaPredmeta[20] = 250;
		PREDMET_KOORDINATA_X[20] = -201.5f; PREDMET_KOORDINATA_Y[20] = 267f;
		gdeSeNalaziPredmet[20] = 0;
		
		// 21 shell (161 X 177), levo donje
		imenaSvihPredmeta[21] = "Seashell"; imenaSvihPredmeta[21] = "Ракушка";
		brojPoenaPredmeta[21] = 250;
		PREDMET_KOORDINATA_X[21] = -921f; PREDMET_KOORDINATA_Y[21] = -298f;
		gdeSeNalaziPredmet[21] = 0;
		
		// 22 butterfly (537 X 609), levo
		imenaSvihPredmeta[22] = "Butterfly"; imenaSvihPredmeta[22] = "Бабочка";
		brojPoenaPredmeta[22] = 250;
		PREDMET_KOORDINATA_X[22] = -309.5f; PREDMET_KOORDINATA_Y[22] = -6.5f;
		gdeSeNalaziPredmet[22] = 0;
		
		// 23 opener (122 X 91), levo gore
		imenaSvihPredmeta[23] = "Bottle Opener"; imenaSvihPredmeta[23] = "Открывалка";
		brojPoenaPredmeta[23] = 150;
		PREDMET_KOORDINATA_X[23] = -955f; PREDMET_KOORDINATA_Y[23] = 271f;
		gdeSeNalaziPredmet[23] = 0;
		
		// 24 sharp (186 X 195), levo
		imenaSvihPredmeta[24] = "Hashtag Symbol"; imenaSvihPredmeta[24] = "Хэштег";
		brojPoenaPredmeta[24] = 150;
		PREDMET_KOORDINATA_X[24] = -434f; PREDMET_KOORDINATA_Y[24] = 166f;
		gdeSeNalaziPredmet[24] = 0;
		
		// 25 fish (81 X 79), levo gore
		imenaSvihPredmeta[25] = "Fishhook"; imenaSvihPredmeta[25] = "Рыболовный крючок";
		brojPoenaPredmeta[25] = 150;
		PREDMET_KOORDINATA_X[25] = -956f; PREDMET_KOORDINATA_Y[25] = 128f;
		gdeSeNalaziPredmet[25] = 0;
		
		// 26 sim (341 X 437), levo
		imenaSvihPredmeta[26] = "SIM Card"; imenaSvihPredmeta[26] = "SIM-карта";
		brojPoenaPredmeta[26] = 100;
		PREDMET_KOORDINATA_X[26] = -313.5f; PREDMET_KOORDINATA_Y[26] = 315f;
		gdeSeNalaziPredmet[26] = 0;
		
		// 27 notes (86 X 171), desno gore
		imenaSvihPredmeta[27] = "Music Note"; imenaSvihPredmeta[27] = "Нота";
		brojPoenaPredmeta[27] = 150;
		PREDMET_KOORDINATA_X[27] = 959f; PREDMET_KOORDINATA_Y[27] = 128f;
		gdeSeNalaziPredmet[27] = 0;
		
		// 28 shovel (173 X 185), levo gore
		imenaSvihPredmeta[28] = "Shovel"; imenaSvihPredmeta[28] = "Лопата";
		brojPoenaPredmeta[28] = 150;
		PREDMET_KOORDINATA_X[28] = -786f; PREDMET_KOORDINATA_Y[28] = 129f;
		gdeSeNalaziPredmet[28] = 0;
		
		// 29 rainb (202 X 105), gore
		imenaSvihPredmeta[29] = "Rainbow"; imenaSvihPredmeta[29] = "Радуга";
		brojPoenaPredmeta[29] = 100;
		PREDMET_KOORDINATA_X[29] = 0f; PREDMET_KOORDINATA_Y[29] = 309f;
		gdeSeNalaziPredmet[29] = 0;

		// 30 match (510 X 490), mesto brodova
		imenaSvihPredmeta[30] = "Matchstick"; imenaSvihPredmeta[30] = "Спичка";
		brojPoenaPredmeta[30] = 150;
		PREDMET_KOORDINATA_X[30] = 226f; PREDMET_KOORDINATA_Y[30] = 2f;
		// Items 30 to 39 get location flag 1. Their score popups below are shifted by the end
		// position of the hidden background, and their enlarged popup coordinates use factor 1
		// instead of 2.
		gdeSeNalaziPredmet[30] = 1;

		// 31 flute (1256 X 685), mesto brodova
		imenaSvihPredmeta[31] = "Flute"; imenaSvihPredmeta[31] = "Флейта";
		brojPoenaPredmeta[31] = 150;
		PREDMET_KOORDINATA_X[31] = 295.5f; PREDMET_KOORDINATA_Y[31] = -2f;
		gdeSeNalaziPredmet[31] = 1;

		// 32 ccake (239 X 327), mesto brodova
		imenaSvihPredmeta[32] = "Chocolate Bar"; imenaSvihPredmeta[32] = "Шоколад";
		brojPoenaPredmeta[32] = 150;
		PREDMET_KOORDINATA_X[32] = 370.5f; PREDMET_KOORDINATA_Y[32] = 197f;
		gdeSeNalaziPredmet[32] = 1;

		// 33 cd (85 X 59), mesto brodova
		imenaSvihPredmeta[33] = "CD"; imenaSvihPredmeta[33] = "CD-диск";
		brojPoenaPredmeta[33] = 150;
		PREDMET_KOORDINATA_X[33] = 17f; PREDMET_KOORDINATA_Y[33] = -126.5f;
		gdeSeNalaziPredmet[33] = 1;

		// 34 keyb (385 X 147), mesto brodova
		imenaSvihPredmeta[34] = "Keyboard"; imenaSvihPredmeta[34] = "Клавиатура";
		brojPoenaPredmeta[34] = 150;
		PREDMET_KOORDINATA_X[34] = -214f; PREDMET_KOORDINATA_Y[34] = 115.5f;
		gdeSeNalaziPredmet[34] = 1;

		// 35 candy (239 X 187), mesto brodova
		imenaSvihPredmeta[35] = "Candy Cane"; imenaSvihPredmeta[35] = "Леденец";
		brojPoenaPredmeta[35] = 150;
		PREDMET_KOORDINATA_X[35] = -414f; PREDMET_KOORDINATA_Y[35] = 16f;
		gdeSeNalaziPredmet[35] = 1;

		// 36 crack (299 X 201), mesto brodova
		imenaSvihPredmeta[36] = "Fireworks"; imenaSvihPredmeta[36] = "Фейерверк";
		brojPoenaPredmeta[36] = 150;
		PREDMET_KOORDINATA_X[36] = -442f; PREDMET_KOORDINATA_Y[36] = 311f;
		gdeSeNalaziPredmet[36] = 1;

		// 37 belt (341 X 341), mesto brodova
		imenaSvihPredmeta[37] = "Belt"; imenaSvihPredmeta[37] = "Ремень";
		brojPoenaPredmeta[37] = 250;
		PREDMET_KOORDINATA_X[37] = 83f; PREDMET_KOORDINATA_Y[37] = -79f;
		gdeSeNalaziPredmet[37] = 1;

		// 38 stick (85 X 61), mesto brodova
		imenaSvihPredmeta[38] = "Blank Note"; imenaSvihPredmeta[38] = "Стикер";
		brojPoenaPredmeta[38] = 150;
		PREDMET_KOORDINATA_X[38] = 21f; PREDMET_KOORDINATA_Y[38] = -0.5f;
		gdeSeNalaziPredmet[38] = 1;

		// 39 kiss (247 X 223), mesto brodova
		imenaSvihPredmeta[39] = "Kiss"; imenaSvihPredmeta[39] = "Поцелуй";
		brojPoenaPredmeta[39] = 250;
		PREDMET_KOORDINATA_X[39] = 91f; PREDMET_KOORDINATA_Y[39] = -228f;
		gdeSeNalaziPredmet[39] = 1;

		
		// SRCE----------------------------------------------------------------------------------------------------------------
		brojPoenaPredmetaSrce[0] = 250;
		// Hearts use indices 0 to 2 only. The heart loops below have a fixed bound of 3, so adding
		// a heart means changing those bounds too.
		SRCE_KOORDINATA_X[0] = 868.5f; SRCE_KOORDINATA_Y[0] = 44f;
		
		brojPoenaPredmetaSrce[1] = 150;
		SRCE_KOORDINATA_X[1] = -202f; SRCE_KOORDINATA_Y[1] = 124f;

		brojPoenaPredmetaSrce[2] = 150;
		SRCE_KOORDINATA_X[2] = -785.5f; SRCE_KOORDINATA_Y[2] = 269f;
		
		// SIDRO----------------------------------------------------------------------------------------------------------------
		// poeni koje donosi sidro
		brojPoenaPredmetaSidro[0] = 150;
		// Anchors also use indices 0 to 2, matching the bound of 3 in the anchor loops below.
		SIDRO_KOORDINATA_X[0] = -524f; SIDRO_KOORDINATA_Y[0] = 340.5f;
		
		brojPoenaPredmetaSidro[1] = 150;
		SIDRO_KOORDINATA_X[1] = 693f; SIDRO_KOORDINATA_Y[1] = 341f;
		
		brojPoenaPredmetaSidro[2] = 150;
		SIDRO_KOORDINATA_X[2] = -957f; SIDRO_KOORDINATA_Y[2] = -23f;
		
		// NOVO Sidra za Brodove
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;
		// The second and third anchor markers are stacked 28 units apart above the first: -531
		// becomes -503, then -475. All three share ALBUM_BROD_KOORDINATA_X, so changing Y[0] moves
		// the whole column.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+28f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+56f;
		
		// Port do skivene pozadine
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -786.5f; PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -32f;


		// SLIDINA POZADINA KOJA SE PRIKAZUJE - P_3 - Predstavljanje platno
		for (int i = 0; i < 30; i++) {
			// uvecan za osobinu Predstavljanje platno, P_3
			PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i]; PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i]; // skalirani uvecani X

			// The current position is overwritten with the base value, so any move made before
			// this method runs is discarded. The enlarged coordinate is simply twice the base; for
			// item 0 that gives (1576, 34).
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i]; aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}

		// This loop has the same body as the one above and covers items 30 to 39, the ones with
		// location flag 1.
		for (int i = 30; i < 40; i++) {
			// uvecan za osobinu Predstavljanje platno, P_3
			PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i]; PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i]; // skalirani uvecani X

			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i]; aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		
		// SRCE
		// SLIDINA POZADINA KOJA SE PRIKAZUJE - P_3
		for (int i = 0; i < 3; i++) {
			// uvecan za osobinu Predstavljanje platno, P_3
			SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i]; SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i]; // skalirani uvecani X

			// Hearts get the same treatment as items: the enlarged coordinate is twice the base
			// and the current position is reset. Heart 1, for example, becomes (-404, 248)
			// enlarged.
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i]; aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}

		// SIDRO
		// SLIDINA POZADINA KOJA SE PRIKAZUJE - P_3
		for (int i = 0; i < 3; i++) {
			// uvecan za osobinu Predstavljanje platno, P_3
			SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i]; SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i]; // skalirani uvecani X

			// The anchor current positions are reset here. Anchor 2 at (-957, -23) has the
			// enlarged coordinate (-1914, -46).
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i]; aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}


		// SLIDINA POZADINA KOJA SE PRIKAZUJE - P_3
		// Port do skivene pozadine
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X; PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y; // skalirani uvecani X
			// pocetne pozicije
			aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X; aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


		// Tekst predmeta
		// Prvi red POEN
		TEXT_PREDMETA_KOORDINATA_X[0] = -423f; TEXT_PREDMETA_KOORDINATA_Y[0] = -478f; // POEN
		TEXT_PREDMETA_KOORDINATA_X[1] = -423f; TEXT_PREDMETA_KOORDINATA_Y[1] = -530;  // NAZIV
		// Drugi red POEN
		TEXT_PREDMETA_KOORDINATA_X[2] = 0f; TEXT_PREDMETA_KOORDINATA_Y[2] = -478f; // POEN
		TEXT_PREDMETA_KOORDINATA_X[3] = 0f; TEXT_PREDMETA_KOORDINATA_Y[3] = -530;  // NAZIV
		// Treci red POEN
		TEXT_PREDMETA_KOORDINATA_X[4] = 423f; TEXT_PREDMETA_KOORDINATA_Y[4] = -478f; // POEN
		TEXT_PREDMETA_KOORDINATA_X[5] = 423f; TEXT_PREDMETA_KOORDINATA_Y[5] = -530;  // NAZIV


		// Tekst broja preostalih predmeta
		// Prvi red
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f; TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f; // POEN
		// All four remaining-count labels share Y = -424. Only their X values differ.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160f; TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f; // POEN
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y; TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f; // POEN
		// Slot 3 takes its X from BROD_KOORDINATA_X when this method runs, so that field needs its
		// value before this call.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X; TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f; // POEN

		// Obicni poeni
		for (int i = 0; i < 30; i++) {
			// For items 0 to 29, the score popup starts exactly on the item. Item 0's popup starts
			// at (788, 17), with enlarged (1576, 34) and current position the same as its start.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i]; POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];

			POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i]; POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i]; aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}

		for (int i = 30; i < 40; i++) {
			// Popups for items 30 to 39 are offset by the end position of the hidden background.
			// Item 30's popup, for example, lands at (226 + that X, 2 + that Y).
			// KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE and KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE must
			// hold their values before this loop.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE; POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

			// Because the factor here is 1, the enlarged popup coordinate equals the shifted
			// coordinate rather than double it.
			POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i]; POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i]; aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}

		// Poeni SRCE
		for (int i = 0; i < 3; i++) {
			// Heart popups start on their heart. Their enlarged coordinates double and their
			// current positions reset, in the same pattern as items 0 to 29.
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i]; POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];

			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i]; POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i]; aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}

		// Poeni SIDRO
		for (int i = 0; i < 3; i++) {
			// Anchor popups follow the same pattern, so anchor 0's popup starts at (-524, 340.5)
			// with enlarged (-1048, 681).
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i]; POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];

			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i]; POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i]; aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}

		
		// vreme animiranja poena zavisi od razdaljine do Score teksta
		for (int i = 0; i < 40; i++) {
			// razdaljina do Score - Score = x: -887, y: 491
			float razdaljinaX = POEN_KOORDINATA_X[i] - -887, razdaljinaY = POEN_KOORDINATA_Y[i] - 491;
			// This is the straight-line distance from the popup's start to the fixed point (-887,
			// 491). For items 30 to 39 it uses the shifted popup coordinate, not the item
			// coordinate.
			float razdaljina = Mathf.Sqrt(razdaljinaX * razdaljinaX + razdaljinaY * razdaljinaY);

			// The distance is divided by 1200 first, so a popup 1200 units away adds exactly 1
			// before the constant offset and scale are applied.
			vremeAnimiranjaPoena[i] = (razdaljina / 1200f);

			// The time is 0.15 × (6.5 + distance / 1200), so every popup gets at least 0.975 and
			// farther popups take longer. Item 0 at (788, 17): dx = 1675, dy = -474, distance ≈
			// 1740.8, distance / 1200 ≈ 1.4507, and the time is 0.15 × 7.9507 ≈ 1.193.
			vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
		}
		// SRCE
		for (int i = 0; i < 3; i++) {
			// razdaljina do Score - Score = x: -887, y: 491
			float razdaljinaX = POEN_SRCE_KOORDINATA_X[i] - -887, razdaljinaY = POEN_SRCE_KOORDINATA_Y[i] - 491;
			// Hearts use the same formula. Heart 0 at (868.5, 44): dx = 1755.5, dy = -447,
			// distance ≈ 1811.5, distance / 1200 ≈ 1.5096, and the time is 0.15 × 8.0096 ≈ 1.201.
			float razdaljina = Mathf.Sqrt(razdaljinaX * razdaljinaX + razdaljinaY * razdaljinaY);

			vremeAnimiranjaPoenaSrce[i] = (razdaljina / 1200f);

			vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
		}
		// SIDRO
		for (int i = 0; i < 3; i++) {
			// razdaljina do Score - Score = x: -887, y: 491
			float razdaljinaX = POEN_SIDRO_KOORDINATA_X[i] - -887, razdaljinaY = POEN_SIDRO_KOORDINATA_Y[i] - 491;
			// Anchors use the same formula. Anchor 0 at (-524, 340.5): dx = 363, dy = -150.5,
			// distance ≈ 393.0, distance / 1200 ≈ 0.3275, and the time is 0.15 × 6.8275 ≈ 1.024.
			float razdaljina = Mathf.Sqrt(razdaljinaX * razdaljinaX + razdaljinaY * razdaljinaY);

			vremeAnimiranjaPoenaSidro[i] = (razdaljina / 1200f);

			vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
		}

		// ANIMACIJE ZVEZDICA Poena
		// najvise 100 zvezdica po predmetu
		for (int i = 0; i < 40; i++) {
			// Each item owns a block of 100 star slots at index 100 × i + j. Item 39 fills slots
			// 3900 to 3999, so the star arrays need at least 4000 entries.
			for (int j = 0; j < 100; j++) {
				ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i]; ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i]; ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];

				// All stars of one item start at that item's popup position. This copies the
				// current popup positions set above, so this loop must run after the popup loops.
				aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i]; aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
			}
		}
		// SRCE
		for (int i = 0; i < 3; i++) {
			// Hearts get 200 star slots each, at index 200 × i + j. Heart 2 fills slots 400 to
			// 599, so these arrays need at least 600 entries.
			for (int j = 0; j < 200; j++) {
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i]; ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i]; ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

				aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i]; aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
			}
		}
		// SIDRO
		for (int i = 0; i < 3; i++) {
			// Anchors use the same 200-slot blocks as hearts. Every star starts at its anchor's
			// popup position, which the anchor popup loop sets earlier.
			for (int j = 0; j < 200; j++) {
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i]; ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i]; ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

				aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i]; aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];
			}
		}
	}

}
