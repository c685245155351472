using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame03 : MonoBehaviour 
{
	// Operacije za obavestenje igraca u glavnoj igrici
	public void AktivirajObjasnjenjePrviNivo(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText)
	{
		// Aktiviranje grafickih polja
		objasnjenjePrviNivoPozadina.SetActive(true);
		
		// Aktiviranje slicica
		objasnjenjePrviNivoSlicica.SetActive(true);

		// Aktiviranje dugmica
		objasnjenjePrviNivoOK.SetActive(true);

		// Aktiviranje slike za ostatak menija u trenutnom levelu
		slikaZaMenijeULevelu.SetActive (true);

		// Postavljanje stringova koji daju informacije igracu da igra ovaj level (tekst)
		for (int i = 0; i < 10; i++)
		{
			// Postavljanje stringa
			textUMeniju[i].text = stringoviZaObjasnjenjePrviNivo[i];

			// Postavljanje font size
			if(i == 0)
			{
				// Font size za naslovni tekst
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else
			{
				// Font size za obicni tekst
				textUMeniju[i].fontSize = fontSizeText;
			}
		}

		// Postavljanje teksta na odgovarajucu poziciju
		textUMeniju[0].transform.localPosition = new Vector3 (0.0f, 290.0f, 1.0f);
		// Expects at least 10 strings. Lines 3 and 4 take their y coordinates from fields, and
		// lines 5 to 9 are left at the centre.
		textUMeniju[1].transform.localPosition = new Vector3 (0.0f, 50.0f, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3 (0.0f, -10.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3 (0.0f, OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3 (0.0f, OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
	}
	public void DeaktivirajObjasnjenjePrviNivo()
	{
		// Deaktiviranje grafickih polja
		objasnjenjePrviNivoPozadina.SetActive(false);
		
		// Deaktiviranje slicica
		objasnjenjePrviNivoSlicica.SetActive(false);

		// Deaktiviranje dugmica
		objasnjenjePrviNivoOK.SetActive(false);

		// Deaktivacija slike za ostatak menija u trenutnom levelu
		slikaZaMenijeULevelu.SetActive (false);
	}
	/// <summary>
	/// Sets full transparency before the fade-in starts, so the first frame does not flash at full
	/// colour.
	/// </summary>
	public void ZatamniObjasnjenjePrviNivo()
	{
		// Bojenje grafickih polja u crno i postavljajnje providnosti na 0
		objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);

		// Bojenje slicica u crno i postavljajnje providnosti na 0
		objasnjenjePrviNivoSlicica.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);

		// Bojenje dugmica u crno i postavljajnje providnosti na 0
		objasnjenjePrviNivoOK.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);

		// Bojenje teksta u trenutnom menije u crno i postavljajnje providnosti na 0
		for (int i = 0; i < 10; i++) 
		{
			// This clears all ten shared text slots, including the ones that were not used.
			textUMeniju [i].GetComponent <Text>().color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	/// <summary>
	/// Marks the opening explanation as seen by writing '1' at character index 6 of the player's
	/// save file and copying every other character unchanged. The file name uses index + 1, so
	/// player index 0 reads "Player1.text".
	/// </summary>
	public void PostaviUFajluDaJeObjasnjenPrviNivo(int index)
	{
		// Uzimanja indeksa aktivnog igraca
		activePlayerIndex = index;

		// Uzimanje putanja datoteke
		docpath = Application.persistentDataPath;
		
		// Ucitavanje stringa koji predstavlja informacije koje se cuvaju u datoteci
		string fileContent = System.IO.File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");
		
		// Uzimanje informacija iz datoteke
		string newFileContent = string.Empty;
		// The save file must hold at least 7 characters, or reading fileContent[6] and below
		// throws. Each character is one flag or field, so the order and count of the copied
		// characters must stay fixed.
		newFileContent += fileContent [0];
		newFileContent += fileContent [1];
		newFileContent += fileContent [2];
		newFileContent += fileContent [3];
		newFileContent += fileContent [4];
		newFileContent += fileContent [5];
		// Index 6 is the flag for the opening explanation. The loop resumes at 7 so the old
		// character at 6 is dropped, not shifted.
		newFileContent += '1';
		for (int i = 7; i < fileContent.Length; i++)
		{
			newFileContent += fileContent [i];
		}

		// Cuvanje novog sadrzaja datoteke nazad u tu datoteku
		System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text", newFileContent);
	}


	// Da li u nivou postoji power element
	public bool PostojiPowerElement()
	{
		// Promenljiva za povratnu vrednost
		bool retVal = false;

		// Provera
		for(int i = 0; i < BROJ_ELEMENATA; i++)
		{
			// Only existing elements are checked, so a removed element that still has type 6 or 7
			// is ignored.
			if(elementPostoji[i] == true)
			{
				if(vrstaElementa[i] == 6 || vrstaElementa[i] == 7)
				{
					retVal = true;
				}
			}
		}

		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// Finds the last existing power piece (type 6 or 7) and shifts the power note's x coordinates
	/// so the note sits beside it. If no power piece exists, poz stays 0 and the note is shifted as
	/// for the leftmost column.
	/// </summary>
	public void UZavisnostiOdPozicijePowerElementaPomeriMeni()
	{
		// Pozicija koju zauzima power element
		int poz = 0;

		// Pomeraj
		float pomeraj = 0.0f;

		// Pronalazenje pozicije
		for(int i = 0; i < BROJ_ELEMENATA; i++)
		{
			// Element postoji u visini da bi ga trebao uzeti u obzir kao potencijalnog kandidata za power element
			if(elementPostoji[i] == true)
			{
				// Element je power element
				if(vrstaElementa[i] == 6 || vrstaElementa[i] == 7)
				{
					// Skladistenje pozicije
					poz = i;
				}
			}
		}

		// Vodjenje racune o tome da je broj koja odgovara indeksu elementa veci od BROJ_KOLONA ako se pojavi u sledecem redu
		poz %= BROJ_KOLONA;

		// Samo za poled sa leve se vrsi pomeraj u desno
		if(poz < 7)
		{
			// Racunanje pomeraja
			pomeraj = (384.0f) - (5.0f - poz) * (128.0f) + 50.0f;
		}
		else
		{
			// Racunanje pomeraja
			pomeraj = (-384.0f) + (12.0f - poz) * (128.0f) - 50.0f;
		}

		// Pomeranje elemenata u ekran stringova
		OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_X += pomeraj;
		// The offset is added to the stored coordinates, not assigned, so calling this twice
		// shifts the note twice. The same pomeraj must go to every part of the note so they keep
		// their relative layout.
		OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_X += pomeraj;
		OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_X += pomeraj;
		OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_X += pomeraj;
		OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_NASLOV_KOORDINATA_X += pomeraj;
		OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_PRVI_RED_KOORDINATA_X += pomeraj;
		OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_DRUGI_RED_KOORDINATA_X += pomeraj;
	}
	/// <summary>
	/// Returns true unless character 7 of the save file is '0', so any other character counts as
	/// already seen. It throws if the file is missing or shorter than 8 characters.
	/// </summary>
	public bool ObjasnjenoUputstvoZaPrviNivoPowerElement(int index)
	{
		// Promenljiva za povratnu vrednost
		bool retVal = false;

		// Uzimanja indeksa aktivnog igraca
		activePlayerIndex = index;
		
		// Uzimanje putanja datoteke
		docpath = Application.persistentDataPath;
		
		// Ucitavanje stringa koji predstavlja informacije koje se cuvaju u datoteci
		string fileContent = System.IO.File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");
		
		// Provera
		if(fileContent[7] == '0')
			retVal = false;
		else
			retVal = true;
		
		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// Shows the hover sprite (pattern 1) only when xxx is this OK button, and returns whether it
	/// was.
	/// </summary>
	public bool MouseOverObjasnjenjePrviNivoPowerElement(GameObject xxx)
	{
		// Kreiranje promenljive koja ce da sluzi kao povratna vrednost
		bool retVal = false;
		
		// Promena boje okvira dugmica na sivo
		if(objasnjenjePrviNivoOKPowerElement == xxx)
		{
			objasnjenjePrviNivoOKPowerElement.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOKPowerElement[1].GetComponent<SpriteRenderer> ().sprite;
			retVal = true;
		}
		
		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// Restores the normal sprite (pattern 0) unconditionally.
	/// </summary>
	public void MouseNotOverObjasnjenjePrviNivoPowerElement()
	{
		// Promena boje okvira dugmica na roze
		objasnjenjePrviNivoOKPowerElement.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOKPowerElement[0].GetComponent<SpriteRenderer> ().sprite;
	}
	/// <summary>
	/// Returns 1 if the pressed object is this OK button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeObjasnjenjePrviNivoPowerElement(GameObject xxx)
	{
		// Kreiranje promenljive koja ce da sluzi kao povratna vrednost
		int retVal = 0;
		
		// Provera pritisnutosti dugmica
		if(objasnjenjePrviNivoOKPowerElement == xxx)
		{
			retVal = 1;
		}
		
		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// All three notes share timeOfAnimationObjasnjenjePrviNivo, so only one fade can run at a
	/// time.
	/// </summary>
	public void SetTimeOfAnimationObjasnjenjePrviNivoPowerElementToZero()
	{
		// Vreme animacije se postavlja na 0.0f za sve menije
		timeOfAnimationObjasnjenjePrviNivo = 0.0f;
	}
	/// <summary>
	/// Call this once per frame after SetTimeOfAnimationObjasnjenjePrviNivoPowerElementToZero. It
	/// ramps brightness and alpha from 0 to 1 over 0.25 s. For example, with frames of 0.05 s, coef
	/// goes 0.2, 0.4, up to 1.0 at the fifth frame. It returns true from the first frame after 0.25
	/// s has passed.
	/// </summary>
	public bool LevelFadeInObjasnjenjePrviNivoPowerElement(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Indikator da je animacija zavrsena
		bool retVal = false;
		
		// Vreme animacije se povecava za svaki cikluc
		timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
		
		// Koeficijent za boju kojom se boji menii
		float coef = timeOfAnimationObjasnjenjePrviNivo / 0.25f;
		// The clamp keeps the last frames at full colour, because time goes past 0.25 by up to one
		// frame.
		if(coef > 1.0f)
		{
			coef = 1.0f;
		}
		float alpha = coef;
		
		// The check uses the raw time rather than coef, so a frame that lands exactly on 0.25
		// still returns false. Completion is then reported on the following frame.
		if(timeOfAnimationObjasnjenjePrviNivo > 0.25f)
		{
			retVal = true;
		}
		
		// Bojenje igrickog polja za brojanje okretaja na odgovarajucu boju
		objasnjenjePrviNivoPozadinaPowerElement.GetComponent<Renderer>().material.color = new Color (coef, coef, coef, alpha);
		
		// Bojenje slicnica na odgovarajucu boju
		objasnjenjePrviNivoPowerElementSlicica1.GetComponent<Renderer>().material.color = new Color (coef, coef, coef, alpha);
		objasnjenjePrviNivoPowerElementSlicica2.GetComponent<Renderer>().material.color = new Color (coef, coef, coef, alpha);
		
		// Bojenje dugmica na odgovarajucu boju
		objasnjenjePrviNivoOKPowerElement.GetComponent<Renderer>().material.color = new Color (coef, coef, coef, alpha);
		
		// Bojenje teksta u menijima
		float r = zavrsniColorNaslov.r * coef;
		// The target colours are scaled by coef, so the text fades up from black as well as from
		// transparent. Title and body colours are scaled separately.
		float g = zavrsniColorNaslov.g * coef;
		float b = zavrsniColorNaslov.b * coef;
		float a = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].GetComponent <Text>().color = new Color (r, g, b, a);
		for(int i = 1; i < 10; i ++)
		{
			r = zavrsniKolorText.r * coef;
			g = zavrsniKolorText.g * coef;
			b = zavrsniKolorText.b * coef;
			a = zavrsniKolorText.a * alpha;
			textUMeniju[i].GetComponent <Text>().color = new Color (r, g, b, a);
		}
		
		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// This is the mirror of the fade-in: coef runs from 1 down to 0 over 0.25 s. The timer must be
	/// reset to zero before the first call.
	/// </summary>
	public bool LevelFadeOutObjasnjenjePrviNivoPowerElement(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Indikator da je animacija zavrsena
		bool retVal = false;
		
		// Vreme animacije se povecava za svaki cikluc
		timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
		
		// Koeficijent za boju kojom se boji menii
		float coef = 1.0f - timeOfAnimationObjasnjenjePrviNivo / 0.25f;
		// Clamping at 0 stops negative colour values once the time passes 0.25 s.
		if(coef < 0.0f)
		{
			coef = 0.0f;
		}
		float alpha = coef;
		
		if(timeOfAnimationObjasnjenjePrviNivo > 0.25f)
		{
			retVal = true;
		}
		
		// Bojenje igrickog polja za brojanje okretaja na odgovarajucu boju
		objasnjenjePrviNivoPozadinaPowerElement.GetComponent<Renderer>().material.color = new Color (coef, coef, coef, alpha);
		
		// Bojenje slicnica na odgovarajucu boju
		objasnjenjePrviNivoPowerElementSlicica1.GetComponent<Renderer>().material.color = new Color (coef, coef, coef, alpha);
		objasnjenjePrviNivoPowerElementSlicica2.GetComponent<Renderer>().material.color = new Color (coef, coef, coef, alpha);
		
		// Bojenje dugmica na odgovarajucu boju
		objasnjenjePrviNivoOKPowerElement.GetComponent<Renderer>().material.color = new Color (coef, coef, coef, alpha);
		
		// Bojenje teksta u menijima
		float r = zavrsniColorNaslov.r * coef;
		float g = zavrsniColorNaslov.g * coef;
		float b = zavrsniColorNaslov.b * coef;
		float a = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].GetComponent <Text>().color = new Color (r, g, b, a);
		for(int i = 1; i < 10; i ++)
		{
			r = zavrsniKolorText.r * coef;
			g = zavrsniKolorText.g * coef;
			b = zavrsniKolorText.b * coef;
			a = zavrsniKolorText.a * alpha;
			textUMeniju[i].GetComponent <Text>().color = new Color (r, g, b, a);
		}
		
		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// Expects at least 10 strings, because textUMeniju[0..9] are filled. Index 0 is the title, and
	/// only lines 1 and 2 get note-relative positions.
	/// </summary>
	public void AktivirajObjasnjenjePrviNivoPowerElement(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText)
	{
		// Aktiviranje grafickih polja (stringovi)
		objasnjenjePrviNivoPozadinaPowerElement.SetActive(true);
		
		// Aktiviranje slicica (stringovi)
		objasnjenjePrviNivoPowerElementSlicica1.SetActive(true);
		objasnjenjePrviNivoPowerElementSlicica2.SetActive(true);
		
		// Aktiviranje dugmica (stringovi)
		objasnjenjePrviNivoOKPowerElement.SetActive(true);
		
		// Aktivacija slike za ostatak menija u trenutnom levelu (stringovi)
		slikaZaMenijeULevelu.SetActive (true);
		
		// Postavljanje stringova (tekst) (stringovi)
		for(int i = 0; i < 10; i++)
		{
			// Postavljanje stringa
			textUMeniju[i].text = stringoviZaObjasnjenjePrviNivo[i];
			
			// Postavljanje font size
			if(i == 0)
			{
				// Font size za naslovni tekst
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else
			{
				// Font size za obicni tekst
				textUMeniju[i].fontSize = fontSizeText;
			}
		}
		
		// Postavljanje grafickih polja na odgovarajucu poziciju (stringovi)
		objasnjenjePrviNivoPozadinaPowerElement.transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_Y, 1.0f);
		
		// Postavljanje slicica na odgovarajucu poziciju (stringovi)
		objasnjenjePrviNivoPowerElementSlicica1.transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_Y, 1.0f);
		objasnjenjePrviNivoPowerElementSlicica2.transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_Y, 1.0f);
		
		// Postavljanje dugmica na odgovarajucu poziciju (stringovi)
		objasnjenjePrviNivoOKPowerElement.transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_Y, 1.0f);
		
		// Postavljanje teksta na odgovarajucu poziciju (stringovi)
		textUMeniju[0].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_NASLOV_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_NASLOV_KOORDINATA_Y, 1.0f);
		// These positions include the pomeraj offset once
		// UZavisnostiOdPozicijePowerElementaPomeriMeni has run.
		textUMeniju[1].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_PRVI_RED_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_PRVI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_DRUGI_RED_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_DRUGI_RED_KOORDINATA_Y, 1.0f);
		// The unused text lines are parked at the centre, so their strings should be empty.
		textUMeniju[3].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
	}
	/// <summary>
	/// This also hides slikaZaMenijeULevelu, which the other notes share.
	/// </summary>
	public void DeaktivirajObjasnjenjePrviNivoPowerElement()
	{
		// Deaktiviranje grafickih polja (stringovi)
		objasnjenjePrviNivoPozadinaPowerElement.SetActive(false);
		
		// Deaktiviranje slicica (stringovi)
		objasnjenjePrviNivoPowerElementSlicica1.SetActive(false);
		objasnjenjePrviNivoPowerElementSlicica2.SetActive(false);
		
		// Deaktiviranje dugmica (stringovi)
		objasnjenjePrviNivoOKPowerElement.SetActive(false);
		
		// Deaktivacija slike za ostatak menija u trenutnom levelu (stringovi)
		slikaZaMenijeULevelu.SetActive (false);
	}
	/// <summary>
	/// Zeroes all colours before the power note's fade-in.
	/// </summary>
	public void ZatamniObjasnjenjePrviNivoPowerElement()
	{
		// Bojenje grafickih polja u crno i postavljajnje providnosti na 0 (stringovi)
		objasnjenjePrviNivoPozadinaPowerElement.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		// Bojenje slicica u crno i postavljajnje providnosti na 0 (stringovi)
		objasnjenjePrviNivoPowerElementSlicica1.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		objasnjenjePrviNivoPowerElementSlicica2.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		// Bojenje dugmica u crno i postavljajnje providnosti na 0 (stringovi)
		objasnjenjePrviNivoOKPowerElement.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		// Bojenje teksta u trenutnom menije u crno i postavljajnje providnosti na 0 (stringovi)
		for (int i = 0; i < 10; i++) 
		{
			textUMeniju [i].GetComponent <Text>().color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	/// <summary>
	/// Sets the power note flag at character index 7, the same slot that
	/// ObjasnjenoUputstvoZaPrviNivoPowerElement reads. The file needs at least 8 characters.
	/// </summary>
	public void PostaviUFajluDaJeObjasnjenPrviNivoPowerElement(int index)
	{
		// Uzimanja indeksa aktivnog igraca
		activePlayerIndex = index;
		
		// Uzimanje putanja datoteke
		docpath = Application.persistentDataPath;
		
		// Ucitavanje stringa koji predstavlja informacije koje se cuvaju u datoteci
		string fileContent = System.IO.File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");
		
		// Uzimanje informacija iz datoteke
		string newFileContent = string.Empty;
		newFileContent += fileContent [0];
		newFileContent += fileContent [1];
		newFileContent += fileContent [2];
		newFileContent += fileContent [3];
		newFileContent += fileContent [4];
		newFileContent += fileContent [5];
		newFileContent += fileContent [6];
		// This replaces the character at 7. Characters 0 to 6 and 8 onward are kept as they were.
		newFileContent += '1';
		for (int i = 8; i < fileContent.Length; i++)
		{
			newFileContent += fileContent [i];
		}
		
		// Cuvanje novog sadrzaja datoteke nazad u tu datoteku
		System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text", newFileContent);
	}
	
	
	// Operacije za prikazivanje obavestenja da je potez pogresan
	public bool ObjasnjenoUputstvoZaPrviNivoWrongClick(int index)
	{
		// Promenljiva za povratnu vrednost
		bool retVal = false;
		
		// Uzimanja indeksa aktivnog igraca
		activePlayerIndex = index;
		
		// Uzimanje putanja datoteke
		docpath = Application.persistentDataPath;
		
		// Ucitavanje stringa koji predstavlja informacije koje se cuvaju u datoteci
		string fileContent = System.IO.File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");
		
		// Provera
		if(fileContent[8] == '0')
			retVal = false;
		else
			retVal = true;
		
		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// Shows the hover sprite (pattern 1) for the wrong-move OK button when it is under the
	/// pointer.
	/// </summary>
	public bool MouseOverObjasnjenjePrviNivoWrongClick(GameObject xxx)
	{
		// Kreiranje promenljive koja ce da sluzi kao povratna vrednost
		bool retVal = false;
		
		// Promena boje okvira dugmica na sivo
		if(objasnjenjePrviNivoOKWrongClick == xxx)
		{
			objasnjenjePrviNivoOKWrongClick.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOKWrongClick[1].GetComponent<SpriteRenderer> ().sprite;
			retVal = true;
		}
		
		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// Restores pattern 0 for the wrong-move OK button.
	/// </summary>
	public void MouseNotOverObjasnjenjePrviNivoWrongClick()
	{
		// Promena boje okvira dugmica na roze
		objasnjenjePrviNivoOKWrongClick.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOKWrongClick[0].GetComponent<SpriteRenderer> ().sprite;
	}
	/// <summary>
	/// Returns 1 only for the wrong-move OK button.
	/// </summary>
	public int PritisnutoDugmeObjasnjenjePrviNivoWrongClick(GameObject xxx)
	{
		// Kreiranje promenljive koja ce da sluzi kao povratna vrednost
		int retVal = 0;
		
		// Provera pritisnutosti dugmica
		if(objasnjenjePrviNivoOKWrongClick == xxx)
		{
			retVal = 1;
		}
		
		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// This resets the same timer that the power note uses.
	/// </summary>
	public void SetTimeOfAnimationObjasnjenjePrviNivoWrongClickToZero()
	{
		// Vreme animacije se postavlja na 0.0f za sve menije
		timeOfAnimationObjasnjenjePrviNivo = 0.0f;
	}
	/// <summary>
	/// The fade timing and return rule match the power note fade-in, but only the background and
	/// the OK button are tinted here.
	/// </summary>
	public bool LevelFadeInObjasnjenjePrviNivoWrongClick(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Indikator da je animacija zavrsena
		bool retVal = false;
		
		// Vreme animacije se povecava za svaki cikluc
		timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
		
		// Koeficijent za boju kojom se boji menii
		float coef = timeOfAnimationObjasnjenjePrviNivo / 0.25f;
		if(coef > 1.0f)
		{
			coef = 1.0f;
		}
		float alpha = coef;
		
		if(timeOfAnimationObjasnjenjePrviNivo > 0.25f)
		{
			retVal = true;
		}
		
		// Bojenje pozadine na odgovarajucu boju
		objasnjenjePrviNivoPozadinaWrongClick.GetComponent<Renderer>().material.color = new Color (coef, coef, coef, alpha);
		
		// Bojenje dugmica na odgovarajucu boju
		objasnjenjePrviNivoOKWrongClick.GetComponent<Renderer>().material.color = new Color (coef, coef, coef, alpha);
		
		// Bojenje teksta u menijima
		float r = zavrsniColorNaslov.r * coef;
		float g = zavrsniColorNaslov.g * coef;
		float b = zavrsniColorNaslov.b * coef;
		float a = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].GetComponent <Text>().color = new Color (r, g, b, a);
		for(int i = 1; i < 10; i ++)
		{
			r = zavrsniKolorText.r * coef;
			g = zavrsniKolorText.g * coef;
			b = zavrsniKolorText.b * coef;
			a = zavrsniKolorText.a * alpha;
			textUMeniju[i].GetComponent <Text>().color = new Color (r, g, b, a);
		}
		
		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// This fades the wrong-move note out over 0.25 s, using the shared timer.
	/// </summary>
	public bool LevelFadeOutObjasnjenjePrviNivoWrongClick(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Indikator da je animacija zavrsena
		bool retVal = false;
		
		// Vreme animacije se povecava za svaki cikluc
		timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
		
		// Koeficijent za boju kojom se boji menii
		float coef = 1.0f - timeOfAnimationObjasnjenjePrviNivo / 0.25f;
		if(coef < 0.0f)
		{
			coef = 0.0f;
		}
		float alpha = coef;
		
		if(timeOfAnimationObjasnjenjePrviNivo > 0.25f)
		{
			retVal = true;
		}
		
		// Bojenje pozadine na odgovarajucu boju
		objasnjenjePrviNivoPozadinaWrongClick.GetComponent<Renderer>().material.color= new Color (coef, coef, coef, alpha);
		
		// Bojenje dugmica na odgovarajucu boju
		objasnjenjePrviNivoOKWrongClick.GetComponent<Renderer>().material.color= new Color (coef, coef, coef, alpha);
		
		// Bojenje teksta u menijima
		float r = zavrsniColorNaslov.r * coef;
		float g = zavrsniColorNaslov.g * coef;
		float b = zavrsniColorNaslov.b * coef;
		float a = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].GetComponent <Text>().color = new Color (r, g, b, a);
		for(int i = 1; i < 10; i ++)
		{
			r = zavrsniKolorText.r * coef;
			g = zavrsniKolorText.g * coef;
			b = zavrsniKolorText.b * coef;
			a = zavrsniKolorText.a * alpha;
			textUMeniju[i].GetComponent <Text>().color = new Color (r, g, b, a);
		}
		
		// Vracanje povratne vrednosti
		return retVal;
	}
	/// <summary>
	/// Uses the shared textUMeniju slots, so showing this note overwrites any other note's text.
	/// </summary>
	public void AktivirajObjasnjenjePrviNivoWrongClick(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText)
	{
		// Aktiviranje grafickih polja
		objasnjenjePrviNivoPozadinaWrongClick.SetActive(true);
		
		// Aktiviranje dugmica
		objasnjenjePrviNivoOKWrongClick.SetActive(true);
		
		// Aktivacija slike za ostatak menija u trenutnom levelu
		slikaZaMenijeULevelu.SetActive (true);
		
		// Postavljanje stringova koji daju informacije igracu da igra ovaj level (tekst)
		for(int i = 0; i < 10; i++)
		{
			// Postavljanje stringa
			textUMeniju[i].text = stringoviZaObjasnjenjePrviNivo[i];
			
			// Postavljanje font size
			if(i == 0)
			{
				// Font size za naslovni tekst
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else
			{
				// Font size za obicni tekst
				textUMeniju[i].fontSize = fontSizeText;
			}
		}
		
		// Postavljanje grafickih polja na odgovarajucu poziciju
		objasnjenjePrviNivoPozadinaWrongClick.transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		
		// Postavljanje dugmica na odgovarajucu poziciju
		objasnjenjePrviNivoOKWrongClick.transform.localPosition = new Vector3 (0.0f, -140.0f, 1.0f);
		
		// Postavljanje teksta na odgovarajucu poziciju
		textUMeniju[0].transform.localPosition = new Vector3 (0.0f, OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_NASLOV_KOORDINATA_Y, 1.0f);
		// Line 2 sits at a fixed y of 20, while lines 1 and 3 take their y coordinates from
		// fields.
		textUMeniju[1].transform.localPosition = new Vector3 (0.0f, OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_PRVI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3 (0.0f, 20.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3 (0.0f, OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_TRECI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
	}
	public void DeaktivirajObjasnjenjePrviNivoWrongClick()
	{
		// Deaktiviranje grafickih polja
		objasnjenjePrviNivoPozadinaWrongClick.SetActive(false);
		
		// Deaktiviranje dugmica
		objasnjenjePrviNivoOKWrongClick.SetActive(false);
		
		// Deaktivacija slike za ostatak menija u trenutnom levelu
		slikaZaMenijeULevelu.SetActive (false);
	}
	/// <summary>
	/// Zeroes all colours before the wrong-move fade-in.
	/// </summary>
	public void ZatamniObjasnjenjePrviNivoWrongClick()
	{
		// Bojenje grafickih polja u crno i postavljajnje providnosti na 0
		objasnjenjePrviNivoPozadinaWrongClick.GetComponent<Renderer>().material.color= new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		// Bojenje dugmica u crno i postavljajnje providnosti na 0
		objasnjenjePrviNivoOKWrongClick.GetComponent<Renderer> ().material.color= new Color (0.0f, 0.0f, 0.0f, 0.0f);
		
		// Bojenje teksta u trenutnom menije u crno i postavljajnje providnosti na 0
		for (int i = 0; i < 10; i++) 
		{
			textUMeniju [i].GetComponent <Text>().color= new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	/// <summary>
	/// Sets the wrong-move flag at character index 8, the slot that
	/// ObjasnjenoUputstvoZaPrviNivoWrongClick reads. The file needs at least 9 characters.
	/// </summary>
	public void PostaviUFajluDaJeObjasnjenPrviNivoWrongClick(int index)
	{
		// Uzimanja indeksa aktivnog igraca
		activePlayerIndex = index;
		
		// Uzimanje putanja datoteke
		docpath = Application.persistentDataPath;
		
		// Ucitavanje stringa koji predstavlja informacije koje se cuvaju u datoteci
		string fileContent = System.IO.File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");
		
		// Uzimanje informacija iz datoteke
		string newFileContent = string.Empty;
		newFileContent += fileContent [0];
		newFileContent += fileContent [1];
		newFileContent += fileContent [2];
		newFileContent += fileContent [3];
		newFileContent += fileContent [4];
		newFileContent += fileContent [5];
		newFileContent += fileContent [6];
		newFileContent += fileContent [7];
		// This replaces the character at 8, and the copy resumes at 9.
		newFileContent += '1';
		for (int i = 9; i < fileContent.Length; i++)
		{
			newFileContent += fileContent [i];
		}
		
		// Cuvanje novog sadrzaja datoteke nazad u tu datoteku
		System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text", newFileContent);
	}
}
