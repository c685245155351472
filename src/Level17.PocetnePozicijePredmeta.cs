/*
 * Fills Level17's parallel arrays with the level's starting layout: for 40 entries a name, a point
 * value, a base position and a 0/1 flag, plus three SRCE and three SIDRO entries and several label
 * and marker positions. Each base position then feeds derived arrays: a doubled UVECAN copy, a
 * starting aktuelnaPozicija value, a POEN position with an animation time taken from its distance
 * to (-887, 491), and blocks of star slots that start at that POEN position. Derived values are
 * computed once, from the assignments above them, so a changed base value only takes effect when
 * the method runs again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour  
{
	//==================================================================================
	public void PreuzmiPocetnePozicijePredmeta ()
	{
		//===============================================================
		imenaSvihPredmeta[0] = "Matchstick";			brojPoenaPredmeta[0] = 150;
		
		// Entry 0's base position. Loops further down copy it into aktuelnaPozicija, double it
		// into the UVECAN arrays and reuse it as the POEN position, so this one pair fixes all of
		// those values.
		PREDMET_KOORDINATA_X[0] = -105f;				PREDMET_KOORDINATA_Y[0] = -65.5f;

		// The flag is 0 for entries 0–29 and 1 for entries 30–39. The same index split decides
		// below whether the POEN position is the base position as it stands or is shifted by the
		// KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE offsets.
		gdeSeNalaziPredmet[0] = 0;
		//***************************************************
		imenaSvihPredmeta[1] = "Bullet";				brojPoenaPredmeta[1] = 150;
		
		PREDMET_KOORDINATA_X[1] = -464.5f;				PREDMET_KOORDINATA_Y[1] = -195f;

		gdeSeNalaziPredmet[1] = 0;
		//***************************************************
		imenaSvihPredmeta[2] = "Pineapple";				brojPoenaPredmeta[2] = 250;
		
		// Point values across the 40 entries take only the values 100, 150 and 250. Each value
		// sits in brojPoenaPredmeta at the same index as its name and coordinates.
		PREDMET_KOORDINATA_X[2] = 6.5f;					PREDMET_KOORDINATA_Y[2] = -253f;

		gdeSeNalaziPredmet[2] = 0;
		//***************************************************
		imenaSvihPredmeta[3] = "Bowling Pin";			brojPoenaPredmeta[3] = 150;
		
		PREDMET_KOORDINATA_X[3] = 189f;					PREDMET_KOORDINATA_Y[3] = -191.5f;

		gdeSeNalaziPredmet[3] = 0;
		//***************************************************
		imenaSvihPredmeta[4] = "Shield";				brojPoenaPredmeta[4] = 150;
		
		PREDMET_KOORDINATA_X[4] = -286.5f;				PREDMET_KOORDINATA_Y[4] = -216f;

		gdeSeNalaziPredmet[4] = 0;
		//***************************************************
		imenaSvihPredmeta[5] = "Chess Figure";			brojPoenaPredmeta[5] = 150;
		
		PREDMET_KOORDINATA_X[5] = 559f;					PREDMET_KOORDINATA_Y[5] = -224f;

		gdeSeNalaziPredmet[5] = 0;
		//***************************************************
		imenaSvihPredmeta[6] = "Globe";					brojPoenaPredmeta[6] = 100;
		
		PREDMET_KOORDINATA_X[6] = -177f;				PREDMET_KOORDINATA_Y[6] = -296f;

		gdeSeNalaziPredmet[6] = 0;
		//***************************************************
		imenaSvihPredmeta[7] = "Life Buoy Ring";		brojPoenaPredmeta[7] = 150;
		
		PREDMET_KOORDINATA_X[7] = 734.5f;				PREDMET_KOORDINATA_Y[7] = 296f;

		gdeSeNalaziPredmet[7] = 0;
		//***************************************************
		imenaSvihPredmeta[8] = "Dartboard";			brojPoenaPredmeta[8] = 150;
		
		PREDMET_KOORDINATA_X[8] = -455f;				PREDMET_KOORDINATA_Y[8] = 270f;

		gdeSeNalaziPredmet[8] = 0;
		//***************************************************
		imenaSvihPredmeta[9] = "Electric Fan";			brojPoenaPredmeta[9] = 250;
		
		PREDMET_KOORDINATA_X[9] = 366.5f;				PREDMET_KOORDINATA_Y[9] = 275f;

		gdeSeNalaziPredmet[9] = 0;
		//***************************************************
		imenaSvihPredmeta[10] = "Soccer Ball";			brojPoenaPredmeta[10] = 150;
		
		PREDMET_KOORDINATA_X[10] = 478f;				PREDMET_KOORDINATA_Y[10] = 271.5f;

		gdeSeNalaziPredmet[10] = 0;
		//***************************************************
		imenaSvihPredmeta[11] = "Domino";				brojPoenaPredmeta[11] = 150;
		
		PREDMET_KOORDINATA_X[11] = 353f;				PREDMET_KOORDINATA_Y[11] = -243f;

		gdeSeNalaziPredmet[11] = 0;
		//***************************************************
		imenaSvihPredmeta[12] = "Apple";				brojPoenaPredmeta[12] = 250;
		
		PREDMET_KOORDINATA_X[12] = 133f;				PREDMET_KOORDINATA_Y[12] = 21.5f;

		gdeSeNalaziPredmet[12] = 0;
		//***************************************************
		imenaSvihPredmeta[13] = "Compass";				brojPoenaPredmeta[13] = 250;
		
		PREDMET_KOORDINATA_X[13] = 588f;				PREDMET_KOORDINATA_Y[13] = 274f;

		gdeSeNalaziPredmet[13] = 0;
		//***************************************************
		imenaSvihPredmeta[14] = "Tennis Ball";			brojPoenaPredmeta[14] = 150;
		
		PREDMET_KOORDINATA_X[14] = -344.5f;				PREDMET_KOORDINATA_Y[14] = 271.5f;

		gdeSeNalaziPredmet[14] = 0;
		//***************************************************
		imenaSvihPredmeta[15] = "Billiard Ball";		brojPoenaPredmeta[15] = 150;
		
		PREDMET_KOORDINATA_X[15] = 862f;				PREDMET_KOORDINATA_Y[15] = 274.5f;

		gdeSeNalaziPredmet[15] = 0;
		//***************************************************
		imenaSvihPredmeta[16] = "Baseball Ball";		brojPoenaPredmeta[16] = 150;
		
		PREDMET_KOORDINATA_X[16] = -568f;				PREDMET_KOORDINATA_Y[16] = 272f;

		gdeSeNalaziPredmet[16] = 0;
		//***************************************************
		imenaSvihPredmeta[17] = "Knife";				brojPoenaPredmeta[17] = 150;
		
		PREDMET_KOORDINATA_X[17] = -827f;				PREDMET_KOORDINATA_Y[17] = 253f;

		gdeSeNalaziPredmet[17] = 0;
		//***************************************************
		imenaSvihPredmeta[18] = "Ballpoint Pen";		brojPoenaPredmeta[18] = 250;
		
		PREDMET_KOORDINATA_X[18] = 641.5f;				PREDMET_KOORDINATA_Y[18] = 182.5f;

		gdeSeNalaziPredmet[18] = 0;
		//***************************************************
		imenaSvihPredmeta[19] = "Magnifying Glass";		brojPoenaPredmeta[19] = 250;
		
		PREDMET_KOORDINATA_X[19] = -212f;				PREDMET_KOORDINATA_Y[19] = -165f;

		gdeSeNalaziPredmet[19] = 0;
		//***************************************************
		imenaSvihPredmeta[20] = "Fork";					brojPoenaPredmeta[20] = 150;
		
		PREDMET_KOORDINATA_X[20] = -652f;				PREDMET_KOORDINATA_Y[20] = -40f;

		gdeSeNalaziPredmet[20] = 0;
		//***************************************************
		imenaSvihPredmeta[21] = "Lighter";				brojPoenaPredmeta[21] = 250;
		
		PREDMET_KOORDINATA_X[21] = -922f;				PREDMET_KOORDINATA_Y[21] = -206f;

		gdeSeNalaziPredmet[21] = 0;
		//***************************************************
		imenaSvihPredmeta[22] = "Lipstick";				brojPoenaPredmeta[22] = 100;
		
		PREDMET_KOORDINATA_X[22] = 857.5f;				PREDMET_KOORDINATA_Y[22] = -179f;

		gdeSeNalaziPredmet[22] = 0;
		//***************************************************
		imenaSvihPredmeta[23] = "Glass Bottle";			brojPoenaPredmeta[23] = 150;
		
		PREDMET_KOORDINATA_X[23] = -851.5f;				PREDMET_KOORDINATA_Y[23] = -186f;

		gdeSeNalaziPredmet[23] = 0;
		//***************************************************
		imenaSvihPredmeta[24] = "Ladder";				brojPoenaPredmeta[24] = 150;
		
		// Across the 40 entries, base X runs from -922 to 924.5 and base Y from -296 to 494. The
		// doubled copies therefore reach -1844 to 1849 in X and -592 to 988 in Y for entries 0–29.
		PREDMET_KOORDINATA_X[24] = 924.5f;				PREDMET_KOORDINATA_Y[24] = -188.5f;

		gdeSeNalaziPredmet[24] = 0;
		//***************************************************
		imenaSvihPredmeta[25] = "Butterfly";			brojPoenaPredmeta[25] = 250;
		
		PREDMET_KOORDINATA_X[25] = 14f;					PREDMET_KOORDINATA_Y[25] = 298f;

		gdeSeNalaziPredmet[25] = 0;
		//***************************************************
		imenaSvihPredmeta[26] = "Fireworks";			brojPoenaPredmeta[26] = 100;
		
		// This entry lies close to the point (-887, 491) used for the animation times. Its
		// distance is about 31.1, which gives a time of about 0.979, just above the 0.975 floor.
		PREDMET_KOORDINATA_X[26] = -918f;				PREDMET_KOORDINATA_Y[26] = 494f;

		gdeSeNalaziPredmet[26] = 0;
		//***************************************************
		imenaSvihPredmeta[27] = "Envelope";				brojPoenaPredmeta[27] = 250;
		
		PREDMET_KOORDINATA_X[27] = 776f;				PREDMET_KOORDINATA_Y[27] = -232f;

		gdeSeNalaziPredmet[27] = 0;
		//***************************************************
		imenaSvihPredmeta[28] = "Playing Card";			brojPoenaPredmeta[28] = 100;
		
		PREDMET_KOORDINATA_X[28] = -718f;				PREDMET_KOORDINATA_Y[28] = -8.5f;

		gdeSeNalaziPredmet[28] = 0;
		//***************************************************
		imenaSvihPredmeta[29] = "Music Note";			brojPoenaPredmeta[29] = 150;
		
		PREDMET_KOORDINATA_X[29] = -223.5f;				PREDMET_KOORDINATA_Y[29] = 28f;

		gdeSeNalaziPredmet[29] = 0;
		//================================================================
		imenaSvihPredmeta[30] = "Anchor";				brojPoenaPredmeta[30] = 250;
		
		PREDMET_KOORDINATA_X[30] = -131f;				PREDMET_KOORDINATA_Y[30] = -217.2f;

		// First of the ten flag-1 entries. For these entries, the POEN position later adds the
		// KRAJNJA_POZICIJA offsets and its UVECAN copy is not doubled, while the PREDMET UVECAN
		// copy still is.
		gdeSeNalaziPredmet[30] = 1;
		//***************************************************
		imenaSvihPredmeta[31] = "Horseshoe";			brojPoenaPredmeta[31] = 250;
		
		PREDMET_KOORDINATA_X[31] = 138f;				PREDMET_KOORDINATA_Y[31] = -218f;

		gdeSeNalaziPredmet[31] = 1;
		//***************************************************
		imenaSvihPredmeta[32] = "Bird Cage";			brojPoenaPredmeta[32] = 250;
		
		PREDMET_KOORDINATA_X[32] = -127f;				PREDMET_KOORDINATA_Y[32] = -6f;

		gdeSeNalaziPredmet[32] = 1;
		//***************************************************
		imenaSvihPredmeta[33] = "Crutch";				brojPoenaPredmeta[33] = 150;
		
		PREDMET_KOORDINATA_X[33] = -200.5f;				PREDMET_KOORDINATA_Y[33] = -229f;

		gdeSeNalaziPredmet[33] = 1;
		//***************************************************
		imenaSvihPredmeta[34] = "Audio Tape";			brojPoenaPredmeta[34] = 250;
		
		PREDMET_KOORDINATA_X[34] = 133.5f;				PREDMET_KOORDINATA_Y[34] = -80f;

		gdeSeNalaziPredmet[34] = 1;
		//***************************************************
		imenaSvihPredmeta[35] = "Telephone";			brojPoenaPredmeta[35] = 150;
		
		PREDMET_KOORDINATA_X[35] = -383f;				PREDMET_KOORDINATA_Y[35] = -241f;

		gdeSeNalaziPredmet[35] = 1;
		//***************************************************
		imenaSvihPredmeta[36] = "Spear";				brojPoenaPredmeta[36] = 150;
		
		PREDMET_KOORDINATA_X[36] = 435f;				PREDMET_KOORDINATA_Y[36] = -126.5f;

		gdeSeNalaziPredmet[36] = 1;
		//***************************************************
		imenaSvihPredmeta[37] = "Brush";				brojPoenaPredmeta[37] = 150;
		
		PREDMET_KOORDINATA_X[37] = -268f;				PREDMET_KOORDINATA_Y[37] = -229.5f;

		gdeSeNalaziPredmet[37] = 1;
		//***************************************************
		imenaSvihPredmeta[38] = "Binoculars";			brojPoenaPredmeta[38] = 150;
		
		PREDMET_KOORDINATA_X[38] = 0f;					PREDMET_KOORDINATA_Y[38] = -226f;

		gdeSeNalaziPredmet[38] = 1;
		//***************************************************
		imenaSvihPredmeta[39] = "Airplane";				brojPoenaPredmeta[39] = 150;
		
		PREDMET_KOORDINATA_X[39] = -390f;				PREDMET_KOORDINATA_Y[39] = 250f;

		gdeSeNalaziPredmet[39] = 1;
		//=====================================================================================================================
		imenaSvihPredmeta[0] = "\u0421\u043F\u0438\u0447\u043A\u0430";
		// Together with the assignment just above, this block overwrites the names of entries 0–39
		// with escaped Unicode strings. The English strings set earlier are replaced before the
		// method returns, so only these remain in imenaSvihPredmeta, and a shown name can only be
		// changed here.
		imenaSvihPredmeta[1] = "\u041F\u0443\u043B\u044F";
		imenaSvihPredmeta[2] = "\u0410\u043D\u0430\u043D\u0430\u0441";
		imenaSvihPredmeta[3] = "\u041A\u0435\u0433\u043B\u044F";
		imenaSvihPredmeta[4] = "\u0429\u0438\u0442";
		imenaSvihPredmeta[5] = "\u0428\u0430\u0445\u043C\u0430\u0442\u043D\u0430\u044F \u0444\u0438\u0433\u0443\u0440\u0430";
		imenaSvihPredmeta[6] = "\u0413\u043B\u043E\u0431\u0443\u0441";
		imenaSvihPredmeta[7] = "\u0421\u043F\u0430\u0441\u0430\u0442\u0435\u043B\u044C\u043D\u044B\u0439 \u043A\u0440\u0443\u0433";
		imenaSvihPredmeta[8] = "\u0414\u0430\u0440\u0442\u0441";
		imenaSvihPredmeta[9] = "\u0412\u0435\u043D\u0442\u0438\u043B\u044F\u0442\u043E\u0440";
		imenaSvihPredmeta[10] = "\u0424\u0443\u0442\u0431\u043E\u043B\u044C\u043D\u044B\u0439 \u043C\u044F\u0447";
		imenaSvihPredmeta[11] = "\u0414\u043E\u043C\u0438\u043D\u043E";
		imenaSvihPredmeta[12] = "\u042F\u0431\u043B\u043E\u043A\u043E";
		imenaSvihPredmeta[13] = "\u041A\u043E\u043C\u043F\u0430\u0441";
		imenaSvihPredmeta[14] = "\u0422\u0435\u043D\u043D\u0438\u0441\u043D\u044B\u0439 \u043C\u044F\u0447";
		imenaSvihPredmeta[15] = "\u0411\u0438\u043B\u044C\u044F\u0440\u0434\u043D\u044B\u0439 \u0448\u0430\u0440";
		imenaSvihPredmeta[16] = "\u0411\u0435\u0439\u0441\u0431\u043E\u043B\u044C\u043D\u044B\u0439 \u043C\u044F\u0447";
		imenaSvihPredmeta[17] = "\u041D\u043E\u0436";
		imenaSvihPredmeta[18] = "\u0420\u0443\u0447\u043A\u0430";
		imenaSvihPredmeta[19] = "\u041B\u0443\u043F\u0430";
		imenaSvihPredmeta[20] = "\u0412\u0438\u043B\u043A\u0430";
		imenaSvihPredmeta[21] = "\u0417\u0430\u0436\u0438\u0433\u0430\u043B\u043A\u0430";
		imenaSvihPredmeta[22] = "\u041F\u043E\u043C\u0430\u0434\u0430";
		imenaSvihPredmeta[23] = "\u0411\u0443\u0442\u044B\u043B\u043A\u0430";
		imenaSvihPredmeta[24] = "\u041B\u0435\u0441\u0442\u043D\u0438\u0446\u0430";
		imenaSvihPredmeta[25] = "\u0411\u0430\u0431\u043E\u0447\u043A\u0430";
		imenaSvihPredmeta[26] = "\u0424\u0435\u0439\u0435\u0440\u0432\u0435\u0440\u043A";
		imenaSvihPredmeta[27] = "\u041A\u043E\u043D\u0432\u0435\u0440\u0442";
		imenaSvihPredmeta[28] = "\u0418\u0433\u0440\u0430\u043B\u044C\u043D\u0430\u044F \u043A\u0430\u0440\u0442\u0430";
		imenaSvihPredmeta[29] = "\u041D\u043E\u0442\u0430";
		imenaSvihPredmeta[30] = "\u042F\u043A\u043E\u0440\u044C";
		imenaSvihPredmeta[31] = "\u041F\u043E\u0434\u043A\u043E\u0432\u0430";
		imenaSvihPredmeta[32] = "\u041A\u043B\u0435\u0442\u043A\u0430";
		imenaSvihPredmeta[33] = "\u041A\u043E\u0441\u0442\u044B\u043B\u044C";
		imenaSvihPredmeta[34] = "\u0410\u0443\u0434\u0438\u043E\u043A\u0430\u0441\u0441\u0435\u0442\u0430";
		imenaSvihPredmeta[35] = "\u0422\u0435\u043B\u0435\u0444\u043E\u043D";
		imenaSvihPredmeta[36] = "\u041A\u043E\u043F\u044C\u0435";
		imenaSvihPredmeta[37] = "\u041A\u0438\u0441\u0442\u044C";
		imenaSvihPredmeta[38] = "\u0411\u0438\u043D\u043E\u043A\u043B\u044C";
		imenaSvihPredmeta[39] = "\u0421\u0430\u043C\u043E\u043B\u0435\u0442";
		//======================================================================================================================
		brojPoenaPredmetaSrce[0] = 250;			SRCE_KOORDINATA_X[0] = 184.5f;			SRCE_KOORDINATA_Y[0] = -299f;
		// SRCE entries 0–2 get a point value and a base position but no name or flag. Their loops
		// below run for exactly three indices, so adding a fourth entry also means changing those
		// bounds.
		brojPoenaPredmetaSrce[1] = 150;			SRCE_KOORDINATA_X[1] = 132f;			SRCE_KOORDINATA_Y[1] = 106f;
		brojPoenaPredmetaSrce[2] = 250;			SRCE_KOORDINATA_X[2] = -849f;			SRCE_KOORDINATA_Y[2] = -342f;
		//====================================================================================================================
		
		brojPoenaPredmetaSidro[0] = 150;		SIDRO_KOORDINATA_X[0] = -763f;			SIDRO_KOORDINATA_Y[0] = -238.5f;
		// SIDRO entries 0–2 are all worth 150 and, like SRCE, are handled by three-index loops and
		// 200-slot star blocks further down.
		brojPoenaPredmetaSidro[1] = 150;		SIDRO_KOORDINATA_X[1] = 248.5f;			SIDRO_KOORDINATA_Y[1] = -8f;
		brojPoenaPredmetaSidro[2] = 150;		SIDRO_KOORDINATA_X[2] = 649f;			SIDRO_KOORDINATA_Y[2] = -233f;
		//===================================================================================================================
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0]	= ALBUM_BROD_KOORDINATA_X;		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;
		// The three markers share ALBUM_BROD_KOORDINATA_X as it stands at call time and stack
		// upward from -531 in steps of 28, giving Y values of -531, -503 and -475. Both offsets
		// are added to index 0, so moving index 0 moves all three.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1]	= ALBUM_BROD_KOORDINATA_X;		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2]	= ALBUM_BROD_KOORDINATA_X;		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;
		//=======================================================================================
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 250.5f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 106f;
		//======================================================================================
		for(int i = 0; i < 30; i++)
		{
			// Doubled copy for entries 0–29. For example, entry 0 at (-105, -65.5) becomes (-210,
			// -131).
			PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		//----------------------------------------------
		for(int i = 30; i < 40; i++)
		{
			// Entries 30–39 are doubled and copied exactly as in the loop above. The split changes
			// nothing here, because the two loops do identical work.
			PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		//=========================================================================================
		for(int i = 0; i < 3; i++)
		{
			// SRCE 0 at (184.5, -299) doubles to (369, -598). Its current position starts at the
			// base value.
			SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}
		//========================================================================================
		for(int i = 0; i < 3; i++)
		{
			// SIDRO 1 at (248.5, -8) doubles to (497, -16).
			SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}
		//=========================================================================
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		// The current position starts equal to the base, not the doubled value.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		//=====================================================================================
		//-------------------------------------------------------------------
		TEXT_PREDMETA_KOORDINATA_X[0] = -423f;		TEXT_PREDMETA_KOORDINATA_Y[0] = -478f;
		// Six text positions form three columns at X = -423, 0 and 423. Each column has one row at
		// -478 and one at -530, and index pairs (0,1), (2,3) and (4,5) share a column.
		TEXT_PREDMETA_KOORDINATA_X[1] = -423f;		TEXT_PREDMETA_KOORDINATA_Y[1] = -530f;
		
		TEXT_PREDMETA_KOORDINATA_X[2] = 0f;			TEXT_PREDMETA_KOORDINATA_Y[2] = -478f;
		TEXT_PREDMETA_KOORDINATA_X[3] = 0f;			TEXT_PREDMETA_KOORDINATA_Y[3] = -530f;
		
		TEXT_PREDMETA_KOORDINATA_X[4] = 423f;		TEXT_PREDMETA_KOORDINATA_Y[4] = -478f;
		TEXT_PREDMETA_KOORDINATA_X[5] = 423f;		TEXT_PREDMETA_KOORDINATA_Y[5] = -530f;
		//--------------------------------------------------------------------
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;
		
		// All four positions sit at Y = -424. Only the first two have literal X values.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160f;		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;
		
		// Slots 2 and 3 read their X from other fields at call time, so they follow whatever those
		// fields hold when this runs.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;					TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;				TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;
		//===========================================================================
		for(int i = 0; i < 30; i++)
		{
			// For entries 0–29, the POEN position equals the base position. This loop reads
			// PREDMET_KOORDINATA, so it has to stay after those assignments.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];

			// Doubled like the PREDMET copies, so entry 0 again gives (-210, -131).
			POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];

			// The current POEN values are set here because the star loops at the end copy them.
			// Those loops must therefore run after this one.
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		//-----------------------------------------------------------
		for(int i = 30; i < 40; i++)
		{
			// Entries 30–39 are shifted by the KRAJNJA_POZICIJA offsets. For example, entry 30's
			// POEN X is -131 plus KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

			// The multiplier is 1, so for these entries the UVECAN copy equals the shifted POEN
			// position rather than twice it, as it is for entries 0–29.
			POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		//=============================================================
		for(int i = 0; i < 3; i++)
		{
			// SRCE POEN positions equal the SRCE base positions, with a doubled copy and a current
			// value, in the same pattern as entries 0–29.
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];

			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}
		//============================================================
		for(int i = 0; i < 3; i++)
		{
			// SIDRO POEN positions follow the same copy, double and start pattern as SRCE above.
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];

			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}
		//=================================================================================================
		for(int i = 0; i < 40; i++)
		{
			// This loop runs after both POEN loops, so for entries 30–39 the distance is measured
			// from the shifted POEN position, not from the base.
			float razlikaX;
			float razlikaY;
			float distancaOstvarena;

			razlikaX = POEN_KOORDINATA_X[i] - (-887f);
			razlikaY = POEN_KOORDINATA_Y[i] - 491f;
			// Straight-line distance from (-887, 491), the same point for all three kinds of
			// entry.
			distancaOstvarena = Mathf.Sqrt((razlikaX * razlikaX) + (razlikaY * razlikaY));
			// The first assignment is overwritten at once, so the array holds 0.15 × (6.5 +
			// d/1200), which equals 0.975 + d/8000. For entry 0, dx = 782 and dy = -556.5, so d ≈
			// 959.8 and the time is about 1.095. The floor is 0.975, reached at d = 0.
			vremeAnimiranjaPoena[i] = distancaOstvarena/1200f;				vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
		}
		//==============================================================
		for(int i = 0; i < 3; i++)
		{
			float razlikaX;
			float razlikaY;
			float distancaOstvarena;

			razlikaX = POEN_SRCE_KOORDINATA_X[i] - (-887f);
			razlikaY = POEN_SRCE_KOORDINATA_Y[i] - 491f;
			distancaOstvarena = Mathf.Sqrt((razlikaX * razlikaX) + (razlikaY * razlikaY));
			// Same formula for SRCE. SRCE 0 at (184.5, -299) is about 1331.2 away, which gives
			// about 1.141.
			vremeAnimiranjaPoenaSrce[i] = distancaOstvarena/1200f;				vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
		}
		//==============================================================
		for(int i = 0; i < 3; i++)
		{
			float razlikaX;
			float razlikaY;
			float distancaOstvarena;
			
			razlikaX = POEN_SIDRO_KOORDINATA_X[i] - (-887f);
			razlikaY = POEN_SIDRO_KOORDINATA_Y[i] - 491f;
			distancaOstvarena = Mathf.Sqrt((razlikaX * razlikaX) + (razlikaY * razlikaY));
			// Same formula for SIDRO. SIDRO 0 at (-763, -238.5) has dx = 124 and dy = -729.5, so d
			// ≈ 740 and the time is about 1.067.
			vremeAnimiranjaPoenaSidro[i] = distancaOstvarena/1200f;				vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
		}
		//=======================================================
		for(int i = 0; i < 40; i++)
		{
			// Each of the 40 entries owns 100 consecutive star slots, from 100*i to 100*i+99. For
			// example, entry 2 uses 200–299. The star arrays need at least 4000 elements, or the
			// index throws IndexOutOfRangeException.
			for(int j = 0; j < 100; j++)
			{
				// Every slot in a block starts at the same POEN position. For entries 30–39 that
				// is the shifted, undoubled value.
				ZVEZDICA_POEN_KOORDINATA_X[100*i + j] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100*i + j] = POEN_KOORDINATA_Y[i];
				
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100*i + j] = POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100*i + j] = POEN_UVECAN_KOORDINATA_Y[i];

				// The slots copy the current POEN values set above, not the base POEN arrays,
				// although at this point the two are equal.
				aktuelnaPozicijaXZvezdicaPoen[100*i + j] = aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100*i + j] = aktuelnaPozicijaYPoen[i];
			}
		}
		//=======================================
		for(int i = 0; i < 3; i++)
		{
			// Each SRCE entry owns 200 slots, so three entries use indices 0–599. For example,
			// SRCE 1 fills 200–399.
			for(int j = 0; j < 200; j++)
			{
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200*i + j] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200*i + j] = POEN_SRCE_KOORDINATA_Y[i];
				
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200*i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200*i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

				aktuelnaPozicijaXZvezdicaPoenSrce[200*i + j] = aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200*i + j] = aktuelnaPozicijaYPoenSrce[i];
			}
		}
		//=========================================================
		for(int i = 0; i < 3; i++)
		{
			// SIDRO star blocks use the same 200-slot layout, so these arrays also need at least
			// 600 elements.
			for(int j = 0; j < 200; j++)
			{
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200*i + j] = POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200*i + j] = POEN_SIDRO_KOORDINATA_Y[i];
				
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200*i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200*i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

				aktuelnaPozicijaXZvezdicaPoenSidro[200*i + j] = aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200*i + j] = aktuelnaPozicijaYPoenSidro[i];
			}
		}
		//=============================================
	}//PreuzmiPocetnePozicijePredmeta ()
	//===========================================================================================
}
