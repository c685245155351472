/*
 * Drives two paged collection screens on the map, one for animals and one for ships. For animals,
 * the player's save file is read into per-animal found flags, and a page index of 12 slots decides
 * which sprites, silhouettes and names are visible. The previous and next handlers move that index
 * and repeat the same visibility pass. Per-frame fade functions for both screens advance their own
 * timer by Time.deltaTime, tint every element, pass a darkening level to ZatamniMapu and return
 * true once 0.25 seconds have passed. The ship part also fills fixed grid positions and names, and
 * maps hover and click targets to its arrow and back controls.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Mapa : MonoBehaviour
{

	///////////////////////////////////////////////////////////////////////////////////////////
	// Mapa zivotinja
	///////////////////////////////////////////////////////////////////////////////////////////
	
	// Prikaz zivotinja fade in elemenata
	public bool PrikazZivotinjaAnimirajFadeInElemenata()
	{
		// Becomes true only after the timer passes 0.25 s, so the caller keeps calling this once
		// per frame until it returns true.
		bool a = false;
		// The timer only grows here. If it is not zeroed before a new fade starts, the first call
		// already returns true and snaps everything to the end state.
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		// Goes from 1 down to 0.5 over 0.25 s and is clamped at 0.5. At t = 0.125 s the ratio is
		// 0.5, so zatamnjenje = 0.75.
		float zatamnjenje = 1f - 0.5f * (timeOfAnimationPrikazZivotinja/0.25f);
		if (zatamnjenje < 0.5f) { zatamnjenje = 0.5f; }
		float f, r;
		// Second value handed to ZatamniMapu. It goes from 1 to 0 over the same 0.25 s, so at t =
		// 0.125 s it is 0.5.
		float g = 1f - timeOfAnimationPrikazZivotinja/0.25f;
		{ if (g < 0f) {g = 0f;} }
		float b = 1f - timeOfAnimationPrikazZivotinja/0.25f;
		{ if (b < 0f) {b = 0f;} }
		// Shared brightness and alpha for all screen elements, rising from 0 to 1 and clamped at
		// 1. Because RGB and alpha are equal, elements start as transparent black and end as
		// opaque white.
		f = 1f * (timeOfAnimationPrikazZivotinja/0.25f);
		{ if (f > 1f) {f = 1f;} }
		r = f;
		{ if (r < 0f) {r = 0f;} }
		{ if (timeOfAnimationPrikazZivotinja > 0.25f) {a = true;} }
		
		// Writing through .material gives each renderer its own material instance, so the tint
		// affects only these objects.
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		// Both the coloured animal sprites and their silhouettes are tinted, whichever of the two
		// is currently active.
		for (int i=0; i<UKUPAN_BROJ_ZIVOTINJA; i++) { zivotinja[i].GetComponent<Renderer>().material.color = new Color(f, f, f, r); }
		for (int i=0; i<UKUPAN_BROJ_ZIVOTINJA; i++) { zivotinjaSilueta[i].GetComponent<Renderer>().material.color = new Color(f, f, f, r); }
		
		// The child Image list is fetched again on every frame and stored in the shared images
		// field, which the ship fades also overwrite.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach (Image image in images) { image.color = new Color(f, f, f, r); }
		
		// Name labels keep a fixed grey colour, and only their alpha follows the fade. The count
		// of 12 matches one page of slots.
		for (int i=0; i<12; i++) { ispisImenaZivotinja[i].color = new Color(0.3f, 0.3f, 0.3f, r); }
		// Both darkening values are clamped, so once the fade ends the call settles at (0.5, 0).
		ZatamniMapu(zatamnjenje, g);
		return a;
	}
	
	// Prikaz zivotinja fade out elemenata
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		// Mirror of the fade-in. It returns true once the shared timer passes 0.25 s.
		bool a = false;
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		// Rises from 0.5 back to 1 and is clamped at 1. At t = 0.125 s it is 0.75.
		float zatamnjenje = 0.5f + 0.5f * (timeOfAnimationPrikazZivotinja/0.25f);
		{ if (zatamnjenje > 1f) { zatamnjenje = 1f; } }
		float f, r;
		float g = 0.5f + 0.5f * (timeOfAnimationPrikazZivotinja/0.25f);
		{ if (g > 1f) {g = 1f;} }
		// Second value for ZatamniMapu, rising from 0 to 1. At t = 0.125 s it is 0.5, and after
		// 0.25 s it stays at 1.
		float b = timeOfAnimationPrikazZivotinja/0.25f;
		{ if (b > 1f) {b = 1f;} }
		// Falls from 1 to 0 and is clamped at 0, so the elements end fully transparent and black.
		f = 1f - 1f * (timeOfAnimationPrikazZivotinja/0.25f);
		{ if (f < 0f) {f = 0f;} }
		r = f;
		{ if (r < 0f) {r = 0f;} }
		{ if (timeOfAnimationPrikazZivotinja > 0.25f) {a = true;} }
		
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		for (int i=0; i<UKUPAN_BROJ_ZIVOTINJA; i++) { zivotinja[i].GetComponent<Renderer>().material.color = new Color(f, f, f, r); }
		for (int i=0; i<UKUPAN_BROJ_ZIVOTINJA; i++) { zivotinjaSilueta[i].GetComponent<Renderer>().material.color = new Color(f, f, f, r); }
		
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach (Image image in images) { image.color = new Color(f, f, f, r); }
		
		for (int i=0; i<12; i++) { ispisImenaZivotinja[i].color = new Color(0.3f, 0.3f, 0.3f, r); }
		// The fade-out ends at (1, 1), the reverse of the fade-in's end state (0.5, 0).
		ZatamniMapu(zatamnjenje, b);
		return a;
	}

	// Aktiviraj prikaz zivotinja
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		// Every opening starts on the first page of 12 animals.
		aktivnaStranicaZivotinje = 0;
		// The found flags must be loaded before the names are set, because PostaviImenaZivotinja
		// blanks the names of animals that are not found.
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();
		
		podlogaZaPrikazZivotinja.SetActive(true);

		// On page 0 this always hides the previous arrow.
		if (aktivnaStranicaZivotinje > 0) { zivotinjeStrelicaPrevious.SetActive(true); }
		else { zivotinjeStrelicaPrevious.SetActive(false); }
		// Integer division gives the last page index. For example, 36 animals give pages 0 to 2,
		// and the next arrow is hidden only on page 2.
		if (aktivnaStranicaZivotinje < (UKUPAN_BROJ_ZIVOTINJA/12 - 1)) { zivotinjeStrelicaNext.SetActive(true); }
		else { zivotinjeStrelicaNext.SetActive(false); }
		zivotinjeBack.SetActive(true);
		slikaZaIspisImenaZivotinja.SetActive(true);
		// One pass over all animals. A slot on the current page shows its sprite if found or its
		// silhouette if not, and every slot off the page hides both.
		for (int i=0; i<UKUPAN_BROJ_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje*12 && i < (aktivnaStranicaZivotinje+1)*12) { // aktivne zivotinje
				if (zivotinjaJeNadjena[i]){
					zivotinja[i].SetActive(true);
					zivotinjaSilueta[i].SetActive(false);
				} else { // neaktivne zivotinje
					zivotinja[i].SetActive(false);
					zivotinjaSilueta[i].SetActive(true);
				}
			} else { // neaktivne zivotinje
				zivotinja[i].SetActive(false);
				zivotinjaSilueta[i].SetActive(false);
			}
		}
	}
	
	// De-aktiviraj prikaz zivotinja
	public void MapaDeaktivirajPrikazZivotinja()
	{
		// Hides every object that MapaAktivirajPrikazZivotinja can turn on, including the animals
		// on every page.
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		for (int i=0; i<UKUPAN_BROJ_ZIVOTINJA; i++) {
			zivotinja[i].SetActive(false);
			zivotinjaSilueta[i].SetActive(false);
		}
	}



	//////// Ostale funkcije koje su Mapi zivotinja potrebne ///////
	
	// Odredjuje koje su zivotinje nadjene
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		// The save file for player index n is named "Player" + (n+1) + ".text" in
		// Application.persistentDataPath, so index 0 reads Player1.text. ReadAllText throws if the
		// file is missing.
		docpath = Application.persistentDataPath;
		string d = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");
		// Sixty groups of three flags are read, covering flag indices 0 to 179. The loop counter
		// steps by 2 only so that i/2 gives the group number.
		for (int i=0; i<2*60; i+=2) {
			int floatAnimalPos = i/2;
			// Reads one digit character at offset 202 + 6*group and subtracts 48, the code of '0'.
			// For group 5, i = 10, so the character at 232 is read. The string must be at least
			// 557 characters long, or indexing throws.
			int d0 = d[202 + 3*i] - 48;
			// A digit n from 0 to 3 marks the first n animals of the group as found. For example,
			// '2' in group 5 sets flags 15 and 16 and clears flag 17. Any other value leaves the
			// group's flags as they were.
			if (d0 == 0) {
				zivotinjaJeNadjena[3*floatAnimalPos + 0] = false;
				zivotinjaJeNadjena[3*floatAnimalPos + 1] = false;
				zivotinjaJeNadjena[3*floatAnimalPos + 2] = false;
			}
			if (d0 == 1) {
				zivotinjaJeNadjena[3*floatAnimalPos + 0] = true;
				zivotinjaJeNadjena[3*floatAnimalPos + 1] = false;
				zivotinjaJeNadjena[3*floatAnimalPos + 2] = false;
			}
			if (d0 == 2) {
				zivotinjaJeNadjena[3*floatAnimalPos + 0] = true;
				zivotinjaJeNadjena[3*floatAnimalPos + 1] = true;
				zivotinjaJeNadjena[3*floatAnimalPos + 2] = false;
			}
			if (d0 == 3) {
				zivotinjaJeNadjena[3*floatAnimalPos + 0] = true;
				zivotinjaJeNadjena[3*floatAnimalPos + 1] = true;
				zivotinjaJeNadjena[3*floatAnimalPos + 2] = true;
			}
		}
	}

	// Stavlja imena za 12 zivotinja aktivne stranice
	public void PostaviImenaZivotinja()
	{
		// Fills the 12 name labels from the animals at aktivnaStranicaZivotinje*12 through +11.
		// The page index must be set before this is called.
		for (int i=0; i<12; i++) {
			// The scale is computed even for unfound animals, so an empty label keeps the same
			// scale its name would have.
			float w = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje*12 + i]);
			if (zivotinjaJeNadjena[aktivnaStranicaZivotinje*12 + i] == true) {
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje*12 + i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(w, 1f, 1f);
			} else {
				// An animal that is not found shows no name, which matches its silhouette slot.
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(w, 1f, 1f);
			}
		}
	}

	// Vraca faktor skaliranja sirine imena zivotinje
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		// Estimates the name's width as 20 units per character, ignoring the actual glyph sizes.
		float sc = 1f;
		float w = 0f;
		foreach (char slovo in ime) {
			w += 20f;
		}
		
		// Only names wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE are squeezed, to exactly fit that
		// width. For example, a 12-letter name counts as 240 units and is scaled by SIRINA/240
		// when it exceeds the limit. Names that fit get a fixed 0.9 rather than 1. An empty name
		// gives w = 0 and also returns 0.9.
		if (w > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) { sc = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/w; }
		else {sc = 0.9f;}
		return sc;
	}

	// Prethodne zivotinje
	public void PrikazZivotinjaPrevious()
	{
		// Stays at page 0 if already there, so repeated clicks cannot go negative.
		if (aktivnaStranicaZivotinje > 0) { aktivnaStranicaZivotinje -= 1; }
		// The arrows are recomputed from the new page, so each arrow is hidden exactly on its
		// boundary page.
		if (aktivnaStranicaZivotinje == 0) { zivotinjeStrelicaPrevious.SetActive(false); }
		else { zivotinjeStrelicaPrevious.SetActive(true); }
		if (aktivnaStranicaZivotinje == (UKUPAN_BROJ_ZIVOTINJA/12 - 1)) { zivotinjeStrelicaNext.SetActive(false); }
		else { zivotinjeStrelicaNext.SetActive(true); }
		// The names are refreshed first, then the same visibility pass used on activation is
		// repeated for the new page.
		PostaviImenaZivotinja();
		for (int i=0; i<UKUPAN_BROJ_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje*12 && i < (aktivnaStranicaZivotinje+1)*12) { // aktivne zivotinje
				if (zivotinjaJeNadjena[i]) {
					zivotinja[i].SetActive(true);
					zivotinjaSilueta[i].SetActive(false);
				} else { // neaktivne zivotinje
					zivotinja[i].SetActive(false);
					zivotinjaSilueta[i].SetActive(true);
				}
			} else { // neaktivne zivotinje
				zivotinja[i].SetActive(false);
				zivotinjaSilueta[i].SetActive(false);
			}
		}
	}

	// Sledece zivotinje
	public void PrikazZivotinjaNext()
	{
		// Clamped at the last page, UKUPAN_BROJ_ZIVOTINJA/12 - 1, so extra clicks leave the index
		// unchanged.
		if (aktivnaStranicaZivotinje < (UKUPAN_BROJ_ZIVOTINJA/12 - 1)) { aktivnaStranicaZivotinje += 1; }
		if (aktivnaStranicaZivotinje == (UKUPAN_BROJ_ZIVOTINJA/12 - 1)) { zivotinjeStrelicaNext.SetActive(false); }
		else { zivotinjeStrelicaNext.SetActive(true); }
		if (aktivnaStranicaZivotinje == 0) { zivotinjeStrelicaPrevious.SetActive(false); }
		else { zivotinjeStrelicaPrevious.SetActive(true); }
		// Relies on the zivotinjaJeNadjena flags already loaded by MapaAktivirajPrikazZivotinja.
		// They are not reloaded when the page changes.
		PostaviImenaZivotinja();
		for (int i=0; i<UKUPAN_BROJ_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje*12 && i < (aktivnaStranicaZivotinje+1)*12) { // aktivne zivotinje
				if (zivotinjaJeNadjena[i]) {
					zivotinja[i].SetActive(true);
					zivotinjaSilueta[i].SetActive(false);
				} else { // neaktivne zivotinje
					zivotinja[i].SetActive(false);
					zivotinjaSilueta[i].SetActive(true);
				}
			} else { // neaktivne zivotinje
				zivotinja[i].SetActive(false);
				zivotinjaSilueta[i].SetActive(false);
			}
		}
	}

	///////////////////////////////////////////////////////////////////////////////////////////
	// Mapa brodova
	///////////////////////////////////////////////////////////////////////////////////////////

	///////// Pozicije brodova /////////
	
	// Pozicije brodova
	public void UzmiPozicijeBrodova()
	{
		// Five pages of 12 slots each, 60 entries in all, share one layout. Slots 0 to 5 form a
		// left block at x = -650 and -250, slots 6 to 11 form a right block at x = 240 and 640,
		// and each block has rows at y = 330, 30 and -270.
		for (int i=0; i<5; i++) {
			pozicijaBrodaX[0 + i*12] = -650; pozicijaBrodaY[0 + i*12] = 330;
			pozicijaBrodaX[1 + i*12] = -250; pozicijaBrodaY[1 + i*12] = 330;
			pozicijaBrodaX[2 + i*12] = -650; pozicijaBrodaY[2 + i*12] = 30;
			pozicijaBrodaX[3 + i*12] = -250; pozicijaBrodaY[3 + i*12] = 30;
			pozicijaBrodaX[4 + i*12] = -650; pozicijaBrodaY[4 + i*12] = -270;
			pozicijaBrodaX[5 + i*12] = -250; pozicijaBrodaY[5 + i*12] = -270;

			pozicijaBrodaX[6 + i*12] =   240; pozicijaBrodaY[6 + i*12] = 330;
			pozicijaBrodaX[7 + i*12] =   640; pozicijaBrodaY[7 + i*12] = 330;
			pozicijaBrodaX[8 + i*12] =   240; pozicijaBrodaY[8 + i*12] = 30;
			pozicijaBrodaX[9 + i*12] =   640; pozicijaBrodaY[9 + i*12] = 30;
			pozicijaBrodaX[UKUPAN_BROJ_REDOVA_U_MENIJU + i*12] =    240; pozicijaBrodaY[UKUPAN_BROJ_REDOVA_U_MENIJU + i*12] = -270;
			pozicijaBrodaX[11 + i*12] =    640; pozicijaBrodaY[11 + i*12] = -270;
		}
	}

	
	
	///////// Imena brodova /////////
	
	// Imena brodova
	public void UzmiImenaBrodova()
	{
		// Fills 60 names, indices 0 to 59, matching the 60 positions set in UzmiPozicijeBrodova.
		imenaBrodova[0] = "Santorini (Greece)";
		imenaBrodova[1] = "Ibiza (Spain)";
		imenaBrodova[2] = "Mallorca (Spain)";
		imenaBrodova[3] = "Mykonos (Greece)";
		imenaBrodova[4] = "Corfu (Greece)";
		imenaBrodova[5] = "Gran Canaria (Spain)";
		imenaBrodova[6] = "Menorca (Spain)";
		imenaBrodova[7] = "Capri (Italy)";
		imenaBrodova[8] = "Formentera (Spain)";
		imenaBrodova[9] = "Gozo (Malta)";
		imenaBrodova[10] = "Zakynthos (Greece)";
		imenaBrodova[11] = "Elba (Italy)";
		imenaBrodova[12] = "Hvar (Croatia)";
		imenaBrodova[13] = "Naxos (Greece)";
		imenaBrodova[14] = "Paros (Greece)";
		imenaBrodova[15] = "Rhodes (Greece)";
		imenaBrodova[16] = "Milos (Greece)";
		imenaBrodova[17] = "Lipari (Italy)";
		imenaBrodova[18] = "Lefkada (Greece)";
		imenaBrodova[19] = "Kos (Greece)";
		imenaBrodova[20] = "Vis (Croatia)";
		imenaBrodova[21] = "Malta (Malta)";
		imenaBrodova[22] = "Ischia (Italy)";
		imenaBrodova[23] = "Brac (Croatia)";
		imenaBrodova[24] = "Samos (Greece)";
		imenaBrodova[25] = "Skiathos (Greece)";
		imenaBrodova[26] = "Crete (Greece)";
		imenaBrodova[27] = "Ithaca (Greece)";
		imenaBrodova[28] = "Korcula (Croatia)";
		imenaBrodova[29] = "Chios (Greece)";
		imenaBrodova[30] = "Amorgos (Greece)";
		imenaBrodova[31] = "La Palma (Spain)";
		imenaBrodova[32] = "Andros (Greece)";
		imenaBrodova[33] = "Thassos (Greece)";
		imenaBrodova[34] = "Corsica (France)";
		imenaBrodova[35] = "Alonissos (Greece)";
		imenaBrodova[36] = "Hierro (Spain)";
		imenaBrodova[37] = "Losinj (Croatia)";
		imenaBrodova[38] = "Santa Cruz de Tenerife (Spain)";
		imenaBrodova[39] = "Skopelos (Greece)";
		imenaBrodova[40] = "Sicily (Italy)";
		imenaBrodova[41] = "Gomera (Spain)";
		imenaBrodova[42] = "Cephalonia (Greece)";
		imenaBrodova[43] = "Pag (Croatia)";
		imenaBrodova[44] = "Lesvos (Greece)";
		imenaBrodova[45] = "Kea (Greece)";
		imenaBrodova[46] = "Sardinia (Italy)";
		imenaBrodova[47] = "Lanzarote (Spain)";
		imenaBrodova[48] = "Limnos (Greece)";
		imenaBrodova[49] = "Krk (Croatia)";
		imenaBrodova[50] = "Iraklia (Greece)";
		imenaBrodova[51] = "Leros (Greece)";
		imenaBrodova[52] = "Fuerteventura (Spain)";
		imenaBrodova[53] = "Ios (Greece)";
		imenaBrodova[54] = "Rab (Croatia)";
		imenaBrodova[55] = "Skyros (Greece)";
		imenaBrodova[56] = "Cres (Croatia)";
		imenaBrodova[57] = "Serifos (Greece)";
		imenaBrodova[58] = "Kythira (Greece)";
		imenaBrodova[59] = "Tinos (Greece)";


		// This second block assigns the same indices 0 to 59 again, so these later strings are the
		// values left in imenaBrodova after the method returns.
		imenaBrodova[0] = "Санторини (Греция)";
		imenaBrodova[1] = "Ибица (Испания)";
		imenaBrodova[2] = "Майорка (Испания)";
		imenaBrodova[3] = "Миконос (Греция)";
		imenaBrodova[4] = "Корфу (Греция)";
		imenaBrodova[5] = "Гран-Канария (Испания)";
		imenaBrodova[6] = "Менорка (Испания)";
		imenaBrodova[7] = "Капри (Италия)";
		imenaBrodova[8] = "Форментера (Испания)";
		imenaBrodova[9] = "Гоцо (Мальта)";
		imenaBrodova[10] = "Закинф (Греция)";
		imenaBrodova[11] = "Эльба (Италия)";
		imenaBrodova[12] = "Хвар (Хорватия)";
		imenaBrodova[13] = "Наксос (Греция)";
		imenaBrodova[14] = "Парос (Греция)";
		imenaBrodova[15] = "Родос (Греция)";
		imenaBrodova[16] = "Милос (Греция)";
		imenaBrodova[17] = "Липари (Италия)";
		imenaBrodova[18] = "Лефкас (Греция)";
		imenaBrodova[19] = "Кос (Греция)";
		imenaBrodova[20] = "Вис (Хорватия)";
		imenaBrodova[21] = "Мальта (Мальта)";
		imenaBrodova[22] = "Искья (Италия)";
		imenaBrodova[23] = "Брач (Хорватия)";
		imenaBrodova[24] = "Самос (Греция)";
		imenaBrodova[25] = "Скиатос (Греция)";
		imenaBrodova[26] = "Крит (Греция)";
		imenaBrodova[27] = "Итака (Греция)";
		imenaBrodova[28] = "Корчула (Хорватия)";
		imenaBrodova[29] = "Хиос (Греция)";
		imenaBrodova[30] = "Аморгос (Греция)";
		imenaBrodova[31] = "Ла-Пальма (Испания)";
		imenaBrodova[32] = "Андрос (Греция)";
		imenaBrodova[33] = "Тасос (Греция)";
		imenaBrodova[34] = "Корсика (Франция)";
		imenaBrodova[35] = "Алонисос (Греция)";
		imenaBrodova[36] = "Иерро (Испания)";
		imenaBrodova[37] = "Лошинь (Хорватия)";
		imenaBrodova[38] = "Санта-Крус-де-Тенерифе (Испания)";
		imenaBrodova[39] = "Скопелос (Греция)";
		imenaBrodova[40] = "Сицилия (Италия)";
		imenaBrodova[41] = "Гомера (Испания)";
		imenaBrodova[42] = "Кефалония (Греция)";
		imenaBrodova[43] = "Паг (Хорватия)";
		imenaBrodova[44] = "Лесбос (Греция)";
		imenaBrodova[45] = "Кеа (Греция)";
		imenaBrodova[46] = "Сардиния (Италия)";
		imenaBrodova[47] = "Лансароте (Испания)";
		imenaBrodova[48] = "Лемнос (Греция)";
		imenaBrodova[49] = "Крк (Хорватия)";
		imenaBrodova[50] = "Ираклия (Греция)";
		imenaBrodova[51] = "Лерос (Греция)";
		imenaBrodova[52] = "Фуэртевентура (Испания)";
		imenaBrodova[53] = "Иос (Греция)";
		imenaBrodova[54] = "Раб (Хорватия)";
		imenaBrodova[55] = "Скирос (Греция)";
		imenaBrodova[56] = "Црес (Хорватия)";
		imenaBrodova[57] = "Серифос (Греция)";
		imenaBrodova[58] = "Китира (Греция)";
		imenaBrodova[59] = "Тинос (Греция)";
	}


	// Provera da li je se strelice nalaze ispod pokazivaca misa
	// i promena izgleda strelice ako se pokazivac pomera ispod nje
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		// Returns true only when xxx is one of the three ship-screen controls, so the caller can
		// tell whether the pointer is over this screen's buttons.
		bool primaniPokusaj = false;
		if (brodoviStrelicaPrevious == xxx) { 		
			// Element [1] of each pattern array holds the hovered sprite and [0] holds the normal
			// one. The hovered control gets [1] and the other two are reset to [0], so only one
			// control looks highlighted at a time.
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			primaniPokusaj = true;
		}
		
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			primaniPokusaj = true;
		}
		
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			primaniPokusaj = true;
		}
		return primaniPokusaj;
	}


	// Vraca strelice u pocetno stanje, ako nema ispod njih pokazivaca, ali ga ima na nekom od elementa Izgleda strelice
	public void PrikazBrodovaMouseNotOver()
	{
		// Puts all three controls back to their [0] sprites regardless of which one was
		// highlighted.
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;	
	}


	// Provera da li je stisnuto dugme
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		// Returns 1 for previous, 2 for next, 3 for back, and -10 when xxx is none of them.
		int primanjePritiska = -10;
		if (brodoviStrelicaPrevious == xxx) {primanjePritiska = 1;}
		if (brodoviStrelicaNext == xxx) {primanjePritiska = 2;}
		if (brodoviBack == xxx) {primanjePritiska = 3;}
		return primanjePritiska;
	}



	///////// Animacija prikaza /////////
	
	
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		// Must be called before a ship fade starts, because both ship fades only add to this timer
		// and finish once it passes 0.25 s.
		timeOfAnimationPrikazBrodova = 0f;
	}

	// Zatamni mapicu
	public void MapaZatamniPrikazBrodova()
	{
		// Sets every ship-screen element to fully transparent black, which is the state the
		// fade-in starts from (f = r = 0 at t = 0).
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		// UKUPAN_BROJ_REDOVA_U_MENIJU*6 is the number of brodovi and brodoviSilueta entries tinted
		// here and in both ship fades.
		for (int i=0; i<(UKUPAN_BROJ_REDOVA_U_MENIJU*6); i++) { brodovi[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f); }
		for (int i=0; i<(UKUPAN_BROJ_REDOVA_U_MENIJU*6); i++) { brodoviSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f); }
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach (Image image in images) { image.color = new Color(0f, 0f, 0f, 0f); }
		
		// The labels keep their grey RGB and only their alpha is set to 0, matching the colour
		// used by the fades.
		for (int i=0; i<12; i++) { ispisImenaBrodova[i].color = new Color(0.3f, 0.3f, 0.3f, 0f); }
	}
	
	// Prikaz brodova fade in elemenata
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{
		// Same curve as the animal fade-in, driven by timeOfAnimationPrikazBrodova. At t = 0.125
		// s, f = r = 0.5, zatamnjenje = 0.75 and g = 0.5.
		bool a = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float zatamnjenje = 1f - 0.5f * (timeOfAnimationPrikazBrodova/0.25f);
		if (zatamnjenje < 0.5f) { zatamnjenje = 0.5f; }
		float f, r;
		float g = 1f - timeOfAnimationPrikazBrodova/0.25f;
		{ if (g < 0f) {g = 0f;} }
		float b = 1f - timeOfAnimationPrikazBrodova/0.25f;
		{ if (b < 0f) {b = 0f;} }
		f = 1f * (timeOfAnimationPrikazBrodova/0.25f);
		{ if (f > 1f) {f = 1f;} }
		r = f;
		{ if (r < 0f) {r = 0f;} }
		{ if (timeOfAnimationPrikazBrodova > 0.25f) {a = true;} }
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		for (int i=0; i<(UKUPAN_BROJ_REDOVA_U_MENIJU*6); i++) { brodovi[i].GetComponent<Renderer>().material.color = new Color(f, f, f, r); }
		for (int i=0; i<(UKUPAN_BROJ_REDOVA_U_MENIJU*6); i++) { brodoviSilueta[i].GetComponent<Renderer>().material.color = new Color(f, f, f, r); }
		
		// Reassigns the shared images field with this screen's child Images on every frame.
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach (Image image in images) { image.color = new Color(f, f, f, r); }
		
		for (int i=0; i<12; i++) { ispisImenaBrodova[i].color = new Color(0.3f, 0.3f, 0.3f, r); }
		// Once finished, this settles at (0.5, 0), the same end state as the animal fade-in.
		ZatamniMapu(zatamnjenje, g);
		return a;
	}
	
	// Prikaz brodova fade out elemenata
	public bool PrikazBrodovaAnimirajFadeOutElemenata()
	{
		// Reverses the ship fade-in over 0.25 s and returns true once the timer passes that point.
		bool a = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float zatamnjenje = 0.5f + 0.5f * (timeOfAnimationPrikazBrodova/0.25f);
		{ if (zatamnjenje > 1f) { zatamnjenje = 1f; } }
		float f, r;
		float g = 0.5f + 0.5f * (timeOfAnimationPrikazBrodova/0.25f);
		{ if (g > 1f) {g = 1f;} }
		float b = timeOfAnimationPrikazBrodova/0.25f;
		{ if (b > 1f) {b = 1f;} }
		// Falls from 1 to 0, so at t = 0.125 s the elements are at half brightness and half alpha.
		f = 1f - 1f * (timeOfAnimationPrikazBrodova/0.25f);
		{ if (f < 0f) {f = 0f;} }
		r = f;
		{ if (r < 0f) {r = 0f;} }
		{ if (timeOfAnimationPrikazBrodova > 0.25f) {a = true;} }
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(f, f, f, r);
		for (int i=0; i<(UKUPAN_BROJ_REDOVA_U_MENIJU*6); i++) { brodovi[i].GetComponent<Renderer>().material.color = new Color(f, f, f, r); }
		for (int i=0; i<(UKUPAN_BROJ_REDOVA_U_MENIJU*6); i++) { brodoviSilueta[i].GetComponent<Renderer>().material.color = new Color(f, f, f, r); }
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach (Image image in images) { image.color = new Color(f, f, f, r); }
		
		for (int i=0; i<12; i++) { ispisImenaBrodova[i].color = new Color(0.3f, 0.3f, 0.3f, r); }
		// The second argument rises from 0 to 1 and is clamped there, ending at (1, 1) like the
		// animal fade-out.
		ZatamniMapu(zatamnjenje, b);
		return a;
	}
	
}
