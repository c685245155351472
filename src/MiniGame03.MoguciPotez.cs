/*
 * Runs the frame-by-frame effects of a grid tile mini-game, each driven by Time.deltaTime. When a
 * wooden backing tile is destroyed, its five particles fly out. A click on empty space shows a
 * pulse, and after two idle seconds the game wobbles a connected group of same-type tiles as a
 * hint. Tiles can also fade out, be reassigned and fade back in. Each effect has a start or reset
 * method that zeroes its own timer and flags, and a per-frame method that reads those fields;
 * several per-frame methods return true once their effect has finished. Cells are row-major
 * indices into shared arrays, and cell i owns particle slots 5*i to 5*i+4.
 */
using UnityEngine;

public partial class MiniGame03 : MonoBehaviour {

	// vrste power elemenata: 6 brise red, 7 brise red i kolonu
	enum ENUM_VRSTA_ELEMENTA { DRVENI_BOMBE = 6, DRVENI_SUPER_BOMBA = 7 }

	/// <summary>
	/// Starts the particle burst for one cell, e.g. index 3 uses particle slots 15 to 19. The
	/// podlogaPostoji check makes a second call for a cell whose backing is already gone a no-op,
	/// so a running burst is never restarted.
	/// </summary>
	public void PostaviPocetneVrednostiZaParticlesIzPowerParticles(int index)
	{
		if(podlogaPostoji[index] == true)
		{
			miniGameDrvenaPodloga[index].SetActive(false);
			podlogaPostoji[index] = false;
			
			miniGameParticlesDrvenePodloge[5*index].SetActive(true);
			miniGameParticlesDrvenePodloge[5*index+1].SetActive(true);
			miniGameParticlesDrvenePodloge[5*index+2].SetActive(true);
			miniGameParticlesDrvenePodloge[5*index+3].SetActive(true);
			miniGameParticlesDrvenePodloge[5*index+4].SetActive(true);
			
			// Current positions are reset to the launch points so the first drawn frame starts
			// from the cell, not from where a previous burst ended.
			trenutnaPozicijaXParticleDrvenePodloge[5*index] = pocetnaPozicijaXParticleDrvenePodloge[5*index];
			trenutnaPozicijaYParticleDrvenePodloge[5*index] = pocetnaPozicijaYParticleDrvenePodloge[5*index];
			
			trenutnaPozicijaXParticleDrvenePodloge[5*index+1] = pocetnaPozicijaXParticleDrvenePodloge[5*index+1];
			trenutnaPozicijaYParticleDrvenePodloge[5*index+1] = pocetnaPozicijaYParticleDrvenePodloge[5*index+1];
			
			trenutnaPozicijaXParticleDrvenePodloge[5*index+2] = pocetnaPozicijaXParticleDrvenePodloge[5*index+2];
			trenutnaPozicijaYParticleDrvenePodloge[5*index+2] = pocetnaPozicijaYParticleDrvenePodloge[5*index+2];
			
			trenutnaPozicijaXParticleDrvenePodloge[5*index+3] = pocetnaPozicijaXParticleDrvenePodloge[5*index+3];
			trenutnaPozicijaYParticleDrvenePodloge[5*index+3] = pocetnaPozicijaYParticleDrvenePodloge[5*index+3];
			
			trenutnaPozicijaXParticleDrvenePodloge[5*index+4] = pocetnaPozicijaXParticleDrvenePodloge[5*index+4];
			trenutnaPozicijaYParticleDrvenePodloge[5*index+4] = pocetnaPozicijaYParticleDrvenePodloge[5*index+4];
			
			// Timer zero is the launch moment of the trajectory that
			// AnimirajParticlesIzPowerParticles evaluates.
			timeOfAnimationParticlesIzPowerParticles[index] = 0.0f;
			animacijaUTokuParticlesDrvenePodlogeIzPowerParticles[index] = true;
		}
	}
	
