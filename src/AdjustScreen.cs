using UnityEngine;

// klasa prilagodjava velicinu prozora igre pri promeni rezolucije
public class AdjustScreen : MonoBehaviour 
{
	public int sirinaEkrana;
	public int visinaEkrana;
	public int refreshRate;
    public int visinaProzora;
    public int sirinaProzora;
    public int minVisinaProzora;
    public int maxVisinaProzora;
    public int lastScreenWidth;
    public int lastScreenHeight;
    public bool update;
    public Matrix4x4 pom;
    public bool fullscreen;

    // inicijalizuje potrebne podatke
	public void InicijalizujPodatke()
	{
        // Orthographic size is half the view height in world units, so 576 gives a view 1152 units
        // tall whatever the window height.
        Camera.main.orthographicSize = 576.0f;

        visinaEkrana = Screen.currentResolution.height;
        sirinaEkrana = Screen.currentResolution.width;
        refreshRate = Screen.currentResolution.refreshRate;
        lastScreenWidth = Screen.width;
        lastScreenHeight = Screen.height;
        refreshRate = Screen.currentResolution.refreshRate;

        // da bi se pokazalo, kada se prozor umanje po visini bice prikazano 1/2 fullscreen rezolucije
        minVisinaProzora = visinaEkrana / 2;
        // maksimalna visina bice prikazana kao 90% od fullscreen visine
        maxVisinaProzora = System.Convert.ToInt32(visinaEkrana * 0.9f);

        // elementi se prostiru po celoj sirini prozora, na taj nacin, pri umanjivanju prozor po sirini nece bitni elementi izgubiti od svog izgleda na ekranu
        Matrix4x4 pom = Camera.main.projectionMatrix;
        // m00 = 2/width makes the view exactly 2048 units wide, so content always spans the full
        // window width. Only this local copy changes; the field pom is never assigned.
        pom.m00 = 2.0f / 2048.0f;
        Camera.main.projectionMatrix = pom;
        update = false;
    }

    // azuriranje

