/*
 * Runs the frame-by-frame, time-based animations for Level14: a three-phase grow, hold and shrink
 * of the current ship object, a flag that reports whether any found-item animation is still
 * running, and point labels that fly to a fixed score position while dropping a trail of sparkle
 * objects. The PostaviParametreZaPocetakAnimacijePoena methods arm shared state (flags, zeroed
 * timers, random sparkle scale and offset), and AnimirajPoene advances that state each frame using
 * Time.deltaTime. An item's points are added to currentPlayerBrojPoena when its label finishes its
 * flight. DodeliNedodeljenePoene adds the points of items whose animations are still flagged as
 * running, without clearing those flags.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
/// <summary>
/// Animates the ship at index tekucePojavljivanjeNivoa-1, so that value must be at least 1. Phase 1
/// grows the scale from 0 to 1 over 0.3 s, phase 2 holds it for 2 s, and phase 3 shrinks it to 0
/// over 0.3 s and then deactivates it. Each phase sets the next phase's flag, so a full run takes
/// about 2.6 s of frames. The method then recomputes animiranjeNadjenogPredmeta from every
/// animation flag.
/// </summary>
public void AnimirajNadjenePredmeteBrodova()
{
			if(animacija1BrodovaUToku){
				timeOfAnimation1Brodova += Time.deltaTime;
				// On the crossing frame the scale is forced to exactly 1. The last interpolated
				// ratio could have stopped short, for example at 0.97.
				if(timeOfAnimation1Brodova>0.3f){
					timeOfAnimation1Brodova=0f;
					animacija1BrodovaUToku=false;
					animacija2BrodovaUToku=true;
					timeOfAnimation2Brodova=0f;
					float ratio1=1f;
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(ratio1,ratio1,1f);
				}else{
					// Linear growth. After two 0.1 s frames the timer is 0.2, so the ratio is
					// 0.2/0.3 ≈ 0.667.
					float ratio1=timeOfAnimation1Brodova/0.3f;
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(ratio1,ratio1,1f);
				}
			}
			if(animacija2BrodovaUToku){
				timeOfAnimation2Brodova += Time.deltaTime;
				// Phase 2 never changes the scale while it waits, so the ship keeps the scale of 1
				// it was given at the end of phase 1.
				if(timeOfAnimation2Brodova>2f){
					timeOfAnimation2Brodova=0f;
					animacija2BrodovaUToku=false;
					animacija3BrodovaUToku=true;
					timeOfAnimation3Brodova=0f;
					float ratio1=1f;
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(ratio1,ratio1,1f);
				}
			}
			if(animacija3BrodovaUToku){
				timeOfAnimation3Brodova += Time.deltaTime;
				if(timeOfAnimation3Brodova>0.3f){
					// All three timers are zeroed so that the next time phase 1 is armed, it
					// starts from 0.
					timeOfAnimation1Brodova=0f;
					timeOfAnimation2Brodova=0f;
					timeOfAnimation3Brodova=0f;
					animacija3BrodovaUToku=false;
					float ratio1 =0f;
					brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(ratio1,ratio1,1f);
				}else{
					// Shrinks linearly. At 0.15 s the ratio is 1 - 0.5 = 0.5, and it reaches 0
					// when the phase ends.
					float ratio1=1f-timeOfAnimation3Brodova/0.3f;
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(ratio1,ratio1,1f);
				}
			}
	
	
	
	// Starts at false and is rebuilt from every flag on each call, so it is true only while at
	// least one item, heart, anchor, animal or ship animation is flagged. The ship flags are read
	// after this frame's update, so a ship that finished phase 3 this frame no longer counts.
	animiranjeNadjenogPredmeta = false;
	for(int i=0;i<UKUPAN_BROJ_PREDMETA;i++){
		if(animacija0UToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
		if(animacija1UToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
		if(animacija2UToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
	}
	for(int i=0;i<3;i++){
		if(animacija0SrceUToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
		if(animacija1SrceUToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
		if(animacija2SrceUToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
	}
	for(int i=0;i<3;i++){
		if(animacija0SidraUToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
		if(animacija1SidraUToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
		if(animacija2SidraUToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
	}
	// The nine animal slots use phase flags 1 to 3, while items, hearts and anchors use phases 0
	// to 2.
	for(int i=0;i<9;i++){
		if(animacija1ZivotinjaUToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
		if(animacija2ZivotinjaUToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
		if(animacija3ZivotinjaUToku[i]){
			animiranjeNadjenogPredmeta=true;
		}
	}
			if(animacija1BrodovaUToku){
				animiranjeNadjenogPredmeta =true;
			}
			if(animacija2BrodovaUToku){
				animiranjeNadjenogPredmeta =true;
			}
			if(animacija3BrodovaUToku){
				animiranjeNadjenogPredmeta =true;
			}
}
/// <summary>
/// Arms the flight of point label i and spawns its first sparkle. It needs aktuelnaPozicijaXPoen[i]
/// and aktuelnaPozicijaYPoen[i] to be set beforehand, because the sparkle is placed relative to
/// them.
/// </summary>
public void PostaviParametreZaPocetakAnimacijePoena(int i)
{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeni[i] = true;
		timeOfAnimationPoeni[i]=0f;
		prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
		prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
		// Both copies are switched on. For labels inside the main picture, the copy at the hidden
		// location is switched off again just below, so only labels with i at or above
		// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI keep it visible.
		prikazPoena[i].SetActive(true);
		prikazPoenaSkrivenaLokacija[i].SetActive(true);
		if(i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI){
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
		}
		// Each label owns a block of 100 sparkle slots that starts at 100*i. For example, label 3
		// uses slots 300 to 399, so the sparkle arrays need at least 100*(i+1) entries.
		animacijaUTokuZvezdicaPoen[100*i]=true;
		timeOfAnimationZvezdicaPoen[100*i] = 0f;
		// The delay before the next sparkle is the minimum pause plus a random extra in [0,
		// DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN).
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] =  Random.Range(0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		// Index 0 marks the sparkle just placed in slot 100*i. AnimirajPoene increments the index
		// before it spawns, so the next sparkle goes into slot 100*i+1.
		indexRednogBrojaZvezdice[i] = 0;
		// The sparkle scale factor falls in [0.3, 0.6]. It is multiplied by the zoom value of each
		// view.
		scaleZvezdicaPoen[100*i] = 0.3f + Random.Range(0f,0.3f);
		aktuelnaPozicijaXZvezdicaPoen[100*i] = aktuelnaPozicijaXPoen[i] + Random.Range(-20f,20f);
		// The Y offset is in [-20, 0] only, so a sparkle starts level with the label or below it.
		// The X offset spreads both ways.
		aktuelnaPozicijaYZvezdicaPoen[100*i] = aktuelnaPozicijaYPoen[i] + Random.Range(-20f,0f);
		ZVEZDICA_POEN_ALPHA[100*i] = 1f;
		prikazZvezdicaPoen[100*i].SetActive(true);
		prikazZvezdicaPoen[100*i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i],aktuelnaPozicijaYZvezdicaPoen[100*i],1f);
		prikazZvezdicaPoenSkrivenaLokacija[100*i].SetActive(true);
		// The copy at the hidden location is shifted by the camera X offset and moved down by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so it tracks the main copy in that other view.
		prikazZvezdicaPoenSkrivenaLokacija[100*i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYZvezdicaPoen[100*i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		if(i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI){
			prikazZvezdicaPoenSkrivenaLokacija[100*i].SetActive(false);
		}
		
		// The sparkle scale is set only for indices below UKUPAN_BROJ_PREDMETA. A larger i leaves
		// the scale these objects already had.
		if(i<UKUPAN_BROJ_PREDMETA){
			prikazZvezdicaPoen[100*i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100*i],vrednostZumiranja* scaleZvezdicaPoen[100*i],1f);
			prikazZvezdicaPoenSkrivenaLokacija[100*i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100*i],vrednostZumiranjaSkrivenaLokacija* scaleZvezdicaPoen[100*i],1f);
		}
}
/// <summary>
/// Same setup as for items, with two differences: each heart emits two sparkle streams, numbered
/// 2*i and 2*i+1, and there is no copy at the hidden location. Stream s uses the slots from 100*s
/// to 100*s+99, so heart 1 starts its two streams at slots 200 and 300. AnimirajPoene keeps
/// animiranjePoena true while animacijaUTokuPoeniSrce[i] stays set.
/// </summary>
public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeniSrce[i] = true;
		timeOfAnimationPoeniSrce[i]=0f;
		prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
		prikazPoenaSrce[i].SetActive(true);
		animacijaUTokuZvezdicaPoenSrce[2*i*100]=true;
		animacijaUTokuZvezdicaPoenSrce[(2*i+1)*100]=true;
		timeOfAnimationZvezdicaPoenSrce[2*i*100] = 0f;
		timeOfAnimationZvezdicaPoenSrce[(2*i+1)*100] = 0f;
		// Each stream rolls its own delay, so the two trails drop sparkles at times that differ
		// from each other.
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i] =  Random.Range(0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2*i+1] =  Random.Range(0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0f;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0f;
		indexRednogBrojaZvezdiceSrce[2*i] = 0;
		indexRednogBrojaZvezdiceSrce[2*i+1] = 0;
		scaleZvezdicaPoenSrce[2*i*100] = 0.3f + Random.Range(0f,0.3f);
		scaleZvezdicaPoenSrce[(2*i+1)*100] = 0.3f + Random.Range(0f,0.3f);
		aktuelnaPozicijaXZvezdicaPoenSrce[2*i*100] = aktuelnaPozicijaXPoenSrce[i] + Random.Range(-20f,20f);
		aktuelnaPozicijaYZvezdicaPoenSrce[2*i*100] = aktuelnaPozicijaYPoenSrce[i] + Random.Range(-20f,0f);
		aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100] = aktuelnaPozicijaXPoenSrce[i] + Random.Range(-20f,20f);
		aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100] = aktuelnaPozicijaYPoenSrce[i] + Random.Range(-20f,0f);
		ZVEZDICA_POEN_SRCE_ALPHA[2*i*100] = 1f;
		ZVEZDICA_POEN_SRCE_ALPHA[(2*i+1)*100] = 1f;
		prikazZvezdicaPoenSrce[2*i*100].SetActive(true);
		prikazZvezdicaPoenSrce[(2*i+1)*100].SetActive(true);
		prikazZvezdicaPoenSrce[2*i*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2*i*100],aktuelnaPozicijaYZvezdicaPoenSrce[2*i*100],1f);
		prikazZvezdicaPoenSrce[(2*i+1)*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2*i+1)*100],aktuelnaPozicijaYZvezdicaPoenSrce[(2*i+1)*100],1f);
		prikazZvezdicaPoenSrce[2*i*100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2*i*100],vrednostZumiranja* scaleZvezdicaPoenSrce[2*i*100],1f);
		prikazZvezdicaPoenSrce[(2*i+1)*100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2*i+1)*100],vrednostZumiranja* scaleZvezdicaPoenSrce[(2*i+1)*100],1f);
}
/// <summary>
/// The anchor version has the same layout as the heart one: two streams per anchor, numbered 2*i
/// and 2*i+1, with 100 slots each. For anchor 2 the first slots are 400 and 500.
/// </summary>
public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeniSidro[i] = true;
		timeOfAnimationPoeniSidro[i]=0f;
		prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
		prikazPoenaSidro[i].SetActive(true);
		animacijaUTokuZvezdicaPoenSidro[2*i*100]=true;
		animacijaUTokuZvezdicaPoenSidro[(2*i+1)*100]=true;
		timeOfAnimationZvezdicaPoenSidro[2*i*100] = 0f;
		timeOfAnimationZvezdicaPoenSidro[(2*i+1)*100] = 0f;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i] =  Random.Range(0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2*i+1] =  Random.Range(0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i] = 0f;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2*i+1] = 0f;
		indexRednogBrojaZvezdiceSidro[2*i] = 0;
		indexRednogBrojaZvezdiceSidro[2*i+1] = 0;
		scaleZvezdicaPoenSidro[2*i*100] = 0.3f + Random.Range(0f,0.3f);
		scaleZvezdicaPoenSidro[(2*i+1)*100] = 0.3f + Random.Range(0f,0.3f);
		aktuelnaPozicijaXZvezdicaPoenSidro[2*i*100] = aktuelnaPozicijaXPoenSidro[i] + Random.Range(-20f,20f);
		aktuelnaPozicijaYZvezdicaPoenSidro[2*i*100] = aktuelnaPozicijaYPoenSidro[i] + Random.Range(-20f,0f);
		aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100] = aktuelnaPozicijaXPoenSidro[i] + Random.Range(-20f,20f);
		aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100] = aktuelnaPozicijaYPoenSidro[i] + Random.Range(-20f,0f);
		ZVEZDICA_POEN_SIDRO_ALPHA[2*i*100] = 1f;
		ZVEZDICA_POEN_SIDRO_ALPHA[(2*i+1)*100] = 1f;
		prikazZvezdicaPoenSidro[2*i*100].SetActive(true);
		prikazZvezdicaPoenSidro[(2*i+1)*100].SetActive(true);
		prikazZvezdicaPoenSidro[2*i*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2*i*100],aktuelnaPozicijaYZvezdicaPoenSidro[2*i*100],1f);
		prikazZvezdicaPoenSidro[(2*i+1)*100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2*i+1)*100],aktuelnaPozicijaYZvezdicaPoenSidro[(2*i+1)*100],1f);
		prikazZvezdicaPoenSidro[2*i*100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2*i*100],vrednostZumiranja* scaleZvezdicaPoenSidro[2*i*100],1f);
		prikazZvezdicaPoenSidro[(2*i+1)*100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2*i+1)*100],vrednostZumiranja* scaleZvezdicaPoenSidro[(2*i+1)*100],1f);
}
/// <summary>
/// Adds the points of every item, heart and anchor whose label flight or any of phases 0 to 2 is
/// still flagged. For example, an item worth 50 that is in phase 1 adds 50. No flag is cleared and
/// textScore is not updated, so if AnimirajPoene later finishes that label's flight, it adds the
/// same points again.
/// </summary>
public void DodeliNedodeljenePoene()
{
			for(int i = 0; i<UKUPAN_BROJ_PREDMETA;i++){
				if( animacijaUTokuPoeni[i]  ||  animacija0UToku[i]|| animacija1UToku[i] || animacija2UToku[i] ){
					currentPlayerBrojPoena += brojPoenaPredmeta[i];
				}
			}
			for(int i = 0; i<3;i++){
				if( animacijaUTokuPoeniSrce[i]  ||  animacija0SrceUToku[i]|| animacija1SrceUToku[i] || animacija2SrceUToku[i] ){
					currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
				}
			}
			for(int i = 0; i<3;i++){
				if( animacijaUTokuPoeniSidro[i]  ||  animacija0SidraUToku[i]|| animacija1SidraUToku[i] || animacija2SidraUToku[i] ){
					currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
				}
			}
}
/// <summary>
/// Advances every item label that is in flight. The first loop covers items in the main picture and
/// the second covers the rest. The two loops differ only in the sparkles: the first hides the
/// sparkle copy at the hidden location and scales the main sparkle by vrednostZumiranja. Heart and
/// anchor labels are only checked at the end, when the overall flag is recomputed.
/// </summary>
public void AnimirajPoene()
{
		for(int i=0;i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI;i++)
        {
			if(animacijaUTokuPoeni[i]){
				// A label in flight is drawn with sorting order 100, above idle labels, which fall
				// back to their own index i.
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder =i;
			}
			if(animacijaUTokuPoeni[i]){
				timeOfAnimationPoeni[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
				// The test is strictly greater than, so every frame drawn in flight uses an
				// interpolation fraction of at most 1. When the flight ends, the label is hidden,
				// its points are added, the score text is refreshed and the score animation starts
				// unless it is already running.
				if(timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i] ){
					timeOfAnimationPoeni[i] = 0f;
					animacijaUTokuPoeni[i] = false;
					prikazPoena[i].SetActive(false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					currentPlayerBrojPoena += brojPoenaPredmeta[i];
					
					textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					if(!animiranjeScore){
						PostaviParametreZaPocetakAnimacijeScore();
					}
					
				}else{
					// The flight target is the fixed local point (-647, 534). The position is
					// interpolated linearly from the label's start. For example, a start of (0,
					// 0), a duration of 1 s and 0.5 s elapsed give (-323.5, 267).
					float vrednostScorePozicijaX = -647f;
					float vrednostScorePozicijaY = 534f;
					float ratiox =  aktuelnaPozicijaXPoen[i] + (vrednostScorePozicijaX-aktuelnaPozicijaXPoen[i])*(timeOfAnimationPoeni[i]/(vremeAnimiranjaPoena[i]));
					float ratioy =  aktuelnaPozicijaYPoen[i] + (vrednostScorePozicijaY-aktuelnaPozicijaYPoen[i])*(timeOfAnimationPoeni[i]/(vremeAnimiranjaPoena[i]));
					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
					prikazPoena[i].transform.localPosition = new Vector3(ratiox,ratioy, 1f);
					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(ratiox+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, ratioy - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					//zvezdice
					if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]>=timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]){
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]=0f;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN )+ MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdice[i]++;
						// Only indices 1 to 99 spawn, which keeps writes inside the label's
						// 100-slot block. The index still grows past 99, but no more sparkles
						// appear.
						if(indexRednogBrojaZvezdice[i] < 100){
							scaleZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]] = 0.3f + Random.Range(0f,0.3f);
							animacijaUTokuZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]] = true;
							// New sparkles are placed around the label's current interpolated
							// position, so the trail follows the flight path.
							aktuelnaPozicijaXZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]] = ratiox + Random.Range(-20f,20f);
							aktuelnaPozicijaYZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]] = ratioy + Random.Range(-20f,0f);
							ZVEZDICA_POEN_ALPHA[100*(i)+indexRednogBrojaZvezdice[i]] = 1f;
							prikazZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]].SetActive(true);
							prikazZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],aktuelnaPozicijaYZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],1f);
							prikazZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],vrednostZumiranja * scaleZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],1f);
							prikazZvezdicaPoenSkrivenaLokacija[100*(i)+indexRednogBrojaZvezdice[i]].SetActive(true);
							prikazZvezdicaPoenSkrivenaLokacija[100*(i)+indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
							prikazZvezdicaPoenSkrivenaLokacija[100*(i)+indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],1f);
							// Every i in this loop is below this bound, so the copy at the hidden
							// location is switched off as soon as it is switched on.
							if(i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI){
								prikazZvezdicaPoenSkrivenaLokacija[100*(i)+indexRednogBrojaZvezdice[i]].SetActive(false);
							}
						}
					}
				}
				
			}
        }
	// These items lie outside the main picture. Their sparkles keep the copy at the hidden
	// location visible, and this code does not switch it off.
	for(int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA;i++)
        {
			if(animacijaUTokuPoeni[i]){
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder =i;
			}
			if(animacijaUTokuPoeni[i]){
				timeOfAnimationPoeni[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
				if(timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i] ){
					timeOfAnimationPoeni[i] = 0f;
					animacijaUTokuPoeni[i] = false;
					prikazPoena[i].SetActive(false);
					prikazPoenaSkrivenaLokacija[i].SetActive(false);
					currentPlayerBrojPoena += brojPoenaPredmeta[i];
					
					textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					if(!animiranjeScore){
						PostaviParametreZaPocetakAnimacijeScore();
					}
					
				}else{
					float vrednostScorePozicijaX = -647f;
					float vrednostScorePozicijaY = 534f;
					float ratiox =  aktuelnaPozicijaXPoen[i] + (vrednostScorePozicijaX-aktuelnaPozicijaXPoen[i])*(timeOfAnimationPoeni[i]/(vremeAnimiranjaPoena[i]));
					float ratioy =  aktuelnaPozicijaYPoen[i] + (vrednostScorePozicijaY-aktuelnaPozicijaYPoen[i])*(timeOfAnimationPoeni[i]/(vremeAnimiranjaPoena[i]));
					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
					prikazPoena[i].transform.localPosition = new Vector3(ratiox,ratioy, 1f);
					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(ratiox+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,ratioy - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					//zvezdice
					if(timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]>=timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]){
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]=0f;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0f,DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN )+ MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdice[i]++;
						if(indexRednogBrojaZvezdice[i] < 100){
							scaleZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]] = 0.3f + Random.Range(0f,0.3f);
							animacijaUTokuZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]] = true;
							aktuelnaPozicijaXZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]] = ratiox + Random.Range(-20f,20f);
							aktuelnaPozicijaYZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]] = ratioy + Random.Range(-20f,0f);
							ZVEZDICA_POEN_ALPHA[100*(i)+indexRednogBrojaZvezdice[i]] = 1f;
							prikazZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]].SetActive(true);
							prikazZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],aktuelnaPozicijaYZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],1f);
							// Here the main sparkle's scale is the random factor alone, not
							// multiplied by vrednostZumiranja as in the first loop.
							prikazZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(1f * scaleZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],1f * scaleZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],1f);
							prikazZvezdicaPoenSkrivenaLokacija[100*(i)+indexRednogBrojaZvezdice[i]].SetActive(true);
							prikazZvezdicaPoenSkrivenaLokacija[100*(i)+indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
							prikazZvezdicaPoenSkrivenaLokacija[100*(i)+indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[100*(i)+indexRednogBrojaZvezdice[i]],1f);
						}
					}
				}
				
			}
        }
		// Recomputed after this frame's updates. It stays true while any item, heart or anchor
		// label is flagged as in flight. animiranjeZvezdicaPoen is not changed here.
		animiranjePoena = false;
		for(int i=0;i<UKUPAN_BROJ_PREDMETA;i++)
        {
			if(animacijaUTokuPoeni[i]){
				animiranjePoena = true;
			}
		}
		for(int i=0;i<3;i++)
        {
			if(animacijaUTokuPoeniSrce[i]){
				animiranjePoena = true;
			}
		}
		for(int i=0;i<3;i++)
        {
			if(animacijaUTokuPoeniSidro[i]){
				animiranjePoena = true;
			}
		}
}
}
