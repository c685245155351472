/*
 * Runs one level scene as a state machine that advances once per frame. Update switches on the
 * integer stanjeIgreGameManager and calls into the Level09 component for each step. Most steps
 * wait until a Level09 call returns true and then store the next state code. Awake keeps a single
 * instance, caches the AdjustScreen and Level09 components from the same GameObject and calls
 * InitGame, so the first Update runs INICIJALIZACIJA_NIVOA, which copies player data and localized
 * strings from static GameManager fields. Every waiting state reads the mouse through 2D raycasts
 * and accepts a press only when the same id is under the pointer on button down and on button up.
 * Exit paths load scene SCENA_MAPA, set GameManager's state and copy the player data back.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

public class Level09ManagerScript : MonoBehaviour
{
    #region podesavanjeVelicineIPozicijeZaMeni
	//menjajuci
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
	//regularni
    private const int FONT_SIZE_MAPA_NASLOV = 72;
    private const int FONT_SIZE_MAPA_TEXT = 48;
    /// <summary>
    /// Title and body font sizes passed to AktivirajLeaveCurrentLevel, together with
    /// stringoviZaLeaveCurrentLevel, from both ZATAMNI_NIVO_LEAVE and
    /// ZATAMNI_NIVO_LEAVE_SKRIVENA_POZADINA.
    /// </summary>
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;
    /// <summary>
    /// Font sizes passed to AktivirajTimesUp when ZATAMNI_NIVO_TIMES_UP finishes dimming the level.
    /// </summary>
    private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
    private const int FONT_SIZE_TIMES_UP_TEXT = 48;
    /// <summary>
    /// Font sizes passed to AktivirajLevelFinished in LEVEL_FINISHED_AKTIVIRAJ, alongside
    /// stringoviZaRoundFinished. The same array is later handed to the heart and anchor text
    /// animation steps.
    /// </summary>
    private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
    private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;
    /// <summary>
    /// Font sizes passed to AktivirajWatchOut from both AKTIVIRAJ_WATCH_OUT states.
    /// </summary>
    private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
    private const int FONT_SIZE_WATCH_OUT_TEXT = 48;
    /// <summary>
    /// Font sizes passed to AktivirajRelaxedMode when the watch-out panel finishes fading out, in
    /// both variants.
    /// </summary>
    private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
    private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;
    private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;

    /// <summary>
    /// RGBA components of the title color. Red is 0.8, green and blue are zero, and it is fully
    /// opaque. The constants feed COLOR_MENI_NASLOV below.
    /// </summary>
    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0.0f;
    public const float MENI_NASLOV_BLUE = 0.0f;
    public const float MENI_NASLOV_ALPHA = 1.0f;

    /// <summary>
    /// Components of the body text color: opaque white.
    /// </summary>
    public const float MENI_TEXT_RED = 1.0f;
    public const float MENI_TEXT_GREEN = 1.0f;
    public const float MENI_TEXT_BLUE = 1.0f;
    public const float MENI_TEXT_ALPHA = 1.0f;

    /// <summary>
    /// Both colors go to every LevelFadeIn and LevelFadeOut panel call. They are public Color
    /// fields, so Unity serializes them, and a value saved on the component in the scene replaces
    /// these initializers.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);
    #endregion

    #region podeasavanja kolicina u nivou
    /// <summary>
    /// Item ids 0 to 29 are accepted in NORMAL, as potvrdaNivo from 0 up to but not including 30.
    /// Ids 30 to 39 are accepted only in NORMAL_SKRIVENA_POZADINA, as
    /// potvrdaPredmetSkrivenaPozadina from 30 up to but not including 40. The two ranges meet
    /// without overlap, so an item id is confirmed in one of the two views, never in both.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    /// <summary>
    /// With PRVI_ID_SRCA = 70, heart ids are 70, 71 and 72. The NORMAL check is id &gt;= 70 and id
    /// &lt; 70 + 3.
    /// </summary>
    private const int UKUPAN_BROJ_SRCA = 3;
    /// <summary>
    /// With PRVI_ID_SIDRA = 80, anchor ids are 80, 81 and 82.
    /// </summary>
    private const int UKUPAN_BROJ_SIDRA = 3;
    /// <summary>
    /// Besides its name, this value is the button id that opens the SkrivenaPozadina view: NORMAL
    /// compares potvrdaNivo with 120. Changing it also changes which id enters that view.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;
    #endregion

    #region skrivena pozadina
    /// <summary>
    /// Full extents of the rectangle used to test where a release happened in
    /// NORMAL_SKRIVENA_POZADINA. Both tests use half of each value, which gives 512 horizontally
    /// and 384 vertically.
    /// </summary>
    private const float SIRINA_SKRIVENE_POZADINE = 1024f;
    private const float VISINA_SKRIVENE_POZADINE = 768.0f;

    //odabrana iz fotoshopa
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
    /// <summary>
    /// Vertical center of the main-camera rectangle. With a half height of 384, a release counts as
    /// inside when y lies between -320 and 448. The x test uses Mathf.Abs, so x must lie between
    /// -512 and 512.
    /// </summary>
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

	#endregion

    #region stanja igre
    /// <summary>
    /// Value that Awake writes before InitGame replaces it with INICIJALIZACIJA_NIVOA. No case in
    /// Update matches it.
    /// </summary>
    private const int STANJE_NEINICIJALIZOVANO = 0;
    /// <summary>
    /// Value written into GameManager.stanjeIgreGameManager when the player leaves through the
    /// leave dialog. 95005 below is written instead after a completed level, so the map scene can
    /// tell the two returns apart.
    /// </summary>
    private const int GM_STANJE_POVRATAK_NA_MAPU = 1;
    private const int GM_STANJE_POVRATAK_NA_MAPU_POSLE_ZAVRSENOG_NIVOA = 95005;
    /// <summary>
    /// Passed to SceneManager.LoadScene(int), which loads by build index, so the map must sit at
    /// index 1 in the build settings.
    /// </summary>
    private const int SCENA_MAPA = 1;

    /// <summary>
    /// Local state codes. C# rejects duplicate constant case labels, so a new code only has to
    /// differ from every other code here. Each feature uses its own block of values: start-up
    /// 101000, the SkrivenaPozadina view 101100, zoom 101400 to 101550, the picture and results
    /// screens 101600 and 101650, time-out 101700, the two panels 101750 and 101770, watch-out
    /// 101800, leave 101900.
    /// </summary>
    private const int INICIJALIZACIJA_NIVOA = 101000;
    private const int PALJENJE_FADE_IN_SVE_ELEMENTE_OSIM_IMENA = 101001;
    private const int PALJENJE_FADE_IN_IMENA = 101002;
    private const int NORMAL = 101010;
    private const int INICIJALIZUJ_SKRIVENA_POZADINA = 101100;
    private const int NORMAL_SKRIVENA_POZADINA = 101110;
    private const int DEINICIJALIZUJ_SKRIVENA_POZADINA = 101120;
    private const int ZOOM_IN = 101400;
    private const int ZOOM_OUT = 101450;
    private const int ZOOM_IN_SKRIVENA_POZADINA = 101500;
    private const int ZOOM_OUT_SKRIVENA_POZADINA = 101550;

    /// <summary>
    /// The picture screen runs activate, fade in, wait for button 1, fade out. It then hands over
    /// to LEVEL_FINISHED_AKTIVIRAJ.
    /// </summary>
    private const int DOBIJENA_SLIKA_AKTIVIRAJ = 101600;
    private const int DOBIJENA_SLIKA_FADE_IN = 101602;
    private const int DOBIJENA_SLIKA_CEKA_OSTVARI = 101604;
    private const int DOBIJENA_SLIKA_FADE_OUT = 101606;

    /// <summary>
    /// The results screen runs these states in this order, each entered when the previous animation
    /// reports done. The last one unloads the level and returns to the map.
    /// </summary>
    private const int LEVEL_FINISHED_AKTIVIRAJ = 101650;
    private const int LEVEL_FINISHED_FADE_IN = 101652;
    private const int LEVEL_FINISHED_PREBACIVANJE_POENA = 101654;
    private const int LEVEL_FINISHED_SRCA_TEXT = 101656;
    private const int LEVEL_FINISHED_SRCA_BROJ = 101658;
    private const int LEVEL_FINISHED_SIDRA_TEXT = 101660;
    private const int LEVEL_FINISHED_SIDRA_BROJ = 101662;
    private const int LEVEL_FINISHED_ZVEZDICE = 101664;
    private const int LEVEL_FINISHED_CONTINUE_BUTTON = 101668;
    private const int LEVEL_FINISHED_CEKA_OSTVARI = 101670;
    private const int LEVEL_FINISHED_FADE_OUT = 101672;
    private const int LEVEL_FINISHED_ZATAMNI_NIVO = 101674;

    /// <summary>
    /// Time-out path: dim to 0.2, show the dialog, wait for button 1, fade the dialog, dim to zero,
    /// then restart the same level through TIMES_UP_PONOVO_AKTIVIRAJ_NIVO instead of leaving the
    /// scene.
    /// </summary>
    private const int ZATAMNI_NIVO_TIMES_UP = 101700;
    private const int TIMES_UP = 101701;
    private const int TIMES_UP_CEKA_OSTVARI = 101702;
    private const int ZATAMNJENJE_TIMES_UP = 101706;
    private const int TIMES_UP_ZATAMNI_NIVO = 101707;
    private const int TIMES_UP_PONOVO_AKTIVIRAJ_NIVO = 101708;

    /// <summary>
    /// The plain panel states return to NORMAL. The SKRIVENA_POZADINA variants first close the view
    /// and shrink it. After the panel closes they reopen the view, grow it again and return to
    /// NORMAL_SKRIVENA_POZADINA.
    /// </summary>
    private const int PRIKAZ_ZIVOTINJA_INIT = 101750;
    private const int PRIKAZ_ZIVOTINJA = 101751;
    private const int PRIKAZ_ZIVOTINJA_DEINIT = 101752;
    private const int PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_ZATVORI_POZADINU = 101760;
    private const int PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_UMANJI_POZADINU = 101761;
    private const int PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_INIT = 101762;
    private const int PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA = 101763;
    private const int PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_DEINIT = 101764;
    private const int PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_OTVORI_POZADINU = 101765;
    private const int PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_UVECAJ_POZADINU = 101766;

    private const int PRIKAZ_BRODOVA_INIT = 101770;
    private const int PRIKAZ_BRODOVA = 101771;
    private const int PRIKAZ_BRODOVA_DEINIT = 101772;
    private const int PRIKAZ_BRODOVA_SKRIVENA_POZADINA_ZATVORI_POZADINU = 101780;
    private const int PRIKAZ_BRODOVA_SKRIVENA_POZADINA_UMANJI_POZADINU = 101781;
    private const int PRIKAZ_BRODOVA_SKRIVENA_POZADINA_INIT = 101782;
    private const int PRIKAZ_BRODOVA_SKRIVENA_POZADINA = 101783;
    private const int PRIKAZ_BRODOVA_SKRIVENA_POZADINA_DEINIT = 101784;
    private const int PRIKAZ_BRODOVA_SKRIVENA_POZADINA_OTVORI_POZADINU = 101785;
    private const int PRIKAZ_BRODOVA_SKRIVENA_POZADINA_UVECAJ_POZADINU = 101786;

    /// <summary>
    /// Watch-out is followed by the relaxed-mode dialog without a return in between. Both dialogs
    /// come back to NORMAL, or to NORMAL_SKRIVENA_POZADINA for the variants at 101850.
    /// </summary>
    private const int AKTIVIRAJ_WATCH_OUT = 101800;
    private const int WATCH_OUT_FADE_IN = 101801;
    private const int WATCH_OUT_CEKA_OSTVARI = 101810;
    private const int WATCH_OUT_FADE_OUT = 101811;
    private const int RELAXED_MODE_FADE_IN = 101812;
    private const int RELAXED_MODE_CEKA_OSTVARI = 101820;
    private const int RELAXED_MODE_FADE_OUT = 101821;

    private const int AKTIVIRAJ_WATCH_OUT_SKRIVENA_POZADINA = 101850;
    private const int WATCH_OUT_FADE_IN_SKRIVENA_POZADINA = 101851;
    private const int WATCH_OUT_CEKA_OSTVARI_SKRIVENA_POZADINA = 101860;
    private const int WATCH_OUT_FADE_OUT_SKRIVENA_POZADINA = 101861;
    private const int RELAXED_MODE_FADE_IN_SKRIVENA_POZADINA = 101862;
    private const int RELAXED_MODE_CEKA_OSTVARI_SKRIVENA_POZADINA = 101870;
    private const int RELAXED_MODE_FADE_OUT_SKRIVENA_POZADINA = 101871;

    /// <summary>
    /// Leave dialog: button 1 takes the IZLAZ states and ends at the map scene. Button 2 takes the
    /// OSTANAK states and brightens the level back to play.
    /// </summary>
    private const int ZATAMNI_NIVO_LEAVE = 101900;
    private const int LEAVE_FADE_IN = 101901;
    private const int LEAVE_CEKA_OSTVARI = 101902;
    private const int LEAVE_FADE_OUT_IZLAZ = 101910;
    private const int LEAVE_ZATAMNI_NIVO_IZLAZ = 101911;
    private const int LEAVE_FADE_OUT_OSTANAK = 101915;
    private const int LEAVE_OSVETLI_NIVO_OSTANAK = 101916;

    private const int ZATAMNI_NIVO_LEAVE_SKRIVENA_POZADINA = 101950;
    private const int LEAVE_FADE_IN_SKRIVENA_POZADINA = 101951;
    private const int LEAVE_CEKA_OSTVARI_SKRIVENA_POZADINA = 101952;
    private const int LEAVE_FADE_OUT_IZLAZ_SKRIVENA_POZADINA = 101960;
    private const int LEAVE_ZATAMNI_NIVO_IZLAZ_SKRIVENA_POZADINA = 101961;
    private const int LEAVE_FADE_OUT_OSTANAK_SKRIVENA_POZADINA = 101965;
    private const int LEAVE_OSVETLI_NIVO_OSTANAK_SKRIVENA_POZADINA = 101966;
    #endregion

    #region oznake dugmica i predmeta
    /// <summary>
    /// Ids that Level09.PritisnutoDugme returns for the interface buttons. They fall outside the
    /// item ranges 0–29 and 30–39, the heart range 70–72, the anchor range 80–82 and the value 120,
    /// so a confirmed id matches at most one branch in NORMAL.
    /// </summary>
    private const int KLIK_NA_HINT_BUTTON = 101;
    private const int KLIK_NA_MAGNIFYING_GLASS_BUTTON = 102;
    private const int KLIK_NA_ANIMAL_LIST_BUTTON = 103;
    private const int KLIK_NA_ISLAND_LIST_BUTTON = 104;
    private const int KLIK_NA_LEAVE_LEVEL_BUTTON = 109;
    /// <summary>
    /// This id is never returned by a raycast lookup. NORMAL_SKRIVENA_POZADINA assigns it itself
    /// when a still release lands outside the view's rectangle.
    /// </summary>
    private const int KLIK_VAN_SLIKE_SKRIVENE_POZADINE = 200;
    private const int PRVI_ID_SRCA = 70;
    private const int PRVI_ID_SIDRA = 80;
    /// <summary>
    /// Passed to PostaviPocenteVrednostiZaHint: 0 from NORMAL and 1 from NORMAL_SKRIVENA_POZADINA.
    /// </summary>
    private const int HINT_GLAVNA_SLIKA = 0;
    private const int HINT_SKRIVENA_POZADINA = 1;
    /// <summary>
    /// Compared with level09Script.currentPlayerTimedRelaxedMode. The watch-out dialog can open
    /// only while that value equals 0.
    /// </summary>
    private const int TIMED_MODE = 0;
    #endregion

    #region podesavanja za sve nivoe
    /// <summary>
    /// Updated only while the window is not fullscreen and AdjustScreen.UpdateData reports a
    /// change. count is reset to zero at the same moment.
    /// </summary>
    public int lastScreenWidth = 0;
    public int lastScreenHeight = 0;
    /// <summary>
    /// Incremented once per Update. It is reset to zero whenever a windowed size change is
    /// detected.
    /// </summary>
    public int count = 0;
    public int countGamePlay = 0;
	public bool h1 = false;

    /// <summary>
    /// Press-tracking pairs. The Down field holds the id found under the pointer on mouse down, and
    /// the Up field the id found on release. A press is confirmed only when the two are equal.
    /// Dialog states use 0 for "nothing pressed".
    /// </summary>
    public int mainMenuPressedButtonDown = 0;
    public int mainMenuPressedButtonUp = 0;

    public int podMeniGPBackToMainMenuPressedButtonDown = 0;
    public int podMeniGPBackToMainMenuPressedButtonUp = 0;
    
    public int podMeniGPLevelCompletePressedButtonDown = 0;
    public int podMeniGPLevelCompletePressedButtonUp = 0;

    public int podMeniGPLevelFailedPressedButtonDown = 0;
    public int podMeniGPLevelFailedPressedButtonUp = 0;

    public int leaveCurrentLevelPressedButtonDown = 0;
    public int leaveCurrentLevelPressedButtonUp = 0;

    public int watchOutPressedButtonDown = 0;
    public int watchOutPressedButtonUp = 0;

    public int relaxedModePressedButtonDown = 0;
    public int relaxedModePressedButtonUp = 0;

    public int timesUpPressedButtonDown = 0;
    public int timesUpPressedButtonUp = 0;
	
	    /// <summary>
	    /// Pair used in LEVEL_FINISHED_CEKA_OSTVARI. Down keeps its value across frames, so a press
	    /// and its release in a later frame can still match.
	    /// </summary>
	    public int levelFinishedPressedButtonDown = 0;
    public int levelFinishedPressedButtonUp = 0;

    /// <summary>
    /// Same pattern for the picture screen in DOBIJENA_SLIKA_CEKA_OSTVARI, kept apart from the
    /// results-screen pair.
    /// </summary>
    public int levelFinishedPressedButtonDownDobijenaSlika = 0;
    public int levelFinishedPressedButtonUpDobijenaSlika = 0;

    public int objasnjenLevelPressedButtonDown = 0;
    public int objasnjenLevelPressedButtonUp = 0;

    public int objasnjenjePrviNivoPressedButtonDown = 0;
    public int objasnjenjePrviNivoPressedButtonUp = 0;

	public int skipPressedButtonDown = 0;
    public int skipPressedButtonUp = 0;

    /// <summary>
    /// Each array has MAX_BROJ_REDOVA_MENIJA slots. UzmiPodatkeIzGameManager refills them during
    /// INICIJALIZACIJA_NIVOA, and they are passed as line sets to the matching Aktiviraj calls.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    /// <summary>
    /// The initializer never takes effect as a running state: Awake overwrites it with 0 and
    /// InitGame with INICIJALIZACIJA_NIVOA, all before the first Update.
    /// </summary>
    public int stanjeIgreGameManager = GM_STANJE_POVRATAK_NA_MAPU;

    public bool fullscreen = false;

    /// <summary>
    /// Copied from GameManager on init and written back on exit. While it is true, each right click
    /// in NORMAL or NORMAL_SKRIVENA_POZADINA cycles cheatOnSwitch 0, 1, 2, 0 and reselects the
    /// searched items.
    /// </summary>
    public bool cheatOn = false;
    public int cheatOnSwitch = 0;

    /// <summary>
    /// Passed to every Level09 call that saves or loads the active player:
    /// UpdateFileOAktivnomIgracu, ProslediIndexAktivnogIgraca, the panel activators and
    /// UpisiUFilePromenuModaTimedRelaxedMode.
    /// </summary>
    public int indexAktivnogIgraca = 0;

    /// <summary>
    /// Copied from GameManager and passed to PostaviBrojLevelaIPreostaloVreme during
    /// initialization. It is written back unchanged on exit.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap = 0;
    /// <summary>
    /// Both are set, to 2 and 0, only when the leave dialog confirms exit.
    /// </summary>
    public int currentPlayerStanjeIgre = 0;
    public int currentPlayerTalk = 0;
    public int currentPlayerMaksimalniOdigraniLevel = 0;
    /// <summary>
    /// Remaining-time threshold, overwritten from GameManager on init, so 41 applies only before
    /// that copy. Example: with a threshold of 41, a remaining time of 40 in timed mode opens
    /// watch-out once. Any value above 41 clears watchOutJeAktiviran so it can open again.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;
    /// <summary>
    /// Read on init by the hint charge and item selection calls. It is forced to false before the
    /// data is handed back after a finished level. The time-out restart passes false literally
    /// instead of reading it.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
    #endregion

    #region Time of levels
    /// <summary>
    /// Brightness values passed as from and to arguments. Dialogs dim the level from 1.0 to 0.2 so
    /// it stays faintly visible behind them. Exits then go from 0.2 to 0.0, and the stay paths
    /// return from 0.2 to 1.0.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1.0f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0.0f;
    #endregion
    #region PojedinacniKlik
    //razno
    private Vector3 pocetnaPozicijaMisa;
    private Vector3 krajnjaPozicijaMisa;
    /// <summary>
    /// Squared threshold, 144, so the check needs no square root. Example: a drag of (10, 5) gives
    /// 100 + 25 = 125, which is at most 144 and counts as still. A drag of (9, 9) gives 162 and
    /// counts as moved. Units are world units, because the positions come from ScreenToWorldPoint.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 12.0f * 12.0f;
    private float rastojanjeIzmeduPressedDownIPressedUP;
    /// <summary>
    /// Holds the verdict of the most recent release until the next one. NORMAL_SKRIVENA_POZADINA
    /// reads it from its first input block in its second block in the same frame.
    /// </summary>
    private bool misSePomerao;
    #endregion

    #region skrivena pozadina
    #region variables
    //var.
    private Vector3 pozicijaMisaSkrivenaPozadina;
    /// <summary>
    /// Press and release positions for the item block of NORMAL_SKRIVENA_POZADINA. They are taken
    /// from Camera.main even though its raycasts use kameraZaSkrivenuPozadinu.
    /// </summary>
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;
    #endregion
    #endregion

    #region dugmici
    //mapa
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;
    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;
    
    //nadjeni predmet
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;

    /// <summary>
    /// Flags set to 1 when a press, and then a release, find no id. When both are 1 the press
    /// counts as a click on empty space, and they go back to 0.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;

    //skrivena pozadina
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;

    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;
    #endregion

    #region hit
    /// <summary>
    /// Reused for every raycast. Each state reassigns it before looping, so no result carries over
    /// from an earlier frame.
    /// </summary>
    RaycastHit2D[] hits;
    #endregion

    #region Constructor
    /// <summary>
    /// Keeps the first instance in the static field and destroys the GameObject of any later copy.
    /// It then sets the start state and caches the two sibling components, which InitGame needs
    /// before it can dereference them.
    /// </summary>
    void Awake() {
        //Check if instance already exists
        if (instance == null)        
            //if not, set instance to this
            instance = this;
            //If instance already exists and it's not this:
        else if (instance != this)         
            //Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of a GameManagerScript.
            Destroy(gameObject);

        this.stanjeIgreGameManager = STANJE_NEINICIJALIZOVANO;

        // Both components come from this GameObject. If either is missing, InitGame and every
        // Update state fail on the null reference.
        adjustScreenScript = GetComponent<AdjustScreen>();
        level09Script = GetComponent<Level09>();
        InitGame();
    }

    /// <summary>
    /// Clears the debug label, sets INICIJALIZACIJA_NIVOA and starts the background music through
    /// the SoundManager singleton. It then prepares screen data and the helper camera, builds the
    /// level and leaves it deactivated. The first Update reactivates the level only after the
    /// player data has been copied in.
    /// </summary>
    void InitGame()
    {		
		dbgText.text = string.Empty;

        // Set before the Level09 calls, so the first Update handles initialization even if one of
        // them changes other state.
        stanjeIgreGameManager = INICIJALIZACIJA_NIVOA;
		SoundManager.instance.PlayBackground(backgroundMusicLevel);

        adjustScreenScript.InicijalizujPodatke();
		level09Script.InicijalizujPodatkePomocneKamere();
        level09Script.InitLevel();        
		level09Script.LevelDeaktiviraj();
    }

    #endregion
    public static string datapath, docpath;
    /// <summary>
    /// Clips played through SoundManager. fxMenuPressedButton plays for every confirmed dialog or
    /// interface button, fxNadjenPredmet for found items, hearts and anchors, and fxZoomInZoomOut
    /// for the zoom toggle.
    /// </summary>
    public AudioClip backgroundMusicLevel, fxMenuPressedButton, fxNadjenPredmet, fxZoomInZoomOut, fxSubLevelCompleted;
    public AdjustScreen adjustScreenScript;
	public Level09 level09Script;
	
	public UnityEngine.UI.Text dbgText;
    /// <summary>
    /// Set by the first Awake. A later copy destroys its own GameObject instead of replacing it.
    /// </summary>
    public static Level09ManagerScript instance = null;

    /// <summary>
    /// Pulls the session values from static GameManager fields into this component and into
    /// Level09. It resets cheatOnSwitch on both sides to 0, so every level starts in cheat mode 0.
    /// It copies the seven string arrays slot by slot into the arrays this class owns. Called first
    /// in INICIJALIZACIJA_NIVOA, before any Level09 setup call that reads these values.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        cheatOn = GameManager.cheatOn;
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        level09Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            // The source for stringoviZaObjasnjenLevel is GameManager's
            // stringoviZaObjasnjenLevel01 array.
            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }

        level09Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;

        level09Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level09Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level09Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level09Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level09Script.stringRELAXED = GameManager.stringRELAXED;
        level09Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Copies back only the next level, the continue flag, the cheat flag and the player index, and
    /// zeroes GameManager.cheatOnSwitch. Each exit path calls it right after
    /// SceneManager.LoadScene.
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        GameManager.cheatOn = cheatOn;
        GameManager.cheatOnSwitch = 0;
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    }

    /// <summary>
    /// Called by Unity once per frame. It updates the screen size in windowed mode, writes the
    /// state code to the debug label and then runs exactly one case of the state switch. A case may
    /// assign several states in one frame, and the last assignment decides where the next frame
    /// starts.
    /// </summary>
    private void Update()
    {
        count++;

        // Screen size tracking runs only in windowed mode. In fullscreen, UpdateData is not
        // called.
        fullscreen = Screen.fullScreen;

        if (!fullscreen)
        {
            bool promenio = adjustScreenScript.UpdateData();
            if (promenio)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }

		// The label shows the raw numeric state each frame, which matches the constants above when
		// tracing a flow.
		dbgText.text = Convert.ToString(stanjeIgreGameManager);

        switch (stanjeIgreGameManager)
        {
			// Runs once per entry. The Level09 calls happen in this order: copy data, set level
			// number and time, pass the player, set hint charge, choose items, reset the fade
			// timer, activate, and dim to black. The fade-in chain then starts.
			case INICIJALIZACIJA_NIVOA:
                UzmiPodatkeIzGameManager();

                level09Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);

                level09Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level09Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                level09Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
				
				level09Script.SetTimeOfAnimationFadeInToZero();
				level09Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
				level09Script.LevelZatamni ();
				stanjeIgreGameManager = PALJENJE_FADE_IN_SVE_ELEMENTE_OSIM_IMENA;
				break;

			// Two fade stages: everything except the item names first, then the names. Each stage
			// resets the shared fade timer before the next one starts.
			case PALJENJE_FADE_IN_SVE_ELEMENTE_OSIM_IMENA:
				bool fadeInSveElementeOsimImena = level09Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);

				if (fadeInSveElementeOsimImena)
				{
					level09Script.SetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = PALJENJE_FADE_IN_IMENA;
				}
				break; 

            case PALJENJE_FADE_IN_IMENA:
				bool fadeInImena = level09Script.LevelFadeInImenaPredmeta(cheatOn);
				
				if (fadeInImena)
                {
    				level09Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = NORMAL;
                }
                break;

		#region dobijena slika
		// One-frame setup: reset the timer, activate the picture screen and set it dark, then fade
		// it in from the next frame.
		case DOBIJENA_SLIKA_AKTIVIRAJ:
			level09Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
			level09Script.AktivirajLevelFinishedDobijenaSlika();
			level09Script.ZatamniLevelFinishedDobijenaSlika();
			stanjeIgreGameManager = DOBIJENA_SLIKA_FADE_IN;
			break;

		case DOBIJENA_SLIKA_FADE_IN:
			bool dobijenaSlikaFadeIn = level09Script.FadeInLevelFinishedDobijenaSlika();

			if (dobijenaSlikaFadeIn)
			{
				stanjeIgreGameManager = DOBIJENA_SLIKA_CEKA_OSTVARI;
			}
			break;

		// Hover pass: the first collider for which MouseOverLevelFinishedDobijenaSlika returns
		// true stops further checks. If none does, MouseNotOver clears the hover look.
		case DOBIJENA_SLIKA_CEKA_OSTVARI:
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool misIznadDobijenaSlika = false;

			for (int i = 0; i < hits.Length; i++)
			{
				if (!misIznadDobijenaSlika)
				{
					if (hits[i].collider != null)
					{
						misIznadDobijenaSlika = level09Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
					}
				}
			}

			if (!misIznadDobijenaSlika)
			{
				level09Script.MouseNotOverLevelFinishedDobijenaSlika();
			}

			// Locals use 0 as "nothing". The press loop keeps the first non-zero id returned, and
			// the fields keep that id until release.
			int dugmeDoleDobijenaSlika = 0;
			int dugmeGoreDobijenaSlika = 0;
			int potvrdaDobijenaSlika = 0;

			if (Input.GetMouseButtonDown(0))
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for (int i = 0; i < hits.Length; i++)
				{
					if (dugmeDoleDobijenaSlika == 0)
					{
						dugmeDoleDobijenaSlika = level09Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
						levelFinishedPressedButtonDownDobijenaSlika = dugmeDoleDobijenaSlika;
					}
				}
			}

			if (Input.GetMouseButtonUp(0))
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for (int i = 0; i < hits.Length; i++)
				{
					if (dugmeGoreDobijenaSlika == 0)
					{
						dugmeGoreDobijenaSlika = level09Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
						levelFinishedPressedButtonUpDobijenaSlika = dugmeGoreDobijenaSlika;

						// Confirms only when the release id equals the id stored at press.
						// Example: a press on button 1 and a release on button 1 sets potvrda to
						// 1, while a release on anything else leaves it 0.
						if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
						{
							potvrdaDobijenaSlika = levelFinishedPressedButtonUpDobijenaSlika;
						}
					}
				}

				// A release that finds no button clears both fields, so the next press starts
				// fresh.
				if (dugmeGoreDobijenaSlika == 0)
				{
					levelFinishedPressedButtonUpDobijenaSlika = 0;
					levelFinishedPressedButtonDownDobijenaSlika = 0;
				}
			}
			
			// Button 1 is the only id acted on. The timer is reset before FADE_OUT so the fade
			// starts from zero.
			if (potvrdaDobijenaSlika == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton); 
				
				levelFinishedPressedButtonDownDobijenaSlika = 0;
				levelFinishedPressedButtonUpDobijenaSlika = 0;
				level09Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
				stanjeIgreGameManager = DOBIJENA_SLIKA_FADE_OUT;
			}
			break;

		// After the fade the screen is deactivated and the flow continues directly into the
		// results screen.
		case DOBIJENA_SLIKA_FADE_OUT:
			bool dobijenaSlikaFadeOut = level09Script.FadeOutLevelFinishedDobijenaSlika();

			if (dobijenaSlikaFadeOut)
			{
				level09Script.DeaktivirajLevelFinishedDobijenaSlika();
				stanjeIgreGameManager = LEVEL_FINISHED_AKTIVIRAJ;
			}
			break;
		#endregion

		#region level finished
        // Plays the completion sound, resets the timer and activates the results panel with the
        // round-finished strings. The fade-in happens over the following frames.
        case LEVEL_FINISHED_AKTIVIRAJ:
			SoundManager.instance.PlaySingle(fxSubLevelCompleted);
            level09Script.SetTimeOfAnimationLevelFinishedToZero();
            level09Script.ZatamniLevelFinished();
			level09Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
			stanjeIgreGameManager = LEVEL_FINISHED_FADE_IN;
            break;

        case LEVEL_FINISHED_FADE_IN:
			bool levelFinishedFadeIn = level09Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (levelFinishedFadeIn)
			{
				// Initial values for the point-transfer animation are set only after the fade-in
				// completes, right before that animation starts.
				level09Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
				stanjeIgreGameManager = LEVEL_FINISHED_PREBACIVANJE_POENA;
			}
            break;

		case LEVEL_FINISHED_PREBACIVANJE_POENA:
			bool levelFinishedPrebacivanjePoena = level09Script.LevelFinishedAnimirajPrebacivanjePoena();

			if (levelFinishedPrebacivanjePoena)
			{
                // Each results step resets the timer of the next step before switching: points,
                // heart text, heart count, anchor text, anchor count, then stars.
                level09Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
				stanjeIgreGameManager = LEVEL_FINISHED_SRCA_TEXT;
			}
			break;

		case LEVEL_FINISHED_SRCA_TEXT:
			bool levelFinishedSrcaText = level09Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);

			if (levelFinishedSrcaText)
			{
                level09Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
				stanjeIgreGameManager = LEVEL_FINISHED_SRCA_BROJ;
			}
			break;

		case LEVEL_FINISHED_SRCA_BROJ:
			bool levelFinishedSrcaBroj = level09Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();

			if (levelFinishedSrcaBroj)
			{
                level09Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
				stanjeIgreGameManager = LEVEL_FINISHED_SIDRA_TEXT;
			}
			break;

		case LEVEL_FINISHED_SIDRA_TEXT:
			bool levelFinishedSidraText = level09Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);

			if (levelFinishedSidraText)
			{
				level09Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
				stanjeIgreGameManager = LEVEL_FINISHED_SIDRA_BROJ;
			}
			break;

		case LEVEL_FINISHED_SIDRA_BROJ:
			bool levelFinishedSidraBroj = level09Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();

			if (levelFinishedSidraBroj)
			{
                level09Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
				// The visible stars are activated before their animation begins, so
				// LEVEL_FINISHED_ZVEZDICE animates objects that already exist.
				level09Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
				stanjeIgreGameManager = LEVEL_FINISHED_ZVEZDICE;
			}
			break;

		case LEVEL_FINISHED_ZVEZDICE:
			bool levelFinishedZvezdice = level09Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();

			if (levelFinishedZvezdice)
			{
                level09Script.SetTimeOfAnimationLevelFinishedToZero();
                stanjeIgreGameManager = LEVEL_FINISHED_CONTINUE_BUTTON;
			}
			break;

        // The continue button fades in last. Input is read only after that, in
        // LEVEL_FINISHED_CEKA_OSTVARI.
        case LEVEL_FINISHED_CONTINUE_BUTTON:
            bool levelFinishedContinueButton = level09Script.LevelFadeInLevelFinishedContinueButton();

            if (levelFinishedContinueButton)
            {
				stanjeIgreGameManager = LEVEL_FINISHED_CEKA_OSTVARI;
            }
            break;

		// Hover and press handling follow the same pattern as the picture screen, through the
		// LevelFinished methods. Only button 1 is acted on.
		case LEVEL_FINISHED_CEKA_OSTVARI:
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool misIznadLevelFinished = false;

            for (int i = 0; i < hits.Length; i++)
            {
                if (!misIznadLevelFinished)
                {
                    if (hits[i].collider != null)
                    {
                        misIznadLevelFinished = level09Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                    }
                }
            }

            if (!misIznadLevelFinished)
            {
                level09Script.MouseNotOverLevelFinished();
            }

            int dugmeDoleLevelFinished = 0;
            int dugmeGoreLevelFinished = 0;
            int potvrdaLevelFinished = 0;

            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeDoleLevelFinished == 0)
                    {
                        dugmeDoleLevelFinished = level09Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                        levelFinishedPressedButtonDown = dugmeDoleLevelFinished;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeGoreLevelFinished == 0)
                    {
                        dugmeGoreLevelFinished = level09Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                        levelFinishedPressedButtonUp = dugmeGoreLevelFinished;

                        if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                        {
                            potvrdaLevelFinished = levelFinishedPressedButtonUp;
                        }
                    }
                }

                if (dugmeGoreLevelFinished == 0)
                {
                    levelFinishedPressedButtonUp = 0;
                    levelFinishedPressedButtonDown = 0;
                }
            }

            // On confirmation the fields are cleared. Unlike the picture screen, no timer is reset
            // here, so LevelFadeOutLevelFinished runs on the timer left by the earlier results
            // steps.
            if (potvrdaLevelFinished == 1)
            {
				SoundManager.instance.PlaySingle (fxMenuPressedButton); 
                
				levelFinishedPressedButtonDown = 0;
                levelFinishedPressedButtonUp = 0;
                stanjeIgreGameManager = LEVEL_FINISHED_FADE_OUT;
            }
            break;

		// When the panel fade ends, the fade timer is reset for the level fade and the panel is
		// deactivated.
		case LEVEL_FINISHED_FADE_OUT:
			bool levelFinishedFadeOut = level09Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (levelFinishedFadeOut)
			{
				level09Script.SetTimeOfAnimationFadeInToZero();
				level09Script.DeaktivirajLevelFinished();
				stanjeIgreGameManager = LEVEL_FINISHED_ZATAMNI_NIVO;
			}
			break;

        // Fades the level from 1.0 to full black. Then it stops every running animation, hover,
        // zoom, hint and empty-click effect, and saves the player with second argument 1, where
        // the other save calls here pass 0.
        case LEVEL_FINISHED_ZATAMNI_NIVO:
            bool nivoZatamnjenLevelFinished = level09Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE);

            if (nivoZatamnjenLevelFinished)
            {
                level09Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                level09Script.MouseNotOverLevelFinished();
                level09Script.LevelDeaktiviraj();
                level09Script.IskljuciZumiranje();
                level09Script.NasilnoOkoncajHint();
                level09Script.NasilnoOkoncajKlikUPrazno();
                level09Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

                // LoadScene does not finish before the end of the frame, so the lines after it
                // still run. GameManager's state, the cleared flag and the copied data are all in
                // place before the map scene starts.
                SceneManager.LoadScene(SCENA_MAPA);
                GameManager.stanjeIgreGameManager = GM_STANJE_POVRATAK_NA_MAPU_POSLE_ZAVRSENOG_NIVOA;
                // Cleared before the hand-back, so the next stage entered from the map starts fresh.
                currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                VratiPodatkeUGameManager();
            }
            break;
		#endregion

		#region times up
        // Dims from 1.0 to 0.2. Only after that does the dialog get set up, so it appears over a
        // faintly visible level.
        case ZATAMNI_NIVO_TIMES_UP:
			bool nivoZatamnjenTimesUp = level09Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

            if (nivoZatamnjenTimesUp)
            {
				level09Script.SetTimeOfAnimationTimesUpToZero();
				level09Script.ZatamniTimesUp();
				level09Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
				stanjeIgreGameManager = TIMES_UP;
            }            
            break;

		case TIMES_UP:
			bool timesUpFadeIn = level09Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (timesUpFadeIn)
			{
				stanjeIgreGameManager = TIMES_UP_CEKA_OSTVARI;
			}
			break;

		// Same hover and confirm pattern as the other dialogs. This one tests for a null collider
		// inside one combined condition.
		case TIMES_UP_CEKA_OSTVARI:
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			bool misIznadTimesUp = false;

			for (int i = 0; i < hits.Length; i++) 
			{
				if ((misIznadTimesUp == false) && (hits [i].collider != null)) 
				{
					misIznadTimesUp = level09Script.MouseOverTimesUp (hits [i].collider.gameObject);
				}
			}

			if (misIznadTimesUp == false) 
			{
				level09Script.MouseNotOverTimesUp();
			}

			int dugmeDoleTimesUp = 0;
			int dugmeGoreTimesUp = 0;
			int potvrdaTimesUp = 0;

			if (Input.GetMouseButtonDown(0))
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++) 
				{
					if (dugmeDoleTimesUp == 0) 
					{
						dugmeDoleTimesUp = level09Script.PritisnutoDugmeTimesUp (hits [i].collider.gameObject);
						timesUpPressedButtonDown = dugmeDoleTimesUp;
					}
				}
			}

			if (Input.GetMouseButtonUp(0))
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++) 
				{
					if (dugmeGoreTimesUp == 0) 
					{
						dugmeGoreTimesUp = level09Script.PritisnutoDugmeTimesUp (hits [i].collider.gameObject);
						timesUpPressedButtonUp = dugmeGoreTimesUp;

						if (timesUpPressedButtonDown == timesUpPressedButtonUp) 
						{
							potvrdaTimesUp = timesUpPressedButtonUp;
						}
					}
				}

				if (dugmeGoreTimesUp == 0) 
				{
					timesUpPressedButtonUp = 0;
					timesUpPressedButtonDown = 0;
				}
			}
			
			if (potvrdaTimesUp == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton); 

				timesUpPressedButtonDown = 0;
				timesUpPressedButtonUp = 0;
				stanjeIgreGameManager = ZATAMNJENJE_TIMES_UP;
			}
			break;

		// After the dialog fades out, the fade timer is reset because TIMES_UP_ZATAMNI_NIVO reuses
		// it for the level.
		case ZATAMNJENJE_TIMES_UP:
			bool timesUpFadeOut = level09Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (timesUpFadeOut)
			{
				level09Script.SetTimeOfAnimationFadeInToZero();
				level09Script.DeaktivirajTimesUp();
				stanjeIgreGameManager = TIMES_UP_ZATAMNI_NIVO;
			}
			break;

		// Dims from 0.2 to black and tears down the running effects, but keeps the scene loaded.
		// The next state rebuilds the same level.
		case TIMES_UP_ZATAMNI_NIVO:
			bool nivoZatamnjenPosleTimesUp = level09Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

			if (nivoZatamnjenPosleTimesUp)
			{
				level09Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                level09Script.MouseNotOverTimesUp();
                level09Script.LevelDeaktiviraj();
				level09Script.IskljuciZumiranje();
				level09Script.NasilnoOkoncajHint();
				level09Script.NasilnoOkoncajKlikUPrazno();
				stanjeIgreGameManager = TIMES_UP_PONOVO_AKTIVIRAJ_NIVO;
			}
			break;

		// Restarts without returning to the map. It passes false in place of the saved-continue
		// flag, reactivates, dims, and reenters the fade-in chain. Level number and time are not
		// set again here, since PostaviBrojLevelaIPreostaloVreme is not called.
		case TIMES_UP_PONOVO_AKTIVIRAJ_NIVO:
            level09Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
            level09Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
            level09Script.SetTimeOfAnimationFadeInToZero();
            level09Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
            level09Script.LevelZatamni();
			stanjeIgreGameManager = PALJENJE_FADE_IN_SVE_ELEMENTE_OSIM_IMENA;
			break;
		#endregion

		#region Normala        
			// The case keeps running after this assignment, so a later assignment in the same
			// frame, such as a button branch, replaces it. Completion waits until the found-item,
			// points, star and score animations are all idle, so the last find finishes animating
			// first.
			case NORMAL:
				if((level09Script.LevelCompleted()) && (level09Script.animiranjeNadjenogPredmeta == false) && (level09Script.animiranjePoena == false) && (level09Script.animiranjeZvezdicaPoen == false) && (level09Script.animiranjeScore == false))
				{
					stanjeIgreGameManager = DOBIJENA_SLIKA_AKTIVIRAJ;
				}

				// While zoom is on, elements are repositioned every frame.
				if (level09Script.zumiranjeUkljuceno)
				{
					level09Script.PomeriElementeZbogZumiranja();
				}
		
				// These per-frame updates run every NORMAL frame, whatever the input: falling and
				// sliding labels, found-item, points and star animations, score, time, hint
				// charging, empty-click and view-star effects.
				level09Script.AnimirajPadTableSaNatpisom(cheatOn);
                level09Script.AnimirajUbacivanjeTableSaNatpisom();
				level09Script.AnimirajNadjenePredmete();
				level09Script.AnimirajNadjenePredmeteSrce();
				level09Script.AnimirajNadjenePredmeteSidro();
				level09Script.AnimirajNadjenePredmeteZivotinja();
				level09Script.AnimirajNadjenePredmeteBrodova();
				level09Script.AnimirajPoene();
				level09Script.AnimirajPoeneSrce();
				level09Script.AnimirajPoeneSidro();
				level09Script.AnimirajZvezdicePoena();
				level09Script.AnimirajZvezdicePoenaSrce();
				level09Script.AnimirajZvezdicePoenaSidro();
				level09Script.AnimirajScore();
				level09Script.SmanjujVreme();
				level09Script.AnimirajHint();
				level09Script.PuniHint();
				level09Script.AnimirajKlikUPrazno();
				level09Script.AnimirajZvezdiceSkrivenePozadine();
				level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				level09Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);
				// Time checks apply only while the level is incomplete. The two checks run in
				// order, so when both hold in one frame, AKTIVIRAJ_WATCH_OUT replaces
				// ZATAMNI_NIVO_TIMES_UP. Example: with a threshold of 41 and a remaining time of 0
				// before watch-out has opened, watch-out opens first.
				if (level09Script.LevelCompleted() == false)
				{
					if (level09Script.currentPlayerPreostaloVreme <= 0)
					{
						stanjeIgreGameManager = ZATAMNI_NIVO_TIMES_UP;
					}

					if ((level09Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) && (level09Script.watchOutJeAktiviran == false) && (level09Script.currentPlayerTimedRelaxedMode == TIMED_MODE))
					{
						stanjeIgreGameManager = AKTIVIRAJ_WATCH_OUT;
					}

					// A remaining time above the threshold rearms watch-out. A value equal to the
					// threshold neither opens nor rearms it.
					if (level09Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
					{
						level09Script.watchOutJeAktiviran = false;
					}
				}

				//mis nije na dugmetu ili predmetu
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		
				bool misIznadNivo = false;

				for (int i = 0; i < hits.Length; i++)
				{
					if (!misIznadNivo)
					{
						if (hits[i].collider != null)
						{
							misIznadNivo = level09Script.MouseOver(hits[i].collider.gameObject);
						}
					}
				}

				if (!misIznadNivo)
				{
					level09Script.MouseNotOver();					
				}
		
				// -10 marks "no id" and -100 marks "no confirmation". The two differ, so an empty
				// press and an empty release can never confirm each other.
				int dugmeDoleNivo = -10;
				int dugmeGoreNivo = -10;
				int potvrdaNivo = -100;
		
				// The press position is stored for the drag test. If no collider returns an id,
				// the press is marked as outside any item and the release flag is cleared.
				if (Input.GetMouseButtonDown(0))
				{
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
					for (int i = 0; i < hits.Length; i++)
					{
						if (dugmeDoleNivo == -10)
						{
							dugmeDoleNivo = level09Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonDown = dugmeDoleNivo;
						}							
					}
		
                    if (dugmeDoleNivo == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
		
				// The squared distance between press and release decides misSePomerao. A drag
				// clears both ids and both empty-click flags, so a drag can neither confirm a
				// button nor count as an empty click.
				if (Input.GetMouseButtonUp(0))
				{
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

					float x1 = pocetnaPozicijaMisa.x;
					float y1 = pocetnaPozicijaMisa.y;

					float x2 = krajnjaPozicijaMisa.x;
					float y2 = krajnjaPozicijaMisa.y;

					rastojanjeIzmeduPressedDownIPressedUP = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2);

					if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
					{
						misSePomerao = true;
					}
					else
					{
                        misSePomerao = false;
					}

					if (misSePomerao)
					{
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						levelPressedButtonDownVanPredmeta = 0;
						levelPressedButtonUpVanPredmeta = 0;
					}

					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		
					for (int i = 0; i < hits.Length; i++)
					{
						if (dugmeGoreNivo == -10)
						{
							dugmeGoreNivo = level09Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonUp = dugmeGoreNivo;
		
							if (levelPressedButtonDown == levelPressedButtonUp)
							{
								potvrdaNivo = levelPressedButtonUp;
							}
						}
					}

                    // A release that finds no id sets the empty-click release flag and clears both
                    // ids.
                    if (dugmeGoreNivo == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }
                   
                    if (dugmeGoreNivo == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }
		
				// A click on empty space needs both flags, one from a press and one from a release
				// that each found nothing. It then starts the empty-click animation.
				if ((levelPressedButtonDownVanPredmeta == 1) && (levelPressedButtonUpVanPredmeta == 1))
        		{
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                    level09Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }

				// Right click with cheats on advances cheatOnSwitch: 0 becomes 1, 1 becomes 2, 2
				// wraps to 0. Running animations are cut off before Level09 reselects the searched
				// items for the new mode.
				if ((Input.GetMouseButtonDown(1)) && (cheatOn))
				{
					cheatOnSwitch++;

					if (cheatOnSwitch > 2)
					{
						cheatOnSwitch = 0;
					}

                    level09Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level09Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
					level09Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
				}
		
				// The click sound plays and the ids are cleared in any case, but the hint starts
				// only when trenutnoVremePunjenjaHint has reached UKUPNO_VREME_PUNJENJA_HINT.
				if (potvrdaNivo == KLIK_NA_HINT_BUTTON) //dugme hint
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					if (level09Script.trenutnoVremePunjenjaHint >= level09Script.UKUPNO_VREME_PUNJENJA_HINT)
					{						
						level09Script.hintUToku = true;
						level09Script.PostaviPocenteVrednostiZaHint(HINT_GLAVNA_SLIKA);
					}
				}
		
				// Toggles zoom. The flag is flipped before the start or end element positions are
				// set, and the animation then runs in ZOOM_IN or ZOOM_OUT.
				if (potvrdaNivo == KLIK_NA_MAGNIFYING_GLASS_BUTTON) //dugme magnifying glass
				{
					SoundManager.instance.PlaySingle (fxZoomInZoomOut); 
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					if (level09Script.zumiranjeUkljuceno)
					{
						level09Script.zumiranjeUkljuceno = false;
						level09Script.PostaviKrajnjuPozicjiuElemenataZumiranja();					
						stanjeIgreGameManager = ZOOM_OUT;
					}
					else
					{
						level09Script.zumiranjeUkljuceno = true;
						level09Script.PostaviPocetnuPozicjiuElemenataZumiranja();
						stanjeIgreGameManager = ZOOM_IN;
					}
				}

				// The player is saved with 0 before the panel opens. The panel is then activated
				// and set dark for PRIKAZ_ZIVOTINJA_INIT to fade in.
				if (potvrdaNivo == KLIK_NA_ANIMAL_LIST_BUTTON) //dugme animals
				{	
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					
					zivotinjePressedButtonUp = -10;
					zivotinjePressedButtonDown = -10;

					level09Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

					level09Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					level09Script.MouseNotOver();
					level09Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
					level09Script.MapaZatamniPrikazZivotinja();
					stanjeIgreGameManager = PRIKAZ_ZIVOTINJA_INIT;
				}
		
				// Same sequence as the animal panel, for the ship panel through the Brodova
				// methods.
				if (potvrdaNivo == KLIK_NA_ISLAND_LIST_BUTTON) //dugme ostrva
				{	
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					
					ostrvaPressedButtonUp = -10;
					ostrvaPressedButtonDown = -10;

					level09Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

					level09Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
					level09Script.MouseNotOver();
					level09Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
					level09Script.MapaZatamniPrikazBrodova();
					stanjeIgreGameManager = PRIKAZ_BRODOVA_INIT;
				}

				// Only the state and timer change here. Dimming starts in ZATAMNI_NIVO_LEAVE on
				// the next frame.
				if (potvrdaNivo == KLIK_NA_LEAVE_LEVEL_BUTTON) //dugme za napustanje nivoa
				{						
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					stanjeIgreGameManager = ZATAMNI_NIVO_LEAVE;
					level09Script.SetTimeOfAnimationFadeInToZero();
				}

				// Item ids 0 to 29 belong to the main picture. When the found item is the one the
				// hint points at, both the hint and any empty-click effect are ended.
				if ((potvrdaNivo >= 0) && (potvrdaNivo < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)) //nadjen predmet
				{
					SoundManager.instance.PlaySingle (fxNadjenPredmet); 
					
		            levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;					
    				level09Script.PostaviParametreZaPocetakAnimacije(potvrdaNivo, cheatOn);

					if (potvrdaNivo == level09Script.redniBrojPredmetaNaKojiPokazujeHint)
					{
						level09Script.NasilnoOkoncajHint();
                        level09Script.NasilnoOkoncajKlikUPrazno();
					}
				}

				if ((potvrdaNivo >= PRVI_ID_SRCA) && (potvrdaNivo < PRVI_ID_SRCA + UKUPAN_BROJ_SRCA)) //nadjeno srce
				{
                    SoundManager.instance.PlaySingle (fxNadjenPredmet); 
                    
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					level09Script.PostaviParametreZaPocetakAnimacijeSrca(potvrdaNivo, cheatOn);
				}

				if ((potvrdaNivo >= PRVI_ID_SIDRA) && (potvrdaNivo < PRVI_ID_SIDRA + UKUPAN_BROJ_SIDRA)) //nadjeno sidro
				{
                    SoundManager.instance.PlaySingle (fxNadjenPredmet); 

					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					level09Script.PostaviParametreZaPocetakAnimacijeSidra(potvrdaNivo, cheatOn);
				}
		
				// The id equal to UKUPAN_BROJ_NIVOA opens the view only if it still holds a hidden
				// item. Otherwise the click plays the empty-click animation.
				if (potvrdaNivo == UKUPAN_BROJ_NIVOA) //ulazak u skrivenu pozadinu
				{
					if (level09Script.PostojiSkriveniPredmetUSkrivenojPozadini())
					{
						SoundManager.instance.PlaySingle (fxMenuPressedButton); 

						// Order of entry: flag and zoom on, hint ended, fade timer and scale
						// zeroed, view activated, hover cleared. The view then grows in
						// INICIJALIZUJ_SKRIVENA_POZADINA.
						level09Script.skrivenaPozadinaAktivna = true;
						level09Script.UkljuciZoomInSkrivenaLokacija();
						level09Script.NasilnoOkoncajHint();
						level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						level09Script.SkrivenaPozadinaScaleToZero();
						level09Script.SkrivenaPozadinaAktiviraj (cheatOn);
						level09Script.MouseNotOver();
						
						stanjeIgreGameManager = INICIJALIZUJ_SKRIVENA_POZADINA;
					}
					else
					{
						level09Script.skrivenaPozadinaAktivna = false;
						level09Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
					}
				}
			break;

			case INICIJALIZUJ_SKRIVENA_POZADINA:
				//mora da se nastavi animiranje jer MouseOverSkrivenaPozadina treba da bude aktivirano
				level09Script.AnimirajPadTableSaNatpisom(cheatOn);
                level09Script.AnimirajUbacivanjeTableSaNatpisom();
				level09Script.AnimirajNadjenePredmete();
				level09Script.AnimirajNadjenePredmeteSrce();
				level09Script.AnimirajNadjenePredmeteSidro();
				level09Script.AnimirajNadjenePredmeteZivotinja();
				level09Script.AnimirajNadjenePredmeteBrodova();
				level09Script.AnimirajPoene();
				level09Script.AnimirajPoeneSrce();
				level09Script.AnimirajPoeneSidro();
				level09Script.AnimirajZvezdicePoena();
				level09Script.AnimirajZvezdicePoenaSrce();
				level09Script.AnimirajZvezdicePoenaSidro();
				level09Script.AnimirajScore();
				level09Script.SmanjujVreme();
				level09Script.AnimirajHint();
				level09Script.PuniHint();
				level09Script.AnimirajKlikUPrazno();
				level09Script.AnimirajZvezdiceSkrivenePozadine();
				level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				// Moves to NORMAL_SKRIVENA_POZADINA once SkrivenaPozadinaUvecavaj returns true,
				// with the fade timer reset for that state.
				bool skrivenaPozadinaUvecana = level09Script.SkrivenaPozadinaUvecavaj();
		
				if (skrivenaPozadinaUvecana)
				{
					level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = NORMAL_SKRIVENA_POZADINA;					
				}
			break;

			// Handles play inside the open view. Items are looked up through
			// kameraZaSkrivenuPozadinu, and interface buttons through Camera.main in a second,
			// separate input block. The completion and time checks match NORMAL, except that
			// watch-out goes to the SKRIVENA_POZADINA variant.
			case NORMAL_SKRIVENA_POZADINA:

                    //kraj
                   	if((level09Script.LevelCompleted()) && (level09Script.animiranjeNadjenogPredmeta == false) && (level09Script.animiranjePoena == false) && (level09Script.animiranjeZvezdicaPoen == false) && (level09Script.animiranjeScore == false))
					{
						stanjeIgreGameManager = DOBIJENA_SLIKA_AKTIVIRAJ;
					}

				if (level09Script.zumiranjeUkljucenoSkrivenaLokacija)
				{
					level09Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
				}

				// Closes the view once it holds no more hidden items and all four animations are
				// idle, so the last find finishes on screen first.
				if ((level09Script.PostojiSkriveniPredmetUSkrivenojPozadini() == false) && (level09Script.animiranjeNadjenogPredmeta == false) && (level09Script.animiranjePoena == false) && (level09Script.animiranjeZvezdicaPoen == false) && (level09Script.animiranjeScore == false))
				{
					level09Script.skrivenaPozadinaAktivna = false;
					level09Script.IskljuciZoomInSkrivenaLokacija();
					level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = DEINICIJALIZUJ_SKRIVENA_POZADINA;
				}
		
				level09Script.AnimirajPadTableSaNatpisom(cheatOn);
                level09Script.AnimirajUbacivanjeTableSaNatpisom();
				level09Script.AnimirajNadjenePredmete();
				level09Script.AnimirajNadjenePredmeteSrce();
				level09Script.AnimirajNadjenePredmeteSidro();
				level09Script.AnimirajNadjenePredmeteZivotinja();
				level09Script.AnimirajNadjenePredmeteBrodova();
				level09Script.AnimirajPoene();
				level09Script.AnimirajPoeneSrce();
				level09Script.AnimirajPoeneSidro();
				level09Script.AnimirajZvezdicePoena();
				level09Script.AnimirajZvezdicePoenaSrce();
				level09Script.AnimirajZvezdicePoenaSidro();
				level09Script.AnimirajScore();
				level09Script.SmanjujVreme();
				level09Script.AnimirajHint();
				level09Script.PuniHint();
				level09Script.AnimirajKlikUPrazno();
				level09Script.AnimirajZvezdiceSkrivenePozadine();
				level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				level09Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);
				if (level09Script.LevelCompleted() == false)
				{
					if (level09Script.currentPlayerPreostaloVreme <= 0)
					{
						stanjeIgreGameManager = ZATAMNI_NIVO_TIMES_UP;
					}

					if ((level09Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) && (level09Script.watchOutJeAktiviran == false) && (level09Script.currentPlayerTimedRelaxedMode == TIMED_MODE))
					{
						stanjeIgreGameManager = AKTIVIRAJ_WATCH_OUT_SKRIVENA_POZADINA;
					}

					if (level09Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
					{
						level09Script.watchOutJeAktiviran = false;
					}
				}

				// Set when the first block handles a right click. The second block then skips its
				// own right-click branch, so one click advances cheatOnSwitch once.
				bool obaslaFunkcija = false;
                
				int dugmeDolePredmetSkrivenaPozadina = -10;
                int dugmeGorePredmetSkrivenaPozadina = -10;
                int potvrdaPredmetSkrivenaPozadina = -100;

				// Raycasts go through the second camera, so hits are objects seen by
				// kameraZaSkrivenuPozadinu. The press position used for the drag test still comes
				// from Camera.main.
				if (Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					
					hits = Physics2D.RaycastAll(level09Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (dugmeDolePredmetSkrivenaPozadina == -10)
                        {
							dugmeDolePredmetSkrivenaPozadina = level09Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonDownSkrivenaLokacija = dugmeDolePredmetSkrivenaPozadina;
                        }
                    }

                    if (dugmeDolePredmetSkrivenaPozadina == -10)
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    float x1 = pocetnaPozicijaMisaSkrivenaLokacija.x;
                    float y1 = pocetnaPozicijaMisaSkrivenaLokacija.y;

                    float x2 = krajnjaPozicijaMisaSkrivenaLokacija.x;
                    float y2 = krajnjaPozicijaMisaSkrivenaLokacija.y;

                    rastojanjeIzmeduPressedDownIPressedUP = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2);

                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }

                    hits = Physics2D.RaycastAll(level09Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (dugmeGorePredmetSkrivenaPozadina == -10)
                        {
							dugmeGorePredmetSkrivenaPozadina = level09Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonUpSkrivenaLokacija = dugmeGorePredmetSkrivenaPozadina;

                            if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                            {
                                potvrdaPredmetSkrivenaPozadina = levelPressedButtonUpSkrivenaLokacija;
                            }
                        }
                    }

                    if (dugmeGorePredmetSkrivenaPozadina == -10)
                    {
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                    }

                    if (dugmeGorePredmetSkrivenaPozadina == -10)
                    {
                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                    }

                    // The release position in the second camera's space is tested against a 1024
                    // by 768 rectangle centered on that camera's current position. A release
                    // outside that rectangle is ignored by this block.
                    pozicijaMisaSkrivenaPozadina = level09Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
                    float promenljivaX = pozicijaMisaSkrivenaPozadina.x;
                    float promenljivaY = pozicijaMisaSkrivenaPozadina.y;

                    if ((promenljivaX > level09Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + 0.5f * SIRINA_SKRIVENE_POZADINE) || (promenljivaX < level09Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - 0.5f * SIRINA_SKRIVENE_POZADINE) || (promenljivaY > level09Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + 0.5f * VISINA_SKRIVENE_POZADINE) || (promenljivaY < level09Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - 0.5f * VISINA_SKRIVENE_POZADINE))
                    {
                        // nema potrebe da se proveravaju ta pristisnuta mesta!
                    }
                    else
                    {
                        // Inside the rectangle, a press and release that both found no item start
                        // the empty-click animation, but only when the pointer did not move.
                        if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

                            if (misSePomerao == false)
                            {
                                level09Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    }
                }

                // The first block handles every right click. obaslaFunkcija is set even when
                // cheats are off.
                if (Input.GetMouseButtonDown(1))
                {
                    if (cheatOn)
                    {
                        cheatOnSwitch++;

                        if (cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }

                        level09Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                        level09Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
						level09Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }

                    obaslaFunkcija = true;
                }

                //mis nije na dugmetu ili predmetu
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool misIznadSkrivenaPozadina = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!misIznadSkrivenaPozadina)
                    {
                        if (hits[i].collider != null)
                        {
                            misIznadSkrivenaPozadina = level09Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
                        }
                    }
                }

                if (!misIznadSkrivenaPozadina)
                {
                    level09Script.MouseNotOverSkrivenaPozadina();
                }
		
				int dugmeDoleSkrivenaPozadina = -10;
				int dugmeGoreSkrivenaPozadina = -10;
				int potvrdaSkrivenaPozadina = -100;
		
				// Second block: interface buttons through Camera.main and
				// PritisnutoDugmeSkrivenaPozadina, sharing levelPressedButtonDown and
				// levelPressedButtonUp with NORMAL.
				if (Input.GetMouseButtonDown(0))
				{
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
					for (int i = 0; i < hits.Length; i++)
					{
						if (dugmeDoleSkrivenaPozadina == -10)
						{
							dugmeDoleSkrivenaPozadina = level09Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonDown = dugmeDoleSkrivenaPozadina;
						}
					}

                    if (dugmeDoleSkrivenaPozadina == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
		
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (int i = 0; i < hits.Length; i++)
					{
						if (dugmeGoreSkrivenaPozadina == -10)
						{
							dugmeGoreSkrivenaPozadina = level09Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonUp = dugmeGoreSkrivenaPozadina;
		
							if (levelPressedButtonDown == levelPressedButtonUp)
							{
								potvrdaSkrivenaPozadina = levelPressedButtonUp;
							}
						}
					}

					pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					float promenljivaX = pozicijaMisaSkrivenaPozadina.x;
					float promenljivaY = pozicijaMisaSkrivenaPozadina.y;

                    // Fixed rectangle in main-camera space: |x| greater than 512, or y outside
                    // -320 to 448, counts as outside. Example: a still release at (600, 0) that
                    // confirms no interface button becomes KLIK_VAN_SLIKE_SKRIVENE_POZADINE.
                    // misSePomerao here is the value from the first block in this frame.
                    if ((Mathf.Abs(promenljivaX) > 0.5f * SIRINA_SKRIVENE_POZADINE) || (promenljivaY > KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 0.5f * VISINA_SKRIVENE_POZADINE) || (promenljivaY < KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - 0.5f * VISINA_SKRIVENE_POZADINE))
                    {
						if ((potvrdaSkrivenaPozadina != KLIK_NA_HINT_BUTTON) && (potvrdaSkrivenaPozadina != KLIK_NA_MAGNIFYING_GLASS_BUTTON) && (potvrdaSkrivenaPozadina != KLIK_NA_ANIMAL_LIST_BUTTON) && (potvrdaSkrivenaPozadina != KLIK_NA_ISLAND_LIST_BUTTON) && (potvrdaSkrivenaPozadina != KLIK_NA_LEAVE_LEVEL_BUTTON) && (misSePomerao == false))
                        {
                            //stavljam posebnu varijable 200 da se ne bavim vise ovim stvarima
                            //takodje da osiguram da nece nista drugo biti raditi ukoliko se izvrsi ovaj klik van slike dok je ona otvorena
                            potvrdaSkrivenaPozadina = KLIK_VAN_SLIKE_SKRIVENE_POZADINE;
                        }
                    }

                    if (dugmeGoreSkrivenaPozadina == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }

                    if (dugmeGoreSkrivenaPozadina == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }

                // The empty-click flags are only cleared here. The empty-click animation in this
                // view comes from the first block's test.
                if ((levelPressedButtonDownVanPredmeta == 1) && (levelPressedButtonUpVanPredmeta == 1))
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }
		
				if ((obaslaFunkcija == false) && (Input.GetMouseButtonDown(1)) && ((cheatOn)))
				{
					cheatOnSwitch++;

					if (cheatOnSwitch > 2)
					{
						cheatOnSwitch = 0;
					}
					
					level09Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

					level09Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
					level09Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
				}

                // Ids 30 to 39 count as found only when the pointer did not move between press and
                // release. The hint and empty-click effect end when this is the hinted item.
                if ((misSePomerao == false) && (potvrdaPredmetSkrivenaPozadina >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) && (potvrdaPredmetSkrivenaPozadina < UKUPAN_BROJ_PREDMETA_NIVOA)) //nadjen predmet
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUpSkrivenaLokacija = -10;
                    levelPressedButtonDownSkrivenaLokacija = -10;
                    level09Script.PostaviParametreZaPocetakAnimacije(potvrdaPredmetSkrivenaPozadina, cheatOn);

                    if (potvrdaPredmetSkrivenaPozadina == level09Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level09Script.NasilnoOkoncajHint();
                        level09Script.NasilnoOkoncajKlikUPrazno();
                    }
                }
		
				// Here the hint needs both a full charge and
				// DaLiPostojiSkriveniPredmetUSkrivenojPozadini, and it is set up with
				// HINT_SKRIVENA_POZADINA.
				if (potvrdaSkrivenaPozadina == KLIK_NA_HINT_BUTTON) //dugme hint
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					if ((level09Script.trenutnoVremePunjenjaHint >= level09Script.UKUPNO_VREME_PUNJENJA_HINT) && level09Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
					{					
						level09Script.hintUToku = true;
						level09Script.PostaviPocenteVrednostiZaHint(HINT_SKRIVENA_POZADINA);
					}
				}

				// Zoom toggle for the view, with its own flag and the ZOOM_IN and
				// ZOOM_OUT_SKRIVENA_POZADINA states.
				if (potvrdaSkrivenaPozadina == KLIK_NA_MAGNIFYING_GLASS_BUTTON) //dugme magnifying glass
				{
					SoundManager.instance.PlaySingle (fxZoomInZoomOut); 
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					if (level09Script.zumiranjeUkljucenoSkrivenaLokacija)
					{
						level09Script.zumiranjeUkljucenoSkrivenaLokacija = false;
						level09Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();					
						stanjeIgreGameManager = ZOOM_OUT_SKRIVENA_POZADINA;
					}
					else
					{
						level09Script.zumiranjeUkljucenoSkrivenaLokacija = true;
						level09Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
						stanjeIgreGameManager = ZOOM_IN_SKRIVENA_POZADINA;
					}
				}

				// Prepares the panel, but goes through
				// PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_ZATVORI_POZADINU so the view is closed before
				// the panel fades in.
				if (potvrdaSkrivenaPozadina == KLIK_NA_ANIMAL_LIST_BUTTON) //dugme animals
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					zivotinjePressedButtonUp = -10;
					zivotinjePressedButtonDown = -10;

					level09Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

					level09Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					level09Script.MouseNotOver();
					level09Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
					level09Script.MapaZatamniPrikazZivotinja();
					stanjeIgreGameManager = PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_ZATVORI_POZADINU;
				}
		
				if (potvrdaSkrivenaPozadina == KLIK_NA_ISLAND_LIST_BUTTON) //dugme ostrva
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					ostrvaPressedButtonUp = -10;
					ostrvaPressedButtonDown = -10;

					level09Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

					level09Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
					level09Script.MouseNotOver();
					level09Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
					level09Script.MapaZatamniPrikazBrodova();

					stanjeIgreGameManager = PRIKAZ_BRODOVA_SKRIVENA_POZADINA_ZATVORI_POZADINU;
				}
		
				// Leaves through the SKRIVENA_POZADINA leave states. Choosing to stay returns to
				// NORMAL_SKRIVENA_POZADINA with the view still open.
				if (potvrdaSkrivenaPozadina == KLIK_NA_LEAVE_LEVEL_BUTTON) //dugme za napustanje nivoa
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					stanjeIgreGameManager = ZATAMNI_NIVO_LEAVE_SKRIVENA_POZADINA;
					level09Script.SetTimeOfAnimationFadeInToZero();
				}
		
				// A still release outside the view closes it: flag off, hint ended, timer reset,
				// zoom off, then the view shrinks in DEINICIJALIZUJ_SKRIVENA_POZADINA.
				if (potvrdaSkrivenaPozadina == KLIK_VAN_SLIKE_SKRIVENE_POZADINE) //klika van slike pa se izlazi iz skrivene slike
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					level09Script.skrivenaPozadinaAktivna = false;				
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					level09Script.NasilnoOkoncajHint();
					level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level09Script.IskljuciZoomInSkrivenaLokacija();

					stanjeIgreGameManager = DEINICIJALIZUJ_SKRIVENA_POZADINA;
				}
			break;

			case DEINICIJALIZUJ_SKRIVENA_POZADINA:

				//mora da se nastavi animiranje jer MouseOverSkrivenaPozadina nece da bude aktivirano
				level09Script.AnimirajPadTableSaNatpisom(cheatOn);
                level09Script.AnimirajUbacivanjeTableSaNatpisom();
				level09Script.AnimirajNadjenePredmete();
				level09Script.AnimirajNadjenePredmeteSrce();
				level09Script.AnimirajNadjenePredmeteSidro();
				level09Script.AnimirajNadjenePredmeteZivotinja();
				level09Script.AnimirajNadjenePredmeteBrodova();
				level09Script.AnimirajPoene();
				level09Script.AnimirajPoeneSrce();
				level09Script.AnimirajPoeneSidro();
				level09Script.AnimirajZvezdicePoena();
				level09Script.AnimirajZvezdicePoenaSrce();
				level09Script.AnimirajZvezdicePoenaSidro();
				level09Script.AnimirajScore();
				level09Script.SmanjujVreme();
				level09Script.AnimirajHint();
				level09Script.PuniHint();
				level09Script.AnimirajKlikUPrazno();
				level09Script.AnimirajZvezdiceSkrivenePozadine();
				level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // Returns to NORMAL once SkrivenaPozadinaUmanjuj reports done, after the timer and
                // scale are zeroed and the view is deactivated.
                bool skrivenaPozadinaUmanjena = level09Script.SkrivenaPozadinaUmanjuj();
		
				if (skrivenaPozadinaUmanjena)
				{
					level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level09Script.SkrivenaPozadinaScaleToZero();
					level09Script.SkrivenaPozadinaDeaktiviraj(cheatOn);			
		
					// Both NORMAL positions are set to the current pointer. A release in NORMAL
					// without a fresh press then measures from here instead of from a press made
					// before the view opened.
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					
					stanjeIgreGameManager = NORMAL;					
				}
			break;
		#endregion

		#region zoom in u componentama - zoomin
		// Only hover, hint, zoom progress and the display animations run here. There is no click
		// handling, and SmanjujVreme and AnimirajKlikUPrazno are not called. NORMAL resumes when
		// AnimirajUvecavanjeElemenata returns true.
		case ZOOM_IN:
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool misIznadZoomIn = false;

			for (int i = 0; i < hits.Length; i++)
			{
				if (!misIznadZoomIn)
				{
					if (hits[i].collider != null)
					{
						misIznadZoomIn = level09Script.MouseOverZoomIn(hits[i].collider.gameObject);
					}
				}
			}

			if (!misIznadZoomIn)
			{
				level09Script.MouseNotOverZoomIn();
			}
           
            level09Script.AnimirajHint();
            level09Script.PuniHint();

            bool zoomInZavrsen = level09Script.AnimirajUvecavanjeElemenata();

			if (zoomInZavrsen)
			{
				stanjeIgreGameManager = NORMAL;
			}

			level09Script.AnimirajPadTableSaNatpisom(cheatOn);
                level09Script.AnimirajUbacivanjeTableSaNatpisom();
			level09Script.AnimirajNadjenePredmete();
			level09Script.AnimirajNadjenePredmeteSrce();
			level09Script.AnimirajNadjenePredmeteSidro();
			level09Script.AnimirajNadjenePredmeteZivotinja();
			level09Script.AnimirajNadjenePredmeteBrodova();
			level09Script.AnimirajPoene();
			level09Script.AnimirajPoeneSrce();
			level09Script.AnimirajPoeneSidro();
			level09Script.AnimirajZvezdicePoena();
			level09Script.AnimirajZvezdicePoenaSrce();
			level09Script.AnimirajZvezdicePoenaSidro();
			level09Script.AnimirajScore();
			level09Script.AnimirajZvezdiceSkrivenePozadine();
			level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
			break;

		// Mirror of ZOOM_IN using AnimirajUmanjenjeDoNormaleElemenata. Hover still goes through
		// the ZoomIn methods.
		case ZOOM_OUT:
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool misIznadZoomOut = false;

			for (int i = 0; i < hits.Length; i++)
			{
				if (!misIznadZoomOut)
				{
					if (hits[i].collider != null)
					{
						misIznadZoomOut = level09Script.MouseOverZoomIn(hits[i].collider.gameObject);
					}
				}
			}

			if (!misIznadZoomOut)
			{
				level09Script.MouseNotOverZoomIn();
			}
           
            level09Script.AnimirajHint();
            level09Script.PuniHint();

            bool zoomOutZavrsen = level09Script.AnimirajUmanjenjeDoNormaleElemenata();

			if (zoomOutZavrsen)
			{
				stanjeIgreGameManager = NORMAL;
			}

			level09Script.AnimirajPadTableSaNatpisom(cheatOn);
                level09Script.AnimirajUbacivanjeTableSaNatpisom();
			level09Script.AnimirajNadjenePredmete();
			level09Script.AnimirajNadjenePredmeteSrce();
			level09Script.AnimirajNadjenePredmeteSidro();
			level09Script.AnimirajNadjenePredmeteZivotinja();
			level09Script.AnimirajNadjenePredmeteBrodova();
			level09Script.AnimirajPoene();
			level09Script.AnimirajPoeneSrce();
			level09Script.AnimirajPoeneSidro();
			level09Script.AnimirajZvezdicePoena();
			level09Script.AnimirajZvezdicePoenaSrce();
			level09Script.AnimirajZvezdicePoenaSidro();
			level09Script.AnimirajScore();
			level09Script.AnimirajZvezdiceSkrivenePozadine();
			level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
			break;

		// Zoom inside the view. The same calls use the SkrivenaLokacija variants, and the state
		// returns to NORMAL_SKRIVENA_POZADINA.
		case ZOOM_IN_SKRIVENA_POZADINA:
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool misIznadZoomInSkrivenaPozadina = false;

			for (int i = 0; i < hits.Length; i++)
			{
				if (!misIznadZoomInSkrivenaPozadina)
				{
					if (hits[i].collider != null)
					{
						misIznadZoomInSkrivenaPozadina = level09Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
					}
				}
			}

			if (!misIznadZoomInSkrivenaPozadina)
			{
				level09Script.MouseNotOverZoomInSkrivenaLokacija();
			}

            level09Script.AnimirajHint();
            level09Script.PuniHint();
            
			bool zoomInSkrivenaPozadinaZavrsen = level09Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();

			if (zoomInSkrivenaPozadinaZavrsen)
			{
				stanjeIgreGameManager = NORMAL_SKRIVENA_POZADINA;
			}

			level09Script.AnimirajPadTableSaNatpisom(cheatOn);
                level09Script.AnimirajUbacivanjeTableSaNatpisom();
			level09Script.AnimirajNadjenePredmete();
			level09Script.AnimirajNadjenePredmeteSrce();
			level09Script.AnimirajNadjenePredmeteSidro();
			level09Script.AnimirajNadjenePredmeteZivotinja();
			level09Script.AnimirajNadjenePredmeteBrodova();
			level09Script.AnimirajPoene();
			level09Script.AnimirajPoeneSrce();
			level09Script.AnimirajPoeneSidro();
			level09Script.AnimirajZvezdicePoena();
			level09Script.AnimirajZvezdicePoenaSrce();
			level09Script.AnimirajZvezdicePoenaSidro();
			level09Script.AnimirajScore();
			level09Script.AnimirajZvezdiceSkrivenePozadine();
			level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
			break;

		case ZOOM_OUT_SKRIVENA_POZADINA:
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool misIznadZoomOutSkrivenaPozadina = false;

			for (int i = 0; i < hits.Length; i++)
			{
				if (!misIznadZoomOutSkrivenaPozadina)
				{
					if (hits[i].collider != null)
					{
						misIznadZoomOutSkrivenaPozadina = level09Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
					}
				}
			}

			if (!misIznadZoomOutSkrivenaPozadina)
			{
				level09Script.MouseNotOverZoomInSkrivenaLokacija();
			}

            level09Script.AnimirajHint();
            level09Script.PuniHint();
            
			bool zoomOutSkrivenaPozadinaZavrsen = level09Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();

			if (zoomOutSkrivenaPozadinaZavrsen)
			{
				stanjeIgreGameManager = NORMAL_SKRIVENA_POZADINA;
			}

			level09Script.AnimirajPadTableSaNatpisom(cheatOn);
                level09Script.AnimirajUbacivanjeTableSaNatpisom();
			level09Script.AnimirajNadjenePredmete();
			level09Script.AnimirajNadjenePredmeteSrce();
			level09Script.AnimirajNadjenePredmeteSidro();
			level09Script.AnimirajNadjenePredmeteZivotinja();
			level09Script.AnimirajNadjenePredmeteBrodova();
			level09Script.AnimirajPoene();
			level09Script.AnimirajPoeneSrce();
			level09Script.AnimirajPoeneSidro();
			level09Script.AnimirajZvezdicePoena();
			level09Script.AnimirajZvezdicePoenaSrce();
			level09Script.AnimirajZvezdicePoenaSidro();
			level09Script.AnimirajScore();
			level09Script.AnimirajZvezdiceSkrivenePozadine();
			level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
			break;
		#endregion

		#region ovi oblici imaju prikaz zivotinja
		//animacija ulaska, nalaz predmeta u ovom prikazu, animacija izlaska i vracanja u normalno stanje
		case PRIKAZ_ZIVOTINJA_INIT:
			// Waits for the panel elements to fade in before accepting input.
			bool prikazZivotinjaFadeIn = level09Script.PrikazZivotinjaAnimirajFadeInElemenata();
			
			if (prikazZivotinjaFadeIn)
			{                
				stanjeIgreGameManager = PRIKAZ_ZIVOTINJA;
			}
			break;

		// Panel input. Unlike the other dialogs, the press loops keep searching while the id is at
		// or below 0, so a -10 left in zivotinjePressedButtonDown never blocks a new match.
		case PRIKAZ_ZIVOTINJA:
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool misIznadPrikazZivotinja = false;

			for (int i = 0; i < hits.Length; i++)
			{	
				if (!misIznadPrikazZivotinja)
				{
					if (hits[i].collider != null)
					{
						misIznadPrikazZivotinja = level09Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
					}
				}
			}

			if (!misIznadPrikazZivotinja)
			{
				level09Script.PrikazZivotinjaMouseNotOver();
			}

			int dugmeDolePrikazZivotinja = 0;
			int dugmeGorePrikazZivotinja = 0;
			int potvrdaPrikazZivotinja = 0;

			if (Input.GetMouseButtonDown(0))
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (dugmeDolePrikazZivotinja <= 0)
					{
						dugmeDolePrikazZivotinja = level09Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
						zivotinjePressedButtonDown = dugmeDolePrikazZivotinja;
					}
				}
			}

			if (Input.GetMouseButtonUp(0))
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (dugmeGorePrikazZivotinja <= 0)
					{
						dugmeGorePrikazZivotinja = level09Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
						zivotinjePressedButtonUp = dugmeGorePrikazZivotinja;

						if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
						{
							potvrdaPrikazZivotinja = zivotinjePressedButtonUp;
						}
					}
				}

				if (dugmeGorePrikazZivotinja == 0)
				{
					zivotinjePressedButtonUp = 0;
					zivotinjePressedButtonDown = 0;
				}
			}
			
			// Panel ids: 1 shows the previous page, 2 the next page, and 3 resets hover and the
			// timer and closes the panel through PRIKAZ_ZIVOTINJA_DEINIT.
			switch (potvrdaPrikazZivotinja)
			{
				case 1:
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					level09Script.PrikazZivotinjaPrevious ();
					break;

				case 2:
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					level09Script.PrikazZivotinjaNext();
					break;

				case 3:
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					level09Script.PrikazZivotinjaMouseNotOver();
					level09Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

					stanjeIgreGameManager = PRIKAZ_ZIVOTINJA_DEINIT;
					break;
			}
			break;

		case PRIKAZ_ZIVOTINJA_DEINIT:
			bool prikazZivotinjaFadeOut = level09Script.PrikazZivotinjaAnimirajFadeOutElemenata();
			
			if (prikazZivotinjaFadeOut)
			{
				// The panel is deactivated only after its fade-out completes, and play resumes in
				// NORMAL.
				level09Script.MapaDeaktivirajPrikazZivotinja();
				stanjeIgreGameManager = NORMAL;
			}
			break;            
		#endregion

		#region ovi oblici imaju prikaz zivotinja iz skrivene pozadine
		// One-frame setup that closes the view before the panel opens: flag off, hint ended, timer
		// reset, zoom off.
		case PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_ZATVORI_POZADINU:
            level09Script.skrivenaPozadinaAktivna = false;
            level09Script.NasilnoOkoncajHint();
            level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level09Script.IskljuciZoomInSkrivenaLokacija();

			stanjeIgreGameManager = PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_UMANJI_POZADINU;
			break;

		// Keeps the display animations and timer running while the view shrinks, the same as
		// DEINICIJALIZUJ_SKRIVENA_POZADINA. It then deactivates the view and resets the NORMAL
		// pointer positions before the panel fades in.
		case PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_UMANJI_POZADINU:
			level09Script.AnimirajPadTableSaNatpisom(cheatOn);
                level09Script.AnimirajUbacivanjeTableSaNatpisom();
			level09Script.AnimirajNadjenePredmete();
			level09Script.AnimirajNadjenePredmeteSrce();
			level09Script.AnimirajNadjenePredmeteSidro();
			level09Script.AnimirajNadjenePredmeteZivotinja();
			level09Script.AnimirajNadjenePredmeteBrodova();
			level09Script.AnimirajPoene();
			level09Script.AnimirajPoeneSrce();
			level09Script.AnimirajPoeneSidro();
			level09Script.AnimirajZvezdicePoena();
			level09Script.AnimirajZvezdicePoenaSrce();
			level09Script.AnimirajZvezdicePoenaSidro();
			level09Script.AnimirajScore();
			level09Script.SmanjujVreme();
			level09Script.AnimirajHint();
			level09Script.PuniHint();
			level09Script.AnimirajKlikUPrazno();
			level09Script.AnimirajZvezdiceSkrivenePozadine();
			level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUmanjenaPrikazZivotinja = level09Script.SkrivenaPozadinaUmanjuj();
		
				if (skrivenaPozadinaUmanjenaPrikazZivotinja)
				{
					level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level09Script.SkrivenaPozadinaScaleToZero();
					level09Script.SkrivenaPozadinaDeaktiviraj(cheatOn);			
		
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					
					stanjeIgreGameManager = PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_INIT;					
				}
			break;            

		case PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_INIT:
			bool prikazZivotinjaSkrivenaPozadinaFadeIn = level09Script.PrikazZivotinjaAnimirajFadeInElemenata();
			
			if (prikazZivotinjaSkrivenaPozadinaFadeIn)
			{                
				stanjeIgreGameManager = PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA;
			}
			break;

		// Same panel handling as PRIKAZ_ZIVOTINJA. Closing leads to the reopen states instead of
		// NORMAL.
		case PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA:
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool misIznadPrikazZivotinjaSkrivenaPozadina = false;

			for (int i = 0; i < hits.Length; i++)
			{
				if (!misIznadPrikazZivotinjaSkrivenaPozadina)
				{
					if (hits[i].collider != null)
					{
						misIznadPrikazZivotinjaSkrivenaPozadina = level09Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
					}
				}
			}

			if (!misIznadPrikazZivotinjaSkrivenaPozadina)
			{
				level09Script.PrikazZivotinjaMouseNotOver();
			}

			int dugmeDolePrikazZivotinjaSkrivenaPozadina = 0;
			int dugmeGorePrikazZivotinjaSkrivenaPozadina = 0;
			int potvrdaPrikazZivotinjaSkrivenaPozadina = 0;

			if (Input.GetMouseButtonDown(0))
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (dugmeDolePrikazZivotinjaSkrivenaPozadina <= 0)
					{
						dugmeDolePrikazZivotinjaSkrivenaPozadina = level09Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
						zivotinjePressedButtonDown = dugmeDolePrikazZivotinjaSkrivenaPozadina;
					}
				}
			}

			if (Input.GetMouseButtonUp(0))
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (dugmeGorePrikazZivotinjaSkrivenaPozadina <= 0)
					{
						dugmeGorePrikazZivotinjaSkrivenaPozadina = level09Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
						zivotinjePressedButtonUp = dugmeGorePrikazZivotinjaSkrivenaPozadina;

						if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
						{
							potvrdaPrikazZivotinjaSkrivenaPozadina = zivotinjePressedButtonUp;
						}
					}
				}

				if (dugmeGorePrikazZivotinjaSkrivenaPozadina == 0)
				{
					zivotinjePressedButtonUp = 0;
					zivotinjePressedButtonDown = 0;
				}
			}
			
			switch (potvrdaPrikazZivotinjaSkrivenaPozadina)
			{
				case 1:
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					level09Script.PrikazZivotinjaPrevious ();
					break;

				case 2:
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					level09Script.PrikazZivotinjaNext();
					break;

				case 3:
					SoundManager.instance.PlaySingle (fxMenuPressedButton); 
					level09Script.PrikazZivotinjaMouseNotOver();
					level09Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

					stanjeIgreGameManager = PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_DEINIT;
					break;
			}
			break;

		case PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_DEINIT:
			bool prikazZivotinjaSkrivenaPozadinaFadeOut = level09Script.PrikazZivotinjaAnimirajFadeOutElemenata();
			
			if (prikazZivotinjaSkrivenaPozadinaFadeOut)
			{
				level09Script.MapaDeaktivirajPrikazZivotinja();
                stanjeIgreGameManager = PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_OTVORI_POZADINU;
			}
			break;     

		// Reopens the view with the same calls as the first entry from NORMAL, then grows it in
		// the next state.
		case PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_OTVORI_POZADINU:
            level09Script.skrivenaPozadinaAktivna = true;
            level09Script.UkljuciZoomInSkrivenaLokacija();
            level09Script.NasilnoOkoncajHint();
            level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level09Script.SkrivenaPozadinaScaleToZero();
            level09Script.SkrivenaPozadinaAktiviraj(cheatOn);
            level09Script.MouseNotOver();
            stanjeIgreGameManager = PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_UVECAJ_POZADINU;
			break;

		// Grows the view while the display updates keep running. Play returns to
		// NORMAL_SKRIVENA_POZADINA when SkrivenaPozadinaUvecavaj reports done.
		case PRIKAZ_ZIVOTINJA_SKRIVENA_POZADINA_UVECAJ_POZADINU:
                      level09Script.AnimirajPadTableSaNatpisom(cheatOn);
                        level09Script.AnimirajUbacivanjeTableSaNatpisom();
					  level09Script.AnimirajNadjenePredmete();
					  level09Script.AnimirajNadjenePredmeteSrce();
					  level09Script.AnimirajNadjenePredmeteSidro();
					  level09Script.AnimirajNadjenePredmeteZivotinja();
					  level09Script.AnimirajNadjenePredmeteBrodova();
					  level09Script.AnimirajPoene();
					  level09Script.AnimirajPoeneSrce();
					  level09Script.AnimirajPoeneSidro();
					  level09Script.AnimirajZvezdicePoena();
					  level09Script.AnimirajZvezdicePoenaSrce();
					  level09Script.AnimirajZvezdicePoenaSidro();
					  level09Script.AnimirajScore();
					  level09Script.SmanjujVreme();
					  level09Script.AnimirajHint();
					  level09Script.PuniHint();
					  level09Script.AnimirajKlikUPrazno();
					  level09Script.AnimirajZvezdiceSkrivenePozadine();
					  level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                      
					  bool skrivenaPozadinaUvecanaPrikazZivotinja = level09Script.SkrivenaPozadinaUvecavaj();
			
					  if (skrivenaPozadinaUvecanaPrikazZivotinja)
					  {
					    level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					    stanjeIgreGameManager = NORMAL_SKRIVENA_POZADINA;					
					  }
			break;        
        #endregion

        #region ovi oblici imaju prikaz brodova
        	//animacija ulaska, nalaz predmeta u ovom prikazu, animacija izlaska i vracanja u normalno stanje
			case PRIKAZ_BRODOVA_INIT:
				// Ship panel fade-in. It uses the same id scheme as the animal panel: 1 previous,
				// 2 next, 3 close.
				bool prikazBrodovaFadeIn = level09Script.PrikazBrodovaAnimirajFadeInElemenata();
				
				if (prikazBrodovaFadeIn)
				{                
					stanjeIgreGameManager = PRIKAZ_BRODOVA;
				}
			break;

			// Press and release ids are stored in the ostrva fields, which the NORMAL island
			// button reset to -10 before the panel opened.
			case PRIKAZ_BRODOVA:
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool misIznadPrikazBrodova = false;

				for (int i = 0; i < hits.Length; i++)
				{	
					if (!misIznadPrikazBrodova)
					{
						if (hits[i].collider != null)
						{
							misIznadPrikazBrodova = level09Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
						}
					}
				}

				if (!misIznadPrikazBrodova)
				{
					level09Script.PrikazBrodovaMouseNotOver();
				}

				int dugmeDolePrikazBrodova = 0;
				int dugmeGorePrikazBrodova = 0;
				int potvrdaPrikazBrodova = 0;

				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (int i = 0; i < hits.Length; i++)
					{
						if (dugmeDolePrikazBrodova <= 0)
						{
							dugmeDolePrikazBrodova = level09Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
							ostrvaPressedButtonDown = dugmeDolePrikazBrodova;
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (int i = 0; i < hits.Length; i++)
					{
						if (dugmeGorePrikazBrodova <= 0)
						{
							dugmeGorePrikazBrodova = level09Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
							ostrvaPressedButtonUp = dugmeGorePrikazBrodova;

							if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
							{
								potvrdaPrikazBrodova = ostrvaPressedButtonUp;
							}
						}
					}

					if (dugmeGorePrikazBrodova == 0)
					{
						ostrvaPressedButtonUp = 0;
						ostrvaPressedButtonDown = 0;
					}
				}
				
				switch (potvrdaPrikazBrodova)
				{
					case 1:
						SoundManager.instance.PlaySingle (fxMenuPressedButton); 
						level09Script.PrikazBrodovaPrevious ();
						break;

					case 2:
						SoundManager.instance.PlaySingle (fxMenuPressedButton); 
						level09Script.PrikazBrodovaNext();
						break;

					case 3:
						SoundManager.instance.PlaySingle (fxMenuPressedButton); 
						level09Script.PrikazBrodovaMouseNotOver();
						level09Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

						stanjeIgreGameManager = PRIKAZ_BRODOVA_DEINIT;
						break;
				}
			break;

			case PRIKAZ_BRODOVA_DEINIT:
				bool prikazBrodovaFadeOut = level09Script.PrikazBrodovaAnimirajFadeOutElemenata();
				
				if (prikazBrodovaFadeOut)
				{    
                    level09Script.MapaDeaktivirajPrikazBrodova();
					stanjeIgreGameManager = NORMAL;
				}
			break;
        #endregion

        #region ovi oblici imaju prikaz brodova iz skrivene pozadine
        // Closing sequence for the ship panel opened from the view. It mirrors the animal-panel
        // variant step for step.
        case PRIKAZ_BRODOVA_SKRIVENA_POZADINA_ZATVORI_POZADINU:
            level09Script.skrivenaPozadinaAktivna = false;
            level09Script.NasilnoOkoncajHint();
            level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level09Script.IskljuciZoomInSkrivenaLokacija();

            stanjeIgreGameManager = PRIKAZ_BRODOVA_SKRIVENA_POZADINA_UMANJI_POZADINU;
            break;

        case PRIKAZ_BRODOVA_SKRIVENA_POZADINA_UMANJI_POZADINU:
             level09Script.AnimirajPadTableSaNatpisom(cheatOn);
            level09Script.AnimirajUbacivanjeTableSaNatpisom();
             level09Script.AnimirajNadjenePredmete();
             level09Script.AnimirajNadjenePredmeteSrce();
             level09Script.AnimirajNadjenePredmeteSidro();
             level09Script.AnimirajNadjenePredmeteZivotinja();
             level09Script.AnimirajNadjenePredmeteBrodova();
             level09Script.AnimirajPoene();
             level09Script.AnimirajPoeneSrce();
             level09Script.AnimirajPoeneSidro();
             level09Script.AnimirajZvezdicePoena();
             level09Script.AnimirajZvezdicePoenaSrce();
             level09Script.AnimirajZvezdicePoenaSidro();
             level09Script.AnimirajScore();
             level09Script.SmanjujVreme();
             level09Script.AnimirajHint();
             level09Script.PuniHint();
             level09Script.AnimirajKlikUPrazno();
             level09Script.AnimirajZvezdiceSkrivenePozadine();
             level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            bool skrivenaPozadinaUmanjenaPrikazBrodova = level09Script.SkrivenaPozadinaUmanjuj();

            if (skrivenaPozadinaUmanjenaPrikazBrodova)
            {
                level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level09Script.SkrivenaPozadinaScaleToZero();
                level09Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                stanjeIgreGameManager = PRIKAZ_BRODOVA_SKRIVENA_POZADINA_INIT;
            }
            break;

        case PRIKAZ_BRODOVA_SKRIVENA_POZADINA_INIT:
            bool prikazBrodovaSkrivenaPozadinaFadeIn = level09Script.PrikazBrodovaAnimirajFadeInElemenata();

            if (prikazBrodovaSkrivenaPozadinaFadeIn)
            {
                stanjeIgreGameManager = PRIKAZ_BRODOVA_SKRIVENA_POZADINA;
            }
            break;

        // Ship panel input while the view is closed behind it. Closing leads to
        // PRIKAZ_BRODOVA_SKRIVENA_POZADINA_DEINIT and the reopen states.
        case PRIKAZ_BRODOVA_SKRIVENA_POZADINA:
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool misIznadPrikazBrodovaSkrivenaPozadina = false;

            for (int i = 0; i < hits.Length; i++)
            {
                if (!misIznadPrikazBrodovaSkrivenaPozadina)
                {
                    if (hits[i].collider != null)
                    {
                        misIznadPrikazBrodovaSkrivenaPozadina = level09Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }
                }
            }

            if (!misIznadPrikazBrodovaSkrivenaPozadina)
            {
                level09Script.PrikazBrodovaMouseNotOver();
            }

            int dugmeDolePrikazBrodovaSkrivenaPozadina = 0;
            int dugmeGorePrikazBrodovaSkrivenaPozadina = 0;
            int potvrdaPrikazBrodovaSkrivenaPozadina = 0;

            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeDolePrikazBrodovaSkrivenaPozadina <= 0)
                    {
                        dugmeDolePrikazBrodovaSkrivenaPozadina = level09Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                        ostrvaPressedButtonDown = dugmeDolePrikazBrodovaSkrivenaPozadina;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeGorePrikazBrodovaSkrivenaPozadina <= 0)
                    {
                        dugmeGorePrikazBrodovaSkrivenaPozadina = level09Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                        ostrvaPressedButtonUp = dugmeGorePrikazBrodovaSkrivenaPozadina;

                        if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                        {
                            potvrdaPrikazBrodovaSkrivenaPozadina = ostrvaPressedButtonUp;
                        }
                    }
                }

                if (dugmeGorePrikazBrodovaSkrivenaPozadina == 0)
                {
                    ostrvaPressedButtonUp = 0;
                    ostrvaPressedButtonDown = 0;
                }
            }

            switch (potvrdaPrikazBrodovaSkrivenaPozadina)
            {
                case 1:
                    SoundManager.instance.PlaySingle (fxMenuPressedButton); 
                    level09Script.PrikazBrodovaPrevious();
                    break;

                case 2:
                    SoundManager.instance.PlaySingle (fxMenuPressedButton); 
                    level09Script.PrikazBrodovaNext();
                    break;

                case 3:
                    SoundManager.instance.PlaySingle (fxMenuPressedButton); 
                    level09Script.PrikazBrodovaMouseNotOver();
                    level09Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                    stanjeIgreGameManager = PRIKAZ_BRODOVA_SKRIVENA_POZADINA_DEINIT;
                    break;
            }
            break;

        case PRIKAZ_BRODOVA_SKRIVENA_POZADINA_DEINIT:
            bool prikazBrodovaSkrivenaPozadinaFadeOut = level09Script.PrikazBrodovaAnimirajFadeOutElemenata();

            if (prikazBrodovaSkrivenaPozadinaFadeOut)
            {
                level09Script.MapaDeaktivirajPrikazBrodova();
                stanjeIgreGameManager = PRIKAZ_BRODOVA_SKRIVENA_POZADINA_OTVORI_POZADINU;
            }
            break;

        // Reopens and grows the view after the ship panel closes, then returns to
        // NORMAL_SKRIVENA_POZADINA.
        case PRIKAZ_BRODOVA_SKRIVENA_POZADINA_OTVORI_POZADINU:
            level09Script.skrivenaPozadinaAktivna = true;
            level09Script.UkljuciZoomInSkrivenaLokacija();
            level09Script.NasilnoOkoncajHint();
            level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level09Script.SkrivenaPozadinaScaleToZero();
            level09Script.SkrivenaPozadinaAktiviraj(cheatOn);
            level09Script.MouseNotOver();
            stanjeIgreGameManager = PRIKAZ_BRODOVA_SKRIVENA_POZADINA_UVECAJ_POZADINU;
            break;

        case PRIKAZ_BRODOVA_SKRIVENA_POZADINA_UVECAJ_POZADINU:
             level09Script.AnimirajPadTableSaNatpisom(cheatOn);
            level09Script.AnimirajUbacivanjeTableSaNatpisom();
             level09Script.AnimirajNadjenePredmete();
             level09Script.AnimirajNadjenePredmeteSrce();
             level09Script.AnimirajNadjenePredmeteSidro();
             level09Script.AnimirajNadjenePredmeteZivotinja();
             level09Script.AnimirajNadjenePredmeteBrodova();
             level09Script.AnimirajPoene();
             level09Script.AnimirajPoeneSrce();
             level09Script.AnimirajPoeneSidro();
             level09Script.AnimirajZvezdicePoena();
             level09Script.AnimirajZvezdicePoenaSrce();
             level09Script.AnimirajZvezdicePoenaSidro();
             level09Script.AnimirajScore();
             level09Script.SmanjujVreme();
             level09Script.AnimirajHint();
             level09Script.PuniHint();
             level09Script.AnimirajKlikUPrazno();
             level09Script.AnimirajZvezdiceSkrivenePozadine();
             level09Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            bool skrivenaPozadinaUvecanaPrikazBrodova = level09Script.SkrivenaPozadinaUvecavaj();

            if (skrivenaPozadinaUvecanaPrikazBrodova)
            {
                level09Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                stanjeIgreGameManager = NORMAL_SKRIVENA_POZADINA;
            }
            break;
        #endregion

        #region watch out i relaxed mode
        // Resets both the dialog timer and the arrow timer, then shows the dialog. The flag set
        // here keeps NORMAL from opening it again while the remaining time stays below the
        // threshold.
        case AKTIVIRAJ_WATCH_OUT:
            level09Script.SetTimeOfAnimationWatchOutToZero();
            level09Script.SetTimeOfAnimationStrelicaToZero();
            level09Script.ZatamniWatchOut();
            level09Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
            level09Script.watchOutJeAktiviran = true;
            stanjeIgreGameManager = WATCH_OUT_FADE_IN;
            break;

        case WATCH_OUT_FADE_IN:
            bool watchOutFadeIn = level09Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (watchOutFadeIn)
            {
                stanjeIgreGameManager = WATCH_OUT_CEKA_OSTVARI;
            }
            break;

        // The arrow animates every frame while the dialog waits. Only button 1 closes it.
        case WATCH_OUT_CEKA_OSTVARI:
            level09Script.AnimirajStrelicuWatchOut();

            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool misIznadWatchOut = false;

            for (int i = 0; i < hits.Length; i++)
            {
                if (!misIznadWatchOut)
                {
                    if (hits[i].collider != null)
                    {
                        misIznadWatchOut = level09Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }
                }
            }

            if (!misIznadWatchOut)
            {
                level09Script.MouseNotOverWatchOut();
            }

            int dugmeDoleWatchOut = 0;
            int dugmeGoreWatchOut = 0;
            int potvrdaWatchOut = 0;

            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeDoleWatchOut == 0)
                    {
                        dugmeDoleWatchOut = level09Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonDown = dugmeDoleWatchOut;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeGoreWatchOut == 0)
                    {
                        dugmeGoreWatchOut = level09Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonUp = dugmeGoreWatchOut;

                        if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                        {
                            potvrdaWatchOut = watchOutPressedButtonUp;
                        }
                    }
                }

                if (dugmeGoreWatchOut == 0)
                {
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                }
            }

            if (potvrdaWatchOut == 1)
            {
                SoundManager.instance.PlaySingle (fxMenuPressedButton); 

                watchOutPressedButtonUp = 0;
                watchOutPressedButtonDown = 0;
                level09Script.SetTimeOfAnimationWatchOutToZero();
                level09Script.MouseNotOverWatchOut();
                stanjeIgreGameManager = WATCH_OUT_FADE_OUT;
            }
            break;

        // When watch-out has faded out, the relaxed-mode dialog is set up at once, without passing
        // through NORMAL.
        case WATCH_OUT_FADE_OUT:
            bool watchOutFadeOut = level09Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (watchOutFadeOut)
            {
                level09Script.DeaktivirajWatchOut();
                level09Script.SetTimeOfAnimationRelaxedModeToZero();
                level09Script.ZatamniRelaxedMode();
                level09Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                stanjeIgreGameManager = RELAXED_MODE_FADE_IN;
            }
            break;

        case RELAXED_MODE_FADE_IN:
            bool relaxedModeFadeIn = level09Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (relaxedModeFadeIn)
            {
                stanjeIgreGameManager = RELAXED_MODE_CEKA_OSTVARI;
            }
            break;

        case RELAXED_MODE_CEKA_OSTVARI:
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool misIznadRelaxedMode = false;

            for (int i = 0; i < hits.Length; i++)
            {
                if (!misIznadRelaxedMode)
                {
                    if (hits[i].collider != null)
                    {
                        misIznadRelaxedMode = level09Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }
                }
            }

            if (!misIznadRelaxedMode)
            {
                level09Script.MouseNotOverRelaxedMode();
            }

            int dugmeDoleRelaxedMode = 0;
            int dugmeGoreRelaxedMode = 0;
            int potvrdaRelaxedMode = 0;

            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeDoleRelaxedMode == 0)
                    {
                        dugmeDoleRelaxedMode = level09Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonDown = dugmeDoleRelaxedMode;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeGoreRelaxedMode == 0)
                    {
                        dugmeGoreRelaxedMode = level09Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonUp = dugmeGoreRelaxedMode;

                        if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                        {
                            potvrdaRelaxedMode = relaxedModePressedButtonUp;
                        }
                    }
                }

                if (dugmeGoreRelaxedMode == 0)
                {
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                }
            }

            // Called every waiting frame, whether or not a button was confirmed.
            level09Script.CurrentPlayerTimedRelaxedModeUpdate();

            // Confirming button 1 stores the mode change for the active player, then fades the
            // dialog out and returns to NORMAL.
            if (potvrdaRelaxedMode == 1)
            {
                SoundManager.instance.PlaySingle (fxMenuPressedButton); 

                level09Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                relaxedModePressedButtonUp = 0;
                relaxedModePressedButtonDown = 0;
                level09Script.SetTimeOfAnimationRelaxedModeToZero();
                level09Script.MouseNotOverRelaxedMode();
                stanjeIgreGameManager = RELAXED_MODE_FADE_OUT;
            }
            break;

        case RELAXED_MODE_FADE_OUT:
            bool relaxedModeFadeOut = level09Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (relaxedModeFadeOut)
            {
                level09Script.DeaktivirajRelaxedMode();
                stanjeIgreGameManager = NORMAL;
            }
            break;
        #endregion

        #region watch out i relaxed mode u skrivenoj pozadini
        // The same watch-out and relaxed-mode sequence, started from NORMAL_SKRIVENA_POZADINA and
        // returning there.
        case AKTIVIRAJ_WATCH_OUT_SKRIVENA_POZADINA:
            level09Script.SetTimeOfAnimationWatchOutToZero();
            level09Script.SetTimeOfAnimationStrelicaToZero();
            level09Script.ZatamniWatchOut();
            level09Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
            level09Script.watchOutJeAktiviran = true;
            stanjeIgreGameManager = WATCH_OUT_FADE_IN_SKRIVENA_POZADINA;
            break;

        case WATCH_OUT_FADE_IN_SKRIVENA_POZADINA:
            bool watchOutFadeInSkrivenaPozadina = level09Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (watchOutFadeInSkrivenaPozadina)
            {
                stanjeIgreGameManager = WATCH_OUT_CEKA_OSTVARI_SKRIVENA_POZADINA;
            }
            break;

        case WATCH_OUT_CEKA_OSTVARI_SKRIVENA_POZADINA:
            level09Script.AnimirajStrelicuWatchOut();

            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool misIznadWatchOutSkrivenaPozadina = false;

            for (int i = 0; i < hits.Length; i++)
            {
                if (!misIznadWatchOutSkrivenaPozadina)
                {
                    if (hits[i].collider != null)
                    {
                        misIznadWatchOutSkrivenaPozadina = level09Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }
                }
            }

            if (!misIznadWatchOutSkrivenaPozadina)
            {
                level09Script.MouseNotOverWatchOut();
            }

            int dugmeDoleWatchOutSkrivenaPozadina = 0;
            int dugmeGoreWatchOutSkrivenaPozadina = 0;
            int potvrdaWatchOutSkrivenaPozadina = 0;

            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeDoleWatchOutSkrivenaPozadina == 0)
                    {
                        dugmeDoleWatchOutSkrivenaPozadina = level09Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonDown = dugmeDoleWatchOutSkrivenaPozadina;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeGoreWatchOutSkrivenaPozadina == 0)
                    {
                        dugmeGoreWatchOutSkrivenaPozadina = level09Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonUp = dugmeGoreWatchOutSkrivenaPozadina;

                        if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                        {
                            potvrdaWatchOutSkrivenaPozadina = watchOutPressedButtonUp;
                        }
                    }
                }

                if (dugmeGoreWatchOutSkrivenaPozadina == 0)
                {
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                }
            }

            if (potvrdaWatchOutSkrivenaPozadina == 1)
            {
                SoundManager.instance.PlaySingle (fxMenuPressedButton); 

                watchOutPressedButtonUp = 0;
                watchOutPressedButtonDown = 0;
                level09Script.SetTimeOfAnimationWatchOutToZero();
                level09Script.MouseNotOverWatchOut();
                stanjeIgreGameManager = WATCH_OUT_FADE_OUT_SKRIVENA_POZADINA;
            }
            break;

        case WATCH_OUT_FADE_OUT_SKRIVENA_POZADINA:
            bool watchOutFadeOutSkrivenaPozadina = level09Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (watchOutFadeOutSkrivenaPozadina)
            {
                level09Script.DeaktivirajWatchOut();
                level09Script.SetTimeOfAnimationRelaxedModeToZero();
                level09Script.ZatamniRelaxedMode();
                level09Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                stanjeIgreGameManager = RELAXED_MODE_FADE_IN_SKRIVENA_POZADINA;
            }
            break;

        case RELAXED_MODE_FADE_IN_SKRIVENA_POZADINA:
            bool relaxedModeFadeInSkrivenaPozadina = level09Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (relaxedModeFadeInSkrivenaPozadina)
            {
                stanjeIgreGameManager = RELAXED_MODE_CEKA_OSTVARI_SKRIVENA_POZADINA;
            }
            break;

        case RELAXED_MODE_CEKA_OSTVARI_SKRIVENA_POZADINA:
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool misIznadRelaxedModeSkrivenaPozadina = false;

            for (int i = 0; i < hits.Length; i++)
            {
                if (!misIznadRelaxedModeSkrivenaPozadina)
                {
                    if (hits[i].collider != null)
                    {
                        misIznadRelaxedModeSkrivenaPozadina = level09Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }
                }
            }

            if (!misIznadRelaxedModeSkrivenaPozadina)
            {
                level09Script.MouseNotOverRelaxedMode();
            }

            int dugmeDoleRelaxedModeSkrivenaPozadina = 0;
            int dugmeGoreRelaxedModeSkrivenaPozadina = 0;
            int potvrdaRelaxedModeSkrivenaPozadina = 0;

            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeDoleRelaxedModeSkrivenaPozadina == 0)
                    {
                        dugmeDoleRelaxedModeSkrivenaPozadina = level09Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonDown = dugmeDoleRelaxedModeSkrivenaPozadina;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeGoreRelaxedModeSkrivenaPozadina == 0)
                    {
                        dugmeGoreRelaxedModeSkrivenaPozadina = level09Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonUp = dugmeGoreRelaxedModeSkrivenaPozadina;

                        if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                        {
                            potvrdaRelaxedModeSkrivenaPozadina = relaxedModePressedButtonUp;
                        }
                    }
                }

                if (dugmeGoreRelaxedModeSkrivenaPozadina == 0)
                {
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                }
            }

            level09Script.CurrentPlayerTimedRelaxedModeUpdate();

            if (potvrdaRelaxedModeSkrivenaPozadina == 1)
            {
                SoundManager.instance.PlaySingle (fxMenuPressedButton); 

                level09Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                relaxedModePressedButtonUp = 0;
                relaxedModePressedButtonDown = 0;
                level09Script.SetTimeOfAnimationRelaxedModeToZero();
                level09Script.MouseNotOverRelaxedMode();
                stanjeIgreGameManager = RELAXED_MODE_FADE_OUT_SKRIVENA_POZADINA;
            }
            break;

        case RELAXED_MODE_FADE_OUT_SKRIVENA_POZADINA:
            bool relaxedModeFadeOutSkrivenaPozadina = level09Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (relaxedModeFadeOutSkrivenaPozadina)
            {
                level09Script.DeaktivirajRelaxedMode();
                stanjeIgreGameManager = NORMAL_SKRIVENA_POZADINA;
            }
            break;
        #endregion

        #region napustanje nivoa
        // Dims from 1.0 to 0.2, then shows the leave dialog with its strings and font sizes.
        case ZATAMNI_NIVO_LEAVE:
            bool nivoZatamnjenLeave = level09Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

            if (nivoZatamnjenLeave)
            {
                level09Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                level09Script.ZatamniLeaveCurrentLevel();
                level09Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                stanjeIgreGameManager = LEAVE_FADE_IN;
            }
            break;

        case LEAVE_FADE_IN:
            bool leaveFadeIn = level09Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (leaveFadeIn)
            {
                stanjeIgreGameManager = LEAVE_CEKA_OSTVARI;
            }
            break;

        case LEAVE_CEKA_OSTVARI:
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool misIznadLeave = false;

            for (int i = 0; i < hits.Length; i++)
            {
                if (!misIznadLeave)
                {
                    if (hits[i].collider != null)
                    {
                        misIznadLeave = level09Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }
                }
            }

            if (!misIznadLeave)
            {
                level09Script.MouseNotOverLeaveCurrentLevel();
            }

            int dugmeDoleLeave = 0;
            int dugmeGoreLeave = 0;
            int potvrdaLeave = 0;

            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeDoleLeave == 0)
                    {
                        dugmeDoleLeave = level09Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonDown = dugmeDoleLeave;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeGoreLeave == 0)
                    {
                        dugmeGoreLeave = level09Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonUp = dugmeGoreLeave;

                        if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                        {
                            potvrdaLeave = leaveCurrentLevelPressedButtonUp;
                        }
                    }
                }

                if (dugmeGoreLeave == 0)
                {
                    leaveCurrentLevelPressedButtonUp = 0;
                    leaveCurrentLevelPressedButtonDown = 0;
                }
            }

            // Leave dialog ids: 1 awards the points not yet given, saves with 0 and heads for the
            // map. 2 fades the dialog out and resumes play.
            switch (potvrdaLeave)
            {
                case 1:
                    SoundManager.instance.PlaySingle (fxMenuPressedButton); 

                    currentPlayerStanjeIgre = 2;
                    currentPlayerTalk = 0;
                    int nivoZaUpis = 0;
                    level09Script.DodeliNedodeljenePoene();
                    level09Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, nivoZaUpis);
                    level09Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level09Script.MouseNotOverLeaveCurrentLevel();
                    leaveCurrentLevelPressedButtonDown = 0;
                    leaveCurrentLevelPressedButtonUp = 0;
                    stanjeIgreGameManager = LEAVE_FADE_OUT_IZLAZ;
                    break;

                case 2:
                    SoundManager.instance.PlaySingle (fxMenuPressedButton); 

                    level09Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level09Script.MouseNotOverLeaveCurrentLevel();
                    leaveCurrentLevelPressedButtonDown = 0;
                    leaveCurrentLevelPressedButtonUp = 0;
                    stanjeIgreGameManager = LEAVE_FADE_OUT_OSTANAK;
                    break;
            }
            break;

        case LEAVE_FADE_OUT_IZLAZ:
            bool leaveFadeOutIzlaz = level09Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (leaveFadeOutIzlaz)
            {
                level09Script.SetTimeOfAnimationFadeInToZero();
                level09Script.DeaktivirajLeaveCurrentLevel();
                stanjeIgreGameManager = LEAVE_ZATAMNI_NIVO_IZLAZ;
            }
            break;

        // Dims from 0.2 to black, tears down the level effects and loads the map with
        // GM_STANJE_POVRATAK_NA_MAPU. Unlike the completed-level path,
        // currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame is handed back unchanged.
        case LEAVE_ZATAMNI_NIVO_IZLAZ:
            bool nivoZatamnjenIzlaz = level09Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

            if (nivoZatamnjenIzlaz)
            {
                level09Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                level09Script.MouseNotOver();
                level09Script.LevelDeaktiviraj();
                level09Script.IskljuciZumiranje();
                level09Script.NasilnoOkoncajHint();
                level09Script.NasilnoOkoncajKlikUPrazno();

                SceneManager.LoadScene(SCENA_MAPA);
                GameManager.stanjeIgreGameManager = GM_STANJE_POVRATAK_NA_MAPU;
                VratiPodatkeUGameManager();
            }
            break;

        case LEAVE_FADE_OUT_OSTANAK:
            bool leaveFadeOutOstanak = level09Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (leaveFadeOutOstanak)
            {
                level09Script.SetTimeOfAnimationFadeInToZero();
                level09Script.DeaktivirajLeaveCurrentLevel();
                stanjeIgreGameManager = LEAVE_OSVETLI_NIVO_OSTANAK;
            }
            break;

        // Brightens from 0.2 back to 1.0 with LevelFadeInAll before play resumes in NORMAL.
        case LEAVE_OSVETLI_NIVO_OSTANAK:
            bool nivoOsvetljenOstanak = level09Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

            if (nivoOsvetljenOstanak)
            {
                stanjeIgreGameManager = NORMAL;
            }
            break;
        #endregion

        #region napustanje nivoa iz skrivene pozadine
        // Leave flow started inside the view. It matches the plain one step by step, except that
        // staying returns to NORMAL_SKRIVENA_POZADINA.
        case ZATAMNI_NIVO_LEAVE_SKRIVENA_POZADINA:
            bool nivoZatamnjenLeaveSkrivenaPozadina = level09Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

            if (nivoZatamnjenLeaveSkrivenaPozadina)
            {
                level09Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                level09Script.ZatamniLeaveCurrentLevel();
                level09Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                stanjeIgreGameManager = LEAVE_FADE_IN_SKRIVENA_POZADINA;
            }
            break;

        case LEAVE_FADE_IN_SKRIVENA_POZADINA:
            bool leaveFadeInSkrivenaPozadina = level09Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (leaveFadeInSkrivenaPozadina)
            {
                stanjeIgreGameManager = LEAVE_CEKA_OSTVARI_SKRIVENA_POZADINA;
            }
            break;

        case LEAVE_CEKA_OSTVARI_SKRIVENA_POZADINA:
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool misIznadLeaveSkrivenaPozadina = false;

            for (int i = 0; i < hits.Length; i++)
            {
                if (!misIznadLeaveSkrivenaPozadina)
                {
                    if (hits[i].collider != null)
                    {
                        misIznadLeaveSkrivenaPozadina = level09Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }
                }
            }

            if (!misIznadLeaveSkrivenaPozadina)
            {
                level09Script.MouseNotOverLeaveCurrentLevel();
            }

            int dugmeDoleLeaveSkrivenaPozadina = 0;
            int dugmeGoreLeaveSkrivenaPozadina = 0;
            int potvrdaLeaveSkrivenaPozadina = 0;

            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeDoleLeaveSkrivenaPozadina == 0)
                    {
                        dugmeDoleLeaveSkrivenaPozadina = level09Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonDown = dugmeDoleLeaveSkrivenaPozadina;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                for (int i = 0; i < hits.Length; i++)
                {
                    if (dugmeGoreLeaveSkrivenaPozadina == 0)
                    {
                        dugmeGoreLeaveSkrivenaPozadina = level09Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonUp = dugmeGoreLeaveSkrivenaPozadina;

                        if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                        {
                            potvrdaLeaveSkrivenaPozadina = leaveCurrentLevelPressedButtonUp;
                        }
                    }
                }

                if (dugmeGoreLeaveSkrivenaPozadina == 0)
                {
                    leaveCurrentLevelPressedButtonUp = 0;
                    leaveCurrentLevelPressedButtonDown = 0;
                }
            }

            switch (potvrdaLeaveSkrivenaPozadina)
            {
                case 1:
                    SoundManager.instance.PlaySingle (fxMenuPressedButton); 

                    currentPlayerStanjeIgre = 2;
                    currentPlayerTalk = 0;
                    int nivoZaUpisSkrivenaPozadina = 0;
                    level09Script.DodeliNedodeljenePoene();
                    level09Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, nivoZaUpisSkrivenaPozadina);
                    level09Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level09Script.MouseNotOverLeaveCurrentLevel();
                    leaveCurrentLevelPressedButtonDown = 0;
                    leaveCurrentLevelPressedButtonUp = 0;
                    stanjeIgreGameManager = LEAVE_FADE_OUT_IZLAZ_SKRIVENA_POZADINA;
                    break;

                case 2:
                    SoundManager.instance.PlaySingle (fxMenuPressedButton); 

                    level09Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level09Script.MouseNotOverLeaveCurrentLevel();
                    leaveCurrentLevelPressedButtonDown = 0;
                    leaveCurrentLevelPressedButtonUp = 0;
                    stanjeIgreGameManager = LEAVE_FADE_OUT_OSTANAK_SKRIVENA_POZADINA;
                    break;
            }
            break;

        case LEAVE_FADE_OUT_IZLAZ_SKRIVENA_POZADINA:
            bool leaveFadeOutIzlazSkrivenaPozadina = level09Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (leaveFadeOutIzlazSkrivenaPozadina)
            {
                level09Script.SetTimeOfAnimationFadeInToZero();
                level09Script.DeaktivirajLeaveCurrentLevel();
                stanjeIgreGameManager = LEAVE_ZATAMNI_NIVO_IZLAZ_SKRIVENA_POZADINA;
            }
            break;

        // Exit from the view: the same teardown, scene load and hand-back as
        // LEAVE_ZATAMNI_NIVO_IZLAZ.
        case LEAVE_ZATAMNI_NIVO_IZLAZ_SKRIVENA_POZADINA:
            bool nivoZatamnjenIzlazSkrivenaPozadina = level09Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

            if (nivoZatamnjenIzlazSkrivenaPozadina)
            {
                level09Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                level09Script.MouseNotOver();
                level09Script.LevelDeaktiviraj();
                level09Script.IskljuciZumiranje();
                level09Script.NasilnoOkoncajHint();
                level09Script.NasilnoOkoncajKlikUPrazno();

                SceneManager.LoadScene(SCENA_MAPA);
                GameManager.stanjeIgreGameManager = GM_STANJE_POVRATAK_NA_MAPU;
                VratiPodatkeUGameManager();
            }
            break;

        case LEAVE_FADE_OUT_OSTANAK_SKRIVENA_POZADINA:
            bool leaveFadeOutOstanakSkrivenaPozadina = level09Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (leaveFadeOutOstanakSkrivenaPozadina)
            {
                level09Script.SetTimeOfAnimationFadeInToZero();
                level09Script.DeaktivirajLeaveCurrentLevel();
                stanjeIgreGameManager = LEAVE_OSVETLI_NIVO_OSTANAK_SKRIVENA_POZADINA;
            }
            break;

        // Brightens from 0.2 to 1.0 and resumes play inside the still-open view.
        case LEAVE_OSVETLI_NIVO_OSTANAK_SKRIVENA_POZADINA:
            bool nivoOsvetljenOstanakSkrivenaPozadina = level09Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

            if (nivoOsvetljenOstanakSkrivenaPozadina)
            {
                stanjeIgreGameManager = NORMAL_SKRIVENA_POZADINA;
            }
            break;
        #endregion
		}
    }
}
