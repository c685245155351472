/*
 * Runs the startup screen as a frame-driven state machine in Update, with stanjeIgreLoading moving
 * 1→2→3→100. Phase 1 fades a splash image in over 0.4 s, phase 2 holds it for 2.2 s, and phase 3
 * fades it out over 0.4 s. Phase 100 swaps in the loading background and slider and loads build
 * scene 1 asynchronously. The phases share the vremeAnimacije timer, which is reset at each
 * transition. Awake must create the splash and backgrounds through InitLoading before Update can
 * touch them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
 


public class Loading : MonoBehaviour 
{

    /// <summary>
    /// Set once by the first phase-100 frame and polled each frame afterwards for progress.
    /// </summary>
    private AsyncOperation async;
    /// <summary>
    /// Guard so LoadSceneAsync is started only once, even though phase 100 runs every frame.
    /// </summary>
    private int ucitano;

    //########################## NOVO S04 #######################
    private const float VREME_TRAJANJA_FADE_IN_OUT  = 0.4F;
    private const float VREME_PRIKAZA_SPLASH_SCREEN1  = 2.2F;
    /// <summary>
    /// Seconds elapsed in the current phase, accumulated from Time.deltaTime.
    /// </summary>
    private float vremeAnimacije;
    public int stanjeIgreLoading = 1;
    //########################## NOVO S04 #######################
	
    //########################## SLECIFIČNO ZA UNIVERZALNU SCENU #######################
    public GameObject slikaZaLoading;
    public Slider loadingSlider;
    public GameObject mustraPlavaPozadina;
    public GameObject mustraSplashScreen1;
    public GameObject mustraLoadingPozadina;
    private GameObject plavaPozadina;
    private GameObject splashScreen1;
    private GameObject loadingPozadina;
    public Matrix4x4 pom;
    //########################## SLECIFIČNO ZA UNIVERZALNU SCENU #######################
    private float sirinaEkrana = 1;
    private float visinaEkrana = 1;
    private float scaleSplashScreenKoordinataX = 1;



	void Awake()
	{
        InitLoading();		
    }

    private void InitLoading()
    {

        // An orthographic size of 576 shows 1152 world units vertically. Forcing m00 to 1/1024
        // maps x from -1024 to 1024 onto the screen width, so the visible area is 2048 units wide
        // whatever the aspect ratio.
        Camera.main.orthographicSize = 1152 / 2f;
        Matrix4x4 matrica = Camera.main.projectionMatrix;
        matrica.m00 = 1f / 1024f;
        Camera.main.projectionMatrix = matrica;

        loadingSlider.value = 0;
        
        //########################## KREIRANJE PLAVE POZADINE #######################
        plavaPozadina = (GameObject)Instantiate(mustraPlavaPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        loadingPozadina = (GameObject)Instantiate(mustraLoadingPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        splashScreen1 = (GameObject)Instantiate(mustraSplashScreen1, new Vector3(0, 0, 0), Quaternion.identity);
               
        // Only the background and splash start visible; the loading visuals stay hidden until the
        // fade-out ends.
        loadingPozadina.SetActive(false);
        slikaZaLoading.SetActive(false);
        splashScreen1.SetActive(true);

        plavaPozadina.SetActive(true);        
        
        //########################## NOVO S04 #######################
        stanjeIgreLoading = 1;
        //########################## NOVO S04 #######################

        visinaEkrana = Screen.currentResolution.height;
        sirinaEkrana = Screen.currentResolution.width;
        scaleSplashScreenKoordinataX = (sirinaEkrana / visinaEkrana) / (16F / 9F);
        scaleSplashScreenKoordinataX = 1;


        // Scaled up so the background covers the whole view.
        plavaPozadina.transform.localScale = new Vector3(20, 20, 1);
        splashScreen1.transform.localScale = new Vector3(scaleSplashScreenKoordinataX, 1, 1);


    }

    // Update is called once per frame
    void Update()
	{
        //########################## NOVO S04 #######################
        switch (stanjeIgreLoading)
        {
            case 1:
                bool fadeInZavrsen = FadeInSplashScreen1();
                if (fadeInZavrsen == true)
                {
                    // The timer reset here keeps each phase starting its timing from zero.
                    stanjeIgreLoading = 2;
                    vremeAnimacije = 0;
                }

                break;
            case 2:
                bool prikazZavrsen = PrikazujSplashScreen1();
                if (prikazZavrsen == true)
                {
                    stanjeIgreLoading = 3;
                    vremeAnimacije = 0;
                }
                break;
            case 3:
                bool fadeOutZavrsen = FadeOutSplashScreen1();
                if (fadeOutZavrsen == true)
                {
                    stanjeIgreLoading = 100;
                    vremeAnimacije = 0;
                    // The splash is hidden and the loading visuals appear on the same frame the
                    // fade-out completes.
                    loadingPozadina.SetActive(true);
                    slikaZaLoading.SetActive(true);
                    splashScreen1.SetActive(false);
                }
                break;
            case 100:
                if (ucitano == 0)
                {
                    ucitano = 1;
                    async = SceneManager.LoadSceneAsync(1, LoadSceneMode.Single);
                    // Holding activation lets the slider show progress instead of the scene
                    // switching the moment it is ready.
                    async.allowSceneActivation = false;
                }
                // While activation is held, Unity stops progress at 0.9. Checking against 0.89
                // lets the scene activate once loading is complete.
                if (async.progress >= 0.89f)
                {
                    async.allowSceneActivation = true;
                }
                loadingSlider.value = async.progress;
                break;
            default:
                break;
        }
    }

    //########################## NOVO S04 #######################
    public bool FadeInSplashScreen1()
    {
        bool flag = false;
        vremeAnimacije += Time.deltaTime;
        // Alpha rises linearly and is capped at 1; after 0.2 s it is 0.5. The phase finishes on
        // the first frame past 0.4 s.
        float decimalin = vremeAnimacije / VREME_TRAJANJA_FADE_IN_OUT;
        if (decimalin > 1)
        {
            decimalin = 1;
        }
        if (vremeAnimacije > VREME_TRAJANJA_FADE_IN_OUT)
        {
            flag = true;
            vremeAnimacije = 0;
        }
        splashScreen1.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, decimalin);
        return flag;
    }

    public bool PrikazujSplashScreen1()
    {
        bool flag = false;
        vremeAnimacije += Time.deltaTime;
        if (vremeAnimacije > VREME_PRIKAZA_SPLASH_SCREEN1)
        {
            flag = true;
            vremeAnimacije = 0;
        }
        // Alpha stays fully opaque for the whole hold.
        splashScreen1.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1);
        return flag;
    }

    public bool FadeOutSplashScreen1()
    {
        bool flag = false;
        vremeAnimacije += Time.deltaTime;
        // Mirror of the fade-in: after 0.1 s alpha is 0.75, and it is floored at 0 so an overlong
        // frame cannot make it negative.
        float decimalin = 1 - vremeAnimacije / VREME_TRAJANJA_FADE_IN_OUT;
        if (decimalin < 0)
        {
            decimalin = 0;
        }
        if (vremeAnimacije > VREME_TRAJANJA_FADE_IN_OUT)
        {
            flag = true;
            vremeAnimacije = 0;
        }
        splashScreen1.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, decimalin);
        return flag;
    }
    //########################## NOVO S04 #######################

}
