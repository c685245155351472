/*
 * Shows, animates and hides a level-explanation panel on the map. AktivirajObjasnjenLevel
 * activates its objects and fills and places its text rows. Two fades, each lasting 0.25 seconds,
 * make the panel appear or disappear while the map's play object dims or brightens the opposite
 * way. Both fades add frame time to the shared timeOfAnimationObjasnjenLevel and neither resets
 * it, so SetTimeOfAnimationObjasnjenLevelToZero must run before each fade. Other methods handle
 * hover and press on the OK button and size the background and text per level.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour {

	/// <summary>
	/// When dugme is the OK button, this gives it the sprite of mustraObjasnjenLevelOK[1] and
	/// returns true. Any other object leaves the sprite as it is and returns false.
	/// </summary>
	public bool MouseOverObjasnjenLevel(GameObject dugme) {
		bool clicked = false;	
		if (objasnjenLevelOK == dugme) {
			objasnjenLevelOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenLevelOK[1].GetComponent<SpriteRenderer>().sprite;
			clicked = true;
		}
		return clicked;
	}
	/// <summary>
	/// Puts back the sprite of mustraObjasnjenLevelOK[0] unconditionally, undoing
	/// MouseOverObjasnjenLevel.
	/// </summary>
	public void MouseNotOverObjasnjenLevel() {
		objasnjenLevelOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenLevelOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	/// <summary>
	/// Returns 1 for the OK button and 0 for any other object, so the OK button is the only press
	/// this panel reports.
	/// </summary>
	public int PritisnutoDugmeObjasnjenLevel(GameObject dugme) {
		int PritisnutoDugme = 0;
		if (objasnjenLevelOK == dugme) {
			PritisnutoDugme = 1;
		}
		return PritisnutoDugme;
	}
	public void SetTimeOfAnimationObjasnjenLevelToZero(){
		timeOfAnimationObjasnjenLevel = 0;
	}

	/// <summary>
	/// This is meant to be called every frame. alfa grows linearly with elapsed time: at 0.1 s it
	/// is 0.4, so the panel materials get (0.4, 0.4, 0.4, 0.4). Because RGB is scaled along with
	/// alpha, the panel also brightens from black.
	/// </summary>
	public bool LevelFadeInObjasnjenLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool ret = false;

		timeOfAnimationObjasnjenLevel += Time.deltaTime;
		// Clamping keeps frames after the end at full colour instead of overshooting past 1.
		float alfa = timeOfAnimationObjasnjenLevel/0.25f;
		if (alfa > 1)
			alfa = 1;
		
		float alfa2 = alfa;

		// The comparison is strict, so exactly 0.25 s still returns false, and completion is
		// reported on a later frame.
		if (timeOfAnimationObjasnjenLevel > 0.25f) {
			ret = true;
		}

		//OBJASNJEN_LEVEL
		objasnjenLevelPozadina.GetComponent<Renderer>().material.color = new Color(alfa,alfa,alfa,alfa2);
		objasnjenLevelOK.GetComponent<Renderer>().material.color = new Color(alfa,alfa,alfa,alfa2);
		objasnjenLevelAvatar.GetComponent<Renderer>().material.color = new Color(alfa,alfa,alfa,alfa2);
		float rColor;	float gColor;	float bColor;	float aColor;
		rColor = zavrsniColorNaslov.r * alfa;
		gColor = zavrsniColorNaslov.g * alfa;
		bColor = zavrsniColorNaslov.b * alfa;
		aColor = zavrsniColorNaslov.a * alfa2;
		// Row 0 takes the title colour and rows 1 up to UKUPAN_BROJ_REDOVA_U_MENIJU-1 take the
		// text colour. Each target colour is multiplied by the current alfa.
		textUMenijuObjasnjenLevel[0].color = new Color (rColor, gColor, bColor, aColor);
		for (int i=1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			rColor = zavrsniKolorText.r * alfa;
			gColor = zavrsniKolorText.g * alfa;
			bColor = zavrsniKolorText.b * alfa;
			aColor = zavrsniKolorText.a * alfa2;
			textUMenijuObjasnjenLevel[i].color = new Color (rColor, gColor, bColor, aColor);
		}

		//apliciranje efefta mutiranja igranja
		float alfa3 = 1-timeOfAnimationObjasnjenLevel/0.25f;
		if (alfa3 < 0)
			alfa3 = 0;
		float alfa4 = alfa3;
		mapaPlay.GetComponent<Renderer>().material.color = new Color (alfa3,alfa3,alfa3,alfa4);

		return ret;
	}

	/// <summary>
	/// Mirrors LevelFadeInObjasnjenLevel: at 0.1 s alfa is 0.6 and fading toward 0, clamped so
	/// later frames stay invisible. It returns true once elapsed time exceeds 0.25 s.
	/// </summary>
	public bool LevelFadeOutObjasnjenLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool ret = false;

		timeOfAnimationObjasnjenLevel += Time.deltaTime;
		float alfa = 1 - timeOfAnimationObjasnjenLevel/0.25f;
		if (alfa < 0)
			alfa = 0;

		float alfa2 = alfa;
		
		if (timeOfAnimationObjasnjenLevel > 0.25f) {
			ret = true;
		}

		//OBJASNJEN_LEVEL
		objasnjenLevelPozadina.GetComponent<Renderer>().material.color = new Color(alfa,alfa,alfa,alfa2);
		objasnjenLevelOK.GetComponent<Renderer>().material.color = new Color(alfa,alfa,alfa,alfa2);
		objasnjenLevelAvatar.GetComponent<Renderer>().material.color = new Color(alfa,alfa,alfa,alfa2);
		float rColor;	float gColor;	float bColor;	float aColor;
		rColor = zavrsniColorNaslov.r * alfa;
		gColor = zavrsniColorNaslov.g * alfa;
		bColor = zavrsniColorNaslov.b * alfa;
		aColor = zavrsniColorNaslov.a * alfa2;
		textUMenijuObjasnjenLevel[0].color = new Color (rColor, gColor, bColor, aColor);
		for (int i=1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			rColor = zavrsniKolorText.r * alfa;
			gColor = zavrsniKolorText.g * alfa;
			bColor = zavrsniKolorText.b * alfa;
			aColor = zavrsniKolorText.a * alfa2;
			textUMenijuObjasnjenLevel[i].color = new Color (rColor, gColor, bColor, aColor);
		}
		
		//apliciranje efefta mutiranja igranja
		float alfa3 = timeOfAnimationObjasnjenLevel/0.25f;
		if (alfa3 > 1)
			alfa3 = 1;
		float alfa4 = alfa3;
		mapaPlay.GetComponent<Renderer>().material.color = new Color (alfa3,alfa3,alfa3,alfa4);
		
		return ret;
	}

	/// <summary>
	/// stringoviZaObjasnjenLevel needs at least UKUPAN_BROJ_REDOVA_U_MENIJU entries, and
	/// textUMenijuObjasnjenLevel needs at least ten, since indices 0 to 9 are positioned below.
	/// Otherwise an index exception is thrown.
	/// </summary>
	public void AktivirajObjasnjenLevel(string[] stringoviZaObjasnjenLevel, int fontSizeNaslov, int fontSizeText){
		objasnjenLevelPozadina.SetActive (true);

		objasnjenLevelOK.SetActive (true);
		objasnjenLevelAvatar.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);
		
		//OBJASNJEN_LEVEL
		for(int i=0; i<UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			textUMenijuObjasnjenLevel[i].text = stringoviZaObjasnjenLevel[i];
			if(i==0)
				textUMenijuObjasnjenLevel[i].fontSize = fontSizeNaslov;
			else
				textUMenijuObjasnjenLevel[i].fontSize = fontSizeText;
		}
		// Each row gets its own fixed coordinates with z of 1. Only rows 0 to 9 are placed here.
		textUMenijuObjasnjenLevel[0].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_NASLOV_KOORDINATA_X, OBJASNJEN_LEVEL_NASLOV_KOORDINATA_Y,1);
		textUMenijuObjasnjenLevel[1].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_Y, 1);
		textUMenijuObjasnjenLevel[2].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_Y,1);
		textUMenijuObjasnjenLevel[3].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_Y,1);
		textUMenijuObjasnjenLevel[4].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_Y,1);
		textUMenijuObjasnjenLevel[5].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_Y,1);
		textUMenijuObjasnjenLevel[6].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_Y,1);
		textUMenijuObjasnjenLevel[7].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_Y,1);
		textUMenijuObjasnjenLevel[8].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_Y,1);
		textUMenijuObjasnjenLevel[9].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_X, OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_Y,1);
	}

	/// <summary>
	/// Only the objects are hidden. The text contents and colours of the rows stay as they were.
	/// </summary>
	public void DeaktivirajObjasnjenLevel(){
		objasnjenLevelPozadina.SetActive (false);
		
		objasnjenLevelOK.SetActive (false);
		objasnjenLevelAvatar.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Sets everything to fully transparent black, the same state a fade-in produces at zero
	/// elapsed time.
	/// </summary>
	public void ZatamniObjasnjenLevel(){
		//OBJASNJEN_LEVEL
		objasnjenLevelPozadina.GetComponent<Renderer>().material.color = new Color (0,0,0,0);
		objasnjenLevelOK.GetComponent<Renderer>().material.color = new Color (0,0,0,0);
		objasnjenLevelAvatar.GetComponent<Renderer>().material.color = new Color (0,0,0,0);
		for(int i=0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			textUMenijuObjasnjenLevel[i].color = new Color (0,0,0,0);
		}
	}

	/// <summary>
	/// A per-level lookup. A level matching no branch keeps the 1.0 defaults. For example, level 8
	/// stretches the background to 1.1 wide and narrows each text row to 0.755.
	/// </summary>
	public void SkalirajPodlogu(int level){
		float scale_x = 1.0f;
		float scale_y = 1.0f;
		float skaliranjeTextaOstatak = 1.0f;
		
		if(level == 0){
			skaliranjeTextaOstatak = 0.85f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 1){
			skaliranjeTextaOstatak = 0.81f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 2){
			skaliranjeTextaOstatak = 0.78f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 3){
			skaliranjeTextaOstatak = 0.78f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 4){
			skaliranjeTextaOstatak = 0.755f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 5){
			skaliranjeTextaOstatak = 0.77f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 6){
			skaliranjeTextaOstatak = 0.8f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 7){
			skaliranjeTextaOstatak = 0.77f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 8){
			skaliranjeTextaOstatak = 0.755f;	scale_x = 1.1f;	scale_y = 1f; }
		if(level == 9){
			skaliranjeTextaOstatak = 0.85f;	scale_x = 1f;	scale_y = 1f; }
		// This branch applies to whatever level equals UKUPAN_BROJ_REDOVA_U_MENIJU, not to a
		// literal number.
		if(level == UKUPAN_BROJ_REDOVA_U_MENIJU){
			skaliranjeTextaOstatak = 0.76f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 11){
			skaliranjeTextaOstatak = 0.72f;	scale_x = 1.1f;	scale_y = 1f; }
		if(level == 12){
			skaliranjeTextaOstatak = 0.77f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 13){
			skaliranjeTextaOstatak = 0.8f;	scale_x = 1.1f;	scale_y = 1f; }
		if(level == 14){
			skaliranjeTextaOstatak = 0.78f;	scale_x = 1.1f;	scale_y = 1f; }
		if(level == 15){
			skaliranjeTextaOstatak = 0.76f;	scale_x = 1.1f;	scale_y = 1f; }
		if(level == 16){
			skaliranjeTextaOstatak = 0.805f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 17){
			skaliranjeTextaOstatak = 0.73f;	scale_x = 1f;	scale_y = 1f; }
		if(level == 18){
			skaliranjeTextaOstatak = 0.78f;	scale_x = 1.1f;	scale_y = 1f; }
		if(level == 19){
			skaliranjeTextaOstatak = 0.75f;	scale_x = 1f;	scale_y = 1f; }

		//OBJASNJEN_LEVEL
		objasnjenLevelPozadina.transform.localScale = new Vector3(scale_x, scale_y, 1);
		for(int i=0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			// Only the width of the text is scaled, so rows get narrower without changing height.
			textUMenijuObjasnjenLevel[i].transform.localScale = new Vector3(skaliranjeTextaOstatak, 1, 1);
		}
	}
}