	/// <summary>
	/// Advances every active burst, retires bursts whose particles have all fallen low enough, and
	/// returns true only when no burst is active, including when none was started.
	/// </summary>
	public bool AnimirajParticlesIzPowerParticles()
	{
		bool vratiTrue = true;
		float deltaTimeZaAnimaciju = Time.deltaTime;

		for(int a=0;a<BROJ_ELEMENATA;a++)
		{
			if(animacijaUTokuParticlesDrvenePodlogeIzPowerParticles[a] == true)
			{
				// The burst clock runs at twice real time, so a burst plays twice as fast as the
				// frame time alone would give.
				timeOfAnimationParticlesIzPowerParticles[a] += 2.0f * deltaTimeZaAnimaciju;
				trenutnaPozicijaXParticleDrvenePodloge[5*a] = pocetnaPozicijaXParticleDrvenePodloge[5*a] + BRZINA_PARTICLES * Mathf.Cos(alphaParticleDrvenePodloge[5*a]) * timeOfAnimationParticlesIzPowerParticles[a];
				// Projectile motion: y = y0 + v*sin(alpha)*t - 500*t*t, because 500*2*t*t/2
				// reduces to 500*t*t; at t = 0.5 the fall term is 125 units, and x moves linearly
				// with cos(alpha). Mathf.Sin and Mathf.Cos take alpha in radians.
				trenutnaPozicijaYParticleDrvenePodloge[5*a] = pocetnaPozicijaYParticleDrvenePodloge[5*a] + BRZINA_PARTICLES * Mathf.Sin(alphaParticleDrvenePodloge[5*a]) * timeOfAnimationParticlesIzPowerParticles[a] - 500.0f*2 * timeOfAnimationParticlesIzPowerParticles[a]*timeOfAnimationParticlesIzPowerParticles[a]/2.0f;
				
				trenutnaPozicijaXParticleDrvenePodloge[5*a+1] = pocetnaPozicijaXParticleDrvenePodloge[5*a+1] + BRZINA_PARTICLES * Mathf.Cos(alphaParticleDrvenePodloge[5*a+1]) * timeOfAnimationParticlesIzPowerParticles[a];
				trenutnaPozicijaYParticleDrvenePodloge[5*a+1] = pocetnaPozicijaYParticleDrvenePodloge[5*a+1] + BRZINA_PARTICLES * Mathf.Sin(alphaParticleDrvenePodloge[5*a+1]) * timeOfAnimationParticlesIzPowerParticles[a] - 500.0f*2 * timeOfAnimationParticlesIzPowerParticles[a]*timeOfAnimationParticlesIzPowerParticles[a]/2.0f;

				trenutnaPozicijaXParticleDrvenePodloge[5*a+2] = pocetnaPozicijaXParticleDrvenePodloge[5*a+2] + BRZINA_PARTICLES * Mathf.Cos(alphaParticleDrvenePodloge[5*a+2]) * timeOfAnimationParticlesIzPowerParticles[a];
				trenutnaPozicijaYParticleDrvenePodloge[5*a+2] = pocetnaPozicijaYParticleDrvenePodloge[5*a+2] + BRZINA_PARTICLES * Mathf.Sin(alphaParticleDrvenePodloge[5*a+2]) * timeOfAnimationParticlesIzPowerParticles[a] - 500.0f*2 * timeOfAnimationParticlesIzPowerParticles[a]*timeOfAnimationParticlesIzPowerParticles[a]/2.0f;

				trenutnaPozicijaXParticleDrvenePodloge[5*a+3] = pocetnaPozicijaXParticleDrvenePodloge[5*a+3] + BRZINA_PARTICLES * Mathf.Cos(alphaParticleDrvenePodloge[5*a+3]) * timeOfAnimationParticlesIzPowerParticles[a];
				trenutnaPozicijaYParticleDrvenePodloge[5*a+3] = pocetnaPozicijaYParticleDrvenePodloge[5*a+3] + BRZINA_PARTICLES * Mathf.Sin(alphaParticleDrvenePodloge[5*a+3]) * timeOfAnimationParticlesIzPowerParticles[a] - 500.0f*2 * timeOfAnimationParticlesIzPowerParticles[a]*timeOfAnimationParticlesIzPowerParticles[a]/2.0f;

				trenutnaPozicijaXParticleDrvenePodloge[5*a+4] = pocetnaPozicijaXParticleDrvenePodloge[5*a+4] + BRZINA_PARTICLES * Mathf.Cos(alphaParticleDrvenePodloge[5*a+4]) * timeOfAnimationParticlesIzPowerParticles[a];
				trenutnaPozicijaYParticleDrvenePodloge[5*a+4] = pocetnaPozicijaYParticleDrvenePodloge[5*a+4] + BRZINA_PARTICLES * Mathf.Sin(alphaParticleDrvenePodloge[5*a+4]) * timeOfAnimationParticlesIzPowerParticles[a] - 500.0f*2 * timeOfAnimationParticlesIzPowerParticles[a]*timeOfAnimationParticlesIzPowerParticles[a]/2.0f;

				miniGameParticlesDrvenePodloge[5*a].transform.localPosition = new Vector3(trenutnaPozicijaXParticleDrvenePodloge[5*a],trenutnaPozicijaYParticleDrvenePodloge[5*a],1.0f);
				miniGameParticlesDrvenePodloge[5*a+1].transform.localPosition = new Vector3(trenutnaPozicijaXParticleDrvenePodloge[5*a+1],trenutnaPozicijaYParticleDrvenePodloge[5*a+1],1.0f);
				miniGameParticlesDrvenePodloge[5*a+2].transform.localPosition = new Vector3(trenutnaPozicijaXParticleDrvenePodloge[5*a+2],trenutnaPozicijaYParticleDrvenePodloge[5*a+2],1.0f);
				miniGameParticlesDrvenePodloge[5*a+3].transform.localPosition = new Vector3(trenutnaPozicijaXParticleDrvenePodloge[5*a+3],trenutnaPozicijaYParticleDrvenePodloge[5*a+3],1.0f);
				miniGameParticlesDrvenePodloge[5*a+4].transform.localPosition = new Vector3(trenutnaPozicijaXParticleDrvenePodloge[5*a+4],trenutnaPozicijaYParticleDrvenePodloge[5*a+4],1.0f);
			}
		}
		// A burst ends only when all five of its particles are at or below
		// PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y; one particle still above keeps the whole burst,
		// and all five objects, alive.
		for(int a=0;a<BROJ_ELEMENATA;a++)
		{
			if(animacijaUTokuParticlesDrvenePodlogeIzPowerParticles[a] == true)
			{
				bool svePojedinacnePArticleIzasaleVanEkrana = true;
				if(trenutnaPozicijaYParticleDrvenePodloge[5*a] > PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y)
					svePojedinacnePArticleIzasaleVanEkrana = false;
				if(trenutnaPozicijaYParticleDrvenePodloge[5*a+1] > PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y)
					svePojedinacnePArticleIzasaleVanEkrana = false;
				if(trenutnaPozicijaYParticleDrvenePodloge[5*a+2] > PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y)
					svePojedinacnePArticleIzasaleVanEkrana = false;
				if(trenutnaPozicijaYParticleDrvenePodloge[5*a+3] > PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y)
					svePojedinacnePArticleIzasaleVanEkrana = false;
				if(trenutnaPozicijaYParticleDrvenePodloge[5*a+4] > PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y)
					svePojedinacnePArticleIzasaleVanEkrana = false;

				if(svePojedinacnePArticleIzasaleVanEkrana == true)
				{
					// Clearing the flag stops the motion pass from moving these particles on later
					// frames.
					animacijaUTokuParticlesDrvenePodlogeIzPowerParticles[a] = false;

					miniGameParticlesDrvenePodloge[5*a].SetActive(false);
					miniGameParticlesDrvenePodloge[5*a+1].SetActive(false);
					miniGameParticlesDrvenePodloge[5*a+2].SetActive(false);
					miniGameParticlesDrvenePodloge[5*a+3].SetActive(false);
					miniGameParticlesDrvenePodloge[5*a+4].SetActive(false);
				}
			}
		}
		// Checked after the retire pass, so a burst that finished this frame already counts as
		// done.
		for(int a=0;a<BROJ_ELEMENATA;a++)
		{
			if(animacijaUTokuParticlesDrvenePodlogeIzPowerParticles[a] == true)
				vratiTrue = false;
		}
		return vratiTrue;
	}

