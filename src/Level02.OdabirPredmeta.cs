using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{
	/// <summary>
	/// Chooses the 15 items to find. It either restores the saved set, draws a random set, or, in
	/// cheat mode, takes a fixed set chosen by cheatOnSwitch. It then refreshes the item list,
	/// timer, score and zoom of every scene object.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
	{
		bool controlCheatOn=cheatOn;
		int controlCheatOnSwitch=cheatOnSwitch;

		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

		//ako se level ucitava na pocetku, valja da se predje na njegov snimljeni progres te da podaci o preostalim itemima i poenima i vremenu budu sacuvani
		if(uzetiSnimljenePodatke==true)
		{
			// The saved progress has to be loaded first, because the loops below read the item
			// indexes and the list rows that it fills in.
			UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
			// Only rows still flagged 1 are rewritten. A row whose item was already found keeps
			// its state, and its backing panel is hidden further down.
			for(int i=0; i<6; i++)
			{
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1)
				{
					ispisPredmeta[i].text=imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition=new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
					ispisPredmeta[i].transform.localScale=new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1, 1);
				}
			}
			// Copies all 15 chosen indexes, not only the 6 shown, so later lookups can see the
			// whole set.
			for(int i=0; i<15; i++)
			{
				nizIndexaDaLiSeTraziDatiPredmet[i]=nizKojiPamtiIndexe[i];
			}	
		}
		//ovaj deo koda je za prosledjivanje podatka za predmete koji se traze kada se level zapocinje iznova
		else
		{
			//na pocetku je znaci u ovom level menadzeru 0!!!
			currentPlayerDaLiJeNadjenoDatoSidro[0]=0;
			currentPlayerDaLiJeNadjenoDatoSidro[1]=0;
			currentPlayerDaLiJeNadjenoDatoSidro[2]=0;

			currentPlayerDaLiJeNadjenoDatoSrce[0]=0;
			currentPlayerDaLiJeNadjenoDatoSrce[1]=0;
			currentPlayerDaLiJeNadjenoDatoSrce[2]=0;

			for(int i=0; i<6; i++)
			{
				// A fresh start always shows all 6 list rows.
				currentPlayerTableKojePostojeZaIspisPredmeta[i]=1;
			}
			
			//alternativa cheat mode
			if(controlCheatOn==false)
			{
				currentPlayerBrojPoena=0;
				currentPlayerPreostaloVreme=UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme=currentPlayerPreostaloVreme;

				int brojaPredmeta=0;
				//za sve postavi na -100
				for(int i=0; i<15; i++)
				{
					// -100 can never equal an index from 0 to 39, so empty slots never count as
					// duplicates in the check below.
					nizKojiPamtiIndexe[i]=-100;
				}
				
				// Each pass draws one index and keeps it only if it is new and its group still has
				// room. Groups are 0-29 with at most 12 picks and 30-39 with at most 3. Since 15 =
				// 12 + 3, the result always holds exactly 12 and 3. The loop ends because each
				// group has more candidates than places (30 >= 12, 10 >= 3).
				while(brojaPredmeta<15)
				{
					//odlucujem postavljanje 12 predmeta na manje od 30-og i 3 kod dijela od 30-og i 39-og
					
					//od 0. do 29. ide 30 predmeta
					//od 30. do 39. ide 10 predmeta
					
					//rand od 0 do 40 jer rand ne uzima do 40, uzima do 39
					int tekuciNasumicniRandBroj=Random.Range(0,40);
					//testiram da li je rand vec u nizu
					bool isRandovAlreadyInsideNiz=true;
					// The flag starts true and becomes false when the index is already taken. True
					// therefore means "not yet in the set", despite its name.
					for(int i=0; i<15; i++)
					{
						if(nizKojiPamtiIndexe[i]==tekuciNasumicniRandBroj)
							isRandovAlreadyInsideNiz=false;
					}
					//ukoliko rand nije vec u nizu
					if(isRandovAlreadyInsideNiz==true)
					{
						//znaci pripada onom rasponu gde moze da bude maks 12 a mi prvo testiramo da li to vazi
						if(tekuciNasumicniRandBroj<30)
						{
							int brojPojavljivanjaLevelIndeksaUOkviruOnePrveSkupine=0;
							// Only the first brojaPredmeta slots hold real picks, so the count
							// stops there.
							for(int i=0; i<brojaPredmeta; i++)
							{
								if(nizKojiPamtiIndexe[i]<30)
									brojPojavljivanjaLevelIndeksaUOkviruOnePrveSkupine++;
							}
							if(brojPojavljivanjaLevelIndeksaUOkviruOnePrveSkupine<12)
							{
								nizKojiPamtiIndexe[brojaPredmeta]=tekuciNasumicniRandBroj;
								brojaPredmeta++;
							}
							//u suprotnom dobijamo novi rand
						}
						//sad testiramo predmete od 30 do 39, njih moze biti najvise 3
						else
						{
							int brojPojavljivanjaLevelIndeksaUOkviruOnePrveSkupine=0;
							for(int i=0; i<brojaPredmeta; i++)
							{
								if(nizKojiPamtiIndexe[i]>=30)
									brojPojavljivanjaLevelIndeksaUOkviruOnePrveSkupine++;
							}
							if(brojPojavljivanjaLevelIndeksaUOkviruOnePrveSkupine<3)
							{
								nizKojiPamtiIndexe[brojaPredmeta]=tekuciNasumicniRandBroj;
								brojaPredmeta++;
							}
							//u suprotnom dobijamo novi rand
						}
					}
					//u suprotnom dobijamo novi rand
				}

				//vracanje na pocetnu vrednost SVIH
				for(int i=0; i<40; i++)
				{
					// Clears all 40 flags before the 15 new ones are set, so nothing from an
					// earlier game stays marked as sought or found.
					currentPlayerDaLiSeTraziDatiPredmet[i]=0;
					currentPlayerDaLiJeNadjenDatiPredmet[i]=0;
				}
				//postavi na 1 one koji se traze
				for(int i=0; i<15; i++)
				{
					for(int j=0; j<40; j++)
					{
						if(j==nizKojiPamtiIndexe[i])
						{
							currentPlayerDaLiSeTraziDatiPredmet[j]=1;
						}
					}
				}

				//predmeti od 30 do 39 sa indexa od 6 do 14 premestaju se medju prvih 6 koji se ispisuju
				for(int i=6; i<15; i++)
				{
					if(nizKojiPamtiIndexe[i]>=30)
					{
						bool zavrsenoIzmenjivanje=false;
						while(!zavrsenoIzmenjivanje)
						{
							//od 0 do 5 je onih koji se svakako ispisuju
							int randBrojKojiSeMenjaSa=Random.Range(0,6);
							//trazi se mesto medju prvih 6 na kome je predmet ispod 30-og
							if(nizKojiPamtiIndexe[randBrojKojiSeMenjaSa]<30)
							{
								zavrsenoIzmenjivanje=true;

								// This is a plain swap. The set of 15 stays the same; only the
								// order changes.
								int swap=nizKojiPamtiIndexe[randBrojKojiSeMenjaSa];
								nizKojiPamtiIndexe[randBrojKojiSeMenjaSa]=nizKojiPamtiIndexe[i];
								nizKojiPamtiIndexe[i]=swap;
							}
						}
					}

				}

				//inicijalizacija za ispis 6 random predmeta koji se traze
				for(int i=0; i<6; i++)
				{
					// The order from the swap above decides which six names are shown first.
					ispisPredmeta[i].text=imenaSvihPredmeta[nizKojiPamtiIndexe[i]];		//punjenje sa random predmetima za ispis
					ispisPredmeta[i].transform.localPosition=new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
					ispisPredmeta[i].transform.localScale=new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1, 1);
				}
				//popunjavam ovaj niz indexa za kasnije
				for(int i=0; i<15; i++)
				{
					// This copy is made after the swap, so both arrays share the same order.
					nizIndexaDaLiSeTraziDatiPredmet[i]=nizKojiPamtiIndexe[i];
				}			
			}
			//cheat mode
			else
			{
				currentPlayerBrojPoena=0;
				currentPlayerPreostaloVreme=UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme=currentPlayerPreostaloVreme;

				//ciscenje niza
				for(int i=0; i<40; i++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[i]=0;
					currentPlayerDaLiJeNadjenDatiPredmet[i]=0;
				}
				
				//za switch 0 i 1 traze se po 15 predmeta redom, inace predmeti od 25. do 39.
				if(controlCheatOnSwitch <2)
				{
					// Switch 0 marks items 0-14 and switch 1 marks items 15-29. Any value of 2 or
					// more falls to the else branch, which marks 25-39, so 10 of its 15 items are
					// from 30-39. A negative switch would give a negative start index.
					for(int i=controlCheatOnSwitch*15; i<(controlCheatOnSwitch+1)*15; i++)
					{
						currentPlayerDaLiSeTraziDatiPredmet[i]=1;
					}	
				}
				else
				{
					for(int i=25; i<40; i++)
					{
						currentPlayerDaLiSeTraziDatiPredmet[i]=1;
					}	
				}

				// Walks the flags in ascending order, so in cheat mode both index arrays are
				// sorted and hold exactly 15 entries.
				int brojac=0;
				for(int i=0; i<40; i++)
				{
					if(currentPlayerDaLiSeTraziDatiPredmet[i]==1)
					{
						nizIndexaDaLiSeTraziDatiPredmet[brojac]=i;
						
						//prikazivanje u vidu p. ispod slike u osnovnoj slici
						nizKojiPamtiIndexe[brojac]=i;
						
						brojac++;
					}
				}

				brojac=0;
				for(int i=0; i<40; i++)
				{
					// Only the first 6 sought items get a list row. The rest stay recorded in the
					// arrays but are not shown.
					if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && brojac<6)
					{
						ispisPredmeta[brojac].text=imenaSvihPredmeta[i];
						ispisPredmeta[brojac].transform.localPosition=new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac], TEXT_PREDMETA_KOORDINATA_Y[brojac], 0);
						// The scale is looked up through nizIndexaDaLiSeTraziDatiPredmet[brojac],
						// which for this slot equals i.
						ispisPredmeta[brojac].transform.localScale=new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1, 1);
						brojac++;
					}
				}
				

			}
		}

		// The backing panels are always reset to the same coordinates as their text rows. They are
		// shown only for rows flagged 1.
		for(int i=0; i<6; i++)
		{
			podlogaZaPrikazPredmeta[i].transform.localPosition=new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
			podlogaZaPrikazPredmeta[i].transform.localScale=new Vector3(1, 1, 1);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles=new Vector3(0, 0, 0);
			if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1)
			{
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			else
			{
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}

		ispisPreostalogBrojaPredmeta[1].text=stringITEMS;		

		if(currentPlayerTimedRelaxedMode==1)
		{
			textTime.text=stringRELAXED;
		}
		else
		{
			// Splits the remaining value into two two-digit fields. For example, 125 gives 2 and 5
			// and shows "02:05". Values up to 5999 fit; larger ones give a three-digit first
			// field.
			int sati=currentPlayerPreostaloVreme/60;
			int minuti=currentPlayerPreostaloVreme%60;
			int desetinkeMinuta=minuti%10;
			int jedinicaMinuta=minuti/10;
			int desetinkeSati=sati%10;
			int jedinicaSati=sati/10;
			textTime.text=stringTimeDveTacke+System.Convert.ToString(jedinicaSati)+System.Convert.ToString(desetinkeSati)+":"+System.Convert.ToString(jedinicaMinuta)+System.Convert.ToString(desetinkeMinuta);
		}
		textScore.text=System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		
		//zumiranje
		for(int i=0; i<40; i++)
		{
			predmeti[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmeti[i].transform.localEulerAngles=new Vector3(0,0,0);
			predmetiCeli[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[i].transform.localEulerAngles=new Vector3(0,0,0);
		}
		for(int i=0; i<3; i++)
		{
			srce[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			srce[i].transform.localEulerAngles=new Vector3(0,0,0);
			srceCelo[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo[i].transform.localEulerAngles=new Vector3(0,0,0);
		}
		for(int i=0; i<3; i++)
		{
			sidro[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			sidro[i].transform.localEulerAngles=new Vector3(0,0,0);
			sidroCelo[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo[i].transform.localEulerAngles=new Vector3(0,0,0);
		}
	}

	/// <summary>
	/// Full restart of the level in cheat mode. It clears the counters, point effects and anchor
	/// displays, marks the fixed item set, and sets the visibility of items, highlight circles,
	/// hearts, anchors, the portal and the current ship and animals.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
	{
		int controlCheatOnSwitch=cheatOnSwitch;
		bool controlDaLiSmoUOsnovnojSlici=daLiSmoUOsnovnojSlici;
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
		//uvek se stavljaju itema prikazi na 6
		for(int i=0; i<6; i++)
		{
			currentPlayerTableKojePostojeZaIspisPredmeta[i]=1;
		}
		//pocetak level menadzera cisti se svakako
		for(int i=0; i<3; i++)
		{
			prikazSidraZaBrodove[i].SetActive(false);
		}
		otpoceloAnimiranjeBroda=false;
		//pocetak level menadzera cisti se svakako
		brojNadjenihPredmetaUOvomLevelu=0;
		brojNadjenihSidraUOvomLevelu=0;
		brojNadjenihSrcaUOvomLevelu=0;
		// The counters start at zero out of fixed totals: 3, 15 and 3.
		ispisPreostalogBrojaPredmeta[0].text="0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[2].text="0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(15);
		ispisPreostalogBrojaPredmeta[3].text="0"+stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(3);
		textScore.fontSize=40;
		textTime.fontSize=40;
		
		//iskljuci prikazivanje svih poena/zvezdica
		for(int i=0; i<40; i++)
		{
			prikazPoena[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
		}
		// The star effects are cleared in two ranges. The second range runs only if
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU is above 3000, and it needs both arrays to be
		// at least that long.
		for(int i=0; i<3000; i++)
		{
			prikazZvezdicaPoen[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for(int i=3000; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			prikazZvezdicaPoen[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for(int i=0; i<3; i++)
		{
			prikazPoenaSrce[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazPoenaSrce[i].SetActive(false);
		}
		for(int i=0; i<3; i++)
		{
			prikazPoenaSidro[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazPoenaSidro[i].SetActive(false);
		}
		for(int i=0; i<600; i++)
		{
			prikazZvezdicaPoenSrce[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		for(int i=0; i<600; i++)
		{
			prikazZvezdicaPoenSidro[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoenSidro[i].SetActive(false);
		}
		
		//pocetne konstatne vrednosti
		currentPlayerBrojPoena=0;
		currentPlayerPreostaloVreme=UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme=currentPlayerPreostaloVreme;
		

		//gasi se svi da se traze i da su pronadjeni
		for(int i=0; i<40; i++)
		{
			currentPlayerDaLiSeTraziDatiPredmet[i]=0;
			currentPlayerDaLiJeNadjenDatiPredmet[i]=0;
		}

		//za switch 0 i 1 traze se po 15 predmeta redom, inace predmeti od 25. do 39.
		if(controlCheatOnSwitch <2)
		{
			for(int i=controlCheatOnSwitch*15; i<(controlCheatOnSwitch+1)*15; i++)
			{
				currentPlayerDaLiSeTraziDatiPredmet[i]=1;
			}	
		}
		else
		{
			for(int i=25; i<40; i++)
			{
				currentPlayerDaLiSeTraziDatiPredmet[i]=1;
			}	
		}
		
		//inicijalne vrednosti
		currentPlayerDaLiJeNadjenoDatoSidro[0]=0;
		currentPlayerDaLiJeNadjenoDatoSidro[1]=0;
		currentPlayerDaLiJeNadjenoDatoSidro[2]=0;
		
		currentPlayerDaLiJeNadjenoDatoSrce[0]=0;
		currentPlayerDaLiJeNadjenoDatoSrce[1]=0;
		currentPlayerDaLiJeNadjenoDatoSrce[2]=0;
		
		//za prikazivanje u vidu p. ispod slike u osnovnoj slici
		//ide brojac kod prikazivanja predmetnog slova tako sto se ide prema predmetima koji se trazi pa ko je indeks odgovarajuci se tad stavi tekst da se prikaze
		int brojac=0;
		for(int i=0; i<40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1)
			{
				nizIndexaDaLiSeTraziDatiPredmet[brojac]=i;
				
				//prikazivanje u vidu p. ispod slike u osnovnoj slici
				nizKojiPamtiIndexe[brojac]=i;
				
				brojac++;
			}
		}
		
		brojac=0;
		for(int i=0; i<40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && brojac<6)
			{
				ispisPredmeta[brojac].text=imenaSvihPredmeta[i];
				ispisPredmeta[brojac].transform.localPosition=new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac], TEXT_PREDMETA_KOORDINATA_Y[brojac], 0);
				ispisPredmeta[brojac].transform.localScale=new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1, 1);
				// Resets the text color to opaque white, so a row faded on an earlier run shows
				// again.
				ispisPredmeta[brojac].color=new Color(1,1,1,1);
				brojac++;
			}
		}

		if(currentPlayerTimedRelaxedMode==1)
		{
			textTime.text=stringRELAXED;
		}
		else
		{
			int sati=currentPlayerPreostaloVreme/60;
			int minuti=currentPlayerPreostaloVreme%60;
			int desetinkeMinuta=minuti%10;
			int jedinicaMinuta=minuti/10;
			int desetinkeSati=sati%10;
			int jedinicaSati=sati/10;
			textTime.text=stringTimeDveTacke+System.Convert.ToString(jedinicaSati)+System.Convert.ToString(desetinkeSati)+":"+System.Convert.ToString(jedinicaMinuta)+System.Convert.ToString(desetinkeMinuta);
		}
		
		textScore.text=System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		
		//zumiranje
		for(int i=0; i<30; i++)
		{
			predmeti[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmeti[i].transform.localEulerAngles=new Vector3(0,0,0);
			predmetiCeli[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[i].transform.localEulerAngles=new Vector3(0,0,0);
			if(currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				predmeti[i].SetActive(true);	
				predmetiCeli[i].SetActive(false);
			}
			else
			{
				predmeti[i].SetActive(false);	
				predmetiCeli[i].SetActive(false);
			}
		}
		// Items 30-39 are shown only when the flag says we are not in the base picture. In the
		// base picture they are always hidden.
		for(int i=30; i<40; i++)
		{
			predmeti[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmeti[i].transform.localEulerAngles=new Vector3(0,0,0);
			predmetiCeli[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[i].transform.localEulerAngles=new Vector3(0,0,0);
			if(controlDaLiSmoUOsnovnojSlici==false)
			{
				if(currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
				{
					predmeti[i].SetActive(true);	
					predmetiCeli[i].SetActive(false);
				}
				else
				{
					predmeti[i].SetActive(false);	
					predmetiCeli[i].SetActive(false);
				}	
			}
			else
			{
				predmeti[i].SetActive(false);	
				predmetiCeli[i].SetActive(false);
			}
		}
		// A highlight circle is turned on only for an item that is sought, not yet found, and
		// among the first six list entries. Every circle is switched off first, so circles from
		// the last run do not remain.
		for(int i=0; i<30; i++)
		{
			krugZaVaranje[i].SetActive(false);
			//pri poredjenju krugZaVaranja kod random mod predmeta gledam samo one koji su trazeni i nisu nadjeni, zato imam prvi if, da ne bi skroz lose ulazilo u for
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				for(int j=0; j<6; j++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[j]==i)
					{
						krugZaVaranje[i].SetActive(true);	
					}
				}
			}
		}
		for(int i=30; i<40; i++)
		{
			krugZaVaranje[i].SetActive(false);
			//pri poredjenju krugZaVaranja kod random mod predmeta gledam samo one koji su trazeni i nisu nadjeni, zato imam prvi if, da ne bi skroz lose ulazilo u for
			if(controlDaLiSmoUOsnovnojSlici==false)
			{
				if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
				{
					for(int j=0; j<6; j++)
					{
						if(nizIndexaDaLiSeTraziDatiPredmet[j]==i)
						{
							krugZaVaranje[i].SetActive(true);	
						}
					}
				}
			}
		}
		
		for(int i=0; i<6; i++)
		{
			podlogaZaPrikazPredmeta[i].transform.localPosition=new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
			podlogaZaPrikazPredmeta[i].transform.localScale=new Vector3(1, 1, 1);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles=new Vector3(0, 0, 0);
			// Restores the panel material color to opaque white.
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color=new Color(1,1,1,1);
			if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1)
			{
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			else
			{
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}
		//scale za srca i sidra
		for(int i=0; i<3; i++)
		{
			srce[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			srce[i].transform.localEulerAngles=new Vector3(0,0,0);
			srce[i].SetActive(true);
			
			srceCelo[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo[i].transform.localEulerAngles=new Vector3(0,0,0);
			srceCelo[i].SetActive(false);
			
			krugZaVaranjeSrce[i].SetActive(false);
			// A heart's circle is shown only while that heart is still not found.
			if(currentPlayerDaLiJeNadjenoDatoSrce[i]==0)
			{
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}
		for(int i=0; i<3; i++)
		{
			sidro[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			sidro[i].transform.localEulerAngles=new Vector3(0,0,0);
			sidro[i].SetActive(true);
			
			sidroCelo[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo[i].transform.localEulerAngles=new Vector3(0,0,0);
			sidroCelo[i].SetActive(false);
			
			krugZaVaranjeSidro[i].SetActive(false);
			if(currentPlayerDaLiJeNadjenoDatoSrce[i]==0)
			{
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		
		//port do skrivene pozadine i njegov krug varanja postoje samo kad se traze predmeti iz skrivene pozadine
		if(controlCheatOnSwitch>=2)
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		}
		else
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
			portDoSkrivenePozadine.SetActive(false);
		}
		
		// Resets the three animals of the current appearance. tekucePojavljivanjeNivoa must be at
		// least 1. For example, 2 gives indexes 3 to 5 and ship 1.
		for(int i=3*(tekucePojavljivanjeNivoa-1); i<3*tekucePojavljivanjeNivoa; i++)
		{
			zivotinje[i].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			zivotinje[i].transform.localEulerAngles=new Vector3(0,0,0);
			zivotinje[i].SetActive(false);
		}		
		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale=new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		brodovi[tekucePojavljivanjeNivoa-1].transform.localEulerAngles=new Vector3(0,0,0);
		brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
	}
	
	/// <summary>
	/// Hides the portal once every sought item from 30-39 has been found. In cheat mode its
	/// highlight circle is hidden too; otherwise only the portal is. If none of 30-39 is sought,
	/// the flag stays false and the portal is hidden as well.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
	{
		bool controlCheatOn=cheatOn;
		
		//treba ostaviti na true samo ako od predmeta koji se traze u skrivenoj pozadini nisu svi nadjeni
		bool vaziIliNijeOznaceno=false;
		for(int i=30; i<40; i++)
		{
			//znaci oni koji se trazeni ali nisu nadjeni [njihova vrednost je 0]
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				vaziIliNijeOznaceno=true;
			}
		}
		if(controlCheatOn==true)
		{
			if(vaziIliNijeOznaceno==false)
			{
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
		}
		else
		{
			if(vaziIliNijeOznaceno==false)
			{
				portDoSkrivenePozadine.SetActive(false);
			}
		}
	}
}
