/*
 * Fades the level's sprites, meshes, UI images and texts in or out. Each method is meant to be
 * called once per frame and adds Time.deltaTime to the shared timeOfAnimationFadeIn counter. From
 * that counter it derives a fade value, applies it to the colour of every element, and returns
 * true once its fixed duration has passed. None of these methods resets the counter, so it has to
 * be zeroed before each fade starts. Because all four read and advance the same counter, only one
 * fade can run at a time.
 */
using UnityEngine;

using UnityEngine.UI;

public partial class Level01 : MonoBehaviour {
	/// <summary>
	/// Fades in every level element, including the six item-name tables, from pocetnaVrednost
	/// toward krajnjaVrednost over 0.25 seconds of accumulated frame time. It returns true on the
	/// first call where the timer has gone past 0.25 s, which tells the caller to stop calling it.
	/// </summary>
	public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost){
		bool istekloVreme = false;
		
		bool lCheatOn = cheatOn;
		float itemChanges, velicinaSlovaINjihovaTabla;
		float apocetnaVrednost = pocetnaVrednost;
		float akrajnjaVrednost = krajnjaVrednost;
		// This is the same timer the other three fade methods advance. A call from another fade in
		// the same frame would speed this one up.
		timeOfAnimationFadeIn += Time.deltaTime;
		// Linear interpolation on elapsed time. With start 0.2, end 1 and 0.125 s elapsed, the
		// value is 0.2 + 0.8 × 0.5 = 0.6. At 0.25 s it reaches the end value.
		itemChanges = apocetnaVrednost + ((akrajnjaVrednost - apocetnaVrednost) * timeOfAnimationFadeIn/0.25f);
		// Only the upper bound is clamped, so after 0.25 s the value stays at 1 when the end is 1.
		// An end value above 1 still stops at 1. A value below the start is not clamped here.
		if(itemChanges>1f){
			itemChanges = 1f;
		}
		// Colour and alpha use the same value. Each element therefore darkens toward black while
		// it turns transparent, and brightens as it becomes opaque.
		velicinaSlovaINjihovaTabla = itemChanges;
		// The comparison is strict. On a frame where the timer lands exactly on 0.25 the method
		// returns false, and one more call is needed.
		if(timeOfAnimationFadeIn>0.25f){
			istekloVreme = true;
		}
		
		
		// Every material gets grey level and alpha equal to the fade value. Value 0.6 gives
		// Color(0.6, 0.6, 0.6, 0.6), which multiplies the texture's own colours.
		pozadina.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		hintHint.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		zoomIn.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		score.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		time.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		
		// The loop counts here and below are fixed (30, 10, 40, 3, 600, 8, 6, 4), so each array
		// must hold at least that many entries or the call throws part-way through the fade.
		for(int i=0;i<30;i++){
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int i=0;i<10;i++){
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		
		for(int i=0;i<40;i++){
			predmeti[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			// An item whose own alphaAnimation0 is above zero keeps that partial transparency,
			// scaled by the fade. Entry 0.5 at fade 0.6 gives alpha 0.3. A zero or negative entry
			// falls back to the plain fade alpha, so the item is not hidden by it.
			if(alphaAnimation0[i] > 0f)
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*alphaAnimation0[i]);
			else		
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			// The circles are faded unconditionally here, unlike LevelFadeOut, which touches them
			// only with the cheat on.
			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int i=0;i<3;i++){
			srce[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			// Hearts use the same rule as items, with their own per-heart alpha array.
			if(alphaAnimation0Srce[i] > 0f)
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*alphaAnimation0Srce[i]);
			else		
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int i=0;i<3;i++){
			sidro[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			// Anchors follow the same rule, with their own alpha array.
			if(alphaAnimation0Sidra[i] > 0f)
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*alphaAnimation0Sidra[i]);
			else		
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);

			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		

		// Only the three animals for the current appearance are faded, which requires
		// tekucePojavljivanjeNivoa ≥ 1. For example, appearance 2 covers indices 3, 4 and 5.
		for(int i=(3*(tekucePojavljivanjeNivoa-1));i<(3*(tekucePojavljivanjeNivoa));i++){
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		// A single ship per appearance: appearance 2 uses brodovi[1].
		brodovi[tekucePojavljivanjeNivoa-1].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		
		// The Image children of the hint picture are fetched again on every call and stored in the
		// images field. This picks up children added since the last frame.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach(Image image in images){
			image.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		// The score and time texts stay pure white and only their alpha follows the fade, so they
		// never darken.
		textScore.color = new Color(1f,1f,1f,velicinaSlovaINjihovaTabla);
		textTime.color = new Color(1f,1f,1f,velicinaSlovaINjihovaTabla);
		
		for(int i=0;i<40;i++){
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int i=0;i<3;i++){
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int i=0;i<3;i++){
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		// The loop bound comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. ZVEZDICA_POEN_ALPHA
		// and both star arrays must be at least that long. Each star's alpha is its own base alpha
		// times the fade.
		for(int j=0;j<(BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU);j++){
			prikazZvezdicaPoen[j].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*ZVEZDICA_POEN_ALPHA[j]);
			prikazZvezdicaPoenSkrivenaLokacija[j].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*ZVEZDICA_POEN_ALPHA[j]);
		}
		// There are 600 heart-point stars. Each one's alpha scales its base alpha from
		// ZVEZDICA_POEN_SRCE_ALPHA, so a star whose base alpha is 0 stays invisible throughout.
		for(int i=0;i<600;i++){
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*ZVEZDICA_POEN_SRCE_ALPHA[i]);
		}
		for(int i=0;i<600;i++){
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}
		
		// Each hint star keeps its own relative brightness from alphaZvezdiceZaHint. The normal
		// and hidden-location copies get the same alpha.
		for(int i=0;i<8;i++){
			float x = velicinaSlovaINjihovaTabla*alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,x);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,x);
		}
		// These are the six item-name slots. Only slots flagged 1 in
		// currentPlayerTableKojePostojeZaIspisPredmeta are shown. Any other value makes the slot
		// fully transparent immediately instead of fading it.
		for(int i=0;i<6;i++){
			// With the cheat on, a shown slot's backing table is tinted grey by the fade. Without
			// it, the backing stays white and only its alpha fades. The label text is white in
			// both cases.
			if(lCheatOn){
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1){
					ispisPredmeta[i].color = new Color(1f,1f,1f,velicinaSlovaINjihovaTabla);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
				}else{
					ispisPredmeta[i].color = new Color(0f,0f,0f,0f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
				}
			}
			else{
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1){
					ispisPredmeta[i].color = new Color(1f,1f,1f,velicinaSlovaINjihovaTabla);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,velicinaSlovaINjihovaTabla);
				}else{
					ispisPredmeta[i].color = new Color(0f,0f,0f,0f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
				}
			}
		}
		// The four remaining-count texts are darkened as well as faded, unlike the score and time
		// texts.
		for(int i=0;i<4;i++){
			ispisPreostalogBrojaPredmeta[i].color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		// The caller polls this result each frame. While it is false the timer keeps growing and
		// the colours keep updating.
		return istekloVreme;
	}
	/// <summary>
	/// A fade-in from 0 to 1 over 0.25 s that covers the same elements as LevelFadeInAll except the
	/// six item-name labels and their backing tables. That leaves the labels to
	/// LevelFadeInImenaPredmeta, which can animate them separately by scale.
	/// </summary>
	public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn){
		bool istekloVreme = false;
		timeOfAnimationFadeIn += Time.deltaTime;
		// With fixed endpoints 0 and 1 the progress is simply elapsed/0.25. For example, 0.1 s
		// gives 0.4, and anything past 0.25 s is held at 1.
		float x = timeOfAnimationFadeIn/0.25f;
		if(x>1f){
			x = 1f;
		}
		// y is the alpha and always equals x, so the grey level and the alpha rise together, as in
		// LevelFadeInAll.
		float y = x;
		
		// Strictly greater, so the frame where the value first reaches 1 may still return false.
		if(timeOfAnimationFadeIn>0.25f){
			istekloVreme = true;
		}
		
		pozadina.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		hintHint.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		zoomIn.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		score.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		time.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		for(int i=0;i<30;i++){
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		}
		for(int i=0;i<10;i++){
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		}
		// Per-item alphaAnimation0 values are multiplied in exactly as in LevelFadeInAll, so the
		// two methods produce matching results for these elements.
		for(int i=0;i<40;i++){
			predmeti[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
			if(alphaAnimation0[i] > 0f)
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y*alphaAnimation0[i]);
			else		
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
			
			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		}
		for(int i=0;i<3;i++){
			srce[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
			if(alphaAnimation0Srce[i] > 0f)
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y*alphaAnimation0Srce[i]);
			else		
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		}
		for(int i=0;i<3;i++){
			sidro[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
			if(alphaAnimation0Sidra[i] > 0f)
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y*alphaAnimation0Sidra[i]);
			else		
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
			
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		}
		
		// The current appearance index picks the animal and ship, as above, and must be at least
		// 1.
		for(int i=(3*(tekucePojavljivanjeNivoa-1));i<(3*(tekucePojavljivanjeNivoa));i++){
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		}
		brodovi[tekucePojavljivanjeNivoa-1].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		
		// The Image list is rebuilt on every call, as in LevelFadeInAll.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach(Image image in images){
			image.color = new Color(x,x,x,y);
		}
		textScore.color = new Color(1f,1f,1f,y);
		textTime.color = new Color(1f,1f,1f,y);
		for(int i=0;i<40;i++){
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		}
		for(int i=0;i<3;i++){
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		}
		for(int i=0;i<3;i++){
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y);
		}
		for(int j=0;j<(BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU);j++){
			prikazZvezdicaPoen[j].GetComponent<Renderer>().material.color = new Color(x,x,x,y*ZVEZDICA_POEN_ALPHA[j]);
			prikazZvezdicaPoenSkrivenaLokacija[j].GetComponent<Renderer>().material.color = new Color(x,x,x,y*ZVEZDICA_POEN_ALPHA[j]);

		}
		for(int i=0;i<600;i++){
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y*ZVEZDICA_POEN_SRCE_ALPHA[i]);
		}
		for(int i=0;i<600;i++){
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(x,x,x,y*ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}
		
		// z keeps each hint star's own relative alpha under the fade.
		for(int i=0;i<8;i++){
			float z = y*alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(x,x,x,z);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(x,x,x,z);
		}
		// The remaining-count texts are included here even though the item-name labels are not.
		for(int i=0;i<4;i++){
			ispisPreostalogBrojaPredmeta[i].color = new Color(x,x,x,y);
		}
		return istekloVreme;
	}
	/// <summary>
	/// Grows the six item-name labels and their tables out of zero size over 0.3 s. Colour is not
	/// faded: each shown slot is set fully opaque white from the first frame, and hidden slots are
	/// set fully transparent.
	/// </summary>
	public bool LevelFadeInImenaPredmeta(bool cheatOn){
		bool istekloVreme = false;
		bool lCheatOn = cheatOn;
		// The same shared timer as the other fades is used. A new 0.3 s duration is measured from
		// it, so it must be zeroed before this fade starts.
		timeOfAnimationFadeIn += Time.deltaTime;
		
		for(int i=0;i<6;i++){
			float x;
			// While under 0.3 s, the width and height both grow linearly from 0. At 0.15 s they
			// are at half size.
			if (timeOfAnimationFadeIn<0.3f){
				trenutnaVelicinaTableSaNatpisom[i] = (timeOfAnimationFadeIn)/0.3f;
				// 999 marks a slot with no item index. Such a slot gets text width 1 without
				// reading scaleIspisaPredmeta, which avoids indexing that array with 999.
				if(nizIndexaDaLiSeTraziDatiPredmet[i]!=999){
					// The target text width comes from the item's own entry in
					// scaleIspisaPredmeta. A scale of 0.8 at 0.15 s gives 0.8 × 0.5 = 0.4.
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]]*(timeOfAnimationFadeIn)/0.3f;
				}else{
					trenutnaVelicinaSlova[i] = 1f;
				}
				
				x = (timeOfAnimationFadeIn)/0.3f;
			}else{
				// From 0.3 s on, every slot is snapped to its final size. This covers a last frame
				// that overshoots 0.3, so the sizes do not grow past full.
				trenutnaVelicinaTableSaNatpisom[i] = 1f;
				if(nizIndexaDaLiSeTraziDatiPredmet[i]!=999){
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
				}else{
					trenutnaVelicinaSlova[i] = 1f;
				}
				
				x = 1f;
				// Unlike the colour fades, the finish test here is ≥ 0.3. The flag is set inside
				// the loop but means the same for all six slots.
				istekloVreme = true;
			}
			
			// Width (x) uses the per-slot text scale and height (y) uses the shared progress, so
			// labels of different widths reach full size at the same moment.
			ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i],x,1f);
			// The table's width follows the plain progress, not the text scale, so the backing
			// table always reaches width 1.
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i],x,1f);
		}
		
		// Only slots flagged 1 are shown, and the cheat setting does not change the colours chosen
		// here.
		for(int i=0;i<6;i++){
			if(lCheatOn){
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1){
					ispisPredmeta[i].color = new Color(1f,1f,1f,1f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,1f);
				}else{
					ispisPredmeta[i].color = new Color(0f,0f,0f,0f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
				}
			}
			else{
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1){
					ispisPredmeta[i].color = new Color(1f,1f,1f,1f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,1f);
				}else{
					ispisPredmeta[i].color = new Color(0f,0f,0f,0f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
				}
			}
		}
		return istekloVreme;
	}
	/// <summary>
	/// Fades elements from pocetnaVrednostZatamnjenja down to krajnjaVrednostZatamnjenja over 0.25
	/// s, returning true once the timer passes 0.25. Besides dimming everything, it fades the
	/// remaining-count texts and the six name tables, whose shown slots are tinted grey whether or
	/// not the cheat is on.
	/// </summary>
	public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja){
		bool istekloVreme = false;
		bool lCheatOn = cheatOn;
		float itemChanges, velicinaSlovaINjihovaTabla;
		float pocetnaVrednost = pocetnaVrednostZatamnjenja;
		float krajnjaVrednost = krajnjaVrednostZatamnjenja;
		timeOfAnimationFadeIn += Time.deltaTime;
		// Linear decrease. With start 1, end 0.3 and 0.125 s elapsed, the value is 1 − 0.7 × 0.5 =
		// 0.65. At 0.25 s it reaches 0.3.
		itemChanges = pocetnaVrednost - ((pocetnaVrednost - krajnjaVrednost) * timeOfAnimationFadeIn/0.25f);
		// It is clamped first at the requested end, so an overshooting frame holds the end value,
		// and then at 0. A negative end value therefore still yields 0 rather than a negative
		// colour.
		if(itemChanges<krajnjaVrednost){
			itemChanges = krajnjaVrednost;
		}
		if(itemChanges<0){
			itemChanges = 0f;
		}
		velicinaSlovaINjihovaTabla = itemChanges;
		// As in the fade-ins, the frame landing exactly on 0.25 returns false.
		if(timeOfAnimationFadeIn>0.25f){
			istekloVreme = true;
		}
		
		pozadina.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		hintHint.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		zoomIn.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		score.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		time.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		for(int i=0;i<30;i++){
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int i=0;i<10;i++){
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int i=0;i<40;i++){
			predmeti[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			if(alphaAnimation0[i] > 0f)
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*alphaAnimation0[i]);
			else
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			
			// The cheat circle is recoloured only for items that are both wanted and not yet
			// found, and only with the cheat on. Other circles keep whatever colour they already
			// had.
			if (lCheatOn) {
				if (currentPlayerDaLiSeTraziDatiPredmet [i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet [i] == 0) {
					krugZaVaranje [i].GetComponent<Renderer> ().material.color = new Color (itemChanges, itemChanges, itemChanges, velicinaSlovaINjihovaTabla);
				}
			}
		}
		for(int i=0;i<3;i++){
			srce[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			if(alphaAnimation0Srce[i] > 0f)
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*alphaAnimation0Srce[i]);
			else		
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int i=0;i<3;i++){
			sidro[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			if(alphaAnimation0Sidra[i] > 0f)
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*alphaAnimation0Sidra[i]);
			else		
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		// The current appearance's three animals and single ship are dimmed the same way as in the
		// fade-ins.
		for(int i=(3*(tekucePojavljivanjeNivoa-1));i<(3*(tekucePojavljivanjeNivoa));i++){
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		brodovi[tekucePojavljivanjeNivoa-1].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach(Image image in images){
			image.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		// These hint stars get the plain fade alpha here. The loop near the end assigns them again
		// with their per-star alpha, so that later value is what remains after the call.
		for(int i=0;i<8;i++){
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		// Shown name slots take the fade as both grey level and alpha, with or without the cheat.
		// Hidden slots stay fully transparent.
		for(int i=0;i<6;i++){
			if(lCheatOn){
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1){
					ispisPredmeta[i].color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
				}else{
					ispisPredmeta[i].color = new Color(0f,0f,0f,0f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
				}
			}
			else{
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1){
					ispisPredmeta[i].color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
				}else{
					ispisPredmeta[i].color = new Color(0f,0f,0f,0f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
				}
			}
		}
		for(int i=0;i<4;i++){
			ispisPreostalogBrojaPredmeta[i].color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		// The score and time texts stay white and fade only in alpha, as during the fade-in.
		textScore.color = new Color(1f,1f,1f,velicinaSlovaINjihovaTabla);
		textTime.color = new Color(1f,1f,1f,velicinaSlovaINjihovaTabla);
		for(int i=0;i<40;i++){
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int j=0;j<(BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU);j++){
			prikazZvezdicaPoen[j].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*ZVEZDICA_POEN_ALPHA[j]);
			prikazZvezdicaPoenSkrivenaLokacija[j].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*ZVEZDICA_POEN_ALPHA[j]);

		}
		for(int i=0;i<3;i++){
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int i=0;i<3;i++){
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla);
		}
		for(int i=0;i<600;i++){
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*ZVEZDICA_POEN_SRCE_ALPHA[i]);
		}
		for(int i=0;i<600;i++){
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,velicinaSlovaINjihovaTabla*ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}
		// This second pass over the hint stars runs last, so the per-star alpha from
		// alphaZvezdiceZaHint is the final colour for this frame.
		for(int i=0;i<8;i++){
			float x = velicinaSlovaINjihovaTabla*alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,x);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(itemChanges,itemChanges,itemChanges,x);
		}
		// True once more than 0.25 s has accumulated. By then every value is already clamped to
		// the end value.
		return istekloVreme;
	}
}