	/// <summary>
	/// Starts the empty-click pulse at the mouse position converted to world space. The colour
	/// starts fully transparent, so the object is invisible until AnimirajKlikUPrazno sets its
	/// first frame.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
	{
		timeOfAnimationKlikUPrazno = 0.0f;
		animacijaUTokuKlikUPrazno = true;
		klikUPrazno.SetActive (true);
		Vector3 koordinateKlikaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		klikUPraznoKoordinataX = koordinateKlikaMisa.x;
		klikUPraznoKoordinataY = koordinateKlikaMisa.y;
		klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX,klikUPraznoKoordinataY, 0.0f);
		klikUPrazno.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
	}
	
	public void AnimirajKlikUPrazno()
	{
		if(animacijaUTokuKlikUPrazno == true)
		{
			timeOfAnimationKlikUPrazno += Time.deltaTime;
			// alpha = sin(pi*t/T) rises from 0 to 1 at t = T/2 and falls back to 0 at T; with T =
			// 0.4, t = 0.1 gives about 0.707. The clamp covers the frame that overshoots T, where
			// the sine turns negative.
			float alpha = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if(alpha < 0.0f)
				alpha = 0.0f;
			float boja = alpha;
			
			// Scale uses the same curve, so the pulse grows and shrinks together with its
			// brightness.
			float velicina = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if(velicina < 0.0f)
				velicina = 0.0f;
			
			// The overshooting frame only hides the object and resets the timer, without drawing.
			if(timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
			{
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0.0f;
				klikUPrazno.SetActive (false);
			}
			else
			{
				klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX,klikUPraznoKoordinataY, 0.0f);
				klikUPrazno.transform.localScale = new Vector3(velicina,velicina,1.0f);
				// RGB and alpha are equal, so the pulse goes from transparent black to opaque
				// white and back.
				klikUPrazno.GetComponent<Renderer>().material.color = new Color(alpha,alpha,alpha, boja);
			}
		}
	}

	/// <summary>
	/// Hides the pulse at once; the timer is left as is because
	/// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno zeroes it on the next start.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno()
	{
		animacijaUTokuKlikUPrazno = false;
		klikUPrazno.SetActive (false);
	}

	/// <summary>
	/// Two states share one timer. While idle, the timer counts to two seconds and then a random
	/// hint group is chosen. While wobbling, it counts to two seconds, then rotations reset and the
	/// timer returns to zero, so the next hint comes after another two idle seconds. If no move is
	/// found, the timer stays above two and the search repeats every frame.
	/// </summary>
	public void AnimirajMoguciPotez()
	{
		if(animiranjeMogucegPotezaUToku == true)
		{
			ukupnoVremeAnimiranjaMogucegPoteza += Time.deltaTime;
			// Assigned, not added: this holds only the current frame's step and serves as the
			// angle increment.
			ukupnoVremeAnimiranjaMogucegPotezaZaUgao = Time.deltaTime;

			if(ukupnoVremeAnimiranjaMogucegPoteza > 2.0f)
			{
				ukupnoVremeAnimiranjaMogucegPoteza = 0.0f;
				animiranjeMogucegPotezaUToku = false;
				for(int a=0;a < ukupanBrojVezanihElemenataKojeAnimiramo;a++)
				{
					miniGameElementi[indexiVezanihElemenataKojeAnimiramo[a]].transform.localEulerAngles = new Vector3(0.0f,0.0f,0.0f);
				}
			}
			else
			{
				if(pravacUgla == 1)
				{
					// Angle grows by SKIP_MENI_DRUGI_RED_KOORDINATA_Y times the frame time.
					// Crossing 10 undoes the step and flips direction, keeping the swing within
					// about plus or minus 10 degrees; e.g. 9.5 plus a step of 1 gives 10.5, which
					// goes back to 9.5 and turns downward.
					ugao += SKIP_MENI_DRUGI_RED_KOORDINATA_Y*ukupnoVremeAnimiranjaMogucegPotezaZaUgao;					
					if (ugao > 10.0f)
					{
						ugao -= SKIP_MENI_DRUGI_RED_KOORDINATA_Y*ukupnoVremeAnimiranjaMogucegPotezaZaUgao;	
						pravacUgla = 0;
					}
				}
				else
				{
					ugao -= SKIP_MENI_DRUGI_RED_KOORDINATA_Y*ukupnoVremeAnimiranjaMogucegPotezaZaUgao;		
					if (ugao < -10.0f)
					{
						ugao += SKIP_MENI_DRUGI_RED_KOORDINATA_Y*ukupnoVremeAnimiranjaMogucegPotezaZaUgao;	
						pravacUgla = 1;
					}
				}
				for(int a=0;a < ukupanBrojVezanihElemenataKojeAnimiramo;a++)
				{
					// Every tile in the connected group gets the same Z rotation, so the group
					// swings as one.
					miniGameElementi[indexiVezanihElemenataKojeAnimiramo[a]].transform.localEulerAngles = new Vector3(0.0f,0.0f,ugao);
				}
			}
		}
		else
		{
			ukupnoVremeAnimiranjaMogucegPoteza += Time.deltaTime;
			if(ukupnoVremeAnimiranjaMogucegPoteza > 2.0f)
			{
				NadjiIndexeMogucihPoteza();
				if(ukupanBrojMogucihPoteza > 0)
				{
					// The integer Random.Range excludes its upper bound, so the pick is 0 to
					// ukupanBrojMogucihPoteza - 1.
					indexElementaKojeAnimiramo = Random.Range (0,ukupanBrojMogucihPoteza);
					SastaviNizElemenataKojeAnimiramo(indexiMogucihPoteza[indexElementaKojeAnimiramo]);

					animiranjeMogucegPotezaUToku = true;
					ukupnoVremeAnimiranjaMogucegPoteza = 0.0f;
					// Direction 0 starts the swing downward; ugao itself is not reset, so a new
					// hint continues from the last angle.
					pravacUgla = 0;
				}
			}
		}
	}

	/// <summary>
	/// Lists each existing non-bomb tile that has at least one existing orthogonal neighbour of the
	/// same type. upisaoJe stops later checks once a tile is listed, so no index appears twice.
	/// Column and row come from index % BROJ_KOLONA and index / BROJ_KOLONA.
	/// </summary>
	public void NadjiIndexeMogucihPoteza()
	{
		ukupanBrojMogucihPoteza = 0;
		for(int a = 0;a < BROJ_ELEMENATA;a++)
		{
			if(vrstaElementa[a] != (int)ENUM_VRSTA_ELEMENTA.DRVENI_BOMBE && vrstaElementa[a] != (int)ENUM_VRSTA_ELEMENTA.DRVENI_SUPER_BOMBA && elementPostoji[a] == true)
			{
				bool upisaoJe = false;

				int kolonaElementa = a % BROJ_KOLONA;
				if(kolonaElementa > 0 && elementPostoji[a-1] == true && vrstaElementa[a-1] == vrstaElementa[a])
				{
					indexiMogucihPoteza[ukupanBrojMogucihPoteza] = a;
					ukupanBrojMogucihPoteza ++;
					upisaoJe = true;
				}
				// The right and lower bounds are the literals 11 and 6, used as the last column
				// and last row index.
				if(upisaoJe == false && kolonaElementa < 11 && elementPostoji[a+1] == true && vrstaElementa[a+1] == vrstaElementa[a])
				{
					indexiMogucihPoteza[ukupanBrojMogucihPoteza] = a;
					ukupanBrojMogucihPoteza ++;
					upisaoJe = true;
				}

				int redElementa = a / BROJ_KOLONA;
				if(upisaoJe == false && redElementa > 0 && elementPostoji[a-BROJ_KOLONA] == true && vrstaElementa[a-BROJ_KOLONA] == vrstaElementa[a])
				{
					indexiMogucihPoteza[ukupanBrojMogucihPoteza] = a;
					ukupanBrojMogucihPoteza ++;
					upisaoJe = true;
				}
				if(upisaoJe == false && redElementa < 6 && elementPostoji[a+BROJ_KOLONA] == true && vrstaElementa[a+BROJ_KOLONA] == vrstaElementa[a])
				{
					indexiMogucihPoteza[ukupanBrojMogucihPoteza] = a;
					ukupanBrojMogucihPoteza ++;
					upisaoJe = true;
				}
			}
		}
	}

	/// <summary>
	/// Builds the connected same-type group around rbElementa, a flood fill over left, right, up
	/// and down neighbours. Slots not in use hold the -100 marker, which the count and membership
	/// helpers depend on, so the reset must run first.
	/// </summary>
	public void SastaviNizElemenataKojeAnimiramo(int rbElementa)
	{
		indexElementaKojeAnimiramo = rbElementa;
		for(int a=0;a<BROJ_ELEMENATA;a++)
		{
			indexiVezanihElemenataKojeAnimiramo[a] = -100;
		}
		ukupanBrojVezanihElemenataKojeAnimiramo = 0;
		indexiVezanihElemenataKojeAnimiramo[0] = rbElementa;
		ukupanBrojVezanihElemenataKojeAnimiramo = 1;

		int ind;

		int brojElemenata = VratiBrojElemenataNizaKojeAnimiramo();
		int brojElemenataPosleIteracije = 0;

		// The for-loop increment re-reads the group size after each visited tile, so tiles
		// appended during the pass are visited in the same pass. The pass ends only after a tile
		// adds nothing, which leaves the two counts equal and ends the while loop.
		while(brojElemenata != brojElemenataPosleIteracije)
		{
			//prodji sve elemente koji trenutno idu u niz i pokusaj da ih rasiris u levo, desno, gore i dole
			for(int jj=0;jj<brojElemenata;jj++,brojElemenata=VratiBrojElemenataNizaKojeAnimiramo())
			{
				ind = indexiVezanihElemenataKojeAnimiramo[jj];

				//poku?aj levo
				if(ind % BROJ_KOLONA > 0 && vrstaElementa[ind] == vrstaElementa[ind-1] && elementPostoji[ind-1] == true && DaLiJeVecElementUpisanUNizKojeAnimiramo(ind-1) == false)
				{
					// The membership check keeps each tile in the list only once, so the list
					// grows to at most BROJ_ELEMENATA entries.
					indexiVezanihElemenataKojeAnimiramo[ukupanBrojVezanihElemenataKojeAnimiramo] = ind-1;
					ukupanBrojVezanihElemenataKojeAnimiramo ++;
				}

				//poku?aj desno
				if(ind % BROJ_KOLONA < BROJ_KOLONA-1 && vrstaElementa[ind] == vrstaElementa[ind+1] && elementPostoji[ind+1] == true && DaLiJeVecElementUpisanUNizKojeAnimiramo(ind+1) == false)
				{
					indexiVezanihElemenataKojeAnimiramo[ukupanBrojVezanihElemenataKojeAnimiramo] = ind+1;
					ukupanBrojVezanihElemenataKojeAnimiramo ++;
				}

				//poku?aj gore
				if(ind > BROJ_KOLONA-1 && vrstaElementa[ind] == vrstaElementa[ind-BROJ_KOLONA] && elementPostoji[ind-BROJ_KOLONA] == true && DaLiJeVecElementUpisanUNizKojeAnimiramo(ind-BROJ_KOLONA) == false)
				{
					indexiVezanihElemenataKojeAnimiramo[ukupanBrojVezanihElemenataKojeAnimiramo] = ind-BROJ_KOLONA;
					ukupanBrojVezanihElemenataKojeAnimiramo ++;
				}

				//poku?aj dole
				if(ind < (BROJ_ELEMENATA-BROJ_KOLONA) && vrstaElementa[ind] == vrstaElementa[ind+BROJ_KOLONA] && elementPostoji[ind+BROJ_KOLONA] == true && DaLiJeVecElementUpisanUNizKojeAnimiramo(ind+BROJ_KOLONA) == false)
				{
					indexiVezanihElemenataKojeAnimiramo[ukupanBrojVezanihElemenataKojeAnimiramo] = ind+BROJ_KOLONA;
					ukupanBrojVezanihElemenataKojeAnimiramo ++;
				}

				brojElemenataPosleIteracije = brojElemenata;
			}
		}
	}

	/// <summary>
	/// Scans every slot, including the -100 markers; a real index is never -100, so the markers
	/// never match.
	/// </summary>
	public bool DaLiJeVecElementUpisanUNizKojeAnimiramo(int ind)
	{
		bool vratiTrue = false;
		for(int a=0;a<BROJ_ELEMENATA;a++)
		{
			if(ind == indexiVezanihElemenataKojeAnimiramo[a])
				vratiTrue = true;
		}

		return vratiTrue;
	}

	/// <summary>
	/// Counts slots that are not -100; the group fills from slot 0 in order, so this equals the
	/// number added so far.
	/// </summary>
	public int VratiBrojElemenataNizaKojeAnimiramo()
	{
		int brojElemenataNizaKojeAnimiramo = 0;
		for(int a=0;a<BROJ_ELEMENATA;a++)
		{
			if(indexiVezanihElemenataKojeAnimiramo[a] != -100)
				brojElemenataNizaKojeAnimiramo ++;
		}

		return brojElemenataNizaKojeAnimiramo;
	}

	/// <summary>
	/// Cancels a hint at once, straightens the current group and zeroes the timer, so the next hint
	/// waits a full two idle seconds.
	/// </summary>
	public void NasilnoOkoncajMoguciPotez()
	{
		animiranjeMogucegPotezaUToku = false;
		ukupnoVremeAnimiranjaMogucegPoteza = 0.0f;
		pravacUgla = 0;
		for(int a=0;a < ukupanBrojVezanihElemenataKojeAnimiramo;a++)
		{
			miniGameElementi[indexiVezanihElemenataKojeAnimiramo[a]].transform.localEulerAngles = new Vector3(0.0f,0.0f,0.0f);
		}
	}

	/// <summary>
	/// Returns true only when no existing bomb-type tile is present and no two existing,
	/// orthogonally adjacent non-bomb tiles share a type. Any bomb on the board counts as a move.
	/// </summary>
	public bool NePostojiPotez()
	{
		bool vratiTrue = true;

		bool postojiBomba = false;
		bool postojiPar = false;

		for(int jj=0;jj<BROJ_ELEMENATA;jj++)
		{
			if(elementPostoji[jj] == true)
			{
				if(vrstaElementa[jj] == (int)ENUM_VRSTA_ELEMENTA.DRVENI_BOMBE || vrstaElementa[jj] == (int)ENUM_VRSTA_ELEMENTA.DRVENI_SUPER_BOMBA)
				{
					postojiBomba = true;
				}
			}
		}


		for(int jj=0;jj<BROJ_ELEMENATA;jj++)
		{
			// Same neighbour tests as NadjiIndexeMogucihPoteza; here upisaoJe stays false, so all
			// four are evaluated, with the same outcome.
			if(vrstaElementa[jj] != (int)ENUM_VRSTA_ELEMENTA.DRVENI_BOMBE && vrstaElementa[jj] != (int)ENUM_VRSTA_ELEMENTA.DRVENI_SUPER_BOMBA && elementPostoji[jj] == true)
			{
				bool upisaoJe = false;
				
				int kolonaElementa = jj % BROJ_KOLONA;
				if(kolonaElementa > 0 && elementPostoji[jj-1] == true && vrstaElementa[jj-1] == vrstaElementa[jj])
				{
					postojiPar = true;
				}
				if(upisaoJe == false && kolonaElementa < 11 && elementPostoji[jj+1] == true && vrstaElementa[jj+1] == vrstaElementa[jj])
				{
					postojiPar = true;
				}
				
				int redElementa = jj / BROJ_KOLONA;
				if(upisaoJe == false && redElementa > 0 && elementPostoji[jj-BROJ_KOLONA] == true && vrstaElementa[jj-BROJ_KOLONA] == vrstaElementa[jj])
				{
					postojiPar = true;
				}
				if(upisaoJe == false && redElementa < 6 && elementPostoji[jj+BROJ_KOLONA] == true && vrstaElementa[jj+BROJ_KOLONA] == vrstaElementa[jj])
				{
					postojiPar = true;
				}
			}
		}

		if(postojiBomba == true || postojiPar == true)
			vratiTrue = false;

		return vratiTrue;
	}

	/// <summary>
	/// Must be called before each fade, because the fade-out and fade-in share this timer; without
	/// a reset the fade-in would start past its end, finish at once and show full opacity.
	/// </summary>
	public void PostaviPocetneVrednostiZaIscezavanjeElemenata()
	{
		timeOfAnimationIscezavanjaElemenata = 0.0f;
	}

	/// <summary>
	/// Fades existing tiles out with alpha 1 - t/T, clamped at 0; with T = 0.5 and t = 0.2, alpha
	/// is 0.6. Returns true on the first frame after T. A white tint leaves the sprite colours
	/// unchanged.
	/// </summary>
	public bool AnimirajIscezavanjeElemenata()
	{
		bool vratiTrue = false;
		timeOfAnimationIscezavanjaElemenata += Time.deltaTime;
		float boja = 1.0f - timeOfAnimationIscezavanjaElemenata / UKUPNO_VREME_ISCEZAVANJA_ELEMENATA;
		if(boja < 0.0f)
			boja = 0.0f;
		if(timeOfAnimationIscezavanjaElemenata > UKUPNO_VREME_ISCEZAVANJA_ELEMENATA)
			vratiTrue = true;
		for(int jj=0;jj<BROJ_ELEMENATA;jj++)
		{
			if(elementPostoji[jj] == true)
				miniGameElementi[jj].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f, boja);
		}

		return vratiTrue;
	}

	/// <summary>
	/// Gives each existing tile a random type from VRSTA_ELEMENTA_MIN up to, but not including,
	/// VRSTA_ELEMENTA_MAX. It then copies the sprite of the template at that type index.
	/// </summary>
	public void PostaviNoveElemente()
	{
		for(int jj=0;jj<BROJ_ELEMENATA;jj++)
		{
			if(elementPostoji[jj] == true)
			{
				vrstaElementa[jj] = Random.Range(VRSTA_ELEMENTA_MIN,VRSTA_ELEMENTA_MAX);
				miniGameElementi[jj].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi [vrstaElementa[jj]].GetComponent<SpriteRenderer>().sprite;
			}
		}

	}
	
	/// <summary>
	/// Mirror of AnimirajIscezavanjeElemenata: alpha t/T, clamped at 1, on the shared timer, which
	/// must be reset between the two fades.
	/// </summary>
	public bool AnimirajPojavljivanjeElemenata()
	{
		bool vratiTrue = false;
		timeOfAnimationIscezavanjaElemenata += Time.deltaTime;
		float boja = timeOfAnimationIscezavanjaElemenata / UKUPNO_VREME_ISCEZAVANJA_ELEMENATA;
		if(boja > 1.0f)
			boja = 1.0f;
		if(timeOfAnimationIscezavanjaElemenata > UKUPNO_VREME_ISCEZAVANJA_ELEMENATA)
			vratiTrue = true;
		for(int jj=0;jj<BROJ_ELEMENATA;jj++)
		{
			if(elementPostoji[jj] == true)
				miniGameElementi[jj].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f, boja);
		}
		
		return vratiTrue;
	}
}
