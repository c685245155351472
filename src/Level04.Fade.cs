/*
 * Runs the level's frame-by-frame fade and reveal animations for Level04. Each of the four methods
 * adds Time.deltaTime to the shared timeOfAnimationFadeIn field and turns that elapsed time into a
 * level. The fades write that level into the material color of a long fixed set of scene objects,
 * and the label method turns it into scale. Each method returns true once the time passes the
 * animation length: 0.25 s for the fades and 0.3 s for the label scaling. None of them resets
 * timeOfAnimationFadeIn, so it has to be zeroed before each new animation, or that animation
 * starts part-way through or finishes at once. Most objects get a grey color whose RGB and alpha
 * both equal the level, so they darken and turn transparent together;
 * LevelFadeInSveElementeOsimImenaPredmeta skips the six item-name slots, which
 * LevelFadeInImenaPredmeta handles by scaling.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour {

	/// <summary>
	/// Fades the whole level, including the six item-name slots, from pocetnaVrednost toward
	/// krajnjaVrednost over 0.25 s of accumulated frame time. The caller keeps calling it until it
	/// returns true, and the call that returns true still applies its colors.
	/// </summary>
	public bool LevelFadeInAll (bool cheatOn, float pocetnaVrednost, float krajnjaVrednost) {
		bool cheat = cheatOn;
		bool flagForBreak = false;
		float alphaTmp = 0f;
		float trenutnoZatamnjenje;
		float pocetnaVrednostZatamnjenja = pocetnaVrednost;
		float krajnjaVrednostZatamnjenja = krajnjaVrednost;
		
		// Shared with the other three methods and only ever increased here, so the level follows
		// total elapsed time since the field was last zeroed, not the number of calls.
		timeOfAnimationFadeIn += Time.deltaTime;
		
		// Linear interpolation over 0.25 s: with pocetnaVrednost 0.2, krajnjaVrednost 1 and 0.125
		// s elapsed, alphaTmp = 0.2 + 0.8 * 0.5 = 0.6.
		alphaTmp = pocetnaVrednostZatamnjenja + ((krajnjaVrednostZatamnjenja - pocetnaVrednostZatamnjenja) * timeOfAnimationFadeIn / 0.25f);
		if (alphaTmp > 1f) alphaTmp = 1f;
		
		trenutnoZatamnjenje = alphaTmp;
		
		// The test is strictly greater than, so a call landing exactly on 0.25 s still returns
		// false and one more call is needed to finish.
		if (timeOfAnimationFadeIn > 0.25f) {
			flagForBreak = true;
		}
		
		// The same level goes into RGB and alpha, so at 0.6 each material color is 60% grey at 60%
		// opacity and the sprite darkens as it turns transparent.
		pozadina.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		podlogaZaHint.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		hintHint.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		podlogaZaImenaPredmeta.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		zoomIn.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		zoomInSkrivenaLokacija.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		backToMainMenu.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		albumZivotinja.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		albumBrodova.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		score.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		time.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		portDoSkrivenePozadine.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		krugZaVaranjePortaSkrivenePozadine.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		skrivenaPozadina.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		okvirSkrivenePozadine.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		// Loop bounds here and below are fixed counts, so each array must hold at least that many
		// elements or the indexing throws.
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// Each of the 40 item indexes fades three objects together: predmeti, predmetiCeli and
		// krugZaVaranje.
		for (int i = 0; i < 40; i++) {
			predmeti[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			// A positive alphaAnimation0 value scales the fade for that object, e.g. level 0.6
			// with value 0.5 gives alpha 0.3. A value of zero or below is treated as no scaling,
			// and the object gets the plain level.
			if (alphaAnimation0[i] > 0f) {
				predmetiCeli[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * alphaAnimation0[i]);
			} else {
				predmetiCeli[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			}
			krugZaVaranje[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// The three hearts use the same scaling rule through alphaAnimation0Srce; their other two
		// objects get the plain level.
		for (int i = 0; i < 3; i++) {
			srce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			if (alphaAnimation0Srce[i] > 0f) {
				srceCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * alphaAnimation0Srce[i]);
			} else {
				srceCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			}
			krugZaVaranjeSrce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// The three anchors use alphaAnimation0Sidra the same way; prikazSidraZaBrodove and
		// krugZaVaranjeSidro get the plain level.
		for (int i = 0; i < 3; i++) {
			sidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			if (alphaAnimation0Sidra[i] > 0f) {
				sidroCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * alphaAnimation0Sidra[i]);
			} else {
				sidroCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			}
			prikazSidraZaBrodove[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			krugZaVaranjeSidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// Only the three animals of the current appearance fade: tekucePojavljivanjeNivoa 2 covers
		// indices 3, 4 and 5. The value must be at least 1, since 0 gives a negative start index.
		for (int i = 3 * (tekucePojavljivanjeNivoa-1); i < (3 * tekucePojavljivanjeNivoa); i++) {
			zivotinje[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// One ship per appearance, at index tekucePojavljivanjeNivoa - 1, so appearance 2 uses
		// brodovi[1].
		brodovi[tekucePojavljivanjeNivoa-1].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		
		
		// The images field is refilled from the hint picture's child Image components on every
		// call, so children added or removed at runtime are picked up on the next frame. These are
		// UI Images colored directly, not through a Renderer.
		images = slikaZaHint.GetComponentsInChildren <Image>();
		foreach (Image thing in images) {
			thing.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		
		// Score and time texts keep white RGB and change only opacity, so unlike the sprites they
		// do not darken.
		textScore.color = new Color(1f, 1f, 1f, trenutnoZatamnjenje);
		textTime.color = new Color(1f, 1f, 1f, trenutnoZatamnjenje);
		
		// Forty point displays per array, faded in both prikazPoena and
		// prikazPoenaSkrivenaLokacija at the plain level.
		for (int i = 0; i < 40; i++) {
			prikazPoena[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			prikazPoenaSkrivenaLokacija[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// The star count follows BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays and
		// ZVEZDICA_POEN_ALPHA need at least that many entries. Each star's own alpha multiplies
		// the fade, so a star whose entry is 0 stays invisible throughout.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_ALPHA[i]);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_ALPHA[i]);
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSrce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// The 600 heart point stars each scale the fade by ZVEZDICA_POEN_SRCE_ALPHA[i], and the
		// 600 anchor stars below by ZVEZDICA_POEN_SIDRO_ALPHA[i].
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_SRCE_ALPHA[i]);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}
		
		// Both hint-star arrays share one alpha per index: the fade level times
		// alphaZvezdiceZaHint[i], e.g. 0.6 * 0.5 = 0.3.
		for (int i = 0; i < 8; i++) {
			float alphaZaZvezdice = trenutnoZatamnjenje * alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, alphaZaZvezdice);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, alphaZaZvezdice);
		}
		
		// Only slots flagged 1 in currentPlayerTableKojePostojeZaIspisPredmeta fade in; every
		// other slot is forced to fully transparent black on each call. With cheatOn the slot
		// background takes the grey fade color like the sprites; without it the background stays
		// white and only its opacity changes. The text is white in both cases.
		for (int i = 0; i < 6; i++) {
			if (cheat) {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
					ispisPredmeta[i].color = new Color(1f, 1f, 1f, trenutnoZatamnjenje);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
				} else {
					ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				}
			} else {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
					ispisPredmeta[i].color = new Color(1f, 1f, 1f, trenutnoZatamnjenje);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(1f, 1f, 1f, trenutnoZatamnjenje);
				} else {
					ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				}
			}
		}
		// The four remaining-count texts darken and fade with the sprites rather than staying
		// white like score and time.
		for (int i = 0; i < 4; i++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		
		return flagForBreak;
	}
	
	/// <summary>
	/// Runs the same 0.25 s fade as LevelFadeInAll, but always from 0 to 1. It leaves ispisPredmeta
	/// and podlogaZaPrikazPredmeta untouched, so those six slots keep whatever color and scale they
	/// already had.
	/// </summary>
	public bool LevelFadeInSveElementeOsimImenaPredmeta (bool cheatOn) {
		bool flagForBreak = false;
		float alphaTmp = 0f;
		float trenutnoZatamnjenje;
		
		timeOfAnimationFadeIn += Time.deltaTime;
		
		// The level runs straight from 0 to 1: 0.1 s elapsed gives 0.4, and anything past 0.25 s
		// is capped at 1 on the call that returns true.
		trenutnoZatamnjenje = timeOfAnimationFadeIn / 0.25f;
		if (trenutnoZatamnjenje > 1f) trenutnoZatamnjenje = 1f;
		alphaTmp = trenutnoZatamnjenje;
		
		if (timeOfAnimationFadeIn > 0.25f) {
			flagForBreak = true;
		}
		
		pozadina.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		podlogaZaHint.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		hintHint.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		podlogaZaImenaPredmeta.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		zoomIn.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		zoomInSkrivenaLokacija.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		backToMainMenu.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		albumZivotinja.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		albumBrodova.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		score.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		time.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		portDoSkrivenePozadine.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		krugZaVaranjePortaSkrivenePozadine.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		skrivenaPozadina.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		okvirSkrivenePozadine.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// Same alphaAnimation0 scaling rule as in the full fade-in: a positive value multiplies
		// the level, anything else leaves it plain.
		for (int i = 0; i < 40; i++) {
			predmeti[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			if (alphaAnimation0[i] > 0f) {
				predmetiCeli[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * alphaAnimation0[i]);
			} else {
				predmetiCeli[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			}
			krugZaVaranje[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 3; i++) {
			srce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			if (alphaAnimation0Srce[i] > 0f) {
				srceCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * alphaAnimation0Srce[i]);
			} else {
				srceCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			}
			krugZaVaranjeSrce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 3; i++) {
			sidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			if (alphaAnimation0Sidra[i] > 0f) {
				sidroCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * alphaAnimation0Sidra[i]);
			} else {
				sidroCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			}
			prikazSidraZaBrodove[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			krugZaVaranjeSidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// Same current-appearance range as the full fade-in: three animals starting at 3 *
		// (tekucePojavljivanjeNivoa - 1).
		for (int i = 3 * (tekucePojavljivanjeNivoa-1); i < (3 * tekucePojavljivanjeNivoa); i++) {
			zivotinje[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		brodovi[tekucePojavljivanjeNivoa-1].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		
		
		
		// Rebuilt from the hint picture's children on each call, as in the other fades.
		images = slikaZaHint.GetComponentsInChildren <Image>();
		foreach (Image thing in images) {
			thing.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		
		textScore.color = new Color(1f, 1f, 1f, trenutnoZatamnjenje);
		textTime.color = new Color(1f, 1f, 1f, trenutnoZatamnjenje);
		
		for (int i = 0; i < 40; i++) {
			prikazPoena[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			prikazPoenaSkrivenaLokacija[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_ALPHA[i]);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_ALPHA[i]);
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSrce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_SRCE_ALPHA[i]);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}

		for (int i = 0; i < 8; i++) {
			float alphaZaZvezdice = trenutnoZatamnjenje * alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, alphaZaZvezdice);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, alphaZaZvezdice);
		}

		// The remaining-count texts still fade here even though the item-name slots do not.
		for (int i = 0; i < 4; i++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		
		return flagForBreak;
	}
	
	/// <summary>
	/// Reveals the six item-name slots by growing their scale from zero to the final size over 0.3
	/// s, while their colors are set fully opaque at once. It returns true from the first call at
	/// or past 0.3 s elapsed.
	/// </summary>
	public bool LevelFadeInImenaPredmeta (bool cheatOn) {
		bool flagForBreak = false;
		bool cheat = cheatOn;
		
		timeOfAnimationFadeIn += Time.deltaTime;
		
		for (int i = 0; i < 6; i++) {
			// Before 0.3 s each slot's scale is proportional to elapsed time. At 0.15 s the factor
			// is 0.5; if the slot's scaleIspisaPredmeta entry is 0.8, the text x scale is 0.4, the
			// background x scale 0.5 and both y scales 0.5.
			if (timeOfAnimationFadeIn < 0.3f) {
				// trenutnaVelicinaTableSaNatpisom and trenutnaVelicinaSlova are fields, so the
				// sizes written here stay readable after the call.
				trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;
				// A value of 999 in nizIndexaDaLiSeTraziDatiPredmet marks a slot with no item
				// index. Such a slot's text gets x scale 1 from the first frame while its y scale
				// still grows; any other value indexes scaleIspisaPredmeta.
				if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999) {
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
				} else {
					trenutnaVelicinaSlova[i] = 1f;
				}
				
				ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], timeOfAnimationFadeIn / 0.3f, 1f);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], timeOfAnimationFadeIn / 0.3f, 1f);
			} else {
				trenutnaVelicinaTableSaNatpisom[i] = 1f;
				if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999) {
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
				} else {
					trenutnaVelicinaSlova[i] = 1f;
				}
				ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], 1f, 1f);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], 1f, 1f);
				// The test above is strictly less than 0.3, so exactly 0.3 s already lands here
				// and ends the animation, unlike the fades' greater-than check.
				flagForBreak = true;
			}
		}
		
		// Slots flagged 1 in currentPlayerTableKojePostojeZaIspisPredmeta are made opaque white on
		// every call, with the growing scale doing the reveal; all other slots stay transparent
		// black.
		for (int i = 0; i < 6; i++) {
			if (cheat) {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
					ispisPredmeta[i].color = new Color(1f, 1f, 1f, 1f);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
				} else {
					ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				}
			} else {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
					ispisPredmeta[i].color = new Color(1f, 1f, 1f, 1f);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
				} else {
					ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				}
			}
		}

		return flagForBreak;
	}
	
	/// <summary>
	/// Fades the level from pocetnaVrednostZatamnjenja down to krajnjaVrednostZatamnjenja over 0.25
	/// s and returns true on the first call past 0.25 s. Unlike the fade-ins, the item-name texts
	/// darken here, and the item cheat circles are only touched when cheatOn is set.
	/// </summary>
	public bool LevelFadeOut (bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja) {
		bool cheat = cheatOn;
		bool flagForBreak = false;
		float alphaTmp = 0f;
		float trenutnoZatamnjenje;
		float pocetnaVrednost = pocetnaVrednostZatamnjenja;
		float krajnjaVrednost = krajnjaVrednostZatamnjenja;
		
		timeOfAnimationFadeIn += Time.deltaTime;
		
		// Going from 1 to 0.3 with 0.1 s elapsed gives alphaTmp = 1 - 0.7 * 0.4 = 0.72. Past 0.25
		// s the formula drops below the end value, so the first clamp holds it at krajnjaVrednost;
		// the second keeps it from going negative when the end value is below 0.
		alphaTmp = pocetnaVrednost - ((pocetnaVrednost - krajnjaVrednost) * timeOfAnimationFadeIn / 0.25f);
		if (alphaTmp < krajnjaVrednost) alphaTmp = krajnjaVrednost;
		if (alphaTmp < 0f) alphaTmp = 0f;
		
		trenutnoZatamnjenje = alphaTmp;
		if (timeOfAnimationFadeIn > 0.25f) {
			flagForBreak = true;
		}
		
		pozadina.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		podlogaZaHint.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		hintHint.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		podlogaZaImenaPredmeta.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		zoomIn.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		zoomInSkrivenaLokacija.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		backToMainMenu.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		albumZivotinja.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		albumBrodova.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		score.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		time.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		portDoSkrivenePozadine.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		krugZaVaranjePortaSkrivenePozadine.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		skrivenaPozadina.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		okvirSkrivenePozadine.GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 40; i++) {
			predmeti[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			if (alphaAnimation0[i] > 0f) {
				predmetiCeli[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * alphaAnimation0[i]);
			} else {
				predmetiCeli[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			}
			// A cheat circle fades only when cheatOn is set, the item is being searched for
			// (currentPlayerDaLiSeTraziDatiPredmet 1) and it is not yet found
			// (currentPlayerDaLiJeNadjenDatiPredmet 0). Every other circle keeps the color it
			// already had, while the heart and anchor circles below fade unconditionally.
			if (cheat) {
				if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
					krugZaVaranje[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
				}
			}
		}
		for (int i = 0; i < 3; i++) {
			srce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			if (alphaAnimation0Srce[i] > 0f) {
				srceCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * alphaAnimation0Srce[i]);
			} else {
				srceCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			}
			krugZaVaranjeSrce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 3; i++) {
			sidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			if (alphaAnimation0Sidra[i] > 0f) {
				sidroCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * alphaAnimation0Sidra[i]);
			} else {
				sidroCelo[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			}
			prikazSidraZaBrodove[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			krugZaVaranjeSidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// Only the current appearance's three animals and its one ship fade, using the same index
		// rule as the fade-ins.
		for (int i = 3 * (tekucePojavljivanjeNivoa-1); i < (3 * tekucePojavljivanjeNivoa); i++) {
			zivotinje[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		brodovi[tekucePojavljivanjeNivoa-1].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		
		
		// The hint picture's child Images are refetched and faded directly, as in the fade-ins.
		images = slikaZaHint.GetComponentsInChildren <Image>();
		foreach (Image thing in images) {
			thing.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		
		// These hint-star colors are written again by the loop at the end of the method with the
		// per-star factor, and that later write is the one left on the materials.
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		
		// Existing name slots fade here with grey text as well as a grey background; slots not
		// flagged 1 are forced to transparent black.
		for (int i = 0; i < 6; i++) {
			if (cheat) {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
					ispisPredmeta[i].color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
				} else {
					ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				}
			} else {
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
					ispisPredmeta[i].color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
				} else {
					ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
					podlogaZaPrikazPredmeta[i].GetComponent <Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				}
			}
		}
		for (int i = 0; i < 4; i++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		
		// Score and time keep white RGB and fade only in opacity, as in the fade-ins.
		textScore.color = new Color(1f, 1f, 1f, trenutnoZatamnjenje);
		textTime.color = new Color(1f, 1f, 1f, trenutnoZatamnjenje);
		
		for (int i = 0; i < 40; i++) {
			prikazPoena[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
			prikazPoenaSkrivenaLokacija[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		// As in the fade-ins, each point star's table alpha multiplies the level, so stars at 0
		// remain hidden.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_ALPHA[i]);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_ALPHA[i]);
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSrce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 3; i++) {
			prikazPoenaSidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_SRCE_ALPHA[i]);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSidro[i].GetComponent <Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, trenutnoZatamnjenje * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}
		
		// This second pass over the hint stars runs last, so each star ends the call at the fade
		// level times alphaZvezdiceZaHint[i], matching the fade-ins.
		for (int i = 0; i < 8; i++) {
			float alphaZaZvezdice = trenutnoZatamnjenje * alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, alphaZaZvezdice);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alphaTmp, alphaTmp, alphaTmp, alphaZaZvezdice);
		}
		
		// Becomes true only after more than 0.25 s has accumulated, so the caller keeps calling
		// until then.
		return flagForBreak;
	}
}
