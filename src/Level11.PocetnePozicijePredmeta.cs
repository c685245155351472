/*
 * Fills the per-level tables of the partial Level11 class for 40 findable items, three heart
 * pickups and three anchor pickups: names, point values, base screen positions and which
 * background each item sits on. From those base positions it derives doubled (zoomed) coordinates
 * and starting "current" positions for each object, including the port to the hidden background.
 * It also places the score popups and works out how long each popup takes to fly to the fixed
 * point (-887, 491). Finally it seeds the star particles for every popup at the popup's own
 * position. All the work is done by one method that only writes shared fields. Its order matters:
 * base positions must be set before any derived loop reads them, and popup positions before the
 * flight-time and star loops.
 */
using UnityEngine;
using UnityEngine.UI;  

public partial class Level11 : MonoBehaviour {
 
    /// <summary>
    /// Overwrites every slot it touches on each call, so calling it again resets positions, popups
    /// and stars to their starting values. It reads some fields it never sets, such as
    /// ALBUM_BROD_KOORDINATA_X and the hidden-background end positions. Those fields must already
    /// hold their values when this runs.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
		// Preuzimanje parametara pozicija i promenljivih predmeta

		imenaSvihPredmeta [0] = "Calligraphy Pen";
		// Each item takes one of three point values (100, 150 or 250), stored at the same index as
		// its name and coordinates.
		brojPoenaPredmeta [0] = 100;
		PREDMET_KOORDINATA_X [0] = 706f;
		PREDMET_KOORDINATA_Y [0] = 82f;
		// A value of 0 marks an item on the main background. Indices 0–29 all use 0, which matches
		// the loops below that split at 30.
		gdeSeNalaziPredmet[0] = 0;

		imenaSvihPredmeta [1] = "Microphone";
		brojPoenaPredmeta [1] = 250;
		PREDMET_KOORDINATA_X [1] = -382.5f;
		PREDMET_KOORDINATA_Y [1] = -198.5f;
		gdeSeNalaziPredmet[1] = 0;

		imenaSvihPredmeta [2] = "Clothes Button";
		brojPoenaPredmeta [2] = 250;
		PREDMET_KOORDINATA_X [2] = -564.5f;
		PREDMET_KOORDINATA_Y [2] = 209.5f;
		gdeSeNalaziPredmet[2] = 0;

		imenaSvihPredmeta [3] = "Horseshoe";
		brojPoenaPredmeta [3] = 150;
		PREDMET_KOORDINATA_X [3] = 129f;
		PREDMET_KOORDINATA_Y [3] = 338f;
		gdeSeNalaziPredmet[3] = 0;

		imenaSvihPredmeta [4] = "Chocolate Bar";
		brojPoenaPredmeta [4] = 250;
		PREDMET_KOORDINATA_X [4] = -607f;
		PREDMET_KOORDINATA_Y [4] = -58.5f;
		gdeSeNalaziPredmet[4] = 0;

		imenaSvihPredmeta [5] = "Playing Card";
		brojPoenaPredmeta [5] = 250;
		PREDMET_KOORDINATA_X [5] = -741f;
		PREDMET_KOORDINATA_Y [5] = 235f;
		gdeSeNalaziPredmet[5] = 0;

		imenaSvihPredmeta [6] = "Domino";
		brojPoenaPredmeta [6] = 250;
		PREDMET_KOORDINATA_X [6] = -388.5f;
		PREDMET_KOORDINATA_Y [6] = -60f;
		gdeSeNalaziPredmet[6] = 0;

		imenaSvihPredmeta [7] = "Starfish";
		brojPoenaPredmeta [7] = 100;
		PREDMET_KOORDINATA_X [7] = -47.5f;
		PREDMET_KOORDINATA_Y [7] = -61f;
		gdeSeNalaziPredmet[7] = 0;

		imenaSvihPredmeta [8] = "Clock";
		brojPoenaPredmeta [8] = 150;
		PREDMET_KOORDINATA_X [8] = -427f;
		PREDMET_KOORDINATA_Y [8] = 23f;
		gdeSeNalaziPredmet[8] = 0;

