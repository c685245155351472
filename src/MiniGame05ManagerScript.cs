using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MiniGame05ManagerScript : MonoBehaviour
{
    public static string datapath;
    public static string docpath;

    public static MiniGame05ManagerScript instance;

    public AdjustScreen adjustScreenScript;

    public MiniGame05 miniGame05Script;

    public Text dbgText;

    public AudioClip backgroundMusicLevel;

    public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxZoomInZoomOut;
    public AudioClip fxSubLevelCompleted;

    private const int MAX_BROJ_REDOVA_MENIJA = 10;

    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = 60;
    private const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = 90;
    private const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = 72;
    private const int FONT_SIZE_POD_MENI_PLAYERS = 90;
    private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = 60;
    private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = 60;
    private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = 60;
    private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT = 60;
    private const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = 48;
    private const int FONT_SIZE_POD_MENI_CREDITS_TEXT = 48;
    private const int FONT_SIZE_POD_MENI_EXIT_NASLOV = 60;
    private const int FONT_SIZE_POD_MENI_EXIT_TEXT = 60;
    private const int FONT_SIZE_MAPA_NASLOV = 72;
    private const int FONT_SIZE_MAPA_TEXT = 48;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;
    private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
    private const int FONT_SIZE_TIMES_UP_TEXT = 48;
    private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
    private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;
    private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
    private const int FONT_SIZE_WATCH_OUT_TEXT = 48;
    private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
    private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;

    public const float MENI_NASLOV_RED = 204.0f / 255.0f;
    public const float MENI_NASLOV_GREEN = 0.0f / 255.0f;
    public const float MENI_NASLOV_BLUE = 0.0f / 255.0f;
    public const float MENI_NASLOV_ALPHA = 255.0f / 255.0f;

    public const float MENI_TEXT_RED = 255.0f / 255.0f;
    public const float MENI_TEXT_GREEN = 255.0f / 255.0f;
    public const float MENI_TEXT_BLUE = 255.0f / 255.0f;
    public const float MENI_TEXT_ALPHA = 255.0f / 255.0f;

    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);

    public bool cheatOn;
    public int cheatOnSwitch;

    public int indexAktivnogIgraca;
    public int currentPlayerNextLevelToPlayFromMap;
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;


    public bool fullscreen;

    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 60;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 45;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 15;
    private const int UKUPAN_BROJ_NIVOA = 120;

    private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    private const float VISINA_SKRIVENE_POZADINE = 768.0f;
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

    public int lastScreenWidth = 0;
    public int lastScreenHeight = 0;
    public int count = 0;

    public int countGamePlay = 0;
    public bool h1 = false;

    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUpMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOutMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaSkip = new string[MAX_BROJ_REDOVA_MENIJA];

    public string[] stringoviZaObjasnjenjeMiniGame05PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    public int miniGamePressedButtonDown;
    public int miniGamePressedButtonUp;

    public int podMeniGPBackToMainMenuPressedButtonDown;
    public int podMeniGPBackToMainMenuPressedButtonUp;

    public int podMeniGPLevelCompletePressedButtonDown;
    public int podMeniGPLevelCompletePressedButtonUp;

    public int podMeniGPLevelFailedPressedButtonDown;
    public int podMeniGPLevelFailedPressedButtonUp;

    public int leaveCurrentLevelPressedButtonDown;
    public int leaveCurrentLevelPressedButtonUp;

    public int watchOutPressedButtonDown;
    public int watchOutPressedButtonUp;

    public int relaxedModePressedButtonDown;
    public int relaxedModePressedButtonUp;

    public int timesUpPressedButtonDown;
    public int timesUpPressedButtonUp;

    public int levelFinishedPressedButtonDown;
    public int levelFinishedPressedButtonUp;

    public int objasnjenjePrviNivoPressedButtonDown;
    public int objasnjenjePrviNivoPressedButtonUp;

    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;

    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;

    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

    public int skipPressedButtonDown;
    public int skipPressedButtonUp;

    public int stanjeIgreGameManager = 1;

    private const float MAX_OSVETLJENJE = 1.0f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.3f;
    private const float TOTALNO_ZATAMNJENJE = 0.0f;

    private RaycastHit2D[] hits;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        stanjeIgreGameManager = 0;

        adjustScreenScript = GetComponent<AdjustScreen>();

		miniGame05Script = GetComponent<MiniGame05>();

        InitGame();
    }

    private void InitGame()
    {
        dbgText.text = " ";

        stanjeIgreGameManager = 110_000;

        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        adjustScreenScript.InicijalizujPodatke();

		miniGame05Script.InitLevel();

        miniGame05Script.LevelDeaktiviraj();
    }

    // Update is called once per frame

    void Update()
    {
        count++;

#if UNITY_META

#else
        fullscreen = Screen.fullScreen;
        if (!fullscreen)
        {
            bool r = adjustScreenScript.UpdateData();
            if (r)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }
#endif

        dbgText.text = Convert.ToString(stanjeIgreGameManager);

        switch (stanjeIgreGameManager)
        {

            case 110_000:

                UzmiPodatkeIzGameManager();

                miniGame05Script.PostaviBrojLevelaIOstaleParametre(currentPlayerNextLevelToPlayFromMap);
                miniGame05Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
#region Animator
                miniGame05Script.SetTimeOfAnimationFadeInToZero();
                miniGame05Script.LevelAktiviraj(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                miniGame05Script.LevelZatamni();
#endregion
                stanjeIgreGameManager = 110_001;

                break;

            case 110_001:

                bool q = miniGame05Script.LevelFadeIn(min: TOTALNO_ZATAMNJENJE, max: MAX_OSVETLJENJE);
                if (q)
                {
                    miniGame05Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 110_010;
                }

                break;

            case 110_010:

                if (miniGame05Script.LevelCompleted() && !miniGame05Script.animiranjeNadjenogPredmeta && !miniGame05Script.animiranjePoena && !miniGame05Script.animiranjeZvezdicaPoen && !miniGame05Script.animiranjeScore)
                {
                    stanjeIgreGameManager = 110_600;
                }

                if (!miniGame05Script.ObjasnjenoUputstvoZaPrviNivo(indexAktivnogIgraca))
                {
                    stanjeIgreGameManager = 110_990;
                }

                miniGame05Script.SmanjujVreme();
                miniGame05Script.PomerajAktivniElement();
                miniGame05Script.AnimirajPulsiranje();
                miniGame05Script.AnimirajZvezdicePoena();
                miniGame05Script.AnimirajPoene();
                miniGame05Script.AnimirajScore();
                miniGame05Script.AnimirajNadjenePredmete();

                if (!miniGame05Script.LevelCompleted())
                {
                    if (miniGame05Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 110_700;
                    }

                    if (miniGame05Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && !miniGame05Script.watchOutJeAktiviran && miniGame05Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = 110_800;
                    }

                    if (miniGame05Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        miniGame05Script.watchOutJeAktiviran = false;
                    }
                }

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverMiniGame = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverMiniGame)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverMiniGame = miniGame05Script.MouseOver(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!mouseOverMiniGame)
                {
                    miniGame05Script.MouseNotOver();
                }

                int miniGameDown = -10;
                int miniGameUp = -10;
                int miniGameIzabrano = -100;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    bool pritisnutoIznadElementa = false;
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (!pritisnutoIznadElementa && miniGameDown == -10)
                        {
                            miniGameDown = miniGame05Script.PritisnutoDugme(hits[i].collider.gameObject);
                            miniGamePressedButtonDown = miniGameDown;

                            pritisnutoIznadElementa = miniGame05Script.AzurirajIznadKojihElemenataJePritisnutoDugme(hits[i].collider.gameObject);
                        }
                    }
                    if (!pritisnutoIznadElementa)
                    {
                        miniGame05Script.NadjiAktivniElement();
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (miniGameUp == -10)
                        {
                            miniGameUp = miniGame05Script.PritisnutoDugme(hits[i].collider.gameObject);
                            miniGamePressedButtonUp = miniGameUp;

                            if (miniGamePressedButtonDown == miniGamePressedButtonUp)
                            {
                                miniGameIzabrano = miniGamePressedButtonUp;
                            }
                        }
                    }

                    miniGame05Script.AzurirajDaJeOtpustenoDugme();

                    if (miniGameUp == -10)
                    {
                        miniGamePressedButtonUp = -10;
                        miniGamePressedButtonDown = -10;
                    }
                }

                if (miniGameIzabrano == 102)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    miniGame05Script.MouseNotOver();

                    miniGamePressedButtonUp = -10;
                    miniGamePressedButtonDown = -10;

                    stanjeIgreGameManager = 110_200;
                }

                if (miniGameIzabrano == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    miniGamePressedButtonUp = -10;
                    miniGamePressedButtonDown = -10;

                    stanjeIgreGameManager = 110_900;

                    miniGame05Script.SetTimeOfAnimationFadeInToZero();
                }

                break;

            case 110_200:

                miniGame05Script.SetTimeOfAnimationSkipToZero();

                miniGame05Script.ZatamniSkip();

                miniGame05Script.AktivirajSkip(stringoviZaSkip, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

                stanjeIgreGameManager = 110_201;

                break;

            case 110_201:

                bool b210 = miniGame05Script.LevelFadeInSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b210)
                {
                    stanjeIgreGameManager = 110_210;
                }

                break;

            case 110_210:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverSkip = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverSkip)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverSkip = miniGame05Script.MouseOverSkip(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!mouseOverSkip)
                {
                    miniGame05Script.MouseNotOverSkip();
                }

                int skipDown = 0;
                int skipUp = 0;
                int skipIzabrano = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (skipDown == 0)
                        {
                            skipDown = miniGame05Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);

                            skipPressedButtonDown = skipDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (skipUp == 0)
                        {
                            skipUp = miniGame05Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);

                            skipPressedButtonUp = skipUp;

                            if (skipPressedButtonDown == skipPressedButtonUp)
                            {
                                skipIzabrano = skipPressedButtonUp;
                            }
                        }
                    }

                    if (skipUp == 0)
                    {
                        skipPressedButtonUp = 0;
                        skipPressedButtonDown = 0;
                    }
                }

                if (skipIzabrano == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    skipPressedButtonUp = 0;
                    skipPressedButtonDown = 0;

                    miniGame05Script.SetTimeOfAnimationSkipToZero();

                    stanjeIgreGameManager = 110_211;
                }
                else if (skipIzabrano == 2)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    skipPressedButtonUp = 0;
                    skipPressedButtonDown = 0;

                    miniGame05Script.SetTimeOfAnimationSkipToZero();

                    stanjeIgreGameManager = 110_221;
                }

                break;

            case 110_211:

                bool b211 = miniGame05Script.LevelFadeOutSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b211)
                {
                    miniGame05Script.MouseNotOver();

                    miniGame05Script.LevelDeaktiviraj();
					miniGame05Script.SetNaInicijalnoParametreVelikihZvezdica();


                    miniGame05Script.UpdateFileOAktivnomIgracuSkip(indexAktivnogIgraca);

                    SceneManager.LoadScene(1);

                    GameManager.stanjeIgreGameManager = 95_005;
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;


                    VratiPodatkeUGameManager();
                }

                break;

            case 110_221:

                bool b221 = miniGame05Script.LevelFadeOutSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b221)
                {
                    miniGame05Script.DeaktivirajSkip();

                    stanjeIgreGameManager = 110_010;
                }

                break;

            case 110_600:

                SoundManager.instance.PlaySingle(fxSubLevelCompleted);

                miniGame05Script.SetTimeOfAnimationLevelFinishedToZero();
                miniGame05Script.ZatamniLevelFinished();
							miniGame05Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

                stanjeIgreGameManager = 110_601;

                break;

            case 110_601:

                bool b601 = miniGame05Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b601)
                {
                    miniGame05Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    
                    stanjeIgreGameManager = 110_602;
                }
                
                break;

            case 110_602:

                bool b602 = miniGame05Script.LevelFinishedAnimirajPrebacivanjePoena();
                if (b602)
                {
                    miniGame05Script.SetTimeOfAnimationLevelFinishedToZero();

                    stanjeIgreGameManager = 110_603;    
                }

                break;

            case 110_603:

                bool b603 = miniGame05Script.LevelFadeInLevelFinishedContinueButton();
                if (b603)
                {
					stanjeIgreGameManager = 110_610;
				}

                break;

            case 110_610:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverLevelFinished = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverLevelFinished)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverLevelFinished = miniGame05Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!mouseOverLevelFinished)
                {
                    miniGame05Script.MouseNotOverLevelFinished();
                }

                int levelFinishedDown = 0;
                int levelFinishedUp = 0;
                int levelFinishedIzabrano = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelFinishedDown == 0)
                        {
                            levelFinishedDown = miniGame05Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);

                            levelFinishedPressedButtonDown = levelFinishedDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelFinishedUp == 0)
                        {
                            levelFinishedUp = miniGame05Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);

                            levelFinishedPressedButtonUp = levelFinishedUp;

                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                levelFinishedIzabrano = levelFinishedPressedButtonUp;
                            }
                        }
                    }
                    if (levelFinishedUp == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                }

                if (levelFinishedIzabrano == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;

                    stanjeIgreGameManager = 110_611;
                }

                break;

            case 110_611:

                bool b611 = miniGame05Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b611)
                {
                    miniGame05Script.SetTimeOfAnimationFadeInToZero();
                    miniGame05Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = 110_612;
                }

                break;

            case 110_612:

                bool b612 = miniGame05Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (b612)
                {
                    miniGame05Script.MouseNotOver();

                    miniGame05Script.LevelDeaktiviraj();
					miniGame05Script.SetNaInicijalnoParametreVelikihZvezdica();

                    miniGame05Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca,1);



                    SceneManager.LoadScene(1);

                    GameManager.stanjeIgreGameManager = 95_005;
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;

                    VratiPodatkeUGameManager();

                }

                break;

            case 110_700:

                bool b700 = miniGame05Script.LevelFadeOut(MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (b700)
                {
                    miniGame05Script.SetTimeOfAnimationTimesUpToZero();

                    miniGame05Script.ZatamniTimesUp();
							miniGame05Script.AktivirajTimesUp(stringoviZaTimesUpMiniGames, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);

					stanjeIgreGameManager = 110_701;

                }

                break;

            case 110_701:

                bool b701 = miniGame05Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b701)
                {
                    stanjeIgreGameManager = 110_702;
                }

                break;

            case 110_702:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverTimesUp = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverTimesUp)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverTimesUp = miniGame05Script.MouseOverTimesUp(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!mouseOverTimesUp)
                {
                    miniGame05Script.MouseNotOverTimesUp();
                }

                int timesUpDown = 0;
                int timesUpUp = 0;
                int timesUpIzabrano = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (timesUpDown == 0)
                        {
                            timesUpDown = miniGame05Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);

                            timesUpPressedButtonDown = timesUpDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (timesUpUp == 0)
                        {
                            timesUpUp = miniGame05Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);

                            timesUpPressedButtonUp = timesUpUp;

                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                timesUpIzabrano = timesUpPressedButtonUp;
                            }
                        }
                    }

                    if (timesUpUp == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }

                if (timesUpIzabrano == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;

                    stanjeIgreGameManager = 110_706;
                }


                break;

            case 110_706:

                bool b706 = miniGame05Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b706)
                {
                    miniGame05Script.SetTimeOfAnimationFadeInToZero();
                    miniGame05Script.DeaktivirajTimesUp();

                    stanjeIgreGameManager = 110_707;
                }

                break;

            case 110_707:

                bool b707 = miniGame05Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (b707)
                {
                    miniGame05Script.MouseNotOver();

                    miniGame05Script.LevelDeaktiviraj();

                    stanjeIgreGameManager = 110_708;

                }


                break;

            case 110_708:

                miniGame05Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);

                miniGame05Script.SetTimeOfAnimationFadeInToZero();

                miniGame05Script.LevelAktiviraj(false);

                miniGame05Script.LevelZatamni();

                stanjeIgreGameManager = 110_001;


                break;

            case 110_800:

                miniGame05Script.SetTimeOfAnimationWatchOutToZero();
                miniGame05Script.SetTimeOfAnimationStrelicaToZero();

                miniGame05Script.ZatamniWatchOut();

                miniGame05Script.AktivirajWatchOut(stringoviZaWatchOutMiniGames, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                miniGame05Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = 110_801;

                break;

            case 110_801:

                bool b801 = miniGame05Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b801)
                {
                    stanjeIgreGameManager = 110_810;
                }

                break;

            case 110_810:

                miniGame05Script.AnimirajStrelicuWatchOut();

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverWatchOut = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverWatchOut)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverWatchOut = miniGame05Script.MouseOverWatchOut(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!mouseOverWatchOut)
                {
                    miniGame05Script.MouseNotOverWatchOut();
                }

                int watchOutDown = 0;
                int watchOutUp = 0;
                int watchOutIzabrano = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (watchOutDown == 0)
                        {
                            watchOutDown = miniGame05Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);

                            watchOutPressedButtonDown = watchOutDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (watchOutUp == 0)
                        {
                            watchOutUp = miniGame05Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);

                            watchOutPressedButtonUp = watchOutUp;

                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                watchOutIzabrano = watchOutPressedButtonUp;
                            }
                        }
                    }

                    if (watchOutUp == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                if (watchOutIzabrano == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;

                    miniGame05Script.SetTimeOfAnimationWatchOutToZero();

                    stanjeIgreGameManager = 110_811;
                }

                break;
            case 110_811:

                bool b811 = miniGame05Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b811)
                {
					miniGame05Script.DeaktivirajWatchOut();
					miniGame05Script.SetTimeOfAnimationRelaxedModeToZero();
					miniGame05Script.ZatamniRelaxedMode();
					miniGame05Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);


					stanjeIgreGameManager = 110_812;
                }

                break;

            case 110_812:

                bool b812 = miniGame05Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b812)
                {
                    stanjeIgreGameManager = 110_820;
                }

                break;

            case 110_820:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverRelaxedMode = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverRelaxedMode)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverRelaxedMode = miniGame05Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!mouseOverRelaxedMode)
                {
                    miniGame05Script.MouseNotOverRelaxedMode();
                }

                int relaxedModeDown = 0;
                int relaxedModeUp = 0;
                int relaxedModeIzabrano = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (relaxedModeDown == 0)
                        {
                            relaxedModeDown = miniGame05Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);

                            relaxedModePressedButtonDown = relaxedModeDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (relaxedModeUp == 0)
                        {
                            relaxedModeUp = miniGame05Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);

                            relaxedModePressedButtonUp = relaxedModeUp;

                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                relaxedModeIzabrano = relaxedModePressedButtonUp;
                            }
                        }
                    }

                    if (relaxedModeUp == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                miniGame05Script.CurrentPlayerTimedRelaxedModeUpdate();

                if (relaxedModeIzabrano == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    miniGame05Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;

                    miniGame05Script.SetTimeOfAnimationRelaxedModeToZero();

                    stanjeIgreGameManager = 110_821;
                }

                break;

            case 110_821:

                bool b821 = miniGame05Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b821)
                {
                    miniGame05Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 110_010;
                }

                break;

            case 110_900:

                bool b900 = miniGame05Script.LevelFadeOut(MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (b900)
                {
                    miniGame05Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                    miniGame05Script.ZatamniLeaveCurrentLevel();
                            miniGame05Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

							stanjeIgreGameManager = 110_901;

                }

                break;

            case 110_901:

                bool b901 = miniGame05Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b901)
                {
                    stanjeIgreGameManager = 110_902;
                }

                break;

            case 110_902:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverLeaveCurrentLevel = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverLeaveCurrentLevel)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverLeaveCurrentLevel = miniGame05Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!mouseOverLeaveCurrentLevel)
                {
                    miniGame05Script.MouseNotOverLeaveCurrentLevel();
                }

                int leaveCurrentLevelDown = 0;
                int leaveCurrentLevelUp = 0;
                int leaveCurrentLevelIzabrano = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (leaveCurrentLevelDown == 0)
                        {
                            leaveCurrentLevelDown = miniGame05Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);

                            leaveCurrentLevelPressedButtonDown = leaveCurrentLevelDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (leaveCurrentLevelUp == 0)
                        {
                            leaveCurrentLevelUp = miniGame05Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);

                            leaveCurrentLevelPressedButtonUp = leaveCurrentLevelUp;

                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                leaveCurrentLevelIzabrano = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }

                    if (leaveCurrentLevelUp == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                if (leaveCurrentLevelIzabrano == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    currentPlayerStanjeIgre = 2;
                    currentPlayerTalk = 0;
                    int odigraniBonusMinigame = 0;

                    miniGame05Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, odigraniBonusMinigame);

                    miniGame05Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                    leaveCurrentLevelPressedButtonDown = 0;
                    leaveCurrentLevelPressedButtonUp = 0;

                    stanjeIgreGameManager = 110_950;

                }
                else if (leaveCurrentLevelIzabrano == 2)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    miniGame05Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                    leaveCurrentLevelPressedButtonDown = 0;
                    leaveCurrentLevelPressedButtonUp = 0;

                    stanjeIgreGameManager = 110_955;

                }

                break;

            case 110_950:

                bool b950 = miniGame05Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b950)
                {
                    miniGame05Script.SetTimeOfAnimationFadeInToZero();

                    miniGame05Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 110_951;

                }

                break;

            case 110_951:
                bool b951 = miniGame05Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (b951)
                {
                    miniGame05Script.MouseNotOver();

                    miniGame05Script.LevelDeaktiviraj();

                    SceneManager.LoadScene(1);

                    GameManager.stanjeIgreGameManager = 1;

                    VratiPodatkeUGameManager();

                }
                break;

            case 110_955:

                bool b955 = miniGame05Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b955)
                {
					miniGame05Script.SetTimeOfAnimationFadeInToZero();

					miniGame05Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 110_956;
                }

                break;

            case 110_956:

                bool b956 = miniGame05Script.LevelFadeIn(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (b956)
                {
                    stanjeIgreGameManager = 110_010;
                }

                break;

            case 110_990:

				miniGame05Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
				miniGame05Script.ZatamniObjasnjenjePrviNivo();
				miniGame05Script.AktivirajObjasnjenjePrviNivo(stringoviZaObjasnjenjeMiniGame05PrviNivo, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

				stanjeIgreGameManager = 110_991;

                break;

            case 110_991:

                bool b991 = miniGame05Script.LevelFadeInObjasnjenjePrviNivo(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b991)
                {
                    stanjeIgreGameManager = 110_992;
                }

                break;

            case 110_992:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverObjasnjenjePrviNivo = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverObjasnjenjePrviNivo)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverObjasnjenjePrviNivo = miniGame05Script.MouseOverObjasnjenjePrviNivo(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!mouseOverObjasnjenjePrviNivo)
                {
                    miniGame05Script.MouseNotOverObjasnjenjePrviNivo();
                }

                int objasnjenjeDown = 0;
                int objasnjenjeUp = 0;
                int objasnjenjeIzabrano = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (objasnjenjeDown == 0)
                        {
                            objasnjenjeDown = miniGame05Script.PritisnutoDugmeObjasnjenjePrviNivo(hits[i].collider.gameObject);

                            objasnjenjePrviNivoPressedButtonDown = objasnjenjeDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (objasnjenjeUp == 0)
                        {
                            objasnjenjeUp = miniGame05Script.PritisnutoDugmeObjasnjenjePrviNivo(hits[i].collider.gameObject);

                            objasnjenjePrviNivoPressedButtonUp = objasnjenjeUp;

                            if (objasnjenjePrviNivoPressedButtonDown == objasnjenjePrviNivoPressedButtonUp)
                            {
                                objasnjenjeIzabrano = objasnjenjePrviNivoPressedButtonUp;
                            }
                        }
                    }

                    if (objasnjenjeUp == 0)
                    {
                        objasnjenjePrviNivoPressedButtonUp = 0;
                        objasnjenjePrviNivoPressedButtonDown = 0;
                    }
                }

                if (objasnjenjeIzabrano == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    objasnjenjePrviNivoPressedButtonUp = 0;
                    objasnjenjePrviNivoPressedButtonDown = 0;

                    miniGame05Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();

                    miniGame05Script.MouseNotOverObjasnjenjePrviNivo();

                    miniGame05Script.PostaviUFajluDaJeObjasnjenPrviNivo(indexAktivnogIgraca);

                    stanjeIgreGameManager = 110_993;
                }


                break;

            case 110_993:

                bool b993 = miniGame05Script.LevelFadeOutObjasnjenjePrviNivo(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (b993)
                {
                    miniGame05Script.DeaktivirajObjasnjenjePrviNivo();
                    stanjeIgreGameManager = 110_010;
                }

                break;

            default:

                break;
        }
    }

    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        cheatOn = GameManager.cheatOn;

        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;

        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUpMiniGames[i] = GameManager.stringoviZaTimesUpMiniGames[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinishedMiniGames[i];
            stringoviZaWatchOutMiniGames[i] = GameManager.stringoviZaWatchOutMiniGames[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaSkip[i] = GameManager.stringoviZaSkip[i];
            stringoviZaObjasnjenjeMiniGame05PrviNivo[i] = GameManager.stringoviZaObjasnjenjeMiniGame05PrviNivo[i];
        }

        miniGame05Script.stringPairsFound = GameManager.stringPairsFound;
        miniGame05Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        miniGame05Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        miniGame05Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        miniGame05Script.stringRELAXED = GameManager.stringRELAXED;


    }

    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;

        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        GameManager.cheatOn = cheatOn;
        GameManager.cheatOnSwitch = 0;
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    }


}
