/*
 * Runs the per-frame logic of a drag-and-match mini game whose state lives in arrays indexed by
 * element. NadjiAktivniElement picks which pressed element is grabbed, PomerajAktivniElement drags
 * it with the mouse, and AzurirajDaJeOtpustenoDugme drops it: it either starts a match or makes
 * the dropped element the new pulsing selection. A matched pair grows, then spins and shrinks
 * away. Each element that vanishes launches a points marker that flies to a fixed spot trailing
 * stars and adds score. The prvi/drugi flags and indexes carry the selection between these calls.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame05 : MonoBehaviour {

    /// <summary>
    /// Handles the button release. With a second element held, that element is clamped and dropped,
    /// then compared with the first through indexElementa. Equal values start the match animation
    /// and clear the selection; otherwise the dropped element replaces the first and starts
    /// pulsing. With only a first element, it is clamped and keeps pulsing. In every case the list
    /// of elements under the press is emptied at the end.
    /// </summary>
    public void AzurirajDaJeOtpustenoDugme()
    {
        if (drugiAktivniElementPostoji == true)
        {
            // Clamps the element to ±(1024 + OFFSET_X_ELEMENTA_VAN_EKRANA) in x and ±(576 +
            // OFFSET_Y_ELEMENTA_VAN_EKRANA) in y. The float copy is overwritten as well, because
            // PomerajAktivniElement adds drag deltas to the float value and would otherwise pull
            // the element back to the unclamped spot on the next drag.
            if (trenutnaPozicijaXElementa[indexDrugogAktivnogElementa] > 1024 + OFFSET_X_ELEMENTA_VAN_EKRANA)
            {
                trenutnaPozicijaXElementa[indexDrugogAktivnogElementa] = 1024 + OFFSET_X_ELEMENTA_VAN_EKRANA;
                floatTrenutnaPozicijaXElementa[indexDrugogAktivnogElementa] = trenutnaPozicijaXElementa[indexDrugogAktivnogElementa];
            }
            if (trenutnaPozicijaXElementa[indexDrugogAktivnogElementa] < -1024 - OFFSET_X_ELEMENTA_VAN_EKRANA)
            {
                trenutnaPozicijaXElementa[indexDrugogAktivnogElementa] = -1024 - OFFSET_X_ELEMENTA_VAN_EKRANA;
                floatTrenutnaPozicijaXElementa[indexDrugogAktivnogElementa] = trenutnaPozicijaXElementa[indexDrugogAktivnogElementa];
            }
            if (trenutnaPozicijaYElementa[indexDrugogAktivnogElementa] > 576 + OFFSET_Y_ELEMENTA_VAN_EKRANA)
            {
                trenutnaPozicijaYElementa[indexDrugogAktivnogElementa] = 576 + OFFSET_Y_ELEMENTA_VAN_EKRANA;
                floatTrenutnaPozicijaYElementa[indexDrugogAktivnogElementa] = trenutnaPozicijaYElementa[indexDrugogAktivnogElementa];
            }
            if (trenutnaPozicijaYElementa[indexDrugogAktivnogElementa] < -576 - OFFSET_Y_ELEMENTA_VAN_EKRANA)
            {
                trenutnaPozicijaYElementa[indexDrugogAktivnogElementa] = -576 - OFFSET_Y_ELEMENTA_VAN_EKRANA;
                floatTrenutnaPozicijaYElementa[indexDrugogAktivnogElementa] = trenutnaPozicijaYElementa[indexDrugogAktivnogElementa];
            }
            miniGameElementi[indexDrugogAktivnogElementa].transform.localPosition = new Vector3(trenutnaPozicijaXElementa[indexDrugogAktivnogElementa], trenutnaPozicijaYElementa[indexDrugogAktivnogElementa], 1.0f);
            // NadjiAktivniElement sets a second index only while a first one exists, so
            // indexPrvogAktivnogElementa is valid here. Equal indexElementa entries mark the two
            // elements as a matching pair.
            if (indexElementa[indexPrvogAktivnogElementa] == indexElementa[indexDrugogAktivnogElementa])
            {
                PostaviParametreZaPocetakAnimacije(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);
                prviAktivniElementPostoji = false;
                drugiAktivniElementPostoji = false;
                indexPrvogAktivnogElementa = -1;
                indexDrugogAktivnogElementa = -1;
            }
            else
            {
                int i;
                // Resets every element that is not in a match animation to scale 1, so the
                // previously pulsing one does not stay enlarged. Animating elements are skipped
                // because AnimirajNadjenePredmete sets their scale.
                for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
                {
                    if (animacija1UTokuPredmeti[i] == false && animacija2UTokuPredmeti[i] == false)
                    {
                        miniGameElementi[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                    }
                }
                // The former first element leaves the selection, and the element just released
                // becomes the only selected one.
                prviAktivniElementPostoji = true;
                drugiAktivniElementPostoji = false;
                indexPrvogAktivnogElementa = indexDrugogAktivnogElementa;
                indexDrugogAktivnogElementa = -1;
                PostaviParametreZaPocetakAnimacijePulsiranja(indexPrvogAktivnogElementa);
            }
        }
        else if (prviAktivniElementPostoji == true)
        {
            int i;
            for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
            {
                if (animacija1UTokuPredmeti[i] == false && animacija2UTokuPredmeti[i] == false)
                {
                    miniGameElementi[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                }
            }
            // Restarting the pulse at time zero lets the scale that was just reset to 1 grow
            // smoothly again.
            PostaviParametreZaPocetakAnimacijePulsiranja(indexPrvogAktivnogElementa);
            if (trenutnaPozicijaXElementa[indexPrvogAktivnogElementa] > 1024 + OFFSET_X_ELEMENTA_VAN_EKRANA)
            {
                trenutnaPozicijaXElementa[indexPrvogAktivnogElementa] = 1024 + OFFSET_X_ELEMENTA_VAN_EKRANA;
                floatTrenutnaPozicijaXElementa[indexPrvogAktivnogElementa] = trenutnaPozicijaXElementa[indexPrvogAktivnogElementa];
            }
            if (trenutnaPozicijaXElementa[indexPrvogAktivnogElementa] < -1024 - OFFSET_X_ELEMENTA_VAN_EKRANA)
            {
                trenutnaPozicijaXElementa[indexPrvogAktivnogElementa] = -1024 - OFFSET_X_ELEMENTA_VAN_EKRANA;
                floatTrenutnaPozicijaXElementa[indexPrvogAktivnogElementa] = trenutnaPozicijaXElementa[indexPrvogAktivnogElementa];
            }
            if (trenutnaPozicijaYElementa[indexPrvogAktivnogElementa] > 576 + OFFSET_Y_ELEMENTA_VAN_EKRANA)
            {
                trenutnaPozicijaYElementa[indexPrvogAktivnogElementa] = 576 + OFFSET_Y_ELEMENTA_VAN_EKRANA;
                floatTrenutnaPozicijaYElementa[indexPrvogAktivnogElementa] = trenutnaPozicijaYElementa[indexPrvogAktivnogElementa];
            }
            if (trenutnaPozicijaYElementa[indexPrvogAktivnogElementa] < -576 - OFFSET_Y_ELEMENTA_VAN_EKRANA)
            {
                trenutnaPozicijaYElementa[indexPrvogAktivnogElementa] = -576 - OFFSET_Y_ELEMENTA_VAN_EKRANA;
                floatTrenutnaPozicijaYElementa[indexPrvogAktivnogElementa] = trenutnaPozicijaYElementa[indexPrvogAktivnogElementa];
            }
            miniGameElementi[indexPrvogAktivnogElementa].transform.localPosition = new Vector3(trenutnaPozicijaXElementa[indexPrvogAktivnogElementa], trenutnaPozicijaYElementa[indexPrvogAktivnogElementa], 1.0f);
        }
        else
        {
            int i;
            for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
            {
                if (animacija1UTokuPredmeti[i] == false && animacija2UTokuPredmeti[i] == false)
                {
                    miniGameElementi[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                }
            }
        }
        // Stops the pulse when nothing remains selected, which is the case after a match or after
        // a release with no selection.
        if (prviAktivniElementPostoji == false)
        {
            animacijaUTokuPulsiranja = false;
        }
        // Empties the list of elements under the pointer, setting every slot to -1, so the next
        // press starts from nothing.
        ukupanBrojElemenataIznadKojihJePritisnutoDugme = 0;
        int j;
        for (j = 0; j < UKUPAN_BROJ_ELEMENATA; j++)
        {
            indexiElemenataIznadKojihJePritisnutoDugme[j] = -1;
        }
    }


    /// <summary>
    /// Postavljanje svih parametara za pocetak animacija koje se odvijaju kada pogodimo dva ista elementa
    /// </summary>
    public void PostaviParametreZaPocetakAnimacije(int indAktEl1, int indAktEl2)
    {
        // Marks both elements as 0, which LevelCompleted treats as no longer in play, and clears
        // the selection before the match animation starts.
        elementJeVidljiv[indAktEl1] = 0;
        elementJeVidljiv[indAktEl2] = 0;
        prviAktivniElementPostoji = false;
        drugiAktivniElementPostoji = false;
        indexPrvogAktivnogElementa = -1;
        indexDrugogAktivnogElementa = -1;
        // Counts the elements marked 0 across the level's element count and halves the result.
        // Example: with 12 elements per level and 4 marked, including the two just set, the count
        // is 2. The total shown is 0.5 × 12 = 6, so the text becomes "2", then the separator
        // string, then "6".
        int preostaliBrojParova = 0;
        int i;
        for (i = 0; i < brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou; i++)
        {
            if (elementJeVidljiv[i] == 0)
            {
                preostaliBrojParova++;
            }
        }
        preostaliBrojParova = preostaliBrojParova / 2;
        textIspisPreostalogBrojaParova.text = System.Convert.ToString(preostaliBrojParova) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(0.5f * brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou);
        animiranjeNadjenogPredmeta = true;
        animacija1UTokuPredmeti[indAktEl1] = true;
        timeOfAnimation1Predmeti[indAktEl1] = 0.0f;
        // The first element may be mid-pulse and enlarged. Its current pulse scale, computed with
        // the same formula as AnimirajPulsiranje, becomes the starting scale for phase 1 so the
        // growth does not jump. Example: a pulse time of 0.5 s gives sin(1.57) ≈ 1 and a starting
        // scale near 1.3.
        float trScale = 1.0f;
        if (animacijaUTokuPulsiranja == true)
        {
            trScale = (1.0f + 0.29999995f * (Mathf.Abs((Mathf.Sin(6.28f * timeOfAnimationPulsiranja / 2.0f)))));
        }
        pocetnoUvecanjeElementa[indAktEl1] = trScale;
        animacija1UTokuPredmeti[indAktEl2] = true;
        timeOfAnimation1Predmeti[indAktEl2] = 0.0f;
        // Pulsing ends because both elements now belong to the match animation.
        animacijaUTokuPulsiranja = false;
    }


    /// <summary>
    /// Animira nadjene predmete.
    /// </summary>
    public void AnimirajNadjenePredmete()
    {
        // Advances each element's two-phase match animation by Time.deltaTime and lifts every
        // animating element to sorting order 255 so it draws above the rest.
        int i;
        for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if ((animacija1UTokuPredmeti[i] == true) || (animacija2UTokuPredmeti[i] == true))
            {
                miniGameElementi[i].GetComponent<Renderer>().sortingOrder = 255;
            }
            if (animacija1UTokuPredmeti[i] == true)
            {
                timeOfAnimation1Predmeti[i] += Time.deltaTime;
                // Phase 1 ends once its time passes UKUPNO_VREME_ANIMIRANJA_1. The scale snaps to
                // MAX_UVECANJE_PREDMETA and phase 2 begins. Because the phase-2 check follows in
                // the same iteration, phase 2 already advances by one frame's deltaTime in this
                // same frame.
                if (timeOfAnimation1Predmeti[i] > UKUPNO_VREME_ANIMIRANJA_1)
                {
                    timeOfAnimation1Predmeti[i] = 0.0f;
                    animacija1UTokuPredmeti[i] = false;
                    animacija2UTokuPredmeti[i] = true;
                    timeOfAnimation2Predmeti[i] = 0.0f;
                    float trScale = MAX_UVECANJE_PREDMETA;
                    miniGameElementi[i].transform.localScale = new Vector3(trScale, trScale, 1.0f);
                }
                else
                {
                    // Grows the scale linearly from the starting scale to the maximum. Example:
                    // with a start of 1.0, a maximum of 2.0 and the phase half over, the scale is
                    // 1.0 + 1.0 × 0.5 = 1.5.
                    float trScale = pocetnoUvecanjeElementa[i] + (MAX_UVECANJE_PREDMETA - pocetnoUvecanjeElementa[i]) * timeOfAnimation1Predmeti[i] / UKUPNO_VREME_ANIMIRANJA_1;
                    miniGameElementi[i].transform.localScale = new Vector3(trScale, trScale, 1.0f);
                }
            }
            if (animacija2UTokuPredmeti[i] == true)
            {
                timeOfAnimation2Predmeti[i] += Time.deltaTime;
                if (timeOfAnimation2Predmeti[i] > UKUPNO_VREME_ANIMIRANJA_2)
                {
                    // When phase 2 ends, the element is deactivated and scaled to zero, and its
                    // points marker starts from the element's last stored position.
                    timeOfAnimation2Predmeti[i] = 0.0f;
                    animacija2UTokuPredmeti[i] = false;
                    timeOfAnimation1Predmeti[i] = 0.0f;
                    miniGameElementi[i].SetActive(false);
                    miniGameElementi[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
                    PostaviParametreZaPocetakAnimacijePoena(i);
                }
                else
                {
                    // Shrinks linearly from the maximum to 0 while spinning about z at 1500
                    // degrees per second. Example: 0.1 s into the phase, the rotation is 150
                    // degrees.
                    float trScale = MAX_UVECANJE_PREDMETA - MAX_UVECANJE_PREDMETA * timeOfAnimation2Predmeti[i] / UKUPNO_VREME_ANIMIRANJA_2;
                    miniGameElementi[i].transform.localScale = new Vector3(trScale, trScale, 1.0f);
                    float trEulerAngle = timeOfAnimation2Predmeti[i] * 1500;
                    miniGameElementi[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, trEulerAngle);
                }
            }
        }
        // Rebuilds the flag from the per-element flags each frame, so it is true only while some
        // element is in phase 1 or phase 2.
        animiranjeNadjenogPredmeta = false;
        for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if (animacija1UTokuPredmeti[i] == true)
            {
                animiranjeNadjenogPredmeta = true;
            }
            if (animacija2UTokuPredmeti[i] == true)
            {
                animiranjeNadjenogPredmeta = true;
            }
        }
    }
    
	
    /// <summary>
    /// Chooses which element pulses and restarts the pulse timer at zero; AnimirajPulsiranje does
    /// the scaling.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePulsiranja(int ind)
    {
        indexElementaKojiPulsira = ind;
        timeOfAnimationPulsiranja = 0.0f;
        animacijaUTokuPulsiranja = true;
    }
    

    /// <summary>
    /// Each frame, restores the stored sorting order of idle elements, lifts selected elements to
    /// 255, scales the pulsing element, and returns the other idle elements to scale 1.
    /// </summary>
    public void AnimirajPulsiranje()
    {
        int i;
        for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if (animacija1UTokuPredmeti[i] == false && animacija2UTokuPredmeti[i] == false)
            {
                miniGameElementi[i].GetComponent<Renderer>().sortingOrder = sortingOrderElementa[i];
            }
        }
        if (prviAktivniElementPostoji == true)
        {
            miniGameElementi[indexPrvogAktivnogElementa].GetComponent<Renderer>().sortingOrder = 255;
        }
        if (drugiAktivniElementPostoji == true)
        {
            miniGameElementi[indexDrugogAktivnogElementa].GetComponent<Renderer>().sortingOrder = 255;
        }
        float trScale = 1.0f;
        if (animacijaUTokuPulsiranja == true)
        {
            timeOfAnimationPulsiranja += Time.deltaTime;
            // The scale is 1 + about 0.3·|sin(3.14·t)|. It peaks near 1.3 at t ≈ 0.5 s and returns
            // to 1 about once per second.
            trScale = (1.0f + 0.29999995f * (Mathf.Abs((Mathf.Sin(6.28f * timeOfAnimationPulsiranja / 2.0f)))));
            miniGameElementi[indexElementaKojiPulsira].transform.localScale = new Vector3(trScale, trScale, 1.0f);
        }
        // Skips the pulsing element so the scale just set is kept. Skips elements in a match
        // animation so their own scaling is not overwritten.
        for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if (i != indexElementaKojiPulsira && animacija1UTokuPredmeti[i] == false && animacija2UTokuPredmeti[i] == false)
            {
                miniGameElementi[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            }
        }
    }


    /// <summary>
    /// Restarts the score text swell from time zero; AnimirajScore plays it.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0;
    }


    /// <summary>
    /// Enlarges the score font for 0.5 s and then restores size 40.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore == true)
        {
            timeOfAnimationScore += Time.deltaTime;
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                // Plays half a sine wave over 0.5 s. At 0.25 s, sin(1.57) ≈ 1, giving scale 1.5
                // and font size 60; at both ends the size is close to 40.
                float trScale = 1.0f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                textScore.fontSize = (int)(trScale * 40.0f);
            }
        }
    }


    /// <summary>
    /// When currentPlayerTimedRelaxedMode is 1, only a label is shown. Otherwise the timer counts
    /// down until LevelCompleted finds no element left in play, and from then on the countdown
    /// stays frozen.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else if (LevelCompleted() == false)
        {
            currentPlayerFloatPreostaloVreme -= Time.deltaTime;
            // The float value accumulates deltaTime; the int copy truncates it to whole seconds
            // for display.
            currentPlayerPreostaloVreme = (int)(currentPlayerFloatPreostaloVreme);

            // The first value is whole minutes (time / 60) and the second is leftover seconds
            // (time % 60), so 125 gives 2 and 5. Each is then split into a quotient and a
            // remainder by UKUPAN_BROJ_REDOVA_U_MENIJU. The text prints the quotient before the
            // remainder, first for minutes and then for seconds.
            int preostaliBrojSekundi = currentPlayerPreostaloVreme / 60;
            int preostaliBrojMinuta = currentPlayerPreostaloVreme % 60;
            int desetineSekundi = preostaliBrojMinuta % UKUPAN_BROJ_REDOVA_U_MENIJU;
            int jediniceSekundi = preostaliBrojMinuta / UKUPAN_BROJ_REDOVA_U_MENIJU;
            int desetineMinuta = preostaliBrojSekundi % UKUPAN_BROJ_REDOVA_U_MENIJU;
            int jediniceMinuta = preostaliBrojSekundi / UKUPAN_BROJ_REDOVA_U_MENIJU;
            textTime.text = stringTimeDveTacke + System.Convert.ToString(jediniceMinuta) + System.Convert.ToString(desetineMinuta) + ":" + System.Convert.ToString(jediniceSekundi) + System.Convert.ToString(desetineSekundi);
        }
    }


    /// <summary>
    /// Returns true when no element has elementJeVidljiv equal to 1; only the value 1 counts as
    /// still in play.
    /// </summary>
    public bool LevelCompleted()
    {
        bool trLevelCompleted = true;
        int i;
        for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if (elementJeVidljiv[i] == 1)
            {
                trLevelCompleted = false;
            }
        }
        return trLevelCompleted;
    }

    /// <summary>
    /// Chooses the selection from indexiElemenataIznadKojihJePritisnutoDugme, which holds
    /// ukupanBrojElemenataIznadKojihJePritisnutoDugme entries. With no first element, the element
    /// with the highest sortingOrderElementa becomes first. With a first element, the highest other
    /// element becomes second. Pressing only the first element keeps it alone, and pressing nothing
    /// clears the selection.
    /// </summary>
    public void NadjiAktivniElement()
    {
        int i;
        if (indexPrvogAktivnogElementa > -1)
        {
            if (ukupanBrojElemenataIznadKojihJePritisnutoDugme == 1)
            {
                indexDrugogAktivnogElementa = indexiElemenataIznadKojihJePritisnutoDugme[0];
                // A single hit on the element that is already selected means it is being dragged
                // again, so it stays first and no second is set.
                if (indexPrvogAktivnogElementa == indexDrugogAktivnogElementa)
                {
                    indexDrugogAktivnogElementa = -1;
                    prviAktivniElementPostoji = true;
                    drugiAktivniElementPostoji = false;
                }
                else
                {
                    prviAktivniElementPostoji = true;
                    drugiAktivniElementPostoji = true;
                }
            }
            else if (ukupanBrojElemenataIznadKojihJePritisnutoDugme > 1)
            {
                // Starts with the first listed element that is not the current first. The loop
                // then takes any later non-first element with a strictly higher stored order.
                // Example: first is 3 and the list is [3, 5, 8], with orders 2 for element 5 and 7
                // for element 8. The start is 5, and 8 replaces it.
                if (indexPrvogAktivnogElementa != indexiElemenataIznadKojihJePritisnutoDugme[0])
                {
                    indexDrugogAktivnogElementa = indexiElemenataIznadKojihJePritisnutoDugme[0];
                }
                else
                {
                    indexDrugogAktivnogElementa = indexiElemenataIznadKojihJePritisnutoDugme[1];
                }
                for (i = 1; i < ukupanBrojElemenataIznadKojihJePritisnutoDugme; i++)
                {
                    if ((indexPrvogAktivnogElementa != indexiElemenataIznadKojihJePritisnutoDugme[i])
                        && (sortingOrderElementa[indexiElemenataIznadKojihJePritisnutoDugme[i]] > sortingOrderElementa[indexDrugogAktivnogElementa]))
                    {
                        indexDrugogAktivnogElementa = indexiElemenataIznadKojihJePritisnutoDugme[i];
                    }
                }
                prviAktivniElementPostoji = true;
                drugiAktivniElementPostoji = true;
            }
            else
            {
                indexPrvogAktivnogElementa = -1;
                indexDrugogAktivnogElementa = -1;
                prviAktivniElementPostoji = false;
                drugiAktivniElementPostoji = false;
            }
        }
        else
        {
            // On a tie the earlier listed element is kept, because only a strictly higher stored
            // order replaces it.
            if (ukupanBrojElemenataIznadKojihJePritisnutoDugme >= 1)
            {
                indexPrvogAktivnogElementa = indexiElemenataIznadKojihJePritisnutoDugme[0];
                for (i = 1; i < ukupanBrojElemenataIznadKojihJePritisnutoDugme; i++)
                {
                    if (sortingOrderElementa[indexiElemenataIznadKojihJePritisnutoDugme[i]] > sortingOrderElementa[indexPrvogAktivnogElementa])
                    {
                        indexPrvogAktivnogElementa = indexiElemenataIznadKojihJePritisnutoDugme[i];
                    }
                }
                indexDrugogAktivnogElementa = -1;
                prviAktivniElementPostoji = true;
            }
            else
            {
                indexPrvogAktivnogElementa = -1;
                indexDrugogAktivnogElementa = -1;
                prviAktivniElementPostoji = false;
            }
        }
        // Restores each idle element's stored order before lifting the new selection to 255, so a
        // previously selected element drops back into place.
        for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if (animacija1UTokuPredmeti[i] == false && animacija2UTokuPredmeti[i] == false)
            {
                miniGameElementi[i].GetComponent<Renderer>().sortingOrder = sortingOrderElementa[i];
            }
        }
        if (prviAktivniElementPostoji == true)
        {
            miniGameElementi[indexPrvogAktivnogElementa].GetComponent<Renderer>().sortingOrder = 255;
        }
        if (drugiAktivniElementPostoji == true)
        {
            miniGameElementi[indexDrugogAktivnogElementa].GetComponent<Renderer>().sortingOrder = 255;
        }
        // Sets the old and current mouse positions equal, so the first drag frame in
        // PomerajAktivniElement has a zero delta and the element does not jump.
        Vector3 trMouseWorldPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        mousePosX = trMouseWorldPosition.x;
        mousePosY = trMouseWorldPosition.y;
        oldMousePosX = mousePosX;
        oldMousePosY = mousePosY;
    }


    /// <summary>
    /// Moves the selected element, the second if one exists and otherwise the first, by the mouse
    /// movement since the previous frame, measured in world units through Camera.main.
    /// </summary>
    public void PomerajAktivniElement()
    {
        if (drugiAktivniElementPostoji == true)
        {
            // While the left button is held, the delta is this frame's mouse movement. When it is
            // not held, both positions are set to the current point, so the delta is zero.
            if (Input.GetMouseButton(0) == true)
            {
                oldMousePosX = mousePosX;
                oldMousePosY = mousePosY;
                Vector3 trMouseWorldPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                mousePosX = trMouseWorldPosition.x;
                mousePosY = trMouseWorldPosition.y;
            }
            else
            {
                Vector3 trMouseWorldPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                mousePosX = trMouseWorldPosition.x;
                mousePosY = trMouseWorldPosition.y;
                oldMousePosX = mousePosX;
                oldMousePosY = mousePosY;
            }
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
            // Deltas are added to the float position and the int position is recomputed from it,
            // so small moves add up. Three frames of 0.4 reach 1.2 and move the element to 1,
            // whereas truncating each delta alone would give 0.
            floatTrenutnaPozicijaXElementa[indexDrugogAktivnogElementa] += deltaMousePosX;
            floatTrenutnaPozicijaYElementa[indexDrugogAktivnogElementa] += deltaMousePosY;
            trenutnaPozicijaXElementa[indexDrugogAktivnogElementa] = (int)floatTrenutnaPozicijaXElementa[indexDrugogAktivnogElementa];
            trenutnaPozicijaYElementa[indexDrugogAktivnogElementa] = (int)floatTrenutnaPozicijaYElementa[indexDrugogAktivnogElementa];
            miniGameElementi[indexDrugogAktivnogElementa].transform.localPosition = new Vector3(trenutnaPozicijaXElementa[indexDrugogAktivnogElementa], trenutnaPozicijaYElementa[indexDrugogAktivnogElementa], 1.0f);
        }
        else if (prviAktivniElementPostoji == true)
        {
            if (Input.GetMouseButton(0) == true)
            {
                oldMousePosX = mousePosX;
                oldMousePosY = mousePosY;
                Vector3 trMouseWorldPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                mousePosX = trMouseWorldPosition.x;
                mousePosY = trMouseWorldPosition.y;
            }
            else
            {
                Vector3 trMouseWorldPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                mousePosX = trMouseWorldPosition.x;
                mousePosY = trMouseWorldPosition.y;
                oldMousePosX = mousePosX;
                oldMousePosY = mousePosY;
            }
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
            floatTrenutnaPozicijaXElementa[indexPrvogAktivnogElementa] += deltaMousePosX;
            floatTrenutnaPozicijaYElementa[indexPrvogAktivnogElementa] += deltaMousePosY;
            trenutnaPozicijaXElementa[indexPrvogAktivnogElementa] = (int)floatTrenutnaPozicijaXElementa[indexPrvogAktivnogElementa];
            trenutnaPozicijaYElementa[indexPrvogAktivnogElementa] = (int)floatTrenutnaPozicijaYElementa[indexPrvogAktivnogElementa];
            miniGameElementi[indexPrvogAktivnogElementa].transform.localPosition = new Vector3(trenutnaPozicijaXElementa[indexPrvogAktivnogElementa], trenutnaPozicijaYElementa[indexPrvogAktivnogElementa], 1.0f);
        }
    }

    /// <summary>
    /// Starts the points marker for this element at the element's last position, heading to (-839,
    /// 534), and places its first star. This element's stars use the slots from
    /// MAX_BROJ_ZVEZDICA_PO_POENU·index upward, and indexRednogBrojaZvezdice holds the current
    /// offset.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int index)
    {
        pocetnaPozicijaXPoen[index] = trenutnaPozicijaXElementa[index];
        pocetnaPozicijaYPoen[index] = trenutnaPozicijaYElementa[index];
        krajnjaPozicijaXPoen[index] = -839;
        krajnjaPozicijaYPoen[index] = 534;
        prikazPoena[index].transform.localPosition = new Vector3(pocetnaPozicijaXPoen[index], pocetnaPozicijaYPoen[index], 1.0f);
        animiranjePoena = true;
        animiranjeZvezdicaPoen = true;
        animacijaUTokuPoeni[index] = true;
        timeOfAnimationPoeni[index] = 0.0f;
        prikazPoena[index].SetActive(true);
        animacijaUTokuZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index] = true;
        timeOfAnimationZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index] = 0.0f;
        // The wait before the next star is a random value between
        // MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN and that value plus
        // DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN.
        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[index] = Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[index] = 0.0f;
        indexRednogBrojaZvezdice[index] = 0;
        // The star's scale is a random value between MIN_SCALE_ZVEZDICA_POEN and twice that. Its
        // position is offset from the marker by up to ±20 in x and up to 20 below in y.
        scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index] = MIN_SCALE_ZVEZDICA_POEN + Random.Range(0.0f, MIN_SCALE_ZVEZDICA_POEN);
        aktuelnaPozicijaXZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index] = pocetnaPozicijaXPoen[index] + Random.Range(-20.0f, 20.0f);
        aktuelnaPozicijaYZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index] = pocetnaPozicijaYPoen[index] + Random.Range(-20.0f, 0.0f);
        ZVEZDICA_POEN_ALPHA[MAX_BROJ_ZVEZDICA_PO_POENU * index] = 1.0f;
        prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index].SetActive(true);
        prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index], aktuelnaPozicijaYZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index], 1.0f);
        prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index].transform.localScale = new Vector3(scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index], scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * index], 1.0f);
    }

    /// <summary>
    /// Moves each active points marker and drops stars along its path. After 1 s the marker reaches
    /// its end point, hides, adds 25 points, and triggers the score text swell.
    /// </summary>
    public void AnimirajPoene()
    {
        int i;
        for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if (animacijaUTokuPoeni[i] == true)
            {
                timeOfAnimationPoeni[i] += Time.deltaTime;
                timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
                // The flight lasts 1.0 s. The end position is stored, but the marker is hidden in
                // the same step.
                if (timeOfAnimationPoeni[i] > 1.0f)
                {
                    trenutnaPozicijaXPoen[i] = krajnjaPozicijaXPoen[i];
                    trenutnaPozicijaYPoen[i] = krajnjaPozicijaYPoen[i];
                    animacijaUTokuPoeni[i] = false;
                    timeOfAnimationPoeni[i] = 0.0f;
                    prikazPoena[i].SetActive(false);
                    currentPlayerBrojPoena += 25;
                    textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
                    LokalizujPrikazTextScore(currentPlayerBrojPoena);
                    PostaviParametreZaPocetakAnimacijeScore();
                }
                else
                {
                    // Interpolates linearly over 1 s. Example: from x = 161 to x = -839, at 0.3 s
                    // the marker is at 161 − 1000 × 0.3 = −139.
                    trenutnaPozicijaXPoen[i] = pocetnaPozicijaXPoen[i] + (krajnjaPozicijaXPoen[i] - pocetnaPozicijaXPoen[i]) * timeOfAnimationPoeni[i] / 1.0f;
                    trenutnaPozicijaYPoen[i] = pocetnaPozicijaYPoen[i] + (krajnjaPozicijaYPoen[i] - pocetnaPozicijaYPoen[i]) * timeOfAnimationPoeni[i] / 1.0f;

                    prikazPoena[i].transform.localPosition = new Vector3(trenutnaPozicijaXPoen[i], trenutnaPozicijaYPoen[i], 1.0f);
                    // The star timer resets to 0 instead of subtracting the interval, so any
                    // overshoot is dropped, and a new random interval is drawn.
                    if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
                    {
                        timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
                        timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
                        indexRednogBrojaZvezdice[i] += 1;
                        // Once the offset passes 99, no new star is placed, but the marker keeps
                        // flying.
                        if (indexRednogBrojaZvezdice[i] > 99)
                        {
                            continue;
                        }
                        scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]] = MIN_SCALE_ZVEZDICA_POEN + Random.Range(0.0f, MIN_SCALE_ZVEZDICA_POEN);
                        animacijaUTokuZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]] = true;
                        // Each new star appears around the marker's current point rather than its
                        // start point, so the stars form a trail behind it.
                        aktuelnaPozicijaXZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]] = trenutnaPozicijaXPoen[i] + Random.Range(-20.0f, 20.0f);
                        aktuelnaPozicijaYZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]] = trenutnaPozicijaYPoen[i] + Random.Range(-20.0f, 0.0f);
                        ZVEZDICA_POEN_ALPHA[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]] = 1.0f;
                        prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]].SetActive(true);
                        prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]], aktuelnaPozicijaYZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]], 1.0f);
                        prikazZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]], scaleZvezdicaPoen[MAX_BROJ_ZVEZDICA_PO_POENU * i + indexRednogBrojaZvezdice[i]], 1.0f);
                    }

                }
            }
        }
        // Rebuilds the flag each frame, so it stays true only while some marker is still in
        // flight.
        animiranjePoena = false;
        for (i = 0; i < UKUPAN_BROJ_ELEMENATA; i++)
        {
            if (animacijaUTokuPoeni[i] == true)
            {
                animiranjePoena = true;
            }
        }
    }

}