		imenaSvihPredmeta [9] = "Parachute";
		brojPoenaPredmeta [9] = 100;
		PREDMET_KOORDINATA_X [9] = -47f;
		PREDMET_KOORDINATA_Y [9] = 18.5f;
		gdeSeNalaziPredmet[9] = 0;

		imenaSvihPredmeta [10] = "Pan Flute";
		brojPoenaPredmeta [10] = 150;
		PREDMET_KOORDINATA_X [10] = 555.5f;
		PREDMET_KOORDINATA_Y [10] = -58.5f;
		gdeSeNalaziPredmet[10] = 0;

		imenaSvihPredmeta [11] = "Floppy Disc Device";
		brojPoenaPredmeta [11] = 150;
		PREDMET_KOORDINATA_X [11] = -328f;
		PREDMET_KOORDINATA_Y [11] = 268.5f;
		gdeSeNalaziPredmet[11] = 0;

		imenaSvihPredmeta [12] = "Safe";
		brojPoenaPredmeta [12] = 150;
		PREDMET_KOORDINATA_X [12] = -199.5f;
		PREDMET_KOORDINATA_Y [12] = -64.5f;
		gdeSeNalaziPredmet[12] = 0;

		imenaSvihPredmeta [13] = "Handcuffs";
		brojPoenaPredmeta [13] = 150;
		PREDMET_KOORDINATA_X [13] = -359f;
		PREDMET_KOORDINATA_Y [13] = 202f;
		gdeSeNalaziPredmet[13] = 0;

		imenaSvihPredmeta [14] = "Keyboard";
		brojPoenaPredmeta [14] = 150;
		PREDMET_KOORDINATA_X [14] = -151f;
		PREDMET_KOORDINATA_Y [14] = 134.5f;
		gdeSeNalaziPredmet[14] = 0;

		imenaSvihPredmeta [15] = "Checkmark";
		brojPoenaPredmeta [15] = 150;
		PREDMET_KOORDINATA_X [15] = -809.5f;
		PREDMET_KOORDINATA_Y [15] = 26.5f;
		gdeSeNalaziPredmet[15] = 0;

		imenaSvihPredmeta [16] = "Abacus";
		brojPoenaPredmeta [16] = 150;
		PREDMET_KOORDINATA_X [16] = 552f;
		PREDMET_KOORDINATA_Y [16] = -142.5f;
		gdeSeNalaziPredmet[16] = 0;

		imenaSvihPredmeta [17] = "Soccer Ball";
		brojPoenaPredmeta [17] = 100;
		PREDMET_KOORDINATA_X [17] = 498f;
		PREDMET_KOORDINATA_Y [17] = 203.5f;
		gdeSeNalaziPredmet[17] = 0;

		imenaSvihPredmeta [18] = "Calculator";
		brojPoenaPredmeta [18] = 250;
		PREDMET_KOORDINATA_X [18] = 582f;
        PREDMET_KOORDINATA_Y[18] = TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X;
        gdeSeNalaziPredmet[18] = 0;

		imenaSvihPredmeta [19] = "Axe";
		brojPoenaPredmeta [19] = 150;
		PREDMET_KOORDINATA_X [19] = -959f;
		PREDMET_KOORDINATA_Y [19] = -124.5f;
		gdeSeNalaziPredmet[19] = 0;

		imenaSvihPredmeta [20] = "Dart";
		brojPoenaPredmeta [20] = 150;
		PREDMET_KOORDINATA_X [20] = 924f;
		PREDMET_KOORDINATA_Y [20] = 410f;
		gdeSeNalaziPredmet[20] = 0;

		imenaSvihPredmeta [21] = "Dragonfly";
		brojPoenaPredmeta [21] = 150;
		PREDMET_KOORDINATA_X [21] = 883.5f;
		PREDMET_KOORDINATA_Y [21] = -313f;
		gdeSeNalaziPredmet[21] = 0;