    // data resenja se azuriraju primenom aspektnog odnosa
    public bool UpdateData()
    {
        int trSirinaEkrana = Screen.width;
		int trVisinaEkrana = Screen.height;
        float aspektni = 1.0f;

        // Reset each call so the return value reflects only this call's change.
        update = false;
		// vertikalna promena rezolucije
		if (trVisinaEkrana != lastScreenHeight)
        {
            // visina ekrana se promenila, pa je to potrebno azurirati
            update = true;
            // povezani je izvrsio povecanje po visini
			if (trVisinaEkrana > lastScreenHeight) 
			{
                // gornja maksimalna granica nece preci 90% vrednosti visine ekrana
                if (trVisinaEkrana > maxVisinaProzora)
                {
                    // na taj nacin je ogranicen izgled prozora
                    trVisinaEkrana = maxVisinaProzora;
                    // Aspektni odnos ekrana
                    aspektni = (1.0f * trSirinaEkrana) / trVisinaEkrana;
                    // 16/12 equals 4/3; below it the window is narrower than 4:3 and width is
                    // widened. Example: height 900 gives minimum width 1200.
                    if (aspektni < (16.0f / 12.0f)) // odnos 4:3
                    {
                        // postavljanje najmanje dozvoljene sirine
                        trSirinaEkrana = (4 * trVisinaEkrana) / 3;
                    }
                }
                else
                {
                    // Aspektni odnos ekrana
                    aspektni = (1.0f * trSirinaEkrana) / trVisinaEkrana;
                    if (aspektni < (16.0f / 12.0f)) // odnos 4:3
                    {
                        // postavljanje najmanje dozvoljene sirine
                        trSirinaEkrana = (4 * trVisinaEkrana) / 3;
                    }
                }
			}
			// povezani je onjenjivanje po visini
			else
            {
                // ogranicavanje crne granice, da se ne bi prikazivala prevelika crna granica
                if (trVisinaEkrana < minVisinaProzora)
                {
                    trVisinaEkrana = minVisinaProzora;
                    // Aspektni odnos ekrana
                    aspektni = (1.0f * trSirinaEkrana) / trVisinaEkrana;
                    // Above 16:9 the width is cut back. Example: height 540 gives maximum width
                    // 960.
                    if (aspektni > (16.0f / 9.0f))
                    {
                        // postavljanje najvece dozvoljene sirine
                        trSirinaEkrana = (16 * trVisinaEkrana) / 9;
                    }
                }
                else
                {
                    // Aspektni odnos ekrana
                    aspektni = (1.0f * trSirinaEkrana) / trVisinaEkrana;
                    if (aspektni > (16.0f / 9.0f))
                    {
                        // postavljanje najvece dozvoljene sirine
                        trSirinaEkrana = (16 * trVisinaEkrana) / 9;
                    }
                }
			}
		}

		// horizontalna promena rezolucije
		if(trSirinaEkrana != lastScreenWidth)
        {
            // sirina ekrana se promenila, pa je to potrebno azurirati
            update = true;
            // vise sirine
			if (trSirinaEkrana > lastScreenWidth) 
			{
                // Aspektni odnos ekrana
                aspektni = (1.0f * trSirinaEkrana) / trVisinaEkrana;
                // Only an aspect wider than 16:9 changes height here; a wider window still within
                // 16:9 keeps its height.
                if (aspektni > (16.0f / 9.0f))
                {
                    // visina se racuna iz sirine po odnosu 16:9
                    int rotacija = (9 * trSirinaEkrana) / 16;
                    // If the 16:9 height would exceed the cap, height is capped and width
                    // recomputed. Example: cap 972 gives width 1728.
                    if (rotacija > maxVisinaProzora)
                    {
                        // ogranicenja visine, da lik ne izgleda smesno na ekranu pri povecanju po sirini
                        trVisinaEkrana = maxVisinaProzora;
                        trSirinaEkrana = (16 * trVisinaEkrana) / 9;
                    }
                    else
                    {
                        // postavljanje visine ekrana
                        trVisinaEkrana = rotacija;
                    }
                }
            }
			// onjenjivanje po sirini
            else
            {
                // Aspektni odnos ekrana
                aspektni = (1.0f * trSirinaEkrana) / trVisinaEkrana;
                // Narrowing below 4:3 raises or lowers height to match 4:3 instead of widening the
                // window again.
                if (aspektni < (16.0f / 12.0f)) // odnos 4:3
                {
                    // visina se racuna iz sirine po odnosu 4:3
                    int rotacija = (3 * trSirinaEkrana) / 4;
                    // Clamped to the minimum height, with width regrown to 4:3. Example: minimum
                    // 540 gives width 720.
                    if (rotacija < minVisinaProzora)
                    {
                        // ogranicenja visine, da lik ne izgleda smesno na ekranu pri sprecavanju umanjivanja visine ekrana
                        trVisinaEkrana = minVisinaProzora;
                        trSirinaEkrana = (4 * trVisinaEkrana) / 3;
                    }
                    else
                    {
                        // postavljanje visine ekrana
                        trVisinaEkrana = rotacija;
                    }
                }
            }
		}
		// ukoliko je doslo do promene ekstrema, azuriraju se vrednosti rezolucije
		if(update == true)
        {
			// Stored before SetResolution so the next call compares against the size this method
			// requested.
			lastScreenHeight = trVisinaEkrana;
			lastScreenWidth = trSirinaEkrana;
            // The window is always set windowed here, even when the display was fullscreen.
            Screen.SetResolution(trSirinaEkrana, trVisinaEkrana, false, refreshRate);
        }
        // prosledjuje se podatak da informise druge klase, da je doslo do promene rezolucije
        return update;
	}

    /// <summary>
    /// Returns the last width requested by UpdateData, not the live Screen.width.
    /// </summary>
    public int VratiSirinuEkrana()
    {
        return lastScreenWidth;
    }

    public int VratiVisinuEkrana()
    {
        return lastScreenHeight;
    }
}
