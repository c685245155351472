using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour {

	/// <summary>
	/// Advances the shared timer by one frame and fades the whole scene from pocetnaVrednost to
	/// krajnjaVrednost over 0.25 s. It returns true only after the timer has passed 0.25 s, so the
	/// caller keeps calling it every frame until then and must reset timeOfAnimationFadeIn before
	/// starting another fade.
	/// </summary>
	public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost) {

		bool cheatIzLevela = cheatOn;
		bool zavrsenFadein = false;

		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		float rgbFadeIn;
		float alfaFadeIn;
		float pocetnaVrednostZatamnjenja = pocetnaVrednost;
		float krajnjaVrednostZatamnjenja = krajnjaVrednost;
		// Linear interpolation over 0.25 s. For example, with start 0.2, end 1 and a timer of
		// 0.125 s, the value is 0.2 + 0.8 * 0.5 = 0.6. The result is capped at 1 but has no lower
		// bound.
		rgbFadeIn =  pocetnaVrednostZatamnjenja + ((krajnjaVrednostZatamnjenja - pocetnaVrednostZatamnjenja) * timeOfAnimationFadeIn / (0.25f));
		if (rgbFadeIn > 1.0f) {
			rgbFadeIn = 1.0f;
		}
		// Alpha follows brightness, so the scene darkens and becomes transparent together.
		alfaFadeIn = rgbFadeIn;
		// The test is strictly greater than 0.25, so the frame that lands exactly on 0.25 still
		// reports the fade as unfinished.
		if (timeOfAnimationFadeIn > (0.25f)) {
			zavrsenFadein = true;
		}

		// Kao sa color wheelom ko se bavi alfom i osvetljenjem
		Color boja = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alfaFadeIn);

		// pozadina
		pozadina.GetComponent<Renderer>().material.color = boja;
		// pozadina za hint image
		podlogaZaHint.GetComponent<Renderer>().material.color = boja;  
		// podloga za hint naziv predmeta
		hintHint.GetComponent<Renderer>().material.color = boja;  
		// hint image
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = boja;  
		// zoom in, zoom out
		zoomIn.GetComponent<Renderer>().material.color = boja;
		// zoom out
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = boja;
		// quit, exit levela
		backToMainMenu.GetComponent<Renderer>().material.color = boja;
		// zivotinje
		albumZivotinja.GetComponent<Renderer>().material.color = boja;
		// brodovi
		albumBrodova.GetComponent<Renderer>().material.color = boja;

		// Score i levo vreme
		score.GetComponent<Renderer>().material.color = boja;  
		time.GetComponent<Renderer>().material.color = boja;  
		
		// Port do skrivene pozadine i sva prateca zvezdana magija
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = boja;
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = boja;
		skrivenaPozadina.GetComponent<Renderer>().material.color = boja;
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = boja;
		
		for (int h = 0; h < 30; h++) {
			zvezdiceZaPortDoSkrivenePozadine[h].GetComponent<Renderer>().material.color = boja;
		}
		
		for (int h = 0; h < 10; h++) {
			ppZvezdiceZaPortDoSkrivenePozadine[h].GetComponent<Renderer>().material.color = boja;
		}
		
		// sve predmeti levela
		for (int i = 0; i < 40; i++) {
			// fora je da ova grupa nema uga za ovakav rgba nacin regulacije alfe, pa je tako stavljena ovde
			predmeti[i].GetComponent<Renderer>().material.color = boja;
			// A positive alphaAnimation0 entry scales this item's alpha, so a partly faded item
			// keeps its ratio during the scene fade. Zero or a negative value falls back to the
			// plain scene alpha.
			if (alphaAnimation0[i]>0.0f) {
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alphaAnimation0[i] * alfaFadeIn);
			} else {
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alfaFadeIn);
			}
			// zajednicki krugovi za varanje obadve celosti srca i filmica
			krugZaVaranje[i].GetComponent<Renderer>().material.color = boja;
		}

		// plus-pocetak
		// isto sto i za predmete, 3 keytokena
		for (int i = 0; i < 3; i++) {
			// fora je da ova grupa nema uga za ovakav rgba nacin regulacije alfe, pa je tako stavljena ovde
			srce[i].GetComponent<Renderer>().material.color = boja;
			// Same rule as for items: a positive stored alpha scales the scene alpha, otherwise
			// the plain scene alpha is used.
			if (alphaAnimation0Srce[i]>0.0f) {
				srceCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alphaAnimation0Srce[i] * alfaFadeIn);
			} else {
				srceCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alfaFadeIn);
			}
			// zajednicki krugovi za varanje obadve celosti srca i filmica
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = boja;
		}
		
		// isto sto i za predmete, 3 keytokena
		for (int i = 0; i < 3; i++) {
			// fora je da ova grupa nema uga za ovakav rgba nacin regulacije alfe, pa je tako stavljena ovde
			sidro[i].GetComponent<Renderer>().material.color = boja;
			// Same rule as for items: a positive stored alpha scales the scene alpha, otherwise
			// the plain scene alpha is used.
			if (alphaAnimation0Sidra[i]>0.0f) {
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alphaAnimation0Sidra[i] * alfaFadeIn);
			} else {
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alfaFadeIn);
			}

			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = boja;

			// zajednicki krugovi za varanje obadve celosti srca i filmica
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = boja;
		}

		// plus-kraj

		// sve zivotinje
		// aktivan in-play-mode brod
		for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++) {
			zivotinje[i].GetComponent<Renderer>().material.color = boja;
		}

		// The ship index is the appearance number minus one, so appearance 2 uses brodovi[1].
		brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = boja;

		// hint slika i sve sa nje
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = boja;
		}
		
		// end score i end time
		textScore.color = new Color (1, 1, 1, alfaFadeIn);
		textTime.color = new Color (1, 1, 1, alfaFadeIn);
		// 30 + 10
		for (int i = 0; i < 40; i++) {
			prikazPoena[i].GetComponent<Renderer>().material.color = boja;
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = boja;
		}
		
		// 50 zvezdica
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn * ZVEZDICA_POEN_ALPHA[i]);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn * ZVEZDICA_POEN_ALPHA[i]);
		}

		// 3 srca za varanja
		for (int i = 0; i < 3; i ++) {
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = boja;
		}
		
		// 3 sidra za varanja
		for (int i = 0; i < 3; i ++) {
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = boja;
		}

		// par zvezdica za score 15
		for (int i = 0; i < 600; i ++) {
			// Each star keeps its own alpha from ZVEZDICA_POEN_SRCE_ALPHA, multiplied by the scene
			// alpha, so hidden stars (alpha 0) stay hidden.
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn * ZVEZDICA_POEN_SRCE_ALPHA[i]);
			
		}
		
		// par zvezdica za score 18
		for (int i = 0; i < 600; i ++) {
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}

		// 8 zvezdica za hint-ove
		for (int i = 0; i < 8; i++) {
			// Hint stars multiply their own alpha by the scene alpha, so stars that are already
			// used or hidden stay at their level.
			float alphazvezdica = alfaFadeIn * alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alphazvezdica);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alphazvezdica);
		}

		// Only name slots marked 1 in currentPlayerTableKojePostojeZaIspisPredmeta are shown. The
		// other slots are forced fully transparent every frame, so an empty slot never flashes in.
		for (int i = 0; i < 6; i ++) {
			// za cheat
			if (cheatIzLevela) {
				// In cheat mode the label background darkens with the scene. Without cheat mode it
				// stays white and only its alpha fades.
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
					ispisPredmeta[i].color = new Color(1,1,1,alfaFadeIn);
					// da bi se ponovo pojave i pozadine za ova imena
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn);

				} else 
				{
					ispisPredmeta[i].color = new Color(0,0,0,0);
					// da bi se pozadine garantovano ugasile
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
				}
			} else {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
						ispisPredmeta[i].color = new Color(1,1,1,alfaFadeIn);
						// da bi se ponovo pojave i pozadine za ova imena
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alfaFadeIn);
						
				} else 
				{
						ispisPredmeta[i].color = new Color(0,0,0,0);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
				}
			}
		}
		for (int i = 0; i < 4; i ++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn);
		}

		return zavrsenFadein;
		
	}
	/// <summary>
	/// Same fade as LevelFadeInAll, but always from 0 to 1 and without the item-name labels. Those
	/// labels are handled separately by LevelFadeInImenaPredmeta.
	/// </summary>
	public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn) {
		
		bool zavrsenFadein = false;
		
		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		float rgbFadeIn;
		float alfaFadeIn;
		
		// With no start or end values, brightness and alpha are simply timer / 0.25. For example,
		// 0.1 s gives 0.4.
		rgbFadeIn =  timeOfAnimationFadeIn / (0.25f);
		if (rgbFadeIn > 1.0f) {
			rgbFadeIn = 1.0f;
		}
		alfaFadeIn = rgbFadeIn;
		if (timeOfAnimationFadeIn > 0.25f) {
			zavrsenFadein = true;
		}
		
		// Kao sa color wheelom ko se bavi alfom i osvetljenjem
		Color boja = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alfaFadeIn);
		
		// pozadina
		pozadina.GetComponent<Renderer>().material.color = boja;
		// pozadina za hint image
		podlogaZaHint.GetComponent<Renderer>().material.color = boja;  
		// podloga za hint naziv predmeta
		hintHint.GetComponent<Renderer>().material.color = boja;  
		// hint image
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = boja;  
		// zoom in, zoom out
		zoomIn.GetComponent<Renderer>().material.color = boja;
		// zoom out
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = boja;
		// quit, exit levela
		backToMainMenu.GetComponent<Renderer>().material.color = boja;
		// zivotinje
		albumZivotinja.GetComponent<Renderer>().material.color = boja;
		// brodovi
		albumBrodova.GetComponent<Renderer>().material.color = boja;
		
		// Score i levo vreme
		score.GetComponent<Renderer>().material.color = boja;  
		time.GetComponent<Renderer>().material.color = boja;  
		
		// Port do skrivene pozadine i sva prateca zvezdana magija
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = boja;
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = boja;
		skrivenaPozadina.GetComponent<Renderer>().material.color = boja;
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = boja;
		
		for (int h = 0; h < 30; h++) {
			zvezdiceZaPortDoSkrivenePozadine[h].GetComponent<Renderer>().material.color = boja;
		}
		
		for (int h = 0; h < 10; h++) {
			ppZvezdiceZaPortDoSkrivenePozadine[h].GetComponent<Renderer>().material.color = boja;
		}
		
		// sve predmeti levela
		for (int i = 0; i < 40; i++) {
			// fora je da ova grupa nema uga za ovakav rgba nacin regulacije alfe, pa je tako stavljena ovde
			predmeti[i].GetComponent<Renderer>().material.color = boja;
			if (alphaAnimation0[i]>0.0f) {
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alphaAnimation0[i] * alfaFadeIn);
			} else {
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alfaFadeIn);
			}
			// zajednicki krugovi za varanje obadve celosti srca i filmica
			krugZaVaranje[i].GetComponent<Renderer>().material.color = boja;
		}
		
		//plus-pocetak
		// isto sto i za predmete, 3 keytokena
		for (int i = 0; i < 3; i++) {
			// fora je da ova grupa nema uga za ovakav rgba nacin regulacije alfe, pa je tako stavljena ovde
			srce[i].GetComponent<Renderer>().material.color = boja;
			if (alphaAnimation0Srce[i]>0.0f) {
				srceCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alphaAnimation0Srce[i] * alfaFadeIn);
			} else {
				srceCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alfaFadeIn);
			}
			// zajednicki krugovi za varanje obadve celosti srca i filmica
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = boja;
		}
		
		// isto sto i za predmete, 3 keytokena
		for (int i = 0; i < 3; i++) {
			// fora je da ova grupa nema uga za ovakav rgba nacin regulacije alfe, pa je tako stavljena ovde
			sidro[i].GetComponent<Renderer>().material.color = boja;
			if (alphaAnimation0Sidra[i]>0.0f) {
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alphaAnimation0Sidra[i] * alfaFadeIn);
			} else {
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeIn, rgbFadeIn, rgbFadeIn, alfaFadeIn);
			}
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = boja;
			
			// zajednicki krugovi za varanje obadve celosti srca i filmica
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = boja;
		}
		
		//plus-kraj
		
		// sve zivotinje
		// aktivan in-play-mode brod
		for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++) {
			zivotinje[i].GetComponent<Renderer>().material.color = boja;
		}
		
		brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = boja;
		
		// hint slika i sve sa nje
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = boja;
		}
		
		// end score i end time
		textScore.color = new Color (1, 1, 1, alfaFadeIn);
		textTime.color = new Color (1, 1, 1, alfaFadeIn);
		// 30 + 10
		for (int i = 0; i < 40; i++) {
			prikazPoena[i].GetComponent<Renderer>().material.color = boja;
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = boja;
		}
		
		// 50 zvezdica
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn * ZVEZDICA_POEN_ALPHA[i]);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn * ZVEZDICA_POEN_ALPHA[i]);
		}
		
		// 3 srca za varanja
		for (int i = 0; i < 3; i ++) {
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = boja;
		}
		
		// 3 sidra za varanja
		for (int i = 0; i < 3; i ++) {
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = boja;
		}
		
		// par zvezdica za score 15
		for (int i = 0; i < 600; i ++) {
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn * ZVEZDICA_POEN_SRCE_ALPHA[i]);
			
		}
		
		// par zvezdica za score 18
		for (int i = 0; i < 600; i ++) {
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}
		
		// 8 zvezdica za hint-ove
		for (int i = 0; i < 8; i++) {
			float alphazvezdica = alfaFadeIn * alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alphazvezdica);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alphazvezdica);
		}

		for (int i = 0; i < 4; i ++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color(rgbFadeIn,rgbFadeIn,rgbFadeIn,alfaFadeIn);
		}
		
		return zavrsenFadein;
		
	}
	
	/// <summary>
	/// Scales the six item-name labels in over 0.30 s, not 0.25 s, using the same shared timer. It
	/// returns true once the timer reaches 0.30 s.
	/// </summary>
	public bool LevelFadeInImenaPredmeta(bool cheatOn) {
		
		bool zavrsenFadein = false;
		bool cheatOn2 = cheatOn;

		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

		for (int i = 0; i < 6; i ++) {
				
			// ubacivanje animacije pojave
			float tableScaler;
			// For example, at 0.15 s the labels are at half size (0.15 / 0.30 = 0.5).
			if (timeOfAnimationFadeIn < 0.30f) {
				trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.30f;
				// 999 marks a slot with no sought item, and such a slot keeps a letter scale of 1.
				// Any other value indexes scaleIspisaPredmeta, so it must be within that array.
				if (nizIndexaDaLiSeTraziDatiPredmet[i]!=999) {
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.30f;
				} else {
					trenutnaVelicinaSlova[i] = 1.00f;
				}
				tableScaler = timeOfAnimationFadeIn / 0.30f;
			} else {
				trenutnaVelicinaTableSaNatpisom[i] = 1.00f;
				if (nizIndexaDaLiSeTraziDatiPredmet[i]!=999) {
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
				} else {
					trenutnaVelicinaSlova[i] = 1.00f;
				}
				tableScaler = 1.00f;
				zavrsenFadein = true;
			}
			// Width uses the per-item letter scale, while height uses the common scaler, so long
			// names can be narrower than their board.
			ispisPredmeta[i].transform.localScale = new Vector3 (trenutnaVelicinaSlova[i], tableScaler, 1);
			// The board widens with the timer only and is independent of the item's letter scale.
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3 (trenutnaVelicinaTableSaNatpisom[i], tableScaler, 1);

		}
		
		
		// Labels are fully opaque while they scale. Slots not marked 1 are forced fully
		// transparent.
		for (int i = 0; i < 6; i ++) {
			// za cheat
			if (cheatOn2) {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
					ispisPredmeta[i].color = new Color(1,1,1,1);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1,1,1,1);					
				} else 
				{
					ispisPredmeta[i].color = new Color(0,0,0,0);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
				}
			} else {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
					ispisPredmeta[i].color = new Color(1,1,1,1);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1,1,1,1);					
				} else 
				{
					ispisPredmeta[i].color = new Color(0,0,0,0);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
				}
			}
		}
		
		return zavrsenFadein;
		
	}
	
	/// <summary>
	/// Moves brightness and alpha from pocetnaVrednostZatamnjenja down toward
	/// krajnjaVrednostZatamnjenja over 0.25 s. It uses the same timer as the fade-ins, so that
	/// timer must be reset first.
	/// </summary>
	public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja) {
		bool cheatIzLevela = cheatOn;
		bool zavrsenFadeout = false;
		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		float rgbFadeOut;
		float alfaFadeOut;
		// For example, with start 1, end 0.3 and 0.125 s elapsed, the value is 1 - 0.7 * 0.5 =
		// 0.65.
		rgbFadeOut =  pocetnaVrednostZatamnjenja - ((pocetnaVrednostZatamnjenja - krajnjaVrednostZatamnjenja) * timeOfAnimationFadeIn / (0.25f));
		// Clamped at the target, then at 0, so a negative target still ends at 0.
		if (rgbFadeOut < krajnjaVrednostZatamnjenja) {
			rgbFadeOut = krajnjaVrednostZatamnjenja;
		}
		if (rgbFadeOut < 0f) {
			rgbFadeOut = 0f;
		}
		alfaFadeOut = rgbFadeOut;
		if (timeOfAnimationFadeIn > (0.25f)) {
			zavrsenFadeout = true;
		}
		
		// Kao sa color wheelom ko se bavi alfom i osvetljenjem
		Color boja = new Color (rgbFadeOut, rgbFadeOut, rgbFadeOut, alfaFadeOut);
		// promena boja svih elemenata scene, stavljeno je ovoliko posto se menjaju neki od pocetnih v(r,g,b) vrednosti va font, resetovanje materijala slova, itd.
		//pozadina
		pozadina.GetComponent<Renderer>().material.color = boja;
		
		// pozadina za hint image
		podlogaZaHint.GetComponent<Renderer>().material.color = boja;  
		// podloga za hint naziv predmeta
		hintHint.GetComponent<Renderer>().material.color = boja;  
		// hint image
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = boja;  
		// zoom in, zoom out
		zoomIn.GetComponent<Renderer>().material.color = boja;
		// zoom out
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = boja;
		// quit, exit levela
		backToMainMenu.GetComponent<Renderer>().material.color = boja;
		// zivotinje
		albumZivotinja.GetComponent<Renderer>().material.color = boja;
		// brodovi
		albumBrodova.GetComponent<Renderer>().material.color = boja;
		
		// Score i levo vreme
		score.GetComponent<Renderer>().material.color = boja;  
		time.GetComponent<Renderer>().material.color = boja;  
		
		// Port do skrivene pozadine i sva prateca zvezdana magija
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = boja;
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = boja;
		skrivenaPozadina.GetComponent<Renderer>().material.color = boja;
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = boja;
		
		for (int h = 0; h < 30; h++) {
			zvezdiceZaPortDoSkrivenePozadine[h].GetComponent<Renderer>().material.color = boja;
		}
		
		for (int h = 0; h < 10; h++) {
			ppZvezdiceZaPortDoSkrivenePozadine[h].GetComponent<Renderer>().material.color = boja;
		}
		
		
		// sve predmeti levela
		for (int i = 0; i < 40; i++) {
			// fora je da ova grupa nema uga za ovakav rgba nacin regulacije alfe, pa je tako stavljena ovde
			predmeti[i].GetComponent<Renderer>().material.color = boja;
			if (alphaAnimation0[i]>0.0f) {
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color (rgbFadeOut, rgbFadeOut, rgbFadeOut, alphaAnimation0[i] * alfaFadeOut);
			} else {
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color (rgbFadeOut, rgbFadeOut, rgbFadeOut, alfaFadeOut);
			}

			// Cheat circles fade only for items that are sought and not yet found. All other
			// circles keep whatever color they already had.
			if (cheatIzLevela && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color (rgbFadeOut, rgbFadeOut, rgbFadeOut, alfaFadeOut);
			}
		}

		// plus-pocetak
		// isto sto i za predmete, 3 keytokena
		for (int i = 0; i < 3; i++) {
			// fora je da ova grupa nema uga za ovakav rgba nacin regulacije alfe, pa je tako stavljena ovde
			srce[i].GetComponent<Renderer>().material.color = boja;
			if (alphaAnimation0Srce[i]>0.0f) {
				srceCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeOut, rgbFadeOut, rgbFadeOut, alphaAnimation0Srce[i] * alfaFadeOut);
			} else {
				srceCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeOut, rgbFadeOut, rgbFadeOut, alfaFadeOut);
			}
			
			// zajednicki krugovi za varanje obadve celosti srca i filmica
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = boja;
		}
		
		// isto sto i za predmete, 3 keytokena
		for (int i = 0; i < 3; i++) {
			// fora je da ova grupa nema uga za ovakav rgba nacin regulacije alfe, pa je tako stavljena ovde
			sidro[i].GetComponent<Renderer>().material.color = boja;
			if (alphaAnimation0Sidra[i]>0.0f) {
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeOut, rgbFadeOut, rgbFadeOut, alphaAnimation0Sidra[i] * alfaFadeOut);
			} else {
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color (rgbFadeOut, rgbFadeOut, rgbFadeOut, alfaFadeOut);
			}
			
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = boja;
			// zajednicki krugovi za varanje obadve celosti srca i filmica
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = boja;
		}
		
		//plus-kraj
		
		// sve zivotinje
		// aktivan in-play-mode brod
		for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++) {
			zivotinje[i].GetComponent<Renderer>().material.color = boja;
		}
		
		brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = boja;
		
		// hint slika i sve sa nje
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = boja;
		}
		
		// 8 zvezdica za hint-ove
		for (int i = 0; i < 8; i++) {
			// These stars are first given the plain scene color. The loop below then sets them
			// again with each star's own alpha, and that later value is what remains for the
			// frame.
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = boja;
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = boja;
		}

		// svi predmeti
		for (int i = 0; i < 6; i ++) {
			// za cheat
			if (cheatIzLevela) {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
					ispisPredmeta[i].color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut);
				} else 
				{
					ispisPredmeta[i].color = new Color(0,0,0,0);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
				}
			} else {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
						// Visible name labels fade fully with the scene, in both cheat and normal
						// mode.
						ispisPredmeta[i].color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut);
				} else 
				{
						ispisPredmeta[i].color = new Color(0,0,0,0);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
					
				}
			}
		}
		
		for (int i = 0; i < 4; i ++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut);
		}
		
		// end score i end time
		textScore.color = new Color (1, 1, 1, alfaFadeOut);
		textTime.color = new Color (1, 1, 1, alfaFadeOut);
		// 30 + 10
		for (int i = 0; i < 40; i++) {
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut);
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut);
		}
		
		// 50 zvezdica
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut * ZVEZDICA_POEN_ALPHA[i]);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut * ZVEZDICA_POEN_ALPHA[i]);
		}
		
		// plus score deo-pocetak
		// 3 srca za varanja
		for (int i = 0; i < 3; i ++) {
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut);;
		}
		
		// 3 sidra za varanja
		for (int i = 0; i < 3; i ++) {
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut);;
		}
		
		// par zvezdica za score 15
		for (int i = 0; i < 600; i ++) {
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut * ZVEZDICA_POEN_SRCE_ALPHA[i]);
			
		}
		
		// par zvezdica za score 20
		for (int i = 0; i < 600; i ++) {
			// Each star keeps its own alpha from ZVEZDICA_POEN_SIDRO_ALPHA, multiplied by the
			// fading scene alpha.
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alfaFadeOut * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}
		// plus score deo-kraj

		// zvezdice za hint-ove sa svojom alfom
		for (int i = 0; i < 8; i++) {
			// Hint stars keep their individual alpha ratio while the scene fades out.
			float alphazvezdica = alfaFadeOut * alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alphazvezdica);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(rgbFadeOut,rgbFadeOut,rgbFadeOut,alphazvezdica);
		}
		
		return zavrsenFadeout;
	}
}