		imenaSvihPredmeta [22] = "Clothes Hanger";
		brojPoenaPredmeta [22] = 150;
		PREDMET_KOORDINATA_X [22] = 453f;
		PREDMET_KOORDINATA_Y [22] = 368f;
		gdeSeNalaziPredmet[22] = 0;

		imenaSvihPredmeta [23] = "Telephone Handset";
		brojPoenaPredmeta [23] = 100;
		PREDMET_KOORDINATA_X [23] = -276f;
		PREDMET_KOORDINATA_Y [23] = 20f;
		gdeSeNalaziPredmet[23] = 0;

		imenaSvihPredmeta [24] = "Radio";
		brojPoenaPredmeta [24] = 150;
		PREDMET_KOORDINATA_X [24] = -181f;
		PREDMET_KOORDINATA_Y [24] = 334.5f;
		gdeSeNalaziPredmet[24] = 0;

		imenaSvihPredmeta [25] = "Halloween Mask";
		brojPoenaPredmeta [25] = 150;
		PREDMET_KOORDINATA_X [25] = 398f;
		PREDMET_KOORDINATA_Y [25] = 242f;
		gdeSeNalaziPredmet[25] = 0;

		imenaSvihPredmeta [26] = "Credit Card";
		brojPoenaPredmeta [26] = 150;
		PREDMET_KOORDINATA_X [26] = -27f;
		PREDMET_KOORDINATA_Y [26] = 304f;
		gdeSeNalaziPredmet[26] = 0;

		imenaSvihPredmeta [27] = "Pouch";
		brojPoenaPredmeta [27] = 150;
		PREDMET_KOORDINATA_X [27] = 499f;
		PREDMET_KOORDINATA_Y [27] = 300f;
		gdeSeNalaziPredmet[27] = 0;

		imenaSvihPredmeta [28] = "Paper Clip";
		brojPoenaPredmeta [28] = 150;
		PREDMET_KOORDINATA_X [28] = -187f;
		PREDMET_KOORDINATA_Y [28] = 201f;
		gdeSeNalaziPredmet[28] = 0;

		imenaSvihPredmeta [29] = "Fork";
		brojPoenaPredmeta [29] = 150;
		PREDMET_KOORDINATA_X [29] = 164.5f;
		PREDMET_KOORDINATA_Y [29] = -73f;
		gdeSeNalaziPredmet[29] = 0;

		// Skrivena pozadina

		imenaSvihPredmeta [30] = "Candle";
		brojPoenaPredmeta [30] = 150;
		PREDMET_KOORDINATA_X [30] = 496.5f;
		PREDMET_KOORDINATA_Y [30] = 27.5f;
		// Items 30–39 are marked 1, the hidden background. For these the popup position further
		// down is shifted by the hidden background's end position, and their zoomed popup position
		// is not doubled.
		gdeSeNalaziPredmet[30] = 1;

		imenaSvihPredmeta [31] = "Dolphins";
		brojPoenaPredmeta [31] = 150;
		PREDMET_KOORDINATA_X [31] = 141f;
		PREDMET_KOORDINATA_Y [31] = -56f;
		gdeSeNalaziPredmet[31] = 1;

		imenaSvihPredmeta [32] = "Comb";
		brojPoenaPredmeta [32] = 150;
		PREDMET_KOORDINATA_X [32] = -363.5f;
		PREDMET_KOORDINATA_Y [32] = 33f;
		gdeSeNalaziPredmet[32] = 1;

		imenaSvihPredmeta [33] = "Anvil";
		brojPoenaPredmeta [33] = 150;
		PREDMET_KOORDINATA_X [33] = 134f;
		PREDMET_KOORDINATA_Y [33] = -176f;
		gdeSeNalaziPredmet[33] = 1;

		imenaSvihPredmeta [34] = "Female Symbol";
		brojPoenaPredmeta [34] = 250;
		PREDMET_KOORDINATA_X [34] = 1f;
		PREDMET_KOORDINATA_Y [34] = -353f;
		gdeSeNalaziPredmet[34] = 1;

