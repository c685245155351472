using System;
using UnityEngine;

public partial class Level19 : MonoBehaviour
{
	/// <summary>
	/// Starts the flight of item i (0 to 39) toward the score and its first trail star. Only items
	/// 30 to 39 keep their copies at the hidden location visible.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoena(int i)
	{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeni[i] = true;
		timeOfAnimationPoeni[i] = 0f;
		prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		prikazPoena[i].SetActive(value: true);
		prikazPoenaSkrivenaLokacija[i].SetActive(i >= 30);
		// Item i owns star slots 100 * i to 100 * i + 99; the first star takes the block's base.
		timeOfAnimationZvezdicaPoen[100 * i] = 0f;
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		indexRednogBrojaZvezdice[i] = 0;
		PustiZvezdicuPoena(i, 100 * i, aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], vrednostZumiranja);
	}

	/// <summary>
	/// Shows trail star z of item i at (x, y); its hidden-location copy is shifted by the hidden
	/// camera's offset and stays active only for items 30 to 39.
	/// </summary>
	void PustiZvezdicuPoena(int i, int z, float x, float y, float zum)
	{
		PustiZvezdicu(z, x, y, zum, scaleZvezdicaPoen, animacijaUTokuZvezdicaPoen, aktuelnaPozicijaXZvezdicaPoen, aktuelnaPozicijaYZvezdicaPoen, ZVEZDICA_POEN_ALPHA, prikazZvezdicaPoen);
		prikazZvezdicaPoenSkrivenaLokacija[z].SetActive(i >= 30);
		prikazZvezdicaPoenSkrivenaLokacija[z].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[z] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen[z] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		prikazZvezdicaPoenSkrivenaLokacija[z].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[z], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[z], 1f);
	}

	/// <summary>
	/// Shows star z of a trail at (x, y) scattered ±20 sideways and up to 20 below, with a random
	/// size in [0.3, 0.6] times the given zoom.
	/// </summary>
	void PustiZvezdicu(int z, float x, float y, float zum, float[] scale, bool[] uToku, float[] pozicijaX, float[] pozicijaY, float[] alpha, GameObject[] zvezdice)
	{
		scale[z] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
		uToku[z] = true;
		pozicijaX[z] = x + UnityEngine.Random.Range(-20f, 20f);
		pozicijaY[z] = y + UnityEngine.Random.Range(-20f, 0f);
		alpha[z] = 1f;
		zvezdice[z].SetActive(value: true);
		zvezdice[z].transform.localPosition = new Vector3(pozicijaX[z], pozicijaY[z], 1f);
		zvezdice[z].transform.localScale = new Vector3(zum * scale[z], zum * scale[z], 1f);
	}

	/// <summary>
	/// Starts the flight of heart i and the first star of each of its two trails (trails 2i and
	/// 2i + 1, star blocks 200i and 200i + 100).
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
	{
		animacijaUTokuPoeniSrce[i] = true;
		timeOfAnimationPoeniSrce[i] = 0f;
		PostaviPocetakDvaTragaPoena(i, prikazPoenaSrce[i], aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], animacijaUTokuZvezdicaPoenSrce, timeOfAnimationZvezdicaPoenSrce, timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice, timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice, indexRednogBrojaZvezdiceSrce, scaleZvezdicaPoenSrce, aktuelnaPozicijaXZvezdicaPoenSrce, aktuelnaPozicijaYZvezdicaPoenSrce, ZVEZDICA_POEN_SRCE_ALPHA, prikazZvezdicaPoenSrce);
	}

	/// <summary>
	/// Starts the flight of anchor i, with its two trails laid out as for hearts.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
	{
		animacijaUTokuPoeniSidro[i] = true;
		timeOfAnimationPoeniSidro[i] = 0f;
		PostaviPocetakDvaTragaPoena(i, prikazPoenaSidro[i], aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], animacijaUTokuZvezdicaPoenSidro, timeOfAnimationZvezdicaPoenSidro, timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice, timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice, indexRednogBrojaZvezdiceSidro, scaleZvezdicaPoenSidro, aktuelnaPozicijaXZvezdicaPoenSidro, aktuelnaPozicijaYZvezdicaPoenSidro, ZVEZDICA_POEN_SIDRO_ALPHA, prikazZvezdicaPoenSidro);
	}

	/// <summary>
	/// The common start of a heart or anchor flight: the points shown at the current zoom and the
	/// first star of trails 2i and 2i + 1 dropped near the start point.
	/// </summary>
	void PostaviPocetakDvaTragaPoena(int i, GameObject prikaz, float x, float y, bool[] uToku, float[] vreme, float[] vremeDoSledece, float[] proteklo, int[] indexZvezdice, float[] scale, float[] pozicijaX, float[] pozicijaY, float[] alpha, GameObject[] zvezdice)
	{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		prikaz.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		prikaz.SetActive(value: true);
		for (int trag = 2 * i; trag <= 2 * i + 1; trag++)
		{
			int z = trag * 100;
			vreme[z] = 0f;
			vremeDoSledece[trag] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
			proteklo[trag] = 0f;
			indexZvezdice[trag] = 0;
			PustiZvezdicu(z, x, y, vrednostZumiranja, scale, uToku, pozicijaX, pozicijaY, alpha, zvezdice);
		}
	}

	/// <summary>
	/// Adds at once the points of every find whose flight or found-item animation is still
	/// running (items, hearts, anchors), so the level end credits no find twice and misses none.
	/// </summary>
	public void DodeliNedodeljenePoene()
	{
		for (int i = 0; i < 40; i++)
		{
			if (animacijaUTokuPoeni[i] || animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
			{
				currentPlayerBrojPoena += brojPoenaPredmeta[i];
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSrce[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
			{
				currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
			}
			if (animacijaUTokuPoeniSidro[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
			{
				currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
			}
		}
	}

	/// <summary>
	/// One frame of every item's points flight: on arrival the points are added to the score once;
	/// in flight they move in a straight line to the score at (-647, 534) and drop trail stars on a
	/// random schedule (at most 100 per flight).
	/// </summary>
	public void AnimirajPoene()
	{
		for (int i = 0; i < 40; i++)
		{
			// Points in flight draw at order 100, above the idle displays, which keep their index.
			int red = animacijaUTokuPoeni[i] ? 100 : i;
			prikazPoena[i].GetComponent<Renderer>().sortingOrder = red;
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = red;
			if (!animacijaUTokuPoeni[i])
			{
				continue;
			}
			timeOfAnimationPoeni[i] += Time.deltaTime;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
			if (timeOfAnimationPoeni[i] > vremeAnimiranjaPoena[i])
			{
				timeOfAnimationPoeni[i] = 0f;
				animacijaUTokuPoeni[i] = false;
				prikazPoena[i].SetActive(value: false);
				prikazPoenaSkrivenaLokacija[i].SetActive(value: false);
				currentPlayerBrojPoena += brojPoenaPredmeta[i];
				textScore.text = Convert.ToString(currentPlayerBrojPoena);
				LokalizujPrikazTextScore(currentPlayerBrojPoena);
				if (!animiranjeScore)
				{
					PostaviParametreZaPocetakAnimacijeScore();
				}
				continue;
			}
			float t = timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i];
			float x = aktuelnaPozicijaXPoen[i] + (-647f - aktuelnaPozicijaXPoen[i]) * t;
			float y = aktuelnaPozicijaYPoen[i] + (534f - aktuelnaPozicijaYPoen[i]) * t;
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoena[i].transform.localPosition = new Vector3(x, y, 1f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] < timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
			{
				continue;
			}
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
			indexRednogBrojaZvezdice[i]++;
			if (indexRednogBrojaZvezdice[i] <= 99)
			{
				// Stars of the hidden-location items (30 to 39) keep their raw size, as in the other levels.
				PustiZvezdicuPoena(i, 100 * i + indexRednogBrojaZvezdice[i], x, y, i < 30 ? vrednostZumiranja : 1f);
			}
		}
		animiranjePoena = false;
		for (int i = 0; i < 40; i++)
		{
			animiranjePoena |= animacijaUTokuPoeni[i];
		}
		for (int i = 0; i < 3; i++)
		{
			animiranjePoena |= animacijaUTokuPoeniSrce[i] || animacijaUTokuPoeniSidro[i];
		}
	}
}
