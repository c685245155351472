using UnityEngine;
using UnityEngine.UI;							// Potrebno radi koriscenja UI objekata, tj. za izmenu njihovih osobina

public partial class Level06 : MonoBehaviour {
	
	// Parametri lagane svetline
		// LevelFadeInAll funkcija je zaduzena za ucitavanje nivoa u slucaju da je prosao nivo prvi put i da su se svi predmeti oznacili (slede se svi vizuelni objekti sa scene - ukljucujuci i prikaz i ispis imena predmeta)
    	// LevelFadeInSveElementeOsimImenaPredmeta funkcija je zaduzena za ucitavanje nivoa u slucaju da se ucitava novi nivo kada se osvoji nova zivotinja (slede se sve objekti, ali se ne slede imena predmeta ukljucujuci i prikaz i ispis imena predmeta)
		// LevelFadeInImenaPredmeta (slede se samo ispisi imena i table sa tim imenima predmeta - ne diraju se vizuelni elementi)
	public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)					// Dovoljno je da alpha bude od nule pa do jedan, jer jan je obezbedjen na nivou kamere
	{																										// Zarad ucizmanja da se i cela slika na glavnom meniju prikazuje sa lepim efektom, dodao sam parametre animacije funkciji (cheatOn, pocetnaVrednost i krajnjaVrednost)
		// Returns true only from the frame after 0.25 s of accumulated time. The caller keeps
		// calling until then and switches mode on the next update.
		bool flag = false;																				// Na pocetku je ova promenljiva false (tj. nije se zavrsilo animiranje sa efektom lagane svetline lokacije, ali u slucaju da se se zavrsilo, ova promenljiva postaje tacna i tada u update sledecem prelazimo u prethodni lvl loading mod)
		bool cheatOnStatus = cheatOn;
		float lightControlFade;
		float lightControlFade2;
		float lightControlTakenAnimation = pocetnaVrednost;			// Ova promenljiva, zajedno sa promenljivom koja dalje sledi (lightControlTakenAnimation - healthAnimationRatioSrce...) pritajuju pozadinu (tj. zatamnjuju tako sto smanjuju alpha svake slike sa te pozadine)
		float lightControlNotTakenAnimation = krajnjaVrednost;			// Prestavlja poziciju kretanja u animaciji kada se pritaji animacija (treba da bude sa vrednosti 1.0f na 0.0f)

		// Animiranje lagane svetline		
		timeOfAnimationFadeIn += Time.deltaTime;												// Azuriranje promenljive sa kojom se prate sekunde animacije
		// Linear blend from pocetnaVrednost to krajnjaVrednost over 0.25 s of
		// timeOfAnimationFadeIn. This field is shared with the other fade methods and is never
		// reset here, so the caller must zero it before each fade starts. Example: 0 to 1 after
		// 0.1 s gives 0 + 1 * 0.1 / 0.25 = 0.4.
		lightControlFade = lightControlTakenAnimation + (lightControlNotTakenAnimation - lightControlTakenAnimation) * timeOfAnimationFadeIn / 0.25f;			// U zavisnosti od toga koliko je sekundi proslo i od lightControlTakenAnimation i lightControlNotTakenAnimation, odredjujemo koja je vrednost lagane svetline
		// Only the upper bound is clamped. A start value below the end keeps growing until it hits
		// 1.0. A start above the end can keep falling past the end value, and below zero, while
		// the time keeps rising.
		if(lightControlFade > 1.0f)
			lightControlFade = 1.0f;
		// The same value is used for RGB and alpha, so every object darkens toward black and turns
		// transparent together.
		lightControlFade2 = lightControlFade;
		// Zavrsili smo sa animiranjem lagane svetline
		if(timeOfAnimationFadeIn > 0.25f)			// Animacija je trajala 0.25f sekundu
			flag = true;		

		// Krenula je animacija lagane svetline
		pozadina.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);		// Sada se na svim objektima na sceni (alpha kanal je postavljen vrednoscu x, uzep da je vrednost x = 1.0f)
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		hintHint.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		zoomIn.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		score.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		time.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		
		// Fixed counts (30, 10, 40, 3, 600, 8, 6, 4) assume each array holds at least that many
		// elements. A shorter array throws IndexOutOfRangeException mid-fade and leaves the scene
		// half faded.
		for(int i = 0; i < 30; i++)
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		for(int i = 0; i < 10; i++)
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

		for(int i = 0; i < 40; i++)
		{
			predmeti[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			// A positive alphaAnimation0 value scales the fade alpha, so an item already partly
			// faded stays proportionally faint. Example: fade 0.5 with alphaAnimation0 0.8 gives
			// alpha 0.4. Zero or negative uses the plain fade alpha.
			if(alphaAnimation0[i] > 0.0f)
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * alphaAnimation0[i]);
			else	
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		}

		for(int i = 0; i < 3; i++)
		{	
			srce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			// Same scaling as the items: a positive alphaAnimation0Srce keeps a heart at its own
			// relative transparency during the fade.
			if(alphaAnimation0Srce[i] > 0.0f)
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * alphaAnimation0Srce[i]);
			else
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		}

		for(int i = 0; i < 3; i++)
		{	
			sidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			// Same scaling for anchors via alphaAnimation0Sidra.
			if(alphaAnimation0Sidra[i] > 0.0f)
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * alphaAnimation0Sidra[i]);
			else
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

			// Na prikazu sirda u tabeli ovde sa desne strane
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);	
		}

		// Only the three animals belonging to the current appearance are faded. Example:
		// tekucePojavljivanjeNivoa 2 touches indices 3, 4 and 5. The value must be at least 1, or
		// brodovi gets index -1.
		for(int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++){
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);}	
		// One ship per appearance, at index tekucePojavljivanjeNivoa - 1.
		brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		
		// Children are fetched again each frame, so hint images added or removed since the last
		// call are still covered.
		images = slikaZaHint.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach(UnityEngine.UI.Image image in images)					// Sada se sve slike u hintu izmene tako da budu sa alpha = 1.0f
			image.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2); 
		
		// Score and time text keep pure white and fade only through alpha, unlike the sprites,
		// which also darken.
		textScore.color = new Color(1.0f, 1.0f, 1.0f, lightControlFade2);
		textTime.color = new Color(1.0f, 1.0f, 1.0f, lightControlFade2);
		for(int i = 0; i < 40; i++){
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
        	prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);}
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			// The per-star alpha in ZVEZDICA_POEN_ALPHA is multiplied in, so stars keep their
			// relative brightness. The loop count comes from
			// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, and both this array and the displays must
			// be at least that long.
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_ALPHA[i]);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_ALPHA[i]);}
		for(int i = 0; i < 3; i++){		
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);}
		for(int i = 0; i < 3; i++){		
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);}	
		// 600 heart-point stars, each scaled by ZVEZDICA_POEN_SRCE_ALPHA[i].
		for(int i = 0; i < 600; i++)	
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_SRCE_ALPHA[i]);
		for(int i = 0; i < 600; i++)	
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_SIDRO_ALPHA[i]);

		// Hint stars multiply the fade by alphaZvezdiceZaHint, so a star at 0 stays invisible
		// throughout.
		for(int i = 0; i < 8; i++)												// Postavljamo odgovarajucu alhpa vrednost na slici posto postavljanja boja na objektima zvezdica
		{
			float currentFadeInAnimation = lightControlFade2 * alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, currentFadeInAnimation);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, currentFadeInAnimation);
		}

		for(int i = 0; i < 6; i++)
		{
			// With cheatOn the name plates darken along with the scene. Without it they stay white
			// and fade only through alpha.
			if(cheatOnStatus == true)					// Po defaultu iskljuceno
			{
				// Only slots flagged 1 in currentPlayerTableKojePostojeZaIspisPredmeta are shown.
				// Any other value forces the text and plate to fully transparent black, whatever
				// the fade value.
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, lightControlFade2);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
				}
				else
				{
					ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
				}
			}
			else
			{
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, lightControlFade2);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, lightControlFade2);
				}
				else
				{
					ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
				}
			}
		}

		// The four remaining-count labels darken and fade like the sprites, not like the white
		// score text.
		for(int i = 0; i < 4; i++)
		{
			ispisPreostalogBrojaPredmeta[i].color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		}
		
		return flag;							// Funkcija vraca vrednost da (true) ako se zavrsila animacija (ako je trajala 0.25 sekundi), a ne (false) ako nije zavrsena animacija
	}
	
	/// <summary>
	/// Always fades from 0 to 1 over 0.25 s. It never touches ispisPredmeta or
	/// podlogaZaPrikazPredmeta, so name plates keep whatever colour and scale they already have. It
	/// shares timeOfAnimationFadeIn with the other fades.
	/// </summary>
	public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)															// Funkcija je identicna funkciji iznad, samo sto se a nju ne implementira sigurnosna mera a primer ukoliko se igrac igra sa varalicama da bi se predmet i ime njegovo videlo tokom cele igrice i bez prisustva na njegu
	{
		bool flag = false;

		// Animiranje lagane svetline		
		timeOfAnimationFadeIn += Time.deltaTime;												// Azuriranje promenljive sa kojom se prate sekunde animacije
		// Example: after 0.1 s the value is 0.4. Clamped at 1.0 once 0.25 s have passed.
		float lightControlFade = timeOfAnimationFadeIn / 0.25f;			// U zavisnosti od toga koliko je sekundi proslo, odredjujemo koja je vrednost lagane svetline
		if(lightControlFade > 1.0f)
			lightControlFade = 1.0f;
		float lightControlFade2 = lightControlFade;
		// Zavrsili smo sa animiranjem lagane svetline
		if(timeOfAnimationFadeIn > 0.25f)			// Animacija je trajala 0.25f sekundu
			flag = true;		

		// Krenula je animacija lagane svetline
		pozadina.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);		// Sada se na svim objektima na sceni (alpha kanal je postavljen vrednoscu x, uzep da je vrednost x = 1.0f)
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		hintHint.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		zoomIn.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		score.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		time.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

		for(int i = 0; i < 30; i++)
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		for(int i = 0; i < 10; i++)
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);


		for(int i = 0; i < 40; i++)
		{
			predmeti[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			if(alphaAnimation0[i] > 0.0f)
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * alphaAnimation0[i]);
			else	
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		}

		for(int i = 0; i < 3; i++)
		{	
			srce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			if(alphaAnimation0Srce[i] > 0.0f)
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * alphaAnimation0Srce[i]);
			else
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		}

		for(int i = 0; i < 3; i++)
		{	
			sidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			if(alphaAnimation0Sidra[i] > 0.0f)
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * alphaAnimation0Sidra[i]);
			else
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

			// Na prikazu sirda u tabeli ovde sa desne strane
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);	
		}

		// Same per-appearance range as in LevelFadeInAll. tekucePojavljivanjeNivoa must be at
		// least 1.
		for(int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);	
		brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			
		images = slikaZaHint.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach(UnityEngine.UI.Image image in images)					// Sada se sve slike u hintu izmene tako da budu sa alpha = 1.0f
			image.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2); 
		
		textScore.color = new Color(1.0f, 1.0f, 1.0f, lightControlFade2);
		textTime.color = new Color(1.0f, 1.0f, 1.0f, lightControlFade2);
		for(int i = 0; i < 40; i++){
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
        	prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);}
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_ALPHA[i]);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_ALPHA[i]);}
		for(int i = 0; i < 3; i++){		
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);}
		for(int i = 0; i < 3; i++){		
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);}	
		for(int i = 0; i < 600; i++)	
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_SRCE_ALPHA[i]);
		for(int i = 0; i < 600; i++)	
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_SIDRO_ALPHA[i]);


		for(int i = 0; i < 8; i++)												// Postavljamo odgovarajucu alhpa vrednost na slici posto postavljanja boja na objektima zvezdica
		{
			float currentFadeInAnimation = lightControlFade2 * alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, currentFadeInAnimation);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, currentFadeInAnimation);
		}

		for(int i = 0; i < 4; i++)
		{
			ispisPreostalogBrojaPredmeta[i].color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		}
		
		return flag;							// Funkcija vraca vrednost da (true) ako se zavrsila animacija (ako je trajala 0.25 sekundi), a ne (false) ako nije zavrsena animacija
	}	
	
	/// <summary>
	/// Grows the six name plates into view over 0.3 s instead of 0.25 s. It shares
	/// timeOfAnimationFadeIn with the other fades, so that field must be zeroed first.
	/// </summary>
	public bool LevelFadeInImenaPredmeta(bool cheatOn)
	{
		bool flag = false;
		bool cheatOnStatus = cheatOn;

		timeOfAnimationFadeIn += Time.deltaTime;

	
		for(int i = 0; i < 6; i++)
		{
			float currentScaleY;
			// Scale runs linearly from 0 to full over 0.3 s. Example: at 0.15 s the plate width
			// and height are 0.5.
			if(timeOfAnimationFadeIn < 0.3f)
			{
				trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;
				// The value 999 marks a slot with no sought item. That slot's text width is set to
				// 1.0 at once instead of growing, because there is no scaleIspisaPredmeta entry to
				// read.
				if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
				else
					trenutnaVelicinaSlova[i] = 1.0f;

				currentScaleY = timeOfAnimationFadeIn / 0.3f;
			}
			else
			{
				trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
				if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
				else
					trenutnaVelicinaSlova[i] = 1.0f;

				currentScaleY = 1.0f;
				// From this frame on every slot is at full size and the method reports completion.
				// This happens once 0.3 s is reached, not strictly after it as in the 0.25 s
				// fades.
				flag = true;
			}

			// Text and plate share the same height, but widths differ, so long names can use a
			// narrower text scale than the plate.
			ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], currentScaleY, 1.0f);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], currentScaleY, 1.0f);
		}

		// Colours are fully opaque from the first frame; only the scale animates here. Both cheat
		// branches currently give the same result.
		for(int i = 0; i < 6; i++)
		{
			if(cheatOnStatus == true)					// Po defaultu iskljuceno
			{
				// Slots not flagged 1 are hidden with fully transparent black even while their
				// scale animates.
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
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
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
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

		return flag;							// Funkcija vraca vrednost da (true) ako se zavrsila animacija (ako je trajala 0.3 sekundi), a ne (false) ako nije zavrsena animacija
	}	
	
	// LevelFadeOut funkcija je slicna ovoj gornjoj funkciji LevelFadeIn stim sto ovde vec imaju svi elementi na sceni level fade, a tamno je u nivou
	public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)											// Analogna funkciji LevelFadeIn, js samo sto je obrnuto (dolazi sa biaanca na crnilo)
	{																															// Zarad ucizmanja da se i cela slika na glavnom meniju prikazuje sa lepim efektom, dodao sam parametre animacije funkciji (cheatOn, pocetnaVrednost i krajnjaVrednost)
		bool flag = false;																										// Zbog skrivenih lokacija kojima pristupamo sa jednog onda moramo pritamniti nivo cak i u level fade funkciji nivoa, a ne u mejn meniju prilikom izlaza)
		bool cheatOnStatus = cheatOn;
		float lightControlFade;
		float lightControlFade2;
		float lightControlTakenAnimation = pocetnaVrednostZatamnjenja;			
		float lightControlNotTakenAnimation = krajnjaVrednostZatamnjenja;

		// Animiranje lagane svetline		
		timeOfAnimationFadeIn += Time.deltaTime;																// Azuriranje promenljive sa kojom se prate sekunde animacije
		// Example: 1.0 to 0.3 after 0.1 s gives 1.0 - 0.7 * 0.4 = 0.72.
		lightControlFade = lightControlTakenAnimation - (lightControlTakenAnimation - lightControlNotTakenAnimation) * timeOfAnimationFadeIn / 0.25f;			
		// Clamped at the end value, so a partial darkening (end above 0) holds steady once
		// reached.
		if(lightControlFade < lightControlNotTakenAnimation)
			lightControlFade = lightControlNotTakenAnimation;
		// Second floor at 0 keeps colour channels valid if a negative end value is passed.
		if(lightControlFade < 0.0f)
			lightControlFade = 0.0f;
		lightControlFade2 = lightControlFade;
		// Zavrsili smo sa animiranjem lagane svetline
		if(timeOfAnimationFadeIn > 0.25f)			// Animacija je trajala 0.25f sekundu
			flag = true;		

		// Krenula je animacija lagane svetline
		pozadina.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);		// Sada se na svim objektima na sceni (alpha kanal je postavljen vrednoscu x, uzep da je vrednost x = 1.0f)
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		hintHint.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		zoomIn.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		score.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		time.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

		for(int i = 0; i < 30; i++)
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		for(int i = 0; i < 10; i++)
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

		for(int i = 0; i < 40; i++)
		{
			predmeti[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			if(alphaAnimation0[i] > 0.0f)
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * alphaAnimation0[i]);
			else	
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

            // The helper circle of an item is faded only with cheatOn and only for items that are
            // sought and not yet found. Other circles keep their current colour.
            if(cheatOnStatus == true)					// Po defaultu iskljuceno
            {
                // Both conditions come from the current player's per-item arrays, indexed the same
                // as predmeti, so those arrays need 40 entries.
                if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                    krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
            }
		}

		for(int i = 0; i < 3; i++)
		{	
			srce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			if(alphaAnimation0Srce[i] > 0.0f)
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * alphaAnimation0Srce[i]);
			else
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		}

		for(int i = 0; i < 3; i++)
		{	
			sidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			if(alphaAnimation0Sidra[i] > 0.0f)
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * alphaAnimation0Sidra[i]);
			else
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

			// Na prikazu sirda u tabeli ovde sa desne strane
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);

			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);	
		}

		for(int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);	
		brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			
		images = slikaZaHint.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach(UnityEngine.UI.Image image in images)					// Sada se sve slike u hintu izmene tako da budu sa alpha = 1.0f
			image.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2); 
	
		// These hint stars are set to the plain fade here, but the later loop over the same stars
		// overwrites them with the alphaZvezdiceZaHint-scaled alpha, which is what stays visible.
		for(int i = 0; i < 8; i++)												// Kada se skloni level postavljamo odgovarajucu alhpa vrednost na slici posto postavljanja boja na objektima zvezdica
		{
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		}

		for(int i = 0; i < 6; i++)
		{
			if(cheatOnStatus == true)					// Po defaultu iskljuceno
			{
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					// During fade-out the name text darkens as well, unlike the fade-in without
					// cheats, where it stays white.
					ispisPredmeta[i].color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
				}
				else
				{
					ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
				}
			}
			else
			{
                if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
					ispisPredmeta[i].color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
                }
				else
				{
					ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
				}
			}
		}

		for(int i = 0; i < 4; i++)
		{
			ispisPreostalogBrojaPredmeta[i].color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
		}

		// Score and time text keep white RGB and only lose alpha, so they vanish without turning
		// grey.
		textScore.color = new Color(1.0f, 1.0f, 1.0f, lightControlFade2);
		textTime.color = new Color(1.0f, 1.0f, 1.0f, lightControlFade2);
		for(int i = 0; i < 40; i++){
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);
        	prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);}
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_ALPHA[i]);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_ALPHA[i]);}
		for(int i = 0; i < 3; i++){		
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);}
		for(int i = 0; i < 3; i++){		
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2);}	
		for(int i = 0; i < 600; i++)	
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_SRCE_ALPHA[i]);
		for(int i = 0; i < 600; i++)	
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, lightControlFade2 * ZVEZDICA_POEN_SIDRO_ALPHA[i]);

		// This later assignment decides the final hint-star colour for the frame: fade alpha times
		// each star's own alpha.
		for(int i = 0; i < 8; i++)												// Kada se skloni level postavljamo odgovarajucu alhpa vrednost na slici posto postavljanja boja na objektima zvezdica
		{
			float currentFadeOutAnimation = lightControlFade2 * alphaZvezdiceZaHint[i];
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, currentFadeOutAnimation);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(lightControlFade, lightControlFade, lightControlFade, currentFadeOutAnimation);
		}

		// True only after more than 0.25 s, so the fully dark frame is drawn at least once before
		// the caller moves on.
		return flag;
	}
}