		imenaSvihPredmeta [35] = "Hot Air Balloon";
		brojPoenaPredmeta [35] = 100;
		PREDMET_KOORDINATA_X [35] = 373f;
		PREDMET_KOORDINATA_Y [35] = 296f;
		gdeSeNalaziPredmet[35] = 1;

		imenaSvihPredmeta [36] = "Dodo";
		brojPoenaPredmeta [36] = 150;
		PREDMET_KOORDINATA_X [36] = -145f;
		PREDMET_KOORDINATA_Y [36] = -93f;
		gdeSeNalaziPredmet[36] = 1;

		imenaSvihPredmeta [37] = "Daisies";
		brojPoenaPredmeta [37] = 150;
		PREDMET_KOORDINATA_X [37] = 393f;
		PREDMET_KOORDINATA_Y [37] = -10f;
		gdeSeNalaziPredmet[37] = 1;

		imenaSvihPredmeta [38] = "Hat";
		brojPoenaPredmeta [38] = 150;
		PREDMET_KOORDINATA_X [38] = -366f;
		PREDMET_KOORDINATA_Y [38] = -312f;
		gdeSeNalaziPredmet[38] = 1;

		imenaSvihPredmeta [39] = "Dog Bone";
		brojPoenaPredmeta [39] = 250;
		PREDMET_KOORDINATA_X [39] = -3.5f;
		PREDMET_KOORDINATA_Y [39] = 187.5f;
		gdeSeNalaziPredmet[39] = 1;



		// Prevodi predmeta na ruski
		imenaSvihPredmeta [0] = "Перо";
		// Together with the assignment just above, this block overwrites every name set earlier
		// for indices 0–39. The earlier names are therefore never what the arrays hold after the
		// call; only the point values, coordinates and locations from the first block stay in
		// effect.
		imenaSvihPredmeta [1] = "Микрофон";
		imenaSvihPredmeta [2] = "Пуговица";
		imenaSvihPredmeta [3] = "Подкова";
		imenaSvihPredmeta [4] = "Шоколад";
		imenaSvihPredmeta [5] = "Игральная карта";
		imenaSvihPredmeta [6] = "Домино";
		imenaSvihPredmeta [7] = "Морская звезда";
		imenaSvihPredmeta [8] = "Часы";
		imenaSvihPredmeta [9] = "Парашют";
		imenaSvihPredmeta [10] = "Флейта";
		imenaSvihPredmeta [11] = "Дисковод";
		imenaSvihPredmeta [12] = "Сейф";
		imenaSvihPredmeta [13] = "Наручники";
		imenaSvihPredmeta [14] = "Клавиатура";
		imenaSvihPredmeta [15] = "Галочка";
		imenaSvihPredmeta [16] = "Счеты";
		imenaSvihPredmeta [17] = "Футбольный мяч";
		imenaSvihPredmeta [18] = "Калькулятор";
		imenaSvihPredmeta [19] = "Топор";
		imenaSvihPredmeta [20] = "Дротик";
		imenaSvihPredmeta [21] = "Стрекоза";
		imenaSvihPredmeta [22] = "Вешалка";
		imenaSvihPredmeta [23] = "Телефонная трубка";
		imenaSvihPredmeta [24] = "Радио";
		imenaSvihPredmeta [25] = "Маска";
		imenaSvihPredmeta [26] = "Банковская карта";
		imenaSvihPredmeta [27] = "Кошелек";
		imenaSvihPredmeta [28] = "Скрепка";
		imenaSvihPredmeta [29] = "Вилка";
		imenaSvihPredmeta [30] = "Свеча";
		imenaSvihPredmeta [31] = "Дельфины";
		imenaSvihPredmeta [32] = "Гребень";
		imenaSvihPredmeta [33] = "Наковальня";
		imenaSvihPredmeta [34] = "Символ женщины";
		imenaSvihPredmeta [35] = "Воздушный шар";
		imenaSvihPredmeta [36] = "Птица Дронт";
		imenaSvihPredmeta [37] = "Ромашки";
		imenaSvihPredmeta [38] = "Шляпа";
		imenaSvihPredmeta [39] = "Кость";

