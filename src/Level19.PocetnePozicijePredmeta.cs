/*
 * Fills the fixed layout and scoring tables of Level19: for each of 40 findable items it sets a
 * display name, a point value, a base screen position and a 0/1 flag, and it does the same for
 * three hearts, three anchors and one port object. From those base positions it builds every
 * dependent table in one pass. These are a doubled "uvecan" copy, a current-position copy, the
 * spot where each item's points appear, a per-point animation time, and blocks of star entries
 * that start on their point. The steps must run in the order written, because later loops read
 * arrays that earlier steps fill. ALBUM_BROD_KOORDINATA_X, KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE,
 * WATCH_OUT_PRVI_RED_KOORDINATA_Y and BROD_KOORDINATA_X are only read here, so they must hold
 * their values before the call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level19 : MonoBehaviour
{
	/// <summary>
	/// Every array is written by index with no bounds checks. The item arrays therefore need at
	/// least 40 entries, the heart and anchor arrays 3, the two label arrays 6 and 4, and the star
	/// arrays 4000 for items and 600 each for hearts and anchors. If an array is shorter, an
	/// IndexOutOfRangeException stops the method partway and leaves the tables half filled.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta()
	{
		//-----------------------------
		imenaSvihPredmeta[0] = "Horseshoe";
		// Point values in this table are only ever 100, 150 or 250.
		brojPoenaPredmeta[0] = 250;
		PREDMET_KOORDINATA_X[0] = -378.2f;
		PREDMET_KOORDINATA_Y[0] = -203.3f;
		// Items 0 to 29 get flag 0 and items 30 to 39 get flag 1. The flag-1 group is the one
		// whose point positions are later shifted by the hidden background's end position instead
		// of doubled.
		gdeSeNalaziPredmet[0] = 0;

		imenaSvihPredmeta[1] = "Theatre Mask";
		brojPoenaPredmeta[1] = 250;
		PREDMET_KOORDINATA_X[1] = -532.9f;
		PREDMET_KOORDINATA_Y[1] = -204.2f;
		gdeSeNalaziPredmet[1] = 0;

		imenaSvihPredmeta[2] = "Dagger";
		brojPoenaPredmeta[2] = 150;
		PREDMET_KOORDINATA_X[2] = -865.0f;
		PREDMET_KOORDINATA_Y[2] = -200.5f;
		gdeSeNalaziPredmet[2] = 0;

		imenaSvihPredmeta[3] = "Grape";
		brojPoenaPredmeta[3] = 250;
		PREDMET_KOORDINATA_X[3] = -404.5f;
		PREDMET_KOORDINATA_Y[3] = +74.5f;
		gdeSeNalaziPredmet[3] = 0;

		imenaSvihPredmeta[4] = "Artichoke";
		brojPoenaPredmeta[4] = 150;
		PREDMET_KOORDINATA_X[4] = +341.0f;
		PREDMET_KOORDINATA_Y[4] = +187.5f;
		gdeSeNalaziPredmet[4] = 0;

		imenaSvihPredmeta[5] = "Clothes Button";
		brojPoenaPredmeta[5] = 150;
		PREDMET_KOORDINATA_X[5] = -648.0f;
		PREDMET_KOORDINATA_Y[5] = +73.0f;
		gdeSeNalaziPredmet[5] = 0;

		imenaSvihPredmeta[6] = "Fire Extinguisher";
		brojPoenaPredmeta[6] = 150;
		PREDMET_KOORDINATA_X[6] = -779.0f;
		PREDMET_KOORDINATA_Y[6] = -226.0f;
		gdeSeNalaziPredmet[6] = 0;

		imenaSvihPredmeta[7] = "Calculator";
		brojPoenaPredmeta[7] = 150;
		PREDMET_KOORDINATA_X[7] = -755.0f;
		PREDMET_KOORDINATA_Y[7] = -63.3f;
		gdeSeNalaziPredmet[7] = 0;

		imenaSvihPredmeta[8] = "Domino";
		brojPoenaPredmeta[8] = 150;
		PREDMET_KOORDINATA_X[8] = -832.0f;
		PREDMET_KOORDINATA_Y[8] = -63.2f;
		gdeSeNalaziPredmet[8] = 0;

		imenaSvihPredmeta[9] = "Clock";
		brojPoenaPredmeta[9] = 150;
		PREDMET_KOORDINATA_X[9] = -740.5f;
		PREDMET_KOORDINATA_Y[9] = +293.5f;
		gdeSeNalaziPredmet[9] = 0;

		imenaSvihPredmeta[10] = "Checkmark";
		brojPoenaPredmeta[10] = 150;
		PREDMET_KOORDINATA_X[10] = -656.0f;
		PREDMET_KOORDINATA_Y[10] = +291.0f;
		gdeSeNalaziPredmet[10] = 0;

		imenaSvihPredmeta[11] = "Binoculars";
		brojPoenaPredmeta[11] = 150;
		PREDMET_KOORDINATA_X[11] = -961.0f;
		PREDMET_KOORDINATA_Y[11] = -70.0f;
		gdeSeNalaziPredmet[11] = 0;

		imenaSvihPredmeta[12] = "Baseball Ball";
		brojPoenaPredmeta[12] = 250;
		PREDMET_KOORDINATA_X[12] = +828.0f;
		PREDMET_KOORDINATA_Y[12] = -277.7f;
		gdeSeNalaziPredmet[12] = 0;

		imenaSvihPredmeta[13] = "Chocolate Bar";
		brojPoenaPredmeta[13] = 150;
		PREDMET_KOORDINATA_X[13] = -661.0f;
		PREDMET_KOORDINATA_Y[13] = -67.7f;
		gdeSeNalaziPredmet[13] = 0;

		imenaSvihPredmeta[14] = "Envelope";
		brojPoenaPredmeta[14] = 150;
		PREDMET_KOORDINATA_X[14] = -867.0f;
		PREDMET_KOORDINATA_Y[14] = +184.5f;
		gdeSeNalaziPredmet[14] = 0;

		imenaSvihPredmeta[15] = "Daisies";
		brojPoenaPredmeta[15] = 150;
		PREDMET_KOORDINATA_X[15] = +417.0f;
		PREDMET_KOORDINATA_Y[15] = -243.5f;
		gdeSeNalaziPredmet[15] = 0;

		imenaSvihPredmeta[16] = "Blank Note";
		brojPoenaPredmeta[16] = 150;
		PREDMET_KOORDINATA_X[16] = -107.0f;
		PREDMET_KOORDINATA_Y[16] = -261.0f;
		gdeSeNalaziPredmet[16] = 0;

		imenaSvihPredmeta[17] = "Keyboard";
		brojPoenaPredmeta[17] = 150;
		PREDMET_KOORDINATA_X[17] = -546.0f;
		PREDMET_KOORDINATA_Y[17] = -319.5f;
		gdeSeNalaziPredmet[17] = 0;

		imenaSvihPredmeta[18] = "Comb";
		brojPoenaPredmeta[18] = 150;
		PREDMET_KOORDINATA_X[18] = -372.0f;
		PREDMET_KOORDINATA_Y[18] = -95.5f;
		gdeSeNalaziPredmet[18] = 0;

		imenaSvihPredmeta[19] = "Lettuce";
		brojPoenaPredmeta[19] = 150;
		PREDMET_KOORDINATA_X[19] = +782.0f;
		PREDMET_KOORDINATA_Y[19] = +13.0f;
		gdeSeNalaziPredmet[19] = 0;

		imenaSvihPredmeta[20] = "Pan Flute";
		brojPoenaPredmeta[20] = 150;
		PREDMET_KOORDINATA_X[20] = -1.5f;
		PREDMET_KOORDINATA_Y[20] = -174.5f;
		gdeSeNalaziPredmet[20] = 0;

		imenaSvihPredmeta[21] = "Mushroom";
		brojPoenaPredmeta[21] = 250;
		PREDMET_KOORDINATA_X[21] = +683.0f;
		PREDMET_KOORDINATA_Y[21] = -241.5f;
		gdeSeNalaziPredmet[21] = 0;

		imenaSvihPredmeta[22] = "Boomerang";
		brojPoenaPredmeta[22] = 150;
		PREDMET_KOORDINATA_X[22] = -703.0f;
		PREDMET_KOORDINATA_Y[22] = +373.0f;
		gdeSeNalaziPredmet[22] = 0;

		imenaSvihPredmeta[23] = "Handprint"; //Handprint
		brojPoenaPredmeta[23] = 100;
		PREDMET_KOORDINATA_X[23] = 273.0f;
		PREDMET_KOORDINATA_Y[23] = -252.0f;
		gdeSeNalaziPredmet[23] = 0;

		imenaSvihPredmeta[24] = "Kiss"; //Kiss
		brojPoenaPredmeta[24] = 100;
		PREDMET_KOORDINATA_X[24] = 148f;
		PREDMET_KOORDINATA_Y[24] = -260f;
		gdeSeNalaziPredmet[24] = 0;

		imenaSvihPredmeta[25] = "Playing Card";
		brojPoenaPredmeta[25] = 150;
		PREDMET_KOORDINATA_X[25] = -44.0f;
		PREDMET_KOORDINATA_Y[25] = +327.0f;
		gdeSeNalaziPredmet[25] = 0;

		imenaSvihPredmeta[26] = "Backpack";
		brojPoenaPredmeta[26] = 100;
		PREDMET_KOORDINATA_X[26] = +221.0f;
		PREDMET_KOORDINATA_Y[26] = -288.0f;
		gdeSeNalaziPredmet[26] = 0;

		imenaSvihPredmeta[27] = "Airplane";
		brojPoenaPredmeta[27] = 100;
		PREDMET_KOORDINATA_X[27] = -361.0f;
		PREDMET_KOORDINATA_Y[27] = +525.0f;
		gdeSeNalaziPredmet[27] = 0;

		imenaSvihPredmeta[28] = "Floppy Disc Device";
		brojPoenaPredmeta[28] = 150;
		PREDMET_KOORDINATA_X[28] = -951.5f;
		PREDMET_KOORDINATA_Y[28] = -102.5f;
		gdeSeNalaziPredmet[28] = 0;

		imenaSvihPredmeta[29] = "Paper Clip";
		brojPoenaPredmeta[29] = 150;
		PREDMET_KOORDINATA_X[29] = +176.0f;
		PREDMET_KOORDINATA_Y[29] = -84.5f;
		gdeSeNalaziPredmet[29] = 0;

		imenaSvihPredmeta[30] = "Broom";
		brojPoenaPredmeta[30] = 250;
		PREDMET_KOORDINATA_X[30] = -460f;
		PREDMET_KOORDINATA_Y[30] = -81f;
		// This is the first flag-1 entry. Entries 30 to 39 must stay contiguous, because the later
		// loops select this group by the index range 30..39 and never read the flag.
		gdeSeNalaziPredmet[30] = 1;

		imenaSvihPredmeta[31] = "Panda";
		brojPoenaPredmeta[31] = 150;
		PREDMET_KOORDINATA_X[31] = +174f;
		PREDMET_KOORDINATA_Y[31] = -160.8f;
		gdeSeNalaziPredmet[31] = 1;

		imenaSvihPredmeta[32] = "Crown";
		brojPoenaPredmeta[32] = 250;
		PREDMET_KOORDINATA_X[32] = -312f;
		PREDMET_KOORDINATA_Y[32] = -45f;
		gdeSeNalaziPredmet[32] = 1;

		imenaSvihPredmeta[33] = "Recycle Symbol";
		brojPoenaPredmeta[33] = 150;
		PREDMET_KOORDINATA_X[33] = -397f;
		PREDMET_KOORDINATA_Y[33] = +310.5f;
		gdeSeNalaziPredmet[33] = 1;

		imenaSvihPredmeta[34] = "Dollar Symbol";
		brojPoenaPredmeta[34] = 150;
		PREDMET_KOORDINATA_X[34] = -40f;
		PREDMET_KOORDINATA_Y[34] = +237f;
		gdeSeNalaziPredmet[34] = 1;

		imenaSvihPredmeta[35] = "Fleur-de-lis"; //Fleur-de-lis
		brojPoenaPredmeta[35] = 250;
		PREDMET_KOORDINATA_X[35] = -177f;
		PREDMET_KOORDINATA_Y[35] = +261f;
		gdeSeNalaziPredmet[35] = 1;

		imenaSvihPredmeta[36] = "Spade";
		brojPoenaPredmeta[36] = 150;
		PREDMET_KOORDINATA_X[36] = +388.5f;
		PREDMET_KOORDINATA_Y[36] = +176.5f;
		gdeSeNalaziPredmet[36] = 1;

		imenaSvihPredmeta[37] = "Abacus";
		brojPoenaPredmeta[37] = 250;
		PREDMET_KOORDINATA_X[37] = +29f;
		PREDMET_KOORDINATA_Y[37] = -188.5f;
		gdeSeNalaziPredmet[37] = 1;

		imenaSvihPredmeta[38] = "Male Symbol";
		brojPoenaPredmeta[38] = 150;
		PREDMET_KOORDINATA_X[38] = +80f;
		PREDMET_KOORDINATA_Y[38] = +218f;
		gdeSeNalaziPredmet[38] = 1;

		imenaSvihPredmeta[39] = "Hot Air Balloon";
		brojPoenaPredmeta[39] = 100;
		PREDMET_KOORDINATA_X[39] = +384f;
		PREDMET_KOORDINATA_Y[39] = +306f;
		gdeSeNalaziPredmet[39] = 1;




		// These assignments replace the English names set above, so after the call
		// imenaSvihPredmeta holds only the Russian names. Point values, coordinates and flags from
		// the first block are untouched. Each index here must match the same item in the first
		// block.
		imenaSvihPredmeta[0] = "Подкова";//Horseshoe (Рус)
		imenaSvihPredmeta[1] = "Маска";//Theatre Mask (Рус)
		imenaSvihPredmeta[2] = "Кинжал";//Dagger (Рус)
		imenaSvihPredmeta[3] = "Виноград";//Grape (Рус)
		imenaSvihPredmeta[4] = "Артишок";//Artichoke (Рус)
		imenaSvihPredmeta[5] = "Пуговица";//Clothes Button (Рус)
		imenaSvihPredmeta[6] = "Огнетушитель";//Fire Extinguisher (Рус)
		imenaSvihPredmeta[7] = "Калькулятор";//Calculator (Рус)
		imenaSvihPredmeta[8] = "Домино";//Domino (Рус)
		imenaSvihPredmeta[9] = "Часы";//Clock (Рус)
		imenaSvihPredmeta[10] = "Галочка";//Checkmark (Рус)
		imenaSvihPredmeta[11] = "Бинокль";//Binoculars (Рус)
		imenaSvihPredmeta[12] = "Бейсбольный мяч";//Baseball Ball (Рус)
		imenaSvihPredmeta[13] = "Шоколад";//Chocolate Bar (Рус)
		imenaSvihPredmeta[14] = "Конверт";//Envelope (Рус)
		imenaSvihPredmeta[15] = "Ромашки";//Daisies (Рус)
		imenaSvihPredmeta[16] = "Стикер";//Blank Note (Рус)
		imenaSvihPredmeta[17] = "Клавиатура";//Keyboard (Рус)
		imenaSvihPredmeta[18] = "Расческа";//Comb (Рус)
		imenaSvihPredmeta[19] = "Салат";//Lettuce (Рус)
		imenaSvihPredmeta[20] = "Флейта";//Pan Flute (Рус)
		imenaSvihPredmeta[21] = "Гриб";//Mushroom (Рус)
		imenaSvihPredmeta[22] = "Бумеранг";//Boomerang (Рус)
		imenaSvihPredmeta[23] = "Отпечаток";//Handprint (Рус)
		imenaSvihPredmeta[24] = "Поцелуй";//Kiss (Рус)
		imenaSvihPredmeta[25] = "Игральная карта";//Playing Card (Рус)
		imenaSvihPredmeta[26] = "Рюкзак";//Backpack (Рус)
		imenaSvihPredmeta[27] = "Самолет";//Airplane (Рус)
		imenaSvihPredmeta[28] = "Дисковод";//Floppy Disc Device (Рус)
		imenaSvihPredmeta[29] = "Скрепка";//Paper Clip (Рус)
		imenaSvihPredmeta[30] = "Метла";//Broom (Рус)
		imenaSvihPredmeta[31] = "Панда";//Panda (Рус)
		imenaSvihPredmeta[32] = "Корона";//Crown (Рус)
		imenaSvihPredmeta[33] = "Знак переработки";//Recycle Symbol (Рус)
		imenaSvihPredmeta[34] = "Доллар";//Dollar Symbol (Рус)
		imenaSvihPredmeta[35] = "Геральдическая лилия";//Fleur-de-lis (Рус)
		imenaSvihPredmeta[36] = "Пики";//Spade (Рус)
		imenaSvihPredmeta[37] = "Счеты";//Abacus (Рус)
		imenaSvihPredmeta[38] = "Символ мужчины";//Male Symbol (Рус)
		imenaSvihPredmeta[39] = "Воздушный шар";//Hot Air Balloon (Рус)
	//-----------------------------
		brojPoenaPredmetaSrce [0] = 150;
		// Each heart has its point value and base position in parallel arrays with the same index.
		// The loops further down derive the heart's enlarged, current, point and star positions
		// from these.
		SRCE_KOORDINATA_X[0] = -16.0f;
		SRCE_KOORDINATA_Y[0] = -267.0f;

		brojPoenaPredmetaSrce [1] = 150;
		SRCE_KOORDINATA_X[1] = -893.0f;
		SRCE_KOORDINATA_Y[1] = +375.5f;

		brojPoenaPredmetaSrce[2] = 150;
		SRCE_KOORDINATA_X[2] = +324.0f;
		SRCE_KOORDINATA_Y[2] = -153.0f;
		
		//--------
		brojPoenaPredmetaSidro [0] = 150;
		// Anchors follow the same pattern as hearts, except that anchor 2 is worth 100 instead of
		// 150.
		SIDRO_KOORDINATA_X[0] = -266.5f;
		SIDRO_KOORDINATA_Y[0] = +331.5f;

		brojPoenaPredmetaSidro[1] = 150;
		SIDRO_KOORDINATA_X[1] = -655.0f;
		SIDRO_KOORDINATA_Y[1] = -224.5f;

		brojPoenaPredmetaSidro[2] = 100;
		SIDRO_KOORDINATA_X[2] = +352.0f;
		SIDRO_KOORDINATA_Y[2] = -55.0f;
		
		// The three anchor display slots share the X value read from ALBUM_BROD_KOORDINATA_X and
		// are stacked vertically.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531.0f;

		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		// Slots 1 and 2 are offsets from slot 0, so changing slot 0's Y moves all three together.
		// As written they sit at Y -531, -503 and -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+28.0f;

		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+56.0f;
	//-----------------------------
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = +522.0f;
		// The port object has a single base position, kept in scalar fields rather than arrays.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -150.5f;
	//-----------------------------
		for(int i=0; i<30; i++)
		{
			// The enlarged position is the base position scaled by 2 about the origin. For
			// example, item 0 at (-378.2, -203.3) becomes (-756.4, -406.6). The current position
			// starts equal to the base position.
			PREDMET_UVECAN_KOORDINATA_X[i] = +2.0f*PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = +2.0f*PREDMET_KOORDINATA_Y[i];

			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}

		for(int i=30; i<40; i++)
		{
			// Items 30 to 39 get the same derivation. Their own positions are not offset; only
			// their point positions are, further down.
			PREDMET_UVECAN_KOORDINATA_X[i] = +2.0f*PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = +2.0f*PREDMET_KOORDINATA_Y[i];

			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
	//-----------------------------
		for(int i=0; i<3; i++)
		{
			// Hearts use the same rule, so heart 0 at (-16, -267) gets the enlarged position (-32,
			// -534).
			SRCE_UVECAN_KOORDINATA_X[i] = +2.0f*SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = +2.0f*SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}
	//-----------------------------
		for(int i=0; i<3; i++)
		{
			// Anchors use the same rule, so anchor 2 at (352, -55) gets the enlarged position
			// (704, -110).
			SIDRO_UVECAN_KOORDINATA_X[i] = +2.0f*SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = +2.0f*SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}
	//-----------------------------
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = +2.0f*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = +2.0f*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	//-----------------------------
		TEXT_PREDMETA_KOORDINATA_X[0] = -423.0f;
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
	//-----------------------------
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730.0f;
		// All four counter positions share Y -424. The first two have fixed X values, and the last
		// two take their X from other fields, which must already be set.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424.0f;

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160.0f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424.0f;

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424.0f;

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424.0f;
	//------------	
	//POENI
		for(int i=0; i<30; i++)
		{
			// Points for items 0 to 29 start on their item's base position and use the same
			// doubling rule for the enlarged layout.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];

			POEN_UVECAN_KOORDINATA_X[i] = +2.0f*POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = +2.0f*POEN_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
	//Na slici ukras
		for(int i=30; i<40; i++)
		{
			// Points for items 30 to 39 are shifted by KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE, so
			// they do not coincide with the item's own base position.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i]+KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i]+KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

			// The factor 1.00 makes the enlarged position equal to the shifted position, so the
			// normal and enlarged tables hold the same values for these ten points.
			POEN_UVECAN_KOORDINATA_X[i] = +1.00f*POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = +1.00f*POEN_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
	//-----------------------------	
		for(int i=0; i<3; i++)
		{
			// Heart points start on their heart's base position, and their enlarged values are
			// doubled from that position.
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];

			POEN_SRCE_UVECAN_KOORDINATA_X[i] = +2.0f*POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = +2.0f*POEN_SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}
	//-----------------------------	
		for(int i=0; i<3; i++)
		{
			// Anchor points start on their anchor's base position, and their enlarged values are
			// doubled from that position.
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];

			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = +2.0f*POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = +2.0f*POEN_SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}
	//------------
		for(int i=0; i<40; i++)
		{
			// This takes the straight-line distance from each point's normal-layout start position
			// to the fixed point (-887, 491). Points 30 to 39 are measured from their shifted
			// positions.
			float razlikaX = POEN_KOORDINATA_X[i]-(-887.0f);
			float razlikaY = POEN_KOORDINATA_Y[i]-(+491.0f);

			float razlika = Mathf.Sqrt(razlikaX*razlikaX + razlikaY*razlikaY);

			// Time grows linearly with distance as 0.15 * (6.5 + distance / 1200). A point at zero
			// distance takes 0.975, and each further 1200 units adds 0.15. For example, item 0
			// lies about 860.8 away, which gives 0.15 * (6.5 + 0.717) ≈ 1.083.
			vremeAnimiranjaPoena[i] = razlika/1200.0f;
			vremeAnimiranjaPoena[i] = 0.15f*(+6.5f+vremeAnimiranjaPoena[i]);
		}
	//-----------------------------
		for(int i=0; i<3; i++)
		{
			// Hearts use the same formula. Heart 0 at (-16, -267) lies about 1154.6 away, which
			// gives roughly 0.15 * (6.5 + 0.962) ≈ 1.119.
			float razlikaX = POEN_SRCE_KOORDINATA_X[i]-(-887.0f);
			float razlikaY = POEN_SRCE_KOORDINATA_Y[i]-(+491.0f);

			float razlika = Mathf.Sqrt(razlikaX*razlikaX + razlikaY*razlikaY);

			vremeAnimiranjaPoenaSrce[i] = razlika/1200.0f;
			vremeAnimiranjaPoenaSrce[i] = 0.15f*(+6.5f+vremeAnimiranjaPoenaSrce[i]);
		}
	//-----------------------------
		for(int i=0; i<3; i++)
		{
			// Anchors use the same formula, measured from their point start positions.
			float razlikaX = POEN_SIDRO_KOORDINATA_X[i]-(-887.0f);
			float razlikaY = POEN_SIDRO_KOORDINATA_Y[i]-(+491.0f);

			float razlika = Mathf.Sqrt(razlikaX*razlikaX + razlikaY*razlikaY);

			vremeAnimiranjaPoenaSidro[i] = razlika/1200.0f;
			vremeAnimiranjaPoenaSidro[i] = 0.15f*(+6.5f+vremeAnimiranjaPoenaSidro[i]);
		}
	//-----------------------------	
		for(int i=0; i<40; i++)
		{
			// Each item owns a block of 100 star entries at indices 100*i to 100*i+99; for
			// example, item 3 uses 300..399. Every star in a block starts on its point's normal,
			// enlarged and current positions, so this loop must run after the point loops above.
			for(int j=0; j<100; j++)
			{
				ZVEZDICA_POEN_KOORDINATA_X[100*i+j] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100*i+j] = POEN_KOORDINATA_Y[i];

				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100*i+j] = POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100*i+j] = POEN_UVECAN_KOORDINATA_Y[i];

				aktuelnaPozicijaXZvezdicaPoen[100*i+j] = aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100*i+j] = aktuelnaPozicijaYPoen[i];
			}
		}
	//--------------
		for(int i=0; i<3; i++)
		{
			// Hearts use blocks of 200 at 200*i, so heart 2 fills indices 400..599 and the arrays
			// need 600 entries.
			for(int j=0; j<200;j++)
			{
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200*i+j] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200*i+j] = POEN_SRCE_KOORDINATA_Y[i];

				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200*i+j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200*i+j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

				aktuelnaPozicijaXZvezdicaPoenSrce[200*i+j] = aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200*i+j] = aktuelnaPozicijaYPoenSrce[i];
			}
		}
	//-------------------------------	
		for(int i=0; i<3; i++)
		{
			// Anchors use the same 200-per-block layout in their own star arrays and copy from the
			// anchor point tables filled earlier.
			for(int j=0; j<200;j++)
			{
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200*i+j] = POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200*i+j] = POEN_SIDRO_KOORDINATA_Y[i];

				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200*i+j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200*i+j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

				aktuelnaPozicijaXZvezdicaPoenSidro[200*i+j] = aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200*i+j] = aktuelnaPozicijaYPoenSidro[i];
			}
		}
	}
}
