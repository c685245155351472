using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame03 : MonoBehaviour 
{
	// Poziva se kada ostanemo bez vremena u timed modu
	// Poziva se funkcija sa leve strane, da bi se u parametrima slali potrebni parametri za aktiviranje Time's Up
	// stringoviZaTimesUp[0] - naslov - Time's Up
	// jos u parametrima fontSizeNaslov i fontSizeText
	public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
        // prvo stavljamo da se vidi pozadina
        timesUpPozadina.SetActive(true);
        // dodali smo i dugme za ponavljanje
        timesUpTryAgain.SetActive(true);
        // stavljamo da se vide slike u meniju u levelu
        slikaZaMenijeULevelu.SetActive(true);

        // dodeljujemo stringove koje imamo i velicina fontova
        for (int i = 0; i < 10; i++)
        {
            // Exactly 10 strings are needed. A shorter array throws an exception here.
            textUMeniju[i].text = stringoviZaTimesUp[i];
            if (i == 0) { textUMeniju[i].fontSize = fontSizeNaslov; }
            else { textUMeniju[i].fontSize = fontSizeText; }
        }

        // text1 je naslov i ide TIMES_UP_MENI_NASLOV_KOORDINATA_Y
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_NASLOV_KOORDINATA_Y, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(0.0f, 60.0f, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, -20.0f, 1.0f);
        // text4 i ostali svi na nula
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}

	// Poziva se kada ostanemo bez vremena u timed modu
	// Poziva se funkcija sa leve strane, da bi se deaktivirale potrebne slike i dugmad
	public void DeaktivirajTimesUp()
	{
        timesUpPozadina.SetActive(false);
        timesUpTryAgain.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
	}

    // Poziva se kada ostanemo bez vremena u timed modu
	// Poziva se funkcija sa leve strane, da bi slike dobile alpha 0 da se ne bi videle
	public void ZatamniTimesUp()
	{
		// This uses the Renderer material, which sets the alpha to zero without deactivating the
		// objects. Fade-ins must start from this state.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		
		for(int i=0;i<10;i++)
			textUMeniju[i].color = new Color(0,0,0,0);
	}

    // Poziva se kada se detektuje prelazak misa preko nekog gameobjecta - da bi se videlo da iznad dugmeta za pritisak stoji 'mis'
    // Ovo sad poziva da vidi da li se mause over Level Finished - 'Continue' dugme
    public bool MouseOverLevelFinished(GameObject xxx)
    {
        bool ocitanoOverDugme = false;

        // This compares object references. Only the Continue button itself counts, not its child
        // objects.
        if (levelFinishedContinue == xxx)
        {
            // The hovered look copies the sprite from template index 1. Index 0 holds the normal
            // look.
            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
            ocitanoOverDugme = true;
        }

        return ocitanoOverDugme;
    }


    public void MouseNotOverLevelFinished()
    {
        levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
    }


    // Poziva se kada se detektuje da je pritisnut neki gameobject - dugme
	// Vraca: 0 ako nije pritisnut nijedan taster
    // vraca 1 kadaje pritisnuto ok Level Finished - Continue dugme
    public int PritisnutoDugmeLevelFinished(GameObject xxx)
    {
        int indexZaFunkcijuPrimene = 0;

        if (levelFinishedContinue == xxx)
        {
            indexZaFunkcijuPrimene = 1;
        }

        return indexZaFunkcijuPrimene;
    }

    // Poziva se da se postavi da se time of animation Level Finished, nazad na nula
    public void SetTimeOfAnimationLevelFinishedToZero()
    {
        timeOfAnimationLevelFinished = 0.0f;

    }


    // Animacija za postepenu pojavu stvari u LevelFinished
    // Ovo je za cele slike i slova Level Finished
    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool indikatorDaJeRaspadnutoUPotpunostiAniminaranje = false;

        // Each call adds one frame of time. SetTimeOfAnimationLevelFinishedToZero must be called
        // before each fade, because the fade-in, the button fade, and the fade-out all share
        // timeOfAnimationLevelFinished.
        timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
       
        // The fade lasts 0.25 s. For example, at 0.1 s the value is 0.4. It is capped at 1, and
        // the same value scales both the colour and the alpha.
        float tempAlpha = timeOfAnimationLevelFinished / 0.25f;
        if (tempAlpha > 1.0f) tempAlpha = 1.0f;

        float tempAlphaZaObojiti = tempAlpha;

        if (timeOfAnimationLevelFinished > 0.25f)
        {
            // pustamo da se stvari pojavljuju tokom 0.25 sekundi - dovoljno da se nezno prikaze
			// a ne predugo cekamo
            indikatorDaJeRaspadnutoUPotpunostiAniminaranje = true;
        }

        // obojavamo pozadinu
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);
        zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);
        
        // Obojavamo tekstove za poene
        textLevelCompletedPoints.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);
        textLevelCompletedTextPoints.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);

        // menjamo boje prvoj slovo, a drugo sve ostale

        // prvo slovo Level Finished
        float tempR = zavrsniColorNaslov.r * tempAlpha;
        float tempG = zavrsniColorNaslov.g * tempAlpha;
        float tempB = zavrsniColorNaslov.b * tempAlpha;
        float tempA = zavrsniColorNaslov.a * tempAlphaZaObojiti;

        textUMeniju[0].color = new Color(tempR, tempG, tempB, tempA);

        //sva ostala slova
        for (int i = 1; i < 10; i++)
        {

            tempR = zavrsniKolorText.r * tempAlpha;
            tempG = zavrsniKolorText.g * tempAlpha;
            tempB = zavrsniKolorText.b * tempAlpha;
            tempA = zavrsniKolorText.a * tempAlphaZaObojiti;

            textUMeniju[i].color = new Color(tempR, tempG, tempB, tempA);
        }




        return indikatorDaJeRaspadnutoUPotpunostiAniminaranje;
    }
	
	// Da se na Level Finished prikaze i dugme Continue
	public bool LevelFadeInLevelFinishedContinueButton()
	{
		bool indikatorDaJeRaspadnutoUPotpunostiAniminaranje = false;
		
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		
		float tempAlpha = timeOfAnimationLevelFinished / (0.25f);
		if(tempAlpha > 1.0f) tempAlpha = 1.0f;
		
		float tempAlphaZaObojiti = tempAlpha;
		
		if(timeOfAnimationLevelFinished > 0.25f)
		{
			// pustamo da se stvari pojavljuju tokom 0.25 secunde - dovoljno da se nezno prikaze
			indikatorDaJeRaspadnutoUPotpunostiAniminaranje = true;
		}
		
		// obojavamo dugme
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);
		
		return indikatorDaJeRaspadnutoUPotpunostiAniminaranje;
	}

    // Animacija za polako nestajanje stvari u LevelFinished
    // Ovo je za cele slike i slova Level Finished
    public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool indikatorDaJeRaspadnutoUPotpunostiAniminaranje = false;

        timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
        
        // This counts down from 1 to 0 over 0.25 s and is clamped at 0. It returns true on the
        // first frame after 0.25 s.
        float tempAlpha = 1.0f - (timeOfAnimationLevelFinished / (0.25f));
        if (tempAlpha < 0.0f) tempAlpha = 0.0f;


        float tempAlphaZaObojiti = tempAlpha;

        if (timeOfAnimationLevelFinished > 0.25f)
        {
            // pustamo da stvari nestaju tokom 0.25 sekundi
			// a ne predugo cekamo
            indikatorDaJeRaspadnutoUPotpunostiAniminaranje = true;
        }

        // obojavamo pozadinu
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);
        zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);
        zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);

        // Obojavamo tekstove za poene
        textLevelCompletedPoints.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);
        textLevelCompletedTextPoints.color = new Color(tempAlpha, tempAlpha, tempAlpha, tempAlphaZaObojiti);

        // menjamo boje prvoj slovo, a drugo sve ostale

        // prvo slovo Level Finished
        float tempR = zavrsniColorNaslov.r * tempAlpha;
        float tempG = zavrsniColorNaslov.g * tempAlpha;
        float tempB = zavrsniColorNaslov.b * tempAlpha;
        float tempA = zavrsniColorNaslov.a * tempAlphaZaObojiti;

        textUMeniju[0].color = new Color(tempR, tempG, tempB, tempA);

        //sva ostala slova
        for (int i = 1; i < 10; i++)
        {
            tempR = zavrsniKolorText.r * tempAlpha;
            tempG = zavrsniKolorText.g * tempAlpha;
            tempB = zavrsniKolorText.b * tempAlpha;
            tempA = zavrsniKolorText.a * tempAlphaZaObojiti;

            textUMeniju[i].color = new Color(tempR, tempG, tempB, tempA);
        }


        return indikatorDaJeRaspadnutoUPotpunostiAniminaranje;
    }


    // Poziva se funkcija sa leve strane, da bi se u parametrima slali potrebni parametri za aktiviranje Level Finished
    // stringoviZaLevelFinished[0] - Level Finished
    // jos u parametrima fontSizeNaslov i fontSizeText
    public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
    {
        // prvo stavljamo da se vidi pozadina i dugme Continue
        levelFinishedPozadina.SetActive(true);
        levelFinishedContinue.SetActive(true);
        zvezdica1VelikaGhost.SetActive(true);
        // The Level Completed total starts at "0" because the transfer animation counts it up from
        // zero.
        textLevelCompletedPoints.text = "0";

        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];


        // Prikazujemo slicicu za TEXT od Level Completed.
        slikaZaTextLevelCompleted.SetActive(true);


        // stavljamo da se vide slike u meniju u levelu
        slikaZaMenijeULevelu.SetActive(true);

        // dodeljujemo stringove koje imamo i velicina fontova
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaLevelFinished[i];
            if (i == 0) { textUMeniju[i].fontSize = fontSizeNaslov; }
            else { textUMeniju[i].fontSize = fontSizeText; }
        }

        // The second string is shown through textLevelCompletedTextPoints instead, so this text
        // slot is emptied to avoid showing it twice.
        textUMeniju[1].text = "";

            // text[0] je Level Finished
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 200.0f, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(-160.0f, 115.0f, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }

    // Poziva se funkcija sa leve strane, da bi se deaktivirale potrebne slike i dugmad
    public void DeaktivirajLevelFinished()
    {
        levelFinishedPozadina.SetActive(false);
        levelFinishedContinue.SetActive(false);
        // The big star is activated only by the transfer animation, so it is hidden here along
        // with the star pools.
        zvezdica1Velika.SetActive(false);
		zvezdica1VelikaGhost.SetActive(false);

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			zvezdicaScore[i].SetActive(false);
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			zvezdicaTime[i].SetActive(false);


		// Deaktivik slicice za text od Level Completed
		slikaZaTextLevelCompleted.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false);
    }

    // Poziva se funkcija sa leve strane, da bi se sve zatamnilo na LevelFinished da se vise ne vidi
    public void ZatamniLevelFinished()
    {

        // menjamo alfa podatak za pozadinu
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // menjamo elemente za score
        textLevelCompletedPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedTextPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // obojavamo svih 10 elemenata od texta - naslov i tekst
        for (int i = 0; i < 10; i++)
            textUMeniju[i].color = new Color(0, 0, 0, 0);


        // menjamo boju svetle zvezde
		zvezdica1Velika.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
    }
	
	// Pravljena da se sve postavlja na nula na pocetku LevelFinished
	// Ono sto nije pokriveno u ovom resetu je jesu velike zvezdice
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime = false;
		
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
		
		// The shown score starts at the full score and counts down to zero while the Level
		// Completed total counts up.
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		
		brojPoenaIgracaLevelCompleted = 0;
		
		
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;
		// A mode value of 0 means timed. Only in that mode does the remaining time add to the
		// total.
		if(currentPlayerTimedRelaxedMode == 0)
		{
			brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		}
		ukupanPrebaceniBrojPoena = 0;
		
		indexZaCekanje=0;
		indexPoslednjeIspusteneZvezdiceScore=0;
		indexPoslednjeIspusteneZvezdiceTime=0;
		
		// Every wait slot must be cleared here, because the queue index restarts at 0.
		for(int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
		{
			vremeCekanjaZaPrikazPoena[i] = 0;
			uTokuVremeZaCekanjeZaPrikazPoena[i]=false;
			
			brojPoenaKojiPrebacujemoUFrame[i]=0;
		}
		
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++ )
		{
			animacijaUTokuScoreLevelCompleted[i]=false;
			alphaZvezdiceIzScore[i]=1.0f;
			
			timeOfAnimationZvezdicaIzScore[i] = 0.0f;
			
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i]=POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i]=544.0f;
		}
		
		// Prva zvezdica
		zvezdicaScore[0].SetActive(true);
		animacijaUTokuScoreLevelCompleted[0]=true;
		// The first star is started directly at index 0. The next one follows after 0.1 s.
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
		krajnjaPozicijaZvezdiceIzScoreKoordinataX[0]=200.0f;
		krajnjaPozicijaZvezdiceIzScoreKoordinataY[0]=115.0f;
		
		// This loop is bounded by the Score star count but fills arrays for Time stars. The Time
		// arrays must be at least that long.
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++ )
		{
			animacijaUTokuTimeLevelCompleted[i]=false;
			alphaZvezdiceIzTime[i]=1.0f;
			
			timeOfAnimationZvezdicaIzTime[i] = 0.0f;
			
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i]=889.0f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i]=544.0f;
		}
	}
	
	// Poziva se npr. na Update da se polako animira sabiranje poena - obicna funkcija - Coroutine necu koristiti ovde
	// vraca TRUE kada je sve izvrseno - kada se pretrcalo celo sabiranje poena
	public bool LevelFinishedAnimirajPrebacivanjePoena()
	{
		// Runs once per frame until it returns true. Time gathers in
		// ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena, and a step runs only once it reaches
		// 0.01 s. That total is then used as the step's delta and reset to zero at the end, so a
		// slow frame makes one larger step rather than several.
		bool indikatorZaDaSmoZavrsiliMokrenje=false;
		
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena=ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena + Time.deltaTime;
		
		// najvise svakih 0.01 sekundu prebacujemo poene
		if(ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena>=0.01f)
		{
            //  OVO ZA SCORE
			int brojPoenaKojiSePrebacuje = (int) (4000.0f*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			
			if(brojPoenaKojiSePrebacuje>brojPoenaKojiSePrikazujuUScore)
			{
				brojPoenaKojiSePrebacuje=brojPoenaKojiSePrikazujuUScore;
			}
			brojPoenaKojiSePrikazujuUScore=brojPoenaKojiSePrikazujuUScore-brojPoenaKojiSePrebacuje;
            ukupanPrebaceniBrojPoena=ukupanPrebaceniBrojPoena + brojPoenaKojiSePrebacuje;
			
			if(brojPoenaKojiSePrebacuje>0)
			{
				// A batch is queued for the star travel time plus this step's delta. The countdown
				// below subtracts that same delta in this step, so the batch waits exactly the
				// star's flight time before it reaches the Level Completed total.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiSePrebacuje;
				
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje]=true;
				// indexZaCekanje only grows and is reset only in
				// PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished. Every step that
				// moves score or time takes one slot, so MAX_BROJ_FREJMOVA_ZA_CEKANJE must cover
				// the whole count. For example, 2000 points at 4000 per second with 0.01 s steps
				// give 40 points per step, which takes 50 slots.
				indexZaCekanje++;
			}
            // OVO ZA TIME - samo u timed modu, kada je score vec prebacen
            else if (currentPlayerTimedRelaxedMode == 0)
			{
				// The wait is set before the check at 441. When nothing is queued, this slot keeps
				// a wait value but stays inactive and is never counted.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				
				// Time is moved at 400 seconds per second, one tenth of the score rate. Each moved
				// second adds one point.
				int brojSekundKojiSePrebaceUScore = (int) (400.0f*ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			
				if(brojSekundKojiSePrebaceUScore>vremeKojeSePrikazujeUTime)
				{
					brojSekundKojiSePrebaceUScore=vremeKojeSePrikazujeUTime;
				}
				vremeKojeSePrikazujeUTime=vremeKojeSePrikazujeUTime-brojSekundKojiSePrebaceUScore;
				
				// The check is made after subtraction, so the step that brings the shown time to
				// zero adds nothing to ukupanPrebaceniBrojPoena or the queue. The final total is
				// still right because line 569 sets it straight from the saved score and time.
				if(vremeKojeSePrikazujeUTime>0)
				{
					brojPoenaKojiSePrebacuje=brojSekundKojiSePrebaceUScore;
					
					ukupanPrebaceniBrojPoena=ukupanPrebaceniBrojPoena + brojPoenaKojiSePrebacuje;
					
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiSePrebacuje;

					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje]=true;
					indexZaCekanje++;
				}
			}
			
			// odbrojavamo cekanje - kad istekne, poeni tog frejma se dodaju u Level Completed
			for(int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++ )
			{
				if(uTokuVremeZaCekanjeZaPrikazPoena[i])
				{
					vremeCekanjaZaPrikazPoena[i]=vremeCekanjaZaPrikazPoena[i]-ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if(vremeCekanjaZaPrikazPoena[i]<0.0f)
					{
						vremeCekanjaZaPrikazPoena[i]=0.0f;
						uTokuVremeZaCekanjeZaPrikazPoena[i]=false;
						brojPoenaIgracaLevelCompleted=brojPoenaIgracaLevelCompleted+brojPoenaKojiPrebacujemoUFrame[i];
						brojPoenaKojiPrebacujemoUFrame[i]=0;
					}
				}
			}
			
			// I ovde odbrojavamo vreme do ispustanja sledece zvezdice
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime=preostaloVremeDoIzpustanjaSledeceZvezdiceTime - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			// A new score star is released every 0.1 s while score remains. Time stars start only
			// after the score reaches zero, and only in timed mode.
			if(brojPoenaKojiSePrikazujuUScore>0 )
			{
				if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime<=0.0f)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
					// Animacija u sabiranju od Score
					indexPoslednjeIspusteneZvezdiceScore++;
					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore]=true;
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
					krajnjaPozicijaZvezdiceIzScoreKoordinataX[indexPoslednjeIspusteneZvezdiceScore]=200.0f;
					krajnjaPozicijaZvezdiceIzScoreKoordinataY[indexPoslednjeIspusteneZvezdiceScore]=115.0f;
				}
			}
            else if (currentPlayerTimedRelaxedMode == 0)
			{
				if(vremeKojeSePrikazujeUTime>0) 
				{
					if(preostaloVremeDoIzpustanjaSledeceZvezdiceTime<=0.0f)
					{
						// Animacija u sabiranju od Time
						preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
						animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime]=true;
						zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
						krajnjaPozicijaZvezdiceIzTimeKoordinataX[indexPoslednjeIspusteneZvezdiceTime]=200.0f;
						krajnjaPozicijaZvezdiceIzTimeKoordinataY[indexPoslednjeIspusteneZvezdiceTime]=115.0f;
						// Time stars use post-increment because none is started during the reset,
						// so the first one uses index 0.
						indexPoslednjeIspusteneZvezdiceTime++;
					}
				}
			}
			
			// Za svaku zvezdicu izpustenu iz prebacivanja iz score
			for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++ )
			{
				if(animacijaUTokuScoreLevelCompleted[i])
				{
					timeOfAnimationZvezdicaIzScore[i]=timeOfAnimationZvezdicaIzScore[i]+ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if(timeOfAnimationZvezdicaIzScore[i]>UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME)
					{
						animacijaUTokuScoreLevelCompleted[i]=false;
						timeOfAnimationZvezdicaIzScore[i] = 0.0f;
						zvezdicaScore[i].SetActive(false);
					}
					else
					{
						// zvezdica ide po luku - pomeraj po sinusu
						float pomerajPoSinusu = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME*Mathf.Sin(3.14f*timeOfAnimationZvezdicaIzScore[i]/UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						
						// The X value moves linearly from the start to the end. The sine term
						// bends the path into an arc, and it is zero at both ends. The Score and
						// Time stars use opposite signs, so their arcs bow to opposite sides. The
						// factor 3.14 is close to pi, so the end offset is close to zero but not
						// exactly zero.
						trenutnaPozicijaZvezdiceIzScoreKoordinataX[i]=POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X+(-pomerajPoSinusu+krajnjaPozicijaZvezdiceIzScoreKoordinataX[i]-POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X)*timeOfAnimationZvezdicaIzScore[i]/UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						
						trenutnaPozicijaZvezdiceIzScoreKoordinataY[i]=544.0f+(krajnjaPozicijaZvezdiceIzScoreKoordinataY[i]-544.0f)*timeOfAnimationZvezdicaIzScore[i]/UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						
						zvezdicaScore[i].transform.localPosition=new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i],trenutnaPozicijaZvezdiceIzScoreKoordinataY[i],0.0f);
						
						// Alpha falls from 1 to 0.5 over the flight. It stops there because the
						// star is turned off when its time runs out.
						alphaZvezdiceIzScore[i]=1.0f-0.5f*timeOfAnimationZvezdicaIzScore[i]/UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						if(alphaZvezdiceIzScore[i]<0.0f) alphaZvezdiceIzScore[i]=0.0f;
						zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color (1.0f, 1.0f, 1.0f, alphaZvezdiceIzScore[i]);
					}
				}
			}
			// Za svaku zvezdicu izpustenu iz prebacivanja iz time
			for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++ )
			{
				if(animacijaUTokuTimeLevelCompleted[i])
				{
					timeOfAnimationZvezdicaIzTime[i]=timeOfAnimationZvezdicaIzTime[i]+ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if(timeOfAnimationZvezdicaIzTime[i]>UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME)
					{
						animacijaUTokuTimeLevelCompleted[i]=false;
						timeOfAnimationZvezdicaIzTime[i] = 0.0f;
						zvezdicaTime[i].SetActive(false);
					}
					else
					{
						// zvezdica ide po luku - pomeraj po sinusu
						float pomerajPoSinusu = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME*Mathf.Sin(3.14f*timeOfAnimationZvezdicaIzTime[i]/UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						
						trenutnaPozicijaZvezdiceIzTimeKoordinataX[i]=889.0f+(pomerajPoSinusu+krajnjaPozicijaZvezdiceIzTimeKoordinataX[i]-889.0f)*timeOfAnimationZvezdicaIzTime[i]/UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						
						trenutnaPozicijaZvezdiceIzTimeKoordinataY[i]=544.0f+(krajnjaPozicijaZvezdiceIzTimeKoordinataY[i]-544.0f)*timeOfAnimationZvezdicaIzTime[i]/UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;

						zvezdicaTime[i].transform.localPosition=new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i],trenutnaPozicijaZvezdiceIzTimeKoordinataY[i],0.0f);
						
						alphaZvezdiceIzTime[i]=1.0f-0.5f*timeOfAnimationZvezdicaIzTime[i]/UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						if(alphaZvezdiceIzTime[i]<0.0f) alphaZvezdiceIzTime[i]=0.0f;
						zvezdicaTime[i].GetComponent<Renderer>().material.color = new Color (1.0f, 1.0f, 1.0f, alphaZvezdiceIzTime[i]);
						
					}
				}
			}
			
			// da li jos cekamo na prikaz nekih poena
			cekamoPrikazPoena=false;
			for(int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++ )
				if(uTokuVremeZaCekanjeZaPrikazPoena[i]) cekamoPrikazPoena = true;
			
			// This block starts the big star after every queued batch has landed. It also replaces
			// the total that was built up from the batches with the exact saved score plus the
			// time points.
			if(!cekamoPrikazPoena && !animiranjeZvezdice1UToku)
			{
                brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
				// Because the flag is set here, this block runs only once per animation, unless
				// SetNaInicijalnoParametreVelikihZvezdica clears it.
				animiranjeZvezdice1UToku = true;
				zvezdica1Velika.SetActive(true);
				timeOfAnimationZvezdica1 = 0.0f;
				
				sizeZvezdice1=0.0f;
				alphaZvezdice1 = 0.5f;
				
				animiranjeZvezdice1UToku = true;
			}
			
			// postavljenaZvezdica1 is not cleared by the reset method. If it is not reset through
			// SetNaInicijalnoParametreVelikihZvezdica, a later Level Finished skips the big star
			// animation.
			if(!postavljenaZvezdica1)
			{
				if(animiranjeZvezdice1UToku)
				{
					timeOfAnimationZvezdica1 = timeOfAnimationZvezdica1 + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					
					if(timeOfAnimationZvezdica1<=0.5f)
					{
						// The size jumps straight to 1.1, and only alpha fades from 0 to 1 over
						// 0.5 s. For example, at 0.25 s the alpha is 0.5.
						sizeZvezdice1=1.1f;
						if(sizeZvezdice1>1.1f)
							sizeZvezdice1 = 1.1f;
						
						alphaZvezdice1 = timeOfAnimationZvezdica1/0.5f;
						if(alphaZvezdice1>1.0f) alphaZvezdice1 = 1.0f;
					}
					else
					{
						postavljenaZvezdica1=true;
						
						sizeZvezdice1 = 1.1f;
						
						alphaZvezdice1 = 1.0f;
						
						animiranjeZvezdice1UToku = false;
					}
					
					zvezdica1Velika.GetComponent<Renderer>().material.color = new Color (1.0f, 1.0f, 1.0f, alphaZvezdice1);
					zvezdica1Velika.transform.localScale = new Vector3(sizeZvezdice1, sizeZvezdice1, 1.0f);
				}
			}
			
			animiranjeUTokuIzScore=false;
			for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++ )
			{
				if(animacijaUTokuScoreLevelCompleted[i]) animiranjeUTokuIzScore=true;
			}
			
			animiranjeUTokuIzTime=false;
			for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++ )
			{
				if(animacijaUTokuTimeLevelCompleted[i]) animiranjeUTokuIzTime=true;
			}
			
			// tekst koji se ispisuje od bodova
			textScore.text = System.Convert.ToString(brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
			
			textLevelCompletedPoints.text = System.Convert.ToString(brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

			// The shown time is split into digits for the mm:ss format. For example, 125 becomes
			// "02:05". Minutes above 99 would lose their hundreds digit.
			int vremeKojeSePrikazujeUTimeMinuti = (int)(vremeKojeSePrikazujeUTime / 60);
			int vremeKojeSePrikazujeUTimeSekunde = (int)(vremeKojeSePrikazujeUTime % 60);
			
			int jedinicaSekundeTime = vremeKojeSePrikazujeUTimeSekunde % 10;
			
			int desetineSekundeTime = (int)(vremeKojeSePrikazujeUTimeSekunde / 10);
			
			int jediniceMinutaTime = vremeKojeSePrikazujeUTimeMinuti % 10;
			
			int desetineMinutaTime = (int)(vremeKojeSePrikazujeUTimeMinuti / 10);
			
			if(currentPlayerTimedRelaxedMode == 0)
			{
                textTime.text = stringTimeDveTacke + System.Convert.ToString(desetineMinutaTime) +   System.Convert.ToString(jediniceMinutaTime) + ":" + System.Convert.ToString(desetineSekundeTime) + System.Convert.ToString(jedinicaSekundeTime);
			}
			
            // bool vracamo
			if((!animiranjeUTokuIzScore) && (!animiranjeUTokuIzTime) && (!cekamoPrikazPoena) && !animiranjeZvezdice1UToku)
			{
				indikatorZaDaSmoZavrsiliMokrenje=true;
                currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			}
			else 
			{
				indikatorZaDaSmoZavrsiliMokrenje=false;
			}
			
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
		}
	
		return indikatorZaDaSmoZavrsiliMokrenje;
	}
	
	// Vraca parametre velike zvezdice na pocetne vrednosti
	public void SetNaInicijalnoParametreVelikihZvezdica()
	{
		postavljenaZvezdica1=false;
		animiranjeZvezdice1UToku = false;
		timeOfAnimationZvezdica1 = 0.0f;
		sizeZvezdice1 = 1f;
		alphaZvezdice1 = 1f;
	}


    // Poziva se kada se detektuje prelazak misa preko nekog gameobjecta - da bi se videlo da iznad dugmeta za pritisak stoji 'mis'
    // za WatchOut
    public bool MouseOverWatchOut(GameObject xxx)
    {
        bool ocitanoOverDugme = false;

        if (watchOutOK == xxx)
        {
            watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
            ocitanoOverDugme = true;
        }

        return ocitanoOverDugme;
    }


    public void MouseNotOverWatchOut()
    {
        watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
    }


    // Poziva se kada se detektuje da je pritisnut neki gameobject - dugme
    // Vraca: 0 ako nije pritisnut nijedan taster
    // vraca 1 kadaje pritisnuto ok Watch Out - ok dugme
    public int PritisnutoDugmeWatchOut(GameObject xxx)
    {
        int indexZaFunkcijuPrimene = 0;

        if (watchOutOK == xxx)
        {
            indexZaFunkcijuPrimene = 1;
        }

        return indexZaFunkcijuPrimene;
    }

    // Poziva se da se postavi da se time of animation WatchOut, nazad na nula
    public void SetTimeOfAnimationWatchOutToZero()
    {
        timeOfAnimationWatchOut = 0.0f;

    }

    // Poziva se da se time of animation Strelica u Watch Out postavi na nula
    public void SetTimeOfAnimationStrelicaToZero()
    {
        timeOfAnimationStrelica = 0.0f;

    }
}