		// BROJ POENA PREDMETA - Srce

		brojPoenaPredmetaSrce [0] = 250;
		// The three hearts have their own score and coordinate arrays, indexed 0–2, kept apart
		// from the 40 items.
		SRCE_KOORDINATA_X [0] = 473.5f;
		SRCE_KOORDINATA_Y [0] = -141.5f;

		brojPoenaPredmetaSrce [1] = 250;
		SRCE_KOORDINATA_X [1] = -806.5f;
		SRCE_KOORDINATA_Y [1] = -62f;

		brojPoenaPredmetaSrce [2] = 150;
		SRCE_KOORDINATA_X [2] = -44.5f;
		SRCE_KOORDINATA_Y [2] = 372f;

		// BROJ POENA PREDMETA - Sidro
		brojPoenaPredmetaSidro [0] = 100;
		// The three anchors follow the same layout as the hearts. Whole-number coordinates are
		// converted to float when stored.
		SIDRO_KOORDINATA_X [0] = -200;
		SIDRO_KOORDINATA_Y [0] = 20;

		brojPoenaPredmetaSidro [1] = 250;
		SIDRO_KOORDINATA_X [1] = -579.5f;
		SIDRO_KOORDINATA_Y [1] = WATCH_OUT_OK_KOORDINATA_Y;

		brojPoenaPredmetaSidro [2] = 100;
		SIDRO_KOORDINATA_X [2] = 474f;
		SIDRO_KOORDINATA_Y [2] = 16.8f;

		// Prikaz sidra za vratolomne brodove
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        // The three anchor indicators share one X and sit in a column 28 units apart. Worked out
        // from the first Y, they are at -531, -503 and -475.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;

		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		// Derived from slot 0, so changing the first Y moves all three indicators together.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;

		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28 + 28;

		// Koordinata porta do prosirene pozadine
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 535f;
		// Base position of the entry to the hidden background. It is doubled and copied below in
		// the same way as the item positions.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 132f;


