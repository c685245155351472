/*
 * Fades and resizes the level's on-screen objects, advancing one frame's step per call. All four
 * methods add Time.deltaTime to the shared field timeOfAnimationFadeIn and compute their progress
 * from it. Each returns true once its span has passed: 0.25 s for the alpha fades and 0.3 s for
 * the board scaling. The return value tells a per-frame caller when to stop, and none of the
 * methods sets the timer back to zero. The alpha fades write one value into red, green, blue and
 * alpha of each material colour, so objects go toward black as they turn transparent, and
 * per-object factor arrays scale only the alpha channel.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour {
    /// <summary>
    /// Moves every level element one frame along a straight alpha ramp from pocetnaVrednost toward
    /// krajnjaVrednost over 0.25 s of timeOfAnimationFadeIn, including the six item-name boards.
    /// Returns true on the first call where the timer is already past 0.25 s. Because the timer is
    /// read after this frame's delta is added, the call that reports completion has already applied
    /// a value at or beyond the ramp's end.
    /// </summary>
    public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
    {
        bool cheatOn_ = cheatOn;
        bool flag = false;

        float alpha;
        float alpha_Ispis;

        float PocetnaVrednost = pocetnaVrednost;
        float KrajnjaVrednost = krajnjaVrednost;

        // Shared timer: the fade-in, fade-out and name-board methods all add to this same field,
        // and nothing here resets it. It has to be at or near 0 when a new fade starts, or the
        // ramp begins part-way through.
        timeOfAnimationFadeIn += Time.deltaTime;

        //izracuna alpha
        alpha = PocetnaVrednost + ((KrajnjaVrednost - PocetnaVrednost) * timeOfAnimationFadeIn / 0.25f);

        // Only an upper cap is applied. With pocetnaVrednost 0 and krajnjaVrednost 1, t = 0.1 s
        // gives 0 + 1 × 0.1 / 0.25 = 0.4, and t = 0.3 s gives 1.2, which this caps to 1. There is
        // no lower clamp in this method.
        if (alpha > 1)
            alpha = 1;

        // alpha_Ispis is the value written to the alpha channel, and the per-object factors below
        // multiply it. alpha stays the RGB tint.
        alpha_Ispis = alpha;

        // The test is strictly greater, so a timer of exactly 0.25 s still returns false and one
        // more call is needed.
        if (timeOfAnimationFadeIn > 0.25f)
            flag = true;

        // Each element gets alpha in all four channels, so while alpha rises from 0 the element
        // brightens from black as it becomes opaque. The Renderer is looked up again with
        // GetComponent on every call.
        pozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        hintHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        zoomIn.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        //novi prikaz lokacije
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        score.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        time.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        // The fixed loop counts (30, 10, 40, 3, 600, 8, 6, 4) are the sizes these loops assume.
        // Each array must hold at least that many entries, or indexing throws.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            // A positive alphaAnimation0 entry scales the item's alpha: with alpha_Ispis 0.8 and
            // alphaAnimation0[i] 0.5, the alpha is 0.4. Zero or a negative value falls through to
            // the plain fade alpha.
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            }

            // In the fade-in every krugZaVaranje circle is faded whatever cheatOn is. LevelFadeOut
            // changes them only for sought, unfound items when cheatOn is true.
            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            // Same rule as for the items, using alphaAnimation0Srce for the three hearts. The
            // anchors below use alphaAnimation0Sidra the same way.
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        // Three animals per level appearance: tekucePojavljivanjeNivoa 2 fades zivotinje[3], [4]
        // and [5], and the ship below is brodovi[1]. The value must be at least 1, since 0 would
        // give negative indices.
        for (int i = (tekucePojavljivanjeNivoa - 1) * 3; i < tekucePojavljivanjeNivoa * 3; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        //na slici za hint postavljaju se imena potrebnih predmeta
        images = slikaZaHint.GetComponentsInChildren<Image>();

        // images is fetched again from slikaZaHint's children on every call and stored in the
        // shared field. Any Image added under it since the last frame is therefore included.
        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        // The score and time texts stay white, and only their alpha follows the fade.
        textScore.color = new Color(1, 1, 1, alpha_Ispis);
        textTime.color = new Color(1, 1, 1, alpha_Ispis);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        // This loop runs BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU times, so ZVEZDICA_POEN_ALPHA
        // and both star arrays must be at least that long. Each star's alpha is the fade alpha
        // times its own factor.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        // 600 heart point stars and 600 anchor point stars, each with its own alpha factor from
        // ZVEZDICA_POEN_SRCE_ALPHA or ZVEZDICA_POEN_SIDRO_ALPHA.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        for (int i = 0; i < 8; i++)
        {
            float alphaZaHint;
            // Per-star factor: alpha_Ispis 0.6 with alphaZvezdiceZaHint[i] 0.5 gives 0.3, applied
            // to both the normal and the hidden-location hint star.
            alphaZaHint = alpha_Ispis * alphaZvezdiceZaHint[i];

            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaHint);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaHint);
        }

        // Six item-name boards. Only those whose currentPlayerTableKojePostojeZaIspisPredmeta
        // entry is 1 fade, and any other value makes both text and board fully transparent black.
        // The cheatOn branches differ only in the board tint: with cheatOn it takes alpha in RGB,
        // and without it the board stays white and only its alpha fades.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOn_)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    //za tablu u kojoj dete treba da pronadje predmet postavlja se alpha da bi tabla bila vidljiva
                    ispisPredmeta[i].color = new Color(1, 1, 1, alpha_Ispis);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
                }
                else
                {
                    //za ostale table se postavlja alpha na 0 da ne bi bile vidljive
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
            else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    //za tablu u kojoj dete treba da pronadje predmet postavlja se alpha da bi tabla bila vidljiva
                    ispisPredmeta[i].color = new Color(1, 1, 1, alpha_Ispis);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alpha_Ispis);
                }
                else
                {
                    //za ostale table se postavlja alpha na 0 da ne bi bile vidljive
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
        }

        // The four ispisPreostalogBrojaPredmeta texts are tinted and faded like the renderers.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        return flag;
    }
    /// <summary>
    /// Fades all elements in from 0 to 1 over 0.25 s, like LevelFadeInAll with fixed endpoints. It
    /// leaves the six item-name texts and boards untouched so that LevelFadeInImenaPredmeta can
    /// handle them separately. Both methods read timeOfAnimationFadeIn, so the board growth only
    /// animates if that timer is below 0.3 s when the name step starts.
    /// </summary>
    public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
    {
        bool ret = false;

        timeOfAnimationFadeIn += Time.deltaTime;

        // The ramp has an implicit start of 0 and end of 1: t = 0.1 s gives 0.4, t = 0.25 s gives
        // 1, and later values are capped at 1.
        float alpha_ = timeOfAnimationFadeIn / 0.25f; 

        if (alpha_ > 1)
            alpha_ = 1;

        float alphaIspis = alpha_;

        // Same strict test as the other fades: true only once the timer has passed 0.25 s.
        if (timeOfAnimationFadeIn > 0.25f)
            ret = true;

        pozadina.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        hintHint.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);

        zoomIn.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);

        //novi prikaz lokacije
        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        score.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        time.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);

        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
            // Same per-item rule as the full fade-in: a positive alphaAnimation0 entry multiplies
            // the alpha, and otherwise the plain fade alpha is used.
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
            }

            krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        // Only the current appearance's three animals and its one ship are faded, so
        // tekucePojavljivanjeNivoa must be at least 1.
        for (int i = (tekucePojavljivanjeNivoa - 1) * 3; i < tekucePojavljivanjeNivoa * 3; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);

        //na slici za hint postavljaju se imena potrebnih predmeta za trenutni nivo
        images = slikaZaHint.GetComponentsInChildren<Image>();

        // The hint image's child Images are fetched again here and stored in images.
        foreach (Image image in images)
        {
            image.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        textScore.color = new Color(1, 1, 1, alphaIspis);
        textTime.color = new Color(1, 1, 1, alphaIspis);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        // The loop count comes from BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so
        // ZVEZDICA_POEN_ALPHA must have at least that many entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaIspis * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        for (int i = 0; i < 8; i++)
        {
            float alphaZaHint;

            // With alphaIspis 0.6 and alphaZvezdiceZaHint[i] 0.5, both hint stars for this index
            // get alpha 0.3.
            alphaZaHint = alphaIspis * alphaZvezdiceZaHint[i];

            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaZaHint);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha_, alpha_, alpha_, alphaZaHint);
        }

        // After this loop there is no item-name board loop, so ispisPredmeta and
        // podlogaZaPrikazPredmeta keep whatever colour and scale they had before.
        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(alpha_, alpha_, alpha_, alphaIspis);
        }

        return ret;
    }
    /// <summary>
    /// Grows the six item-name boards and their texts from zero scale to full size over 0.3 s of
    /// the shared timer. Their colours are set straight to opaque white or fully transparent, so
    /// visibility comes from currentPlayerTableKojePostojeZaIspisPredmeta rather than a fade.
    /// Returns true once the timer has reached 0.3 s.
    /// </summary>
    public bool LevelFadeInImenaPredmeta(bool cheatOn)
    {
        //flag koji govori da se tabla iscrtala potpuno
        bool flag = false;
        // Shared with the alpha fades. If this follows LevelFadeInSveElementeOsimImenaPredmeta
        // without the timer being reset, it starts at 0.25 s or more, and the boards reach full
        // size within a frame or two.
        timeOfAnimationFadeIn += Time.deltaTime;

        bool cheatOn_ = cheatOn;

        for (int i = 0; i < 6; i++)
        {
            float velicinaTable;

            // Worked case: t = 0.15 s gives board scale 0.5 by 0.5. If the item's
            // scaleIspisaPredmeta is 0.8, the text becomes 0.4 wide and 0.5 high.
            if (timeOfAnimationFadeIn < 0.3f)
            {
                trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;

                // 999 in nizIndexaDaLiSeTraziDatiPredmet marks a board with no item index. Its
                // text x-scale is held at 1 instead of growing, while its y-scale still follows
                // velicinaTable.
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeIn / 0.3f;
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1f;
                }
                velicinaTable = timeOfAnimationFadeIn / 0.3f;
            }
            else
            {
                // At or after 0.3 s each board is pinned to full size, and its text to the item's
                // own scaleIspisaPredmeta width. All six boards share one timer, so they all land
                // in this branch on the same call, and flag is set there.
                trenutnaVelicinaTableSaNatpisom[i] = 1f;
                if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                {
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                }
                else
                {
                    trenutnaVelicinaSlova[i] = 1f;
                }
                velicinaTable = 1f;

                flag = true;
            }
            // The text's x-scale is the per-item width and its y-scale matches the board height,
            // so text and board grow together vertically.
            ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], velicinaTable, 1);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], velicinaTable, 1);
        }

        // Colours are set at full alpha on each call, and both cheatOn branches write the same
        // values: white for boards marked 1, transparent black for the rest.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOn_)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    //za tablu u kojoj dete treba da pronadje predmet postavlja se alpha da bi tabla bila vidljiva
                    ispisPredmeta[i].color = new Color(1f, 1f, 1f, 1f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
                }
                else
                {
                    //za ostale table se postavlja alpha na 0 da ne bi bile vidljive
                    ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
                }
            }
            else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    //za tablu u kojoj dete treba da pronadje predmet postavlja se alpha da bi tabla bila vidljiva
                    ispisPredmeta[i].color = new Color(1f, 1f, 1f, 1f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
                }
                else
                {
                    //za ostale table se postavlja alpha na 0 da ne bi bile vidljive
                    ispisPredmeta[i].color = new Color(0f, 0f, 0f, 0f);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
                }
            }
        }

        return flag;
    }
    /// <summary>
    /// Fades every level element from pocetnaVrednostZatamnjenja down toward
    /// krajnjaVrednostZatamnjenja over 0.25 s of the shared timer, clamping at the end value and at
    /// 0. Returns true once the timer is past 0.25 s. A krajnjaVrednostZatamnjenja above 0 leaves
    /// the scene darkened and partly transparent rather than hidden.
    /// </summary>
    public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {
        bool cheatOn_ = cheatOn;
        bool flag = false;
        float alpha;
        float alpha_Ispis;

        float PocetnaVrednostZatamnjenja = pocetnaVrednostZatamnjenja;
        float KrajnjaVrednostZatamnjenja = krajnjaVrednostZatamnjenja;
        // This is the same field the fade-ins use, so it also needs to be near 0 when a fade-out
        // starts.
        timeOfAnimationFadeIn += Time.deltaTime;

        //izracuna alpha
        alpha = PocetnaVrednostZatamnjenja - ((PocetnaVrednostZatamnjenja - KrajnjaVrednostZatamnjenja) * timeOfAnimationFadeIn / 0.25f);

        // Example: fading from 1 to 0.3, t = 0.1 s gives 1 − 0.7 × 0.4 = 0.72. From t = 0.25 s on
        // the value would fall below 0.3, and it is held at 0.3. The second clamp keeps alpha from
        // going negative if krajnjaVrednostZatamnjenja is itself negative.
        if (alpha < KrajnjaVrednostZatamnjenja)
            alpha = KrajnjaVrednostZatamnjenja;

        if (alpha < 0)
            alpha = 0;

        alpha_Ispis = alpha;

        if (timeOfAnimationFadeIn > 0.25f)
            flag = true;

        pozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        podlogaZaHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        hintHint.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        zoomIn.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        albumZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        albumBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        score.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        time.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        for (int i = 0; i < 40; i++)
        {
            predmeti[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            if (alphaAnimation0[i] > 0)
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * alphaAnimation0[i]);
            }
            else
            {
                predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            }

            // Circles are updated only with cheatOn, and only for items that are sought
            // (currentPlayerDaLiSeTraziDatiPredmet 1) and not yet found
            // (currentPlayerDaLiJeNadjenDatiPredmet 0). All other circles keep the colour they
            // already had.
            if (cheatOn_ && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            }
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            if (alphaAnimation0Srce[i] > 0)
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * alphaAnimation0Srce[i]);
            }
            else
            {
                srceCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            }

            krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            if (alphaAnimation0Sidra[i] > 0)
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * alphaAnimation0Sidra[i]);
            }
            else
            {
                sidroCelo[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            }

            prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        for (int i = (tekucePojavljivanjeNivoa - 1) * 3; i < tekucePojavljivanjeNivoa * 3; i++)
        {
            zivotinje[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        //na slici za hint postavljaju se imena potrebnih predmeta za trenutni nivo
        images = slikaZaHint.GetComponentsInChildren<Image>();

        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        // These hint stars get the plain fade alpha here. The loop at the end of this method
        // writes the same renderers again with alphaZvezdiceZaHint applied, and that later value
        // is what remains after the call.
        for (int i = 0; i < 8; i++)
        {
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);

        }

        // Boards marked 1 take alpha in RGB in both cheatOn branches, so they darken as they fade.
        // Unmarked boards are set fully transparent.
        for (int i = 0; i < 6; i++)
        {
            if (cheatOn_)
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    //za tablu u kojoj dete treba da pronadje predmet postavlja se alpha da bi tabla bila vidljiva
                    ispisPredmeta[i].color = new Color(alpha, alpha, alpha, alpha_Ispis);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
                }
                else
                {
                    //za ostale table se postavlja alpha na 0 da ne bi bile vidljive
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }
            else
            {
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
                    //za tablu u kojoj dete treba da pronadje predmet postavlja se alpha da bi tabla bila vidljiva
                    ispisPredmeta[i].color = new Color(alpha, alpha, alpha, alpha_Ispis);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
                }
                else
                {
                    //za ostale table se postavlja alpha na 0 da ne bi bile vidljive
                    ispisPredmeta[i].color = new Color(0, 0, 0, 0);
                    podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
                }
            }

        }

        for (int i = 0; i < 4; i++)
        {
            ispisPreostalogBrojaPredmeta[i].color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        // The score and time texts stay white and fade only in alpha.
        textScore.color = new Color(1, 1, 1, alpha_Ispis);
        textTime.color = new Color(1, 1, 1, alpha_Ispis);

        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
            prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        // Runs BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU times, with each star's alpha being the
        // fade alpha times its ZVEZDICA_POEN_ALPHA factor.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * ZVEZDICA_POEN_ALPHA[i]);
            prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * ZVEZDICA_POEN_ALPHA[i]);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * ZVEZDICA_POEN_SRCE_ALPHA[i]);
        }

        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_Ispis * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
        }

        for (int i = 0; i < 8; i++)
        {
            float alphaZaHint;

            // This per-star value overwrites the plain alpha set on the same hint stars earlier in
            // this method. For example, alpha_Ispis 0.72 with factor 0.5 leaves 0.36.
            alphaZaHint = alpha_Ispis * alphaZvezdiceZaHint[i];

            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaHint);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaHint);
        }

        return flag;
    }
}
