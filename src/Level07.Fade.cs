/*
 * Drives short frame-by-frame fades of a level's scene. Each public method adds Time.deltaTime to
 * the shared timeOfAnimationFadeIn field, derives one brightness value from it, and writes that
 * value into the colors of the level's background, buttons, items, hearts, anchors, animals,
 * ships, score and star objects. LevelFadeInAll and LevelFadeOut tween between caller-given start
 * and end values over 0.25 seconds. LevelFadeInSveElementeOsimImenaPredmeta fades from 0 to 1 but
 * leaves the six item-name plates alone, and LevelFadeInImenaPredmeta grows those plates over 0.3
 * seconds. Each method returns false until its duration has passed and true after that, and none
 * of them sets the timer back to zero, so it must be zero before each fade begins.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public partial class Level07 : MonoBehaviour
{
	/// <summary>
	/// Fades the whole scene from pocetnaVrednost toward krajnjaVrednost by one frame's step and
	/// returns true once more than 0.25 seconds have built up in timeOfAnimationFadeIn. One value
	/// serves as both the grey level of the RGB channels and the alpha, so objects darken and turn
	/// transparent together. At 0.5, for example, each tinted object gets (0.5, 0.5, 0.5, 0.5).
	/// </summary>
	public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
	{
		bool povratniElement = false;
		bool pomCheat = cheatOn;

		float koordinataSaKojomSeMoze, alphaLevel;
		float pomPocetnaVrednost = pocetnaVrednost;
		float pomKrajnjaVrednost = krajnjaVrednost;

		{
			// The timer is a field, not a local, so progress carries over between frames. Every
			// fade method here adds to this same field, so a fade that starts without a reset
			// begins partway through.
			timeOfAnimationFadeIn += Time.deltaTime;
			// Linear interpolation over 0.25 seconds. With start 0, end 1 and frames of 0.1 s, the
			// timer reads 0.1, 0.2, 0.3 and the value reads 0.4, 0.8, then 1.2. With start 0.5 and
			// end 1, the first frame gives 0.5 + 0.5 * 0.4 = 0.7.
			koordinataSaKojomSeMoze = pomPocetnaVrednost + (pomKrajnjaVrednost - pomPocetnaVrednost) * timeOfAnimationFadeIn / 0.25f;
			// Only the top is clamped, at 1.0. The 1.2 from the third frame above becomes 1.0,
			// which keeps colors and alpha inside the 0 to 1 range that Color expects.
			if (koordinataSaKojomSeMoze > 1.0f) { koordinataSaKojomSeMoze = 1.0f; }
			alphaLevel = koordinataSaKojomSeMoze;

			// Strict comparison. A timer of exactly 0.25 still returns false, and the call that
			// first pushes it past 0.25 returns true, after it has already written the clamped
			// final colors below.
			if (timeOfAnimationFadeIn > 0.25f)
			{
				povratniElement = true;
			}
		}
		
		{
			// Every renderer here takes the same (v, v, v, v) tint, so the order of these
			// assignments does not matter. Each referenced object must exist, or GetComponent
			// throws on a null reference.
			pozadina.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			podlogaZaHint.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			hintHint.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			zoomIn.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			backToMainMenu.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			albumZivotinja.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			albumBrodova.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			score.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			time.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			// The loop bounds are fixed counts (30, 10, 40, 3, 600, 8, 6, 4). Each array must hold
			// at least that many entries, or indexing throws IndexOutOfRangeException.
			for (int i = 0; i < 30; i += 1)
			{
				zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 10; i += 1)
			{
				ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 40; i += 1)
			{
				predmeti[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				// A positive per-item factor scales the fade alpha. With alphaLevel 0.8 and
				// alphaAnimation0[i] 0.5, the whole item gets alpha 0.4. A factor of zero or below
				// is ignored, and the plain fade alpha is used.
				if (alphaAnimation0[i] > 0)
				{
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * alphaAnimation0[i]);
				}
				else
				{
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				}
				krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 3; i += 1)
			{
				srce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				// Hearts follow the same rule as items. A positive alphaAnimation0Srce entry
				// multiplies the fade alpha, otherwise the fade alpha is used unchanged.
				if (alphaAnimation0Srce[i] > 0)
				{
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * alphaAnimation0Srce[i]);
				}
				else
				{
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				}
				krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 3; i += 1)
			{
				sidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				// Anchors use the same positive-factor rule with alphaAnimation0Sidra.
				if (alphaAnimation0Sidra[i] > 0)
				{
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * alphaAnimation0Sidra[i]);
				}
				else
				{
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				}
				prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			// Only the three animals for the current appearance are touched.
			// tekucePojavljivanjeNivoa 1 covers indices 0 to 2, and 2 covers indices 3 to 5. The
			// value must be at least 1, because 0 would index brodovi at -1 below.
			for (int i = (3 * (tekucePojavljivanjeNivoa - 1)); i < (3 * tekucePojavljivanjeNivoa); i += 1)
			{
				zivotinje[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			// One ship per appearance, at index tekucePojavljivanjeNivoa - 1. So appearance 2 uses
			// brodovi[1].
			brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			// The hint picture's child Image components are fetched again on every call and stored
			// in the images field. Children added since the last frame are included.
			images = slikaZaHint.GetComponentsInChildren<Image>();
			foreach (Image image in images)
			{
				image.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			// Score and time text keep pure white RGB and fade only through alpha, so they do not
			// turn grey.
			textScore.color = new Color(1.0f, 1.0f, 1.0f, alphaLevel);
			textTime.color = new Color(1.0f, 1.0f, 1.0f, alphaLevel);
			for (int i = 0; i < 40; i += 1)
			{
				prikazPoena[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			// This bound is a named count rather than a literal. Both star arrays and
			// ZVEZDICA_POEN_ALPHA must have at least BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU
			// entries.
			for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i += 1)
			{
				// Each star keeps its own fixed opacity from ZVEZDICA_POEN_ALPHA, scaled by the
				// fade. A star at 0.3 reaches only 0.3 when the fade is complete.
				prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_ALPHA[i]);
				prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_ALPHA[i]);
			}
			for (int i = 0; i < 3; i += 1)
			{
				prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 3; i += 1)
			{
				prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			// The heart and anchor point stars are fixed pools of 600, each with its own alpha
			// table of at least 600 values.
			for (int i = 0; i < 600; i += 1)
			{
				prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_SRCE_ALPHA[i]);
			}
			for (int i = 0; i < 600; i += 1)
			{
				prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
			}
			for (int i = 0; i < 8; i += 1)
			{
				// Hint stars are scaled the same way. alphaZvezdiceZaHint holds their current
				// opacity, and the fade multiplies it.
				float effectAlpha = alphaLevel * alphaZvezdiceZaHint[i];
				zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, effectAlpha);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, effectAlpha);
			}
			// Six item-name plates. Only plates marked 1 in
			// currentPlayerTableKojePostojeZaIspisPredmeta become visible, and the rest are forced
			// fully transparent every frame. The cheat flag only changes the plate background
			// tint.
			for (int i = 0; i < 6; i += 1)
			{
				if (pomCheat == true)
				{
					// With the cheat on, the plate background darkens with the fade like the rest
					// of the scene, while the name text stays white and fades by alpha alone.
					if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
					{
						ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, alphaLevel);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
					}
					else
					{
						// Any value other than 1 hides both the text and its background with
						// transparent black, whatever the fade has reached.
						ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					}
				}
				else
				{
					if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
					{
						ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, alphaLevel);
						// With the cheat off, the plate background stays white and fades only by
						// alpha. The same plate at v = 0.5 is (1, 1, 1, 0.5) here but (0.5, 0.5,
						// 0.5, 0.5) with the cheat on.
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaLevel);
					}
					else
					{
						ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					}
				}
			}

			// The four remaining-count text elements take the grey-plus-alpha tint, not the white
			// text used for score and time.
			for (int i = 0; i < 4; i += 1)
			{
				ispisPreostalogBrojaPredmeta[i].color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
		}

		// Returns false during the fade and true from the first call past 0.25 seconds. The colors
		// have already been written for that frame.
		return povratniElement;
	}


	/// <summary>
	/// Performs the same fade as LevelFadeInAll with start 0 and end 1, but does not change the six
	/// item-name plates or their backgrounds. Because it leaves them alone,
	/// LevelFadeInImenaPredmeta can animate them separately.
	/// </summary>
	public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
	{
		bool povratniElement = false;
		timeOfAnimationFadeIn += Time.deltaTime;
		// With no start value, the brightness is simply elapsed time divided by 0.25 s. A timer of
		// 0.1 gives 0.4, and 0.3 gives 1.2, clamped to 1.0.
		float koordinataSaKojomSeMoze = timeOfAnimationFadeIn / 0.25f;
		if (koordinataSaKojomSeMoze > 1.0f) { koordinataSaKojomSeMoze = 1.0f; }
		float alphaLevel = koordinataSaKojomSeMoze;

		// Completion uses the same strict 0.25 s test as the other fades.
		if (timeOfAnimationFadeIn > 0.25f)
		{
			povratniElement = true;
		}
		
		pozadina.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		hintHint.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		zoomIn.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		score.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		time.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		for (int i = 0; i < 30; i += 1)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		for (int i = 0; i < 10; i += 1)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		// Items, their whole versions and their circles get the same positive-factor alpha rule as
		// in LevelFadeInAll.
		for (int i = 0; i < 40; i += 1)
		{
			predmeti[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			if (alphaAnimation0[i] > 0)
			{
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * alphaAnimation0[i]);
			}
			else
			{
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		for (int i = 0; i < 3; i += 1)
		{
			srce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			if(alphaAnimation0Srce[i] > 0)
                {
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * alphaAnimation0Srce[i]);
                }
                else
                {
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
                }
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		for (int i = 0; i < 3; i += 1)
		{
			sidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			if (alphaAnimation0Sidra[i] > 0)
			{
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * alphaAnimation0Sidra[i]);
			}
			else
			{
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		for (int i = (3 * (tekucePojavljivanjeNivoa - 1)); i < (3 * tekucePojavljivanjeNivoa); i += 1)
		{
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		textScore.color = new Color(1.0f, 1.0f, 1.0f, alphaLevel);
		textTime.color = new Color(1.0f, 1.0f, 1.0f, alphaLevel);
		for (int i = 0; i < 40; i += 1)
		{
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i += 1)
		{
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_ALPHA[i]);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_ALPHA[i]);
		}
		for (int i = 0; i < 3; i += 1)
		{
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		for (int i = 0; i < 3; i += 1)
		{
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		for (int i = 0; i < 600; i += 1)
		{
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_SRCE_ALPHA[i]);
		}
		for (int i = 0; i < 600; i += 1)
		{
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}
		for (int i = 0; i < 8; i += 1)
		{
			float effectAlpha = alphaLevel * alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, effectAlpha);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, effectAlpha);
		}
		// The remaining-count texts are faded here even though the name plates are skipped.
		for (int i = 0; i < 4; i += 1)
		{
			ispisPreostalogBrojaPredmeta[i].color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
		}
		// True once the timer passes 0.25. The timer is still not reset, so a following fade on
		// the same field starts above 0.25 unless it is cleared first.
		return povratniElement;
	}
	

	/// <summary>
	/// Grows the six item-name plates and their text from zero to full scale over 0.3 seconds,
	/// instead of fading their alpha. It returns true once the growth is complete. Colors are set
	/// fully opaque on every call, so visibility depends only on the scale.
	/// </summary>
	public bool LevelFadeInImenaPredmeta(bool cheatOn)
	{
		bool povratniElement = false;
		bool pomCheat = cheatOn;

		// Shares timeOfAnimationFadeIn with the other fades. The 0.3 s threshold is measured from
		// whatever value the field holds at entry.
		timeOfAnimationFadeIn += Time.deltaTime;
		for (int i = 0; i < 6; i += 1)
		{
			{
				// All six plates read the same timer, so they are either all growing or all
				// finished in a given call. A timer of exactly 0.3 already counts as finished.
				if (timeOfAnimationFadeIn < 0.3f)
				{
					// Growth fraction. At a timer of 0.15, trenutnaVrednost is 0.5 and both the
					// plate and the text are half height.
					float trenutnaVrednost = timeOfAnimationFadeIn / 0.3f;
					trenutnaVelicinaTableSaNatpisom[i] = trenutnaVrednost;
					// 999 marks a plate with no indexed item. Any other value indexes
					// scaleIspisaPredmeta, so it must be a valid index into that array.
					if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					{
						// The text's own width scale is multiplied by the growth fraction. At
						// fraction 0.5 with a stored scale of 0.8, the text is 0.4 wide and 0.5
						// tall.
						trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * trenutnaVrednost;
					}
					else
					{
						
						// A plate marked 999 keeps full text width during growth, and only its
						// height grows.
						trenutnaVelicinaSlova[i] = 1.0f;
					}
					// The text and plate widths come from the per-plate fields, the height from
					// the shared fraction, and depth stays at 1.
					ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], trenutnaVrednost, 1);
					podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], trenutnaVrednost, 1);
				   
				}
				else
				{
					// Final state. Full-size plates, text at its stored width, and height 1, so a
					// timer overshoot cannot scale anything past full size.
					trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
					if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					{
						trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
					}
					else
					{
						trenutnaVelicinaSlova[i] = 1.0f;
					}
					ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], 1, 1);
					podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], 1, 1);
					// Set inside the loop. Because every plate takes this branch on the same call,
					// the result is true for all six at once.
					povratniElement = true;
				}
			}
		}
		// Colors here are fully opaque rather than faded. Shown plates appear at full brightness
		// while their scale grows, and plates not marked 1 are kept transparent. Both cheat
		// branches assign identical values.
		for (int i = 0; i < 6; i += 1)
		{
			{
				if (pomCheat == true)
				{
					if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
					{
						ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
					}
					else
					{
						ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					}
				}
				else
				{
					if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
					{
						ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
					}
					else
					{
						ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					}
				}
			}

		}
		// False while the timer is under 0.3 s and true once it reaches 0.3.
		return povratniElement;
	}


	/// <summary>
	/// Darkens and fades the whole scene from pocetnaVrednostZatamnjenja down to
	/// krajnjaVrednostZatamnjenja over 0.25 seconds, using the same grey-plus-alpha tint. It
	/// returns true once more than 0.25 seconds have built up.
	/// </summary>
	public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
	{
		bool povratniElement = false;
		bool pomCheat = cheatOn;

		float koordinataSaKojomSeMoze, alphaLevel;
		float pomPocetnaVrednostZatamnjenja = pocetnaVrednostZatamnjenja;
		float pomKrajnjaVrednostZatamnjenja = krajnjaVrednostZatamnjenja;

		{
			
			// Despite the field's name, the fade-out uses the same shared timer, so it must be
			// zero when the fade-out starts.
			timeOfAnimationFadeIn += Time.deltaTime;
			// A linear decrease. From 1 to 0 with frames of 0.1 s, the value goes 0.6, 0.2, then
			// -0.2. From 1 to 0.5, the first frame gives 1 - 0.5 * 0.4 = 0.8.
			koordinataSaKojomSeMoze = pomPocetnaVrednostZatamnjenja - (pomPocetnaVrednostZatamnjenja - pomKrajnjaVrednostZatamnjenja) * timeOfAnimationFadeIn / 0.25f;
			// Clamped first to the requested end value, then to 0. The -0.2 from the third frame
			// above becomes 0, and a fade toward 0.5 stops at 0.5 instead of going lower.
			if (koordinataSaKojomSeMoze < pomKrajnjaVrednostZatamnjenja) { koordinataSaKojomSeMoze = pomKrajnjaVrednostZatamnjenja; }
			if (koordinataSaKojomSeMoze < 0.0f) { koordinataSaKojomSeMoze = 0.0f; }
			alphaLevel = koordinataSaKojomSeMoze;

			// Completion follows the timer, not the value, so true comes on the first call past
			// 0.25 s even if the value reached its end earlier.
			if (timeOfAnimationFadeIn > 0.25f)
			{
				povratniElement = true;
			}
		}

		{
			pozadina.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			podlogaZaHint.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			hintHint.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			zoomIn.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			backToMainMenu.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			albumZivotinja.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			albumBrodova.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			score.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			time.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			for (int i = 0; i < 30; i += 1)
			{
				zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 10; i += 1)
			{
				ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 40; i += 1)
			{
				predmeti[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				if(alphaAnimation0[i] > 0)
                {
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * alphaAnimation0[i]);
                }
                else
                {
                    predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
                }
				// An item's circle is faded only when the cheat is on, the item is sought (flag 1)
				// and the item is not yet found (flag 0). In every other case its circle color is
				// left as it was.
				if (pomCheat == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
				{
					krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				}
			}
			for (int i = 0; i < 3; i += 1)
			{
				srce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				if(alphaAnimation0Srce[i] > 0)
                {
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * alphaAnimation0Srce[i]);
                }
                else
                {
                    srceCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
                }
				krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 3; i += 1)
			{
				sidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				if (alphaAnimation0Sidra[i] > 0)
				{
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * alphaAnimation0Sidra[i]);
				}
				else
				{
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				}
				prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = (3 * (tekucePojavljivanjeNivoa - 1)); i < (3 * tekucePojavljivanjeNivoa); i += 1)
			{
				zivotinje[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			images = slikaZaHint.GetComponentsInChildren<Image>();
			foreach (Image image in images)
			{
				image.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 8; i += 1)
			{
				zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			// Shown name plates fade out with both text and background going grey and transparent,
			// whatever the cheat flag. This differs from the fade-in, which keeps the text white.
			for (int i = 0; i < 6; i += 1)
			{
				if (pomCheat == true)
				{
					if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
					{
						ispisPredmeta[i].color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
					}
					else
					{
						ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					}
				}
				else
				{
					if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
					{
						ispisPredmeta[i].color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
					}
					else
					{
						ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
						podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					}
				}
				
			}
			for (int i = 0; i < 4; i += 1)
			{
				ispisPreostalogBrojaPredmeta[i].color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			// Score and time text stay white and only lose alpha.
			textScore.color = new Color(1.0f, 1.0f, 1.0f, alphaLevel);
			textTime.color = new Color(1.0f, 1.0f, 1.0f, alphaLevel);
			for (int i = 0; i < 40; i += 1)
			{
				prikazPoena[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
				prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i += 1)
			{
				prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_ALPHA[i]);
				prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_ALPHA[i]);
			}
			for (int i = 0; i < 3; i += 1)
			{
				prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 3; i += 1)
			{
				prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel);
			}
			for (int i = 0; i < 600; i += 1)
			{
				prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_SRCE_ALPHA[i]);
			}
			for (int i = 0; i < 600; i += 1)
			{
				prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, alphaLevel * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
			}
			// Hint stars end this frame at their own opacity from alphaZvezdiceZaHint, scaled by
			// the fade.
			for (int i = 0; i < 8; i += 1)
			{
				float effectAlpha = alphaLevel * alphaZvezdiceZaHint[i];
				zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, effectAlpha);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, koordinataSaKojomSeMoze, effectAlpha);
			}
		}

		// True from the first call past 0.25 s. By then the values are clamped at the end value or
		// 0, so the last frame shows the final darkness.
		return povratniElement;
	}
}