		// Inicijalizacija uvecanih kordinata predmeta
        for (int i = 0; i < 30; i++)
        {
            // The zoomed position is exactly twice the base position. For item 3 at (129, 338)
            // this gives (258, 676). The current position starts at the unzoomed base.
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Same doubling as the loop above, but for the ten hidden-background items 30–39. The
        // index split matches the 0/1 location values set earlier.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        // Inicijalizacija uvecane koordinete srca
        for (int i = 0; i < 3; i++)
        {
            // Hearts get the same treatment: zoomed position = 2 × base, and the current position
            // starts at the base.
            SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        // Inicijalizacija uvecanih kordinata sidra
        for (int i = 0; i < 3; i++)
        {
            // Anchors are doubled and copied the same way. Anchor 0 at (-200, 20) gets a zoomed
            // position of (-400, 40).
            SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }
        // Postavljanje uvecane pozicije porta ka tajnoj pozadini
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        // Doubling the port's base (535, 132) gives a zoomed position of (1070, 264). Its current
        // position starts unzoomed, like every other object here.
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        // Parametri za prikaz imena predmeta
        TEXT_PREDMETA_KOORDINATA_X[0] = -423f;
        // Six name slots laid out as a 3 × 2 grid: columns at X -423, 0 and 423, rows at Y -478
        // and -530. Even indices are the upper row and odd indices the lower row.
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
    

        // Parametri za prikaz preostalog broja predmeta
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
        // Four remaining-count labels share Y -424. Only the first two X values are literal; the
        // other two are taken from other fields at call time.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;


        // Inicijalizacija koordinata poena, uvecanih koordinata poena, trenutnih koordinata poena
        for (int i = 0; i < 30; i++)
        {
            // Popups for main-background items start exactly on their item. Their zoomed position
            // is doubled like the item's, so the popup appears where the item was found in either
            // view.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // Hidden-background popups are placed at the item position plus the hidden background's
        // end offset. Unlike items 0–29, the zoomed position is multiplied by 1, so it is the same
        // as the unzoomed one.
        for (int i = 30; i < 40; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        // Inicijalizacija koordinata poena - Srce, uvecanih koordinata i trenutnih koordinata
        for (int i = 0; i < 3; i++)
        {
            // Heart popups start on their heart, with doubled zoomed positions and a current
            // position equal to the base.
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        // Inicijalizacija koordinata poena - Sidro, uvecanih koordinata i trenutnih koordinata
        for (int i = 0; i < 3; i++)
        {
            // Anchor popups are set up the same way, from the anchor positions.
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }

        // Inicijalizacija vremena animiranja poena

        // Da bi poen preleteo polovinu ekrana za 1.2 sekundi
        for (int i = 0; i < 40; i++)
        {
            // The popup's offset from the fixed target (-887, 491) is used to size its flight
            // time. Because this uses POEN_KOORDINATA, hidden-background items are measured from
            // their offset positions.
            float tempX = POEN_KOORDINATA_X[i] - (-887f);
            float tempY = POEN_KOORDINATA_Y[i] - (491f);
            float hipotenuza = Mathf.Sqrt(tempX * tempX + tempY * tempY);
            // Turns the straight-line distance into a time at 1200 units per second. This raw time
            // is then reshaped on the next line.
            vremeAnimiranjaPoena[i] = hipotenuza / 1200;
            // Final time = 0.15 × (6.5 + distance/1200). For item 0 at (706, 82): offset (1593,
            // -409), distance ≈ 1644.7, raw ≈ 1.371, final ≈ 0.15 × 7.871 ≈ 1.18 s. A popup
            // sitting on the target still gets 0.975 s.
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }

        // Da bi poen preleteo polovinu ekrana za 1.2 sekundi - Srce
        for (int i = 0; i < 3; i++)
        {
            // Hearts use the same target and formula as the items. Heart 0 at (473.5, -141.5) is
            // about 1500 units away, giving about 0.15 × (6.5 + 1.25) ≈ 1.16 s.
            float tempX = POEN_SRCE_KOORDINATA_X[i] - (-887f);
            float tempY = POEN_SRCE_KOORDINATA_Y[i] - (491f);
            float hipotenuza = Mathf.Sqrt(tempX * tempX + tempY * tempY);
            vremeAnimiranjaPoenaSrce[i] = hipotenuza / 1200;
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }

        // Da bi poen preleteo polovinu ekrana za 1.2 sekundi - Sidro
        for (int i = 0; i < 3; i++)
        {
            // Anchors use the same target and formula. Anchor 0 at (-200, 20) is about 784 units
            // away, giving about 0.15 × (6.5 + 0.653) ≈ 1.07 s.
            float tempX = POEN_SIDRO_KOORDINATA_X[i] - (-887f);
            float tempY = POEN_SIDRO_KOORDINATA_Y[i] - (491f);
            float hipotenuza = Mathf.Sqrt(tempX * tempX + tempY * tempY);
            vremeAnimiranjaPoenaSidro[i] = hipotenuza / 1200;
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }

        // Inicijalizacija zvezdica poena
        for (int i = 0; i < 40; i++)
            for (int j = 0; j < 100; j++)
            {
                // Each item owns a block of 100 stars at index 100·i + j. Item 3 uses 300–399, so
                // the arrays need at least 4000 slots. Every star starts on its popup's base,
                // zoomed and current positions.
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }

        // Inicijalizacija zvezdica poena - Srce
        for (int i = 0; i < 3; i++)
            for (int j = 0; j < 200; j++)
            {
                // Hearts get 200 stars each at index 200·i + j. Heart 2 uses 400–599, so the
                // arrays need at least 600 slots. The stars copy the heart popup's positions.
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
            }

        // Inicijalizacija zvezdica poena - Sidro
        for (int i = 0; i < 3; i++)
            for (int j = 0; j < 200; j++)
            {
                // Anchors use the same 200-per-anchor layout as the hearts, at indices 0–599,
                // starting on the anchor popup's positions.
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
                aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];
            }
    }
}
