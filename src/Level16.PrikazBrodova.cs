/*
 * Drives a paged album of 60 ship slots, shown 12 per page on pages 0 to 4, with the current page
 * held in aktivnaStranicaBrodova. The previous and next handlers move that page within range, show
 * or hide the arrows at either end, call PostaviImenaBrodova, and then refresh every slot. A found
 * ship shows its picture and an unfound one its silhouette. A separate helper gives a text scale
 * for a ship name.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level16 : MonoBehaviour
{

    #region public methods
    /// <summary>
    /// Counts each character as 20 width units. A 10-character name totals 200, so if that exceeds
    /// SIRINA_ZA_ISPIS_IMENA_BRODOVA the scale is that limit divided by 200. Otherwise the scale is
    /// 0.9, and an empty name also gets 0.9.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime)
    {
        float skalaSirineSlova = 1f;
        float sirinaSlova = 0f;

        string tekst = ime;

        foreach (char znak in tekst)
        {
            sirinaSlova += 20;
        }

        if (sirinaSlova > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            skalaSirineSlova = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirinaSlova;
        }
        else
        {

            skalaSirineSlova = 0.9f;
        }


        return skalaSirineSlova;
    }

    public void PrikazBrodovaPrevious()
    {

        // Page 0 is the lower bound, so pressing previous on the first page leaves it there.
        if (aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova = aktivnaStranicaBrodova - 1;
        }

        if (aktivnaStranicaBrodova == 0)
        {
            brodoviStrelicaPrevious.SetActive(false);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(true);
        }
        if (aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }

        PostaviImenaBrodova();

        // Page p owns slots p*12 through p*12+11; for example, page 2 shows slots 24 to 35. Every
        // other slot has both its picture and its silhouette hidden.
        for (int brodIteracija = 0; brodIteracija < 60; brodIteracija++)
        {
            if (brodIteracija >= aktivnaStranicaBrodova * 12 && brodIteracija < (aktivnaStranicaBrodova + 1) * 12)
            {
                if (brodJeNadjen[brodIteracija])
                {
                    brodoviAlbum[brodIteracija].SetActive(true);
                    brodoviAlbumSilueta[brodIteracija].SetActive(false);
                }
                else
                {
                    brodoviAlbum[brodIteracija].SetActive(false);
                    brodoviAlbumSilueta[brodIteracija].SetActive(true);
                }
                // Skips the hiding below, so slots on the current page keep the state set just
                // above.
                continue;

            }
            brodoviAlbum[brodIteracija].SetActive(false);
            brodoviAlbumSilueta[brodIteracija].SetActive(false);


        }
    }

    public void PrikazBrodovaNext()
    {

        // Page 4 is the last of five pages, which together cover all 60 slots.
        if (aktivnaStranicaBrodova < 4)
        {
            aktivnaStranicaBrodova = aktivnaStranicaBrodova + 1;
        }

        if (aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }
        if (aktivnaStranicaBrodova == 0)
        {
            brodoviStrelicaPrevious.SetActive(false);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(true);
        }

        PostaviImenaBrodova();

        for (int brodIteracija = 0; brodIteracija < 60; brodIteracija++)
        {
            if (brodIteracija >= aktivnaStranicaBrodova * 12 && brodIteracija < (aktivnaStranicaBrodova + 1) * 12)
            {
                if (brodJeNadjen[brodIteracija])
                {
                    brodoviAlbum[brodIteracija].SetActive(true);
                    brodoviAlbumSilueta[brodIteracija].SetActive(false);
                }
                else
                {
                    brodoviAlbum[brodIteracija].SetActive(false);
                    brodoviAlbumSilueta[brodIteracija].SetActive(true);
                }
                continue;
            }
            brodoviAlbum[brodIteracija].SetActive(false);
            brodoviAlbumSilueta[brodIteracija].SetActive(false);

        }
    }
    #endregion
}
