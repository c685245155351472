/*
 * Runs the level map screen of Mapa and two overlays drawn over it: a saved-progress panel with
 * continue and restart buttons, and an exit confirmation popup. UcitajIzFilePotrebnePodatke reads
 * a per-player text file into level and star fields. Those fields decide which level starts
 * selected, which levels respond to hover and clicks, and which stars and checkmarks show.
 * Scrolling changes the shared offset pomerajYOsa, and every map element is then placed again from
 * its stored coordinates. Fades are driven frame by frame: each call adds Time.deltaTime to a
 * timer field, and the caller repeats the call until it returns true.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour {
	
	/// <summary>
	/// Fades the map and the progress panel out over 0.25 seconds, advancing one frame per call.
	/// The caller must reset timeOfAnimationProgresaIgraca before the first call, because this
	/// method only ever adds to it. Map elements start from half-grey at half alpha (0.5) and drop
	/// to 0. The progress panel and its text start from full (1.0) and drop to 0. For example, at
	/// 0.1 s the ratio is 0.4, so colorBoji = 0.5 - 0.2 = 0.3 and colorSve = 1 - 0.4 = 0.6.
	/// </summary>
	public bool MapaFadeOutProgresIgraca(Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool zavrsenFadeOut = false;
		
		float colorBoji;
		
		float alphaBoji;
		
		float colorSve;
		
		float alphaSve;
		
		timeOfAnimationProgresaIgraca = timeOfAnimationProgresaIgraca + Time.deltaTime;
		
		colorBoji = 0.5f - 0.5f * (timeOfAnimationProgresaIgraca / 0.25f) ;
		if (colorBoji < 0.0f)
		{
			colorBoji = 0.0f;
		}

		alphaBoji = 0.5f - 0.5f * (timeOfAnimationProgresaIgraca / 0.25f);
		if (alphaBoji < 0.0f)
		{
			alphaBoji = 0.0f;
		}
		
		float alpha = 0.0f;	
		
		colorSve = 1.0f - 1.0f * (timeOfAnimationProgresaIgraca / 0.25f);
		if (colorSve < 0.0f)
		{
			colorSve = 0.0f;
		}
		
		alphaSve = colorSve;
		if (alphaSve < 0.0f)
		{
			alphaSve = 0.0f;
		}
		
		// Strictly greater than, so the frame on which the timer lands exactly on 0.25 still
		// returns false; its colours are already clamped to 0.
		if (timeOfAnimationProgresaIgraca > 0.25f)
		{
			zavrsenFadeOut = true;
		}
		
		for(int i=0; i<4; i++)
		{
			mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji);  
		}
		
		mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji);  
		
		mapaExit.GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji);  
		
		ispisScoreGame.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji);  
		
		for(int i=0; i<120; i++)  
		{
			mapaNivo[i].GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji); 
			zvezdica1[i].GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji);  
			zvezdica2[i].GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji);  
			zvezdica3[i].GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji);  
			checkmark[i].GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji);  
		}
		
		for(int i=0; i<60; i++)
		{
			brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji); 
		}
		
		mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alphaBoji); 
		
		// The play button and the three menu buttons use alpha 0 from the very first frame, so
		// they vanish at once rather than fading with the rest of the map.
		mapaPlay.GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alpha); 
		
		meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alpha); 
		
		meniZaBrodove.GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alpha); 

		meniZaSlike.GetComponent<Renderer>().material.color = new Color(colorBoji, colorBoji, colorBoji, alpha); 
		
		mapaPozadinaProgresIgraca.GetComponent<Renderer>().material.color = new Color(colorSve, colorSve, colorSve, alphaSve);  
		
		mapaContinue.GetComponent<Renderer>().material.color = new Color(colorSve, colorSve, colorSve, alphaSve); 
		
		mapaRestart.GetComponent<Renderer>().material.color = new Color(colorSve, colorSve, colorSve, alphaSve);  
		
		// The title row and the other rows scale their own target colours by colorSve, so every
		// row reaches black at zero alpha at the same moment.
		float r = zavrsniColorNaslov.r * colorSve;
		float g = zavrsniColorNaslov.g * colorSve;
		float b = zavrsniColorNaslov.b * colorSve;
		float a = zavrsniColorNaslov.a * alphaSve;
		
		textUMeniju[0].color = new Color(r, g, b, a);
		
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
		{
			r = zavrsniKolorText.r * colorSve;
			g = zavrsniKolorText.g * colorSve;
			b = zavrsniKolorText.b * colorSve;
			a = zavrsniKolorText.a * alphaSve;
			
			textUMeniju[i].color = new Color(r, g, b, a);
		}
		
		return zavrsenFadeOut;
	}
	
	/// <summary>
	/// Swaps the hovered element to its highlight sprite and returns true if xxx matched anything.
	/// Only levels up to the player's furthest level index respond. Even level indices use
	/// mustraMapaNivo[2] and odd ones use mustraMapaNivo[5], matching the normal sprites 1 and 4
	/// that MouseNotOver restores.
	/// </summary>
	public bool MouseOver(GameObject xxx)
	{
		bool successfullMouseOver = false;
			
		int brojMaksimalnogOdigranogLevela;
			
		brojMaksimalnogOdigranogLevela = currentPlayerMaksimalniOdigraniLevel;
			
		// A value of 120 is lowered to 119, so the comparison inside the 0–119 loop treats the
		// last level as the top reachable one.
		if(currentPlayerMaksimalniOdigraniLevel == 120)   
		{
			brojMaksimalnogOdigranogLevela--;
		}
		
		if(mapaExit == xxx)
		{
				mapaExit.GetComponent<SpriteRenderer>().sprite = mustraMapaExit[1].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
		}
		
		if(mapaPlay == xxx)
		{
				mapaPlay.GetComponent<SpriteRenderer>().sprite = mustraPlay[1].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
		}
		
		if(meniZaZivotinje == xxx)
		{
				meniZaZivotinje.GetComponent<SpriteRenderer>().sprite = mustraMeniZaZivotinje[1].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
		}
		
		if(meniZaBrodove == xxx)
		{
				meniZaBrodove.GetComponent<SpriteRenderer>().sprite = mustraMeniZaBrodove[1].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
		}
		
		if(meniZaSlike == xxx)
		{
				meniZaSlike.GetComponent<SpriteRenderer>().sprite = mustraMeniZaSlike[1].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
		}
		
		// Each level that is selectable here (index at most brojMaksimalnogOdigranogLevela) is
		// compared with xxx. Locked levels keep their sprite even when hovered.
		for(int i=0; i<120; i++)
		{
			if(i <= brojMaksimalnogOdigranogLevela)
			{
				if(i%2 == 0 && mapaNivo[i] == xxx)
				{
				mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[2].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
				}
				
				if(i%2 != 0 && mapaNivo[i] == xxx)
				{
				mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[5].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
				}
			}
		}
		
		return successfullMouseOver;
		
	}
		
	/// <summary>
	/// Resets every button and every unlocked level to its normal sprite, whatever is currently
	/// hovered. The caller is expected to run this before MouseOver, so that only the element under
	/// the pointer ends up highlighted.
	/// </summary>
	public void MouseNotOver()
	{
		int brojMaksimalnogOdigranogLevela;
			
		brojMaksimalnogOdigranogLevela = currentPlayerMaksimalniOdigraniLevel;
		
		mapaExit.GetComponent<SpriteRenderer>().sprite = mustraMapaExit[0].GetComponent<SpriteRenderer>().sprite; 
				
		mapaPlay.GetComponent<SpriteRenderer>().sprite = mustraPlay[0].GetComponent<SpriteRenderer>().sprite; 
		
		meniZaZivotinje.GetComponent<SpriteRenderer>().sprite = mustraMeniZaZivotinje[0].GetComponent<SpriteRenderer>().sprite; 
		
		meniZaBrodove.GetComponent<SpriteRenderer>().sprite = mustraMeniZaBrodove[0].GetComponent<SpriteRenderer>().sprite; 
		
		meniZaSlike.GetComponent<SpriteRenderer>().sprite = mustraMeniZaSlike[0].GetComponent<SpriteRenderer>().sprite; 
		
		for(int i=0; i<120; i++)
		{
			if(i <= brojMaksimalnogOdigranogLevela)
			{
				if(i%2 == 0)
				{
					mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[1].GetComponent<SpriteRenderer>().sprite; 
				}
				else
				{
					mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[4].GetComponent<SpriteRenderer>().sprite; 
				}
			}
		}
	}
	
	/// <summary>
	/// Maps a clicked object to a code. It returns -10 when nothing matches, fixed codes in the
	/// 200s for the exit, play and three menu buttons, or the level index 0–119 for an unlocked
	/// level. The checks run in sequence, so a later match overwrites an earlier one.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx)
	{
		int indexDugmeta;
			
		int brojMaksimalnogOdigranogLevela;
			
		brojMaksimalnogOdigranogLevela = currentPlayerMaksimalniOdigraniLevel;
			
		indexDugmeta = -10;
		
		if(mapaExit == xxx)
		{
			indexDugmeta = 209;
		}
		
		if(mapaPlay == xxx)
		{
			indexDugmeta = 201;
		}
		
		if(meniZaZivotinje == xxx)
		{
			indexDugmeta = 211;
		}
		
		if(meniZaBrodove == xxx)
		{
			indexDugmeta = 212;
		}
		
		if(meniZaSlike == xxx)
		{
			indexDugmeta = 213;
		}
		
		for(int i=0; i<120; i++)
		{
			// Uses the same unlock rule as MouseOver, so a click on a locked level leaves the
			// result at -10.
			if(i <= brojMaksimalnogOdigranogLevela)
			{	
				if(mapaNivo[i] == xxx)
				{
					indexDugmeta = i;
				}
				
			}
		}
		
		return indexDugmeta;
		
	}
	
	/// <summary>
	/// Lowers the scroll offset by the whole-number part of pomeraj, and never lets it go below
	/// 576. The float-to-int cast truncates toward zero, so 3.7 moves by 3 and values under 1 move
	/// nothing. After clamping, the whole map is laid out again.
	/// </summary>
	public void PomeriNaDoleEkran(float pomeraj)
	{
		int tempPomeraj = (int) pomeraj;
			
		pomerajYOsa = pomerajYOsa - tempPomeraj;
		
		if(pomerajYOsa <= 576)  
		{
			pomerajYOsa = 576;
		}
		
		PostaviNovePozicijeElemenataMape();
	}
	
	/// <summary>
	/// Raises the scroll offset, but only while it is still below the Y coordinate of the furthest
	/// unlocked level. This stops the player scrolling far past the levels they can reach. One step
	/// can still overshoot that coordinate by up to one step, because the check happens before the
	/// addition. The result is then capped at 8350 - 734 = 7616.
	/// </summary>
	public void PomeriNaGoreEkran(float pomeraj)
	{
		int tempPomeraj = (int) pomeraj;
		
		int brojMaksimalnogOdigranogLevela;
			
		brojMaksimalnogOdigranogLevela = currentPlayerMaksimalniOdigraniLevel;
		
		// Lowers 120 or more to 119, so koordinataYNivo is indexed within the 0–119 range that the
		// level loops use.
		if(brojMaksimalnogOdigranogLevela >= 120)
		{
			brojMaksimalnogOdigranogLevela--;
		}	
		
		if(pomerajYOsa < koordinataYNivo[brojMaksimalnogOdigranogLevela])   
		{	
			pomerajYOsa = pomerajYOsa + tempPomeraj;
		}
		
		if(pomerajYOsa >= (8350-734))  
		{
			pomerajYOsa = 8350-734;
		}
		
		PostaviNovePozicijeElemenataMape();
	}
		
		
	/// <summary>
	/// Places every map element at its stored coordinate minus pomerajYOsa, so a larger offset
	/// shifts all elements down by the same amount. It then shows or hides star and checkmark
	/// sprites from the loaded progress, updates the selected-level marker, and turns the buttons
	/// on.
	/// </summary>
	public void PostaviNovePozicijeElemenataMape()
	{
		// pozadina
		
		for(int i=0; i<4; i++)
		{
			mapaPozadina[i].transform.localPosition = new Vector3(koordinataXMape[i], (koordinataYMape[i]-pomerajYOsa), 0);
		}
		
		for(int i=0; i<120; i++)
		{
			mapaNivo[i].transform.localPosition = new Vector3(koordinataXNivo[i], (koordinataYNivo[i]-pomerajYOsa), 0);
			mapaNivo[i].SetActive(true);
		}
		
		for(int i=0; i<60; i++)
		{
			// Only 60 number labels exist; label i sits at even level 2*i, raised 8 units above
			// that level's position.
			brojLevelaUMapi[i].transform.localPosition = new Vector3(koordinataXNivo[2*i], (koordinataYNivo[2*i]+8-pomerajYOsa), 0);
			brojLevelaUMapi[i].SetActive(true);
		}
		
		for(int i=0; i<120; i++)
		{
			if(i < 120)
			{
				zvezdica1[i].transform.localPosition = new Vector3(koordinataXNivo[i]+POMERAJ_ZVEZDICA_1_X_OSA, (koordinataYNivo[i]+53-pomerajYOsa), 0);
				zvezdica2[i].transform.localPosition = new Vector3(koordinataXNivo[i], (koordinataYNivo[i]+POMERAJ_ZVEZDICA_2_Y_OSA-pomerajYOsa), 0);
				zvezdica3[i].transform.localPosition = new Vector3((koordinataXNivo[i]+40), (koordinataYNivo[i]+53-pomerajYOsa), 0);
				checkmark[i].transform.localPosition = new Vector3(koordinataXNivo[i], (koordinataYNivo[i]+POMERAJ_CHECKMARK_Y_OSA-pomerajYOsa), 0);
				
				// Visibility follows the loaded progress: star 1 and the checkmark need a
				// completion value of exactly 1, star 2 needs a heart value of exactly 3, and star
				// 3 needs an anchor value of exactly 1.
				if(currentPlayerBrojZvezdicaZavrsenNivo[i] == 1)
				{
					zvezdica1[i].SetActive(true);
					checkmark[i].SetActive(true);
				}
				else
				{
					zvezdica1[i].SetActive(false);
					checkmark[i].SetActive(false);
				}
				
				if(currentPlayerBrojZvezdicaNadjenaSvaSrca[i] == 3)
				{
					zvezdica2[i].SetActive(true);
				}
				else
				{
					zvezdica2[i].SetActive(false);
				}
				if(currentPlayerBrojZvezdicaNadjenaSvaSidra[i] == 1)
				{
					zvezdica3[i].SetActive(true);
				}
				else
				{
					zvezdica3[i].SetActive(false);
				}
			}
		}
		
		// ne smeju se prikazati komponente onih nivoa kojima bi isli npr checkmarks kojih nema ali imaju pivot point u donjem levom uglu
		for(int i=0; i<120; i++)
		{
			// This loop overrides the one above. Even levels never show a checkmark, and odd
			// levels never show stars, whatever their progress values.
			if(i%2 == 0) 
			{
				checkmark[i].SetActive(false); 
			}
			else
			{
				zvezdica1[i].SetActive(false);
				zvezdica2[i].SetActive(false);
				zvezdica3[i].SetActive(false);
			}
		}
		
		// The marker sprite follows the same even/odd split as the level sprites;
		// PostaviNoviIzabraniLevel repeats this logic.
		if(currentPlayerIzabraniLevel%2 == 0)
		{
			mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[0].GetComponent<SpriteRenderer>().sprite; 
		}
		else
		{
			mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[1].GetComponent<SpriteRenderer>().sprite; 
		}
		mapaAktivniNivo.transform.localPosition = new Vector3(koordinataXAktivniNivo, (koordinataYAktivniNivo-pomerajYOsa), 0);
		mapaAktivniNivo.SetActive(true);
		
		mapaPlay.SetActive(true);
		
		meniZaZivotinje.SetActive(true);
		
		meniZaBrodove.SetActive(true);
		
		meniZaSlike.SetActive(true);
		
		// Runs last, so any deactivation it makes is not undone by the SetActive(true) calls
		// earlier in this method.
		DeaktivirajNivoeKojiSuVanOpsega(pomerajYOsa);
	}
	
	/// <summary>
	/// Selects a level. The level number is used directly as an index into the level coordinate
	/// arrays. The active-level marker moves to that level's position, and
	/// koordinataXMapaMary/koordinataYMapaMary are set to the same position raised by
	/// POMERAJ_MARY_Y_OSA. Only the marker is placed again here; the rest of the map keeps its
	/// current layout.
	/// </summary>
	public void PostaviNoviIzabraniLevel(int level)
	{
		int ind = level;
		
		koordinataXAktivniNivo = koordinataXNivo[ind];
		
		koordinataYAktivniNivo = koordinataYNivo[ind];

		koordinataXMapaMary = koordinataXNivo[ind];
				
		koordinataYMapaMary = koordinataYNivo[ind]+POMERAJ_MARY_Y_OSA;
		
		currentPlayerIzabraniLevel = ind;
		
		if(currentPlayerIzabraniLevel%2 == 0)
		{
			mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[0].GetComponent<SpriteRenderer>().sprite; 
		}
		else
		{
			mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[1].GetComponent<SpriteRenderer>().sprite; 
		}
		mapaAktivniNivo.transform.localPosition = new Vector3(koordinataXAktivniNivo, (koordinataYAktivniNivo-pomerajYOsa), 0);
		mapaAktivniNivo.SetActive(true);
	}
	
	/// <summary>
	/// Highlights whichever of continue or restart is under the pointer and resets the other one to
	/// normal. This way only one of the two is ever highlighted, even if MouseNotOverProgresIgraca
	/// was not called first.
	/// </summary>
	public bool MouseOverProgresIgraca(GameObject xxx)
	{
		bool successfullMouseOver = false;
		
		if(mapaContinue == xxx)
		{
				mapaContinue.GetComponent<SpriteRenderer>().sprite = mustraMapaContinue[1].GetComponent<SpriteRenderer>().sprite; 
				mapaRestart.GetComponent<SpriteRenderer>().sprite = mustraMapaRestart[0].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
		}
		
		if(mapaRestart == xxx)
		{
				mapaRestart.GetComponent<SpriteRenderer>().sprite = mustraMapaRestart[1].GetComponent<SpriteRenderer>().sprite; 
				mapaContinue.GetComponent<SpriteRenderer>().sprite = mustraMapaContinue[0].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
		}
		
		return successfullMouseOver;
		
	}
	
	public void MouseNotOverProgresIgraca()
	{
		mapaContinue.GetComponent<SpriteRenderer>().sprite = mustraMapaContinue[0].GetComponent<SpriteRenderer>().sprite; 
				
		mapaRestart.GetComponent<SpriteRenderer>().sprite = mustraMapaRestart[0].GetComponent<SpriteRenderer>().sprite; 
		
	}
	
	/// <summary>
	/// Returns 201 for continue, 202 for restart, and -10 when xxx is neither.
	/// </summary>
	public int PritisnutoDugmeProgresIgraca(GameObject xxx)
	{
		
		int indexDugmeta;
			
		indexDugmeta = -10;
		
		if(mapaContinue == xxx)
		{
			indexDugmeta = 201;
		}
		
		if(mapaRestart == xxx)
		{
			indexDugmeta = 202;
		}
		

		return indexDugmeta;
		
	}
	
	/// <summary>
	/// Loads the progress of player ind, which is zero-based, from
	/// persistentDataPath/Player{ind+1}.text; for example, ind 0 reads Player1.text. Values are
	/// read from fixed character positions, and each character is parsed as one digit. A missing
	/// file makes File.ReadAllText throw. A file that is too short throws on indexing, and a
	/// non-digit character makes Convert.ToInt32 throw. At the end, the method chooses which level
	/// starts selected.
	/// </summary>
	public void UcitajIzFilePotrebnePodatke(int ind)
	{
		currentPlayerIndexAktivnogIgraca = ind; 
		
		string path;
			
		string sadrzaj;
		
		docpath = Application.persistentDataPath; 
				
		path = docpath+"/Player"+Convert.ToString(currentPlayerIndexAktivnogIgraca+1)+".text";
				
		sadrzaj = File.ReadAllText(path);
		
		string stringX0 = string.Empty;                                        // maksimalni level
		string stringX1 = string.Empty;                                             
		string stringX2 = string.Empty;                                        
				                                                          
		// Characters 20–22 hold the furthest level, 23–25 the last saved level, and 41–43 the last
		// level or minigame played. Each value is built from three single-character digits.
		stringX0 = stringX0 + sadrzaj[20];            
		stringX1 = stringX1 + sadrzaj[21];            
		stringX2 = stringX2 + sadrzaj[22];            
				                                                          
		currentPlayerMaksimalniOdigraniLevel = 100*Convert.ToInt32(stringX0) + UKUPAN_BROJ_REDOVA_U_MENIJU*Convert.ToInt32(stringX1) + Convert.ToInt32(stringX2);  
		
		stringX0 = string.Empty;                                                      // poslednji snimljeni level
		stringX1 = string.Empty;                                             
		stringX2 = string.Empty;                                        
				                                                            
		stringX0 = stringX0 + sadrzaj[23];             
		stringX1 = stringX1 + sadrzaj[24];             
		stringX2 = stringX2 + sadrzaj[25];             
				                                                          
		currentPlayerPoslednjiSnimljeniLevel = 100*Convert.ToInt32(stringX0) + UKUPAN_BROJ_REDOVA_U_MENIJU*Convert.ToInt32(stringX1) + Convert.ToInt32(stringX2);  
		
		stringX0 = string.Empty;                                                      // poslednji odigrani level ili minigame
		stringX1 = string.Empty;                                             
		stringX2 = string.Empty;                                        
				                           
		stringX0 = stringX0 + sadrzaj[41]; 
		stringX1 = stringX1 + sadrzaj[42]; 
		stringX2 = stringX2 + sadrzaj[43]; 

		currentPlayerPoslednjiOdigraniLevelIliMiniGame = 100*Convert.ToInt32(stringX0) + UKUPAN_BROJ_REDOVA_U_MENIJU*Convert.ToInt32(stringX1) + Convert.ToInt32(stringX2);
		
		// Each level has three characters starting at 200+3*i, in the order completion, anchors,
		// hearts. The hearts digit is read from offset +2 and the anchors digit from +1, so the
		// order of the assignments below differs from the order in the file.
		for(int i=0; i<120; i++)
		{
			stringX0 = string.Empty;  
			
			stringX0 = stringX0 + sadrzaj[200+3*i]; 
			
			currentPlayerBrojZvezdicaZavrsenNivo[i] = Convert.ToInt32(stringX0);
			
			
			stringX0 = string.Empty;  
			
			stringX0 = stringX0 + sadrzaj[200+3*i+2]; 
			
			currentPlayerBrojZvezdicaNadjenaSvaSrca[i] = Convert.ToInt32(stringX0);
				
			
			stringX0 = string.Empty;  
			
			stringX0 = stringX0 + sadrzaj[200+3*i+1]; 
			
			currentPlayerBrojZvezdicaNadjenaSvaSidra[i] = Convert.ToInt32(stringX0);		
		}
		
		// Choosing the start level, for example with a furthest level of 10. If nothing is saved
		// (0) and the last played level is 12, 12 exceeds 10, so level 10 is selected. If the
		// saved level is 5 and the last played is 7, neither exceeds 10, so level 5 - 1 = 4 is
		// selected. Either way the result is then limited to 0–119.
		if(currentPlayerPoslednjiSnimljeniLevel == 0) // nema posled sacuvanog ni minigame
		{
			if(currentPlayerPoslednjiOdigraniLevelIliMiniGame > currentPlayerMaksimalniOdigraniLevel)
			{
				currentPlayerIzabraniLevel = currentPlayerMaksimalniOdigraniLevel;
			}	
			else
			{
				currentPlayerIzabraniLevel = currentPlayerPoslednjiOdigraniLevelIliMiniGame;
			}
				
		}	
		else
		{	
			if(currentPlayerPoslednjiSnimljeniLevel > currentPlayerMaksimalniOdigraniLevel || currentPlayerPoslednjiOdigraniLevelIliMiniGame > currentPlayerMaksimalniOdigraniLevel) 
			{
				currentPlayerIzabraniLevel = currentPlayerMaksimalniOdigraniLevel;
			}
			else
			{
				// A saved level is stored one higher than its zero-based index.
				// PostojeSnimljeniPodaciOIgriUFileu relies on the same offset.
				currentPlayerIzabraniLevel = currentPlayerPoslednjiSnimljeniLevel - 1;	
			}
		
			if(currentPlayerIzabraniLevel < 0)  
			{
				currentPlayerIzabraniLevel = 0;
			}
		}
		
		if(currentPlayerIzabraniLevel >= 120)
		{
			currentPlayerIzabraniLevel = 119;
		}
	}
	
	/// <summary>
	/// True only when the saved level equals the selected index plus one. It holds straight after
	/// loading when a save existed and was within range, and becomes false once another level is
	/// selected.
	/// </summary>
	public bool PostojeSnimljeniPodaciOIgriUFileu()
	{
		bool snimljeniPodaciPostoje;
		
		snimljeniPodaciPostoje = false;
		
		if(currentPlayerPoslednjiSnimljeniLevel == (currentPlayerIzabraniLevel+1))
		{
			snimljeniPodaciPostoje = true;
		}
		
		return snimljeniPodaciPostoje;
	}
		
	/// <summary>
	/// Shows the exit popup and fills its text rows. Row 0 is the title and gets fontSizeNaslov;
	/// all other rows get fontSizeText. stringoviZaPodMeniExit needs at least
	/// UKUPAN_BROJ_REDOVA_U_MENIJU entries, and textUMeniju needs at least ten, because rows 0–9
	/// are positioned by hand.
	/// </summary>
	public void PodMeniExitAktiviraj(string[] stringoviZaPodMeniExit, int fontSizeNaslov, int fontSizeText)
	{
		podMeniExitPozadina.SetActive(true);
		podMeniExitYes.SetActive(true);
		podMeniExitNo.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		
		for(int i=0; i<UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
		{
			textUMeniju[i].text = stringoviZaPodMeniExit[i];
			
			if(i == 0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize = fontSizeText;
			}
		}
		
		textUMeniju[0].transform.localPosition = new Vector3(0, POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y, 1); 
		// Rows 1–9 are all placed at the origin; only the title gets its own Y coordinate, and all
		// rows sit at z = 1.
		textUMeniju[1].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[2].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
	}
	
	/// <summary>
	/// Tints every map element to grey level color at full alpha. The exit button is the exception:
	/// it takes alpha_exit_dugme, so the two popup fades can hide or restore it while the map only
	/// darkens.
	/// </summary>
	public void ZatamniMapu(float color, float alpha_exit_dugme)
	{
			float alpha;
				
			alpha = 1.0f;
		
			for(int i=0; i<4; i++)
			{
				mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
			}
			
			mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
			
			mapaExit.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha_exit_dugme);
			
			ispisScoreGame.color = new Color(color, color, color, alpha);
			
			for(int i=0; i<120; i++)  
			{
				mapaNivo[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha); 
				zvezdica1[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);  
				zvezdica2[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);  
				zvezdica3[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);  
				checkmark[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);  
			}
			
			for(int i=0; i<60; i++)
			{
				brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha); 
			}
			
			mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha); 
			
			mapaPlay.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha); 
			
			meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha); 
			
			meniZaBrodove.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha); 

			meniZaSlike.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha); 
	}
	
	
	/// <summary>
	/// One frame of the exit popup fade-in over 0.25 seconds. The map darkens from 1.0 to 0.5, the
	/// exit button fades from 1 to 0, and the popup and its text rise from 0 to full. For example,
	/// at 0.125 s the ratio is 0.5, which gives map 0.75, exit alpha 0.5 and popup 0.5. The timer
	/// is shared with the fade-out, so it must be zeroed before either one starts.
	/// </summary>
	public bool PodMeniExitAnimirajFadeInElemenata (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool zavrsenFadeIn = false;
			
		float colorBoji;
		
		float alphaExitDugme;
		
		float colorSve;
		
		float alphaSve;
			
		// samo se menja color ali ne i alpha po kojoj ekrane dolazi do potemnjenja
		
		podMeniExitTimeOfAnimation = podMeniExitTimeOfAnimation + Time.deltaTime;
		
		colorBoji = 1.0f - 0.5f * (podMeniExitTimeOfAnimation / 0.25f) ;
		
		if (colorBoji < 0.5f)
		{
			colorBoji = 0.5f;
		}
		
		alphaExitDugme = 1.0f - (podMeniExitTimeOfAnimation / 0.25f);
		
		if (alphaExitDugme < 0.0f)
		{
			alphaExitDugme = 0.0f;
		}
		
		colorSve = 1.0f * (podMeniExitTimeOfAnimation / 0.25f);
		
		if (colorSve > 1.0f)
		{
			colorSve = 1.0f;
		}
		
		alphaSve = colorSve;
		
		if (alphaSve < 0.0f)
		{
			alphaSve = 0.0f;
		}
		
		if (podMeniExitTimeOfAnimation > 0.25f)
		{
			zavrsenFadeIn = true;
		}
			
		podMeniExitPozadina.GetComponent<Renderer>().material.color = new Color(colorSve, colorSve, colorSve, alphaSve);
		podMeniExitYes.GetComponent<Renderer>().material.color = new Color(colorSve, colorSve, colorSve, alphaSve);
		podMeniExitNo.GetComponent<Renderer>().material.color = new Color(colorSve, colorSve, colorSve, alphaSve);
		
		float r = zavrsniColorNaslov.r * colorSve;
		float g = zavrsniColorNaslov.g * colorSve;
		float b = zavrsniColorNaslov.b * colorSve;
		float a = zavrsniColorNaslov.a * alphaSve;
		
		textUMeniju[0].color = new Color(r, g, b, a);
		
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) 
		{
			r = zavrsniKolorText.r * colorSve;
			g = zavrsniKolorText.g * colorSve;
			b = zavrsniKolorText.b * colorSve;
			a = zavrsniKolorText.a * alphaSve;
			
			textUMeniju[i].color = new Color(r, g, b, a);
		}
		
		ZatamniMapu(colorBoji, alphaExitDugme);
			
		return zavrsenFadeIn;
	}
	
	/// <summary>
	/// One frame of the fade-out, mirroring the fade-in over 0.25 seconds. The map brightens from
	/// 0.5 back to 1.0, the exit button returns to alpha 1, and the popup drops to 0. At 0.125 s
	/// this gives map 0.75, exit alpha 0.5 and popup 0.5.
	/// </summary>
	public bool PodMeniExitAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool zavrsenFadeOut = false;
			
		float colorBoji;
		
		float alphaExitDugme;
		
		float colorSve;
		
		float alphaSve;
		
		podMeniExitTimeOfAnimation = podMeniExitTimeOfAnimation + Time.deltaTime;
		
		colorBoji = 0.5f + 0.5f * (podMeniExitTimeOfAnimation / 0.25f);
		
		if (colorBoji > 1.0f)
		{
			colorBoji = 1.0f;
		}
		
		alphaExitDugme = (podMeniExitTimeOfAnimation / 0.25f);
		
		if (alphaExitDugme > 1.0f)
		{
			alphaExitDugme = 1.0f;
		}
		
		colorSve = 1.0f - 1.0f * (podMeniExitTimeOfAnimation / 0.25f);
		
		if (colorSve < 0.0f)
		{
			colorSve = 0.0f;
		}
		
		alphaSve = colorSve;
		
		if (alphaSve < 0.0f)
		{
			alphaSve = 0.0f;
		}
		
		if (podMeniExitTimeOfAnimation > 0.25f)
		{
			zavrsenFadeOut = true;
		}
			
		podMeniExitPozadina.GetComponent<Renderer>().material.color = new Color(colorSve, colorSve, colorSve, alphaSve);
		podMeniExitYes.GetComponent<Renderer>().material.color = new Color(colorSve, colorSve, colorSve, alphaSve);
		podMeniExitNo.GetComponent<Renderer>().material.color = new Color(colorSve, colorSve, colorSve, alphaSve);
		
		float r = zavrsniColorNaslov.r * colorSve;
		float g = zavrsniColorNaslov.g * colorSve;
		float b = zavrsniColorNaslov.b * colorSve;
		float a = zavrsniColorNaslov.a * alphaSve;
		
		textUMeniju[0].color = new Color(r, g, b, a);
		
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) 
		{
			r = zavrsniKolorText.r * colorSve;
			g = zavrsniKolorText.g * colorSve;
			b = zavrsniKolorText.b * colorSve;
			a = zavrsniKolorText.a * alphaSve;
			
			textUMeniju[i].color = new Color(r, g, b, a);
		}
		
		ZatamniMapu(colorBoji, alphaExitDugme);
			
		return zavrsenFadeOut;
	}
	
	/// <summary>
	/// Highlights the yes or no button under the pointer and returns true if one of them matched.
	/// The other button is left as it is, so PodMeniExitMouseNotOver should run first to clear
	/// stale highlights.
	/// </summary>
	public bool PodMeniExitMouseOver(GameObject xxx)
	{
		bool successfullMouseOver = false;
		
		if(podMeniExitYes == xxx)
		{
				podMeniExitYes.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitYes[1].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
		}
		
		if(podMeniExitNo == xxx)
		{
				podMeniExitNo.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitNo[1].GetComponent<SpriteRenderer>().sprite; 
				
				successfullMouseOver = true;
		}
		
		return successfullMouseOver;
		
	}
	
	public void PodMeniExitMouseNotOver()
	{
		podMeniExitYes.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitYes[0].GetComponent<SpriteRenderer>().sprite; 
				
		podMeniExitNo.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitNo[0].GetComponent<SpriteRenderer>().sprite; 
		
	}
	
	
	
	/// <summary>
	/// Returns 1 for yes, 2 for no, and 0 when xxx is neither. Note that 0 here means no match,
	/// unlike the -10 used by the map's click handlers.
	/// </summary>
	public int PodMeniExitPritisnutoDugme(GameObject xxx)
	{
		int indexDugmeta;
			
		indexDugmeta = 0;
		
		if(podMeniExitYes == xxx)
		{
			indexDugmeta = 1;
		}
		
		if(podMeniExitNo == xxx)
		{
			indexDugmeta = 2;
		}
		
		

		return indexDugmeta;
		
	}
	
	public void PodMeniExitYes()
	{
		
	}
	
	public void PodMeniExitPostaviTimeOfAnimationToZero()
	{
		podMeniExitTimeOfAnimation = 0.0f;
	}
		
		
	/// <summary>
	/// Makes the popup and all text rows fully transparent black. This is the same state the
	/// fade-in produces at time zero, so the first frame of the fade-in does not flash.
	/// </summary>
	public void PodMeniExitZatamni()
	{
			podMeniExitPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			podMeniExitYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			podMeniExitNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			
			for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)    
			{
				textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			}
	}
	
	/// <summary>
	/// Hides the popup objects and the shared menu image. The text rows in textUMeniju are not
	/// switched off here.
	/// </summary>
	public void PodMeniExitDeaktiviraj()
	{
		podMeniExitPozadina.SetActive(false);
		podMeniExitYes.SetActive(false);
		podMeniExitNo.SetActive(false);
		
		slikaZaMenijeULevelu.SetActive(false);
	}
}
