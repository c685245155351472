using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Must sit on the same GameObject as an AdjustScreen and a Level05 component, because Awake
/// fetches both with GetComponent and every state dereferences them without a null check.
/// </summary>
public class Level05ManagerScript : MonoBehaviour
{
    public static string datapath; //Za Android verziju mora biti static, inace konflikt nadimenzijom put do fajla, za PC verziju radi i kao non-static
    public static string docpath; //Za Android verziju mora biti static, inace konflikt nadimenzijom put do fajla, za PC verziju radi i kao non-static

    #region Referenca na skriptu Level005ManagerScript i inicijalizacija  

    /// <summary>
    /// Static handle set to the first manager whose Awake runs; Awake compares each later instance
    /// against it and destroys that instance's GameObject so only one manager stays registered.
    /// </summary>
    public static Level05ManagerScript instance = null;
    /// <summary>
    /// Filled by GetComponent in Awake; InitGame calls InicijalizujPodatke on it, and Update asks
    /// it in each windowed frame whether the screen size changed.
    /// </summary>
    public AdjustScreen adjustScreenScript = null;
    /// <summary>
    /// Filled by GetComponent in Awake; every state in Update drives this component, so a missing
    /// Level05 would throw on the first call in InitGame.
    /// </summary>
    public Level05 level05Script = null;

    /// <summary>
    /// Must be set in the inspector. InitGame clears it, and Update overwrites it every frame with
    /// the current state number before the switch runs, so it shows the state being executed rather
    /// than the one it leads to.
    /// </summary>
    public Text dbgText;

    /// <summary>
    /// Handed to SoundManager.PlayBackground once, from InitGame.
    /// </summary>
    public AudioClip backgroundMusicLevel;
    /// <summary>
    /// Played for confirmed panel and paging buttons and for the Hint, PrikazZivotinja,
    /// PrikazBrodova, leave and SkrivenaPozadina open or close actions.
    /// </summary>
    public AudioClip fxMenuPressedButton;
    /// <summary>
    /// Played in 101010 for indices 0 to 29, 70 to 72 and 80 to 82, and in 101110 for indices 30 to
    /// 39.
    /// </summary>
    public AudioClip fxNadjenPredmet; //Odgovara nadjenim predmetima, srcima i sidrima
    /// <summary>
    /// Played in both 101010 and 101110 whichever way the zoom toggles, in or out.
    /// </summary>
    public AudioClip fxZoomInZoomOut; //Odgovara tagu 102
    /// <summary>
    /// Plays once per level end, because 101650 lasts a single frame before handing over to 101652.
    /// </summary>
    public AudioClip fxSubLevelCompleted; //Odgovara za 101650 - kada se navuce slika koja ide preko table sa natpisom
    #endregion

    #region Promenljive

    /// <summary>
    /// Current state of this scene's machine, separate from the static
    /// GameManager.stanjeIgreGameManager that the exit chains write. InitGame sets it to 101000
    /// before the first Update. Any value without a case falls to default and the scene sits idle.
    /// </summary>
    public int stanjeIgreGameManager = 1;

    /// <summary>
    /// Threshold in the same units as currentPlayerPreostaloVreme, replaced from GameManager in
    /// UzmiPodatkeIzGameManager. Triggering uses a strict less-than and re-arming a strict
    /// greater-than. With 41, a remaining value of 40 can start a WatchOut, 42 clears
    /// watchOutJeAktiviran, and exactly 41 does neither.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;
    /// <summary>
    /// Button index under the press in a PrikazZivotinja view, kept across frames until the
    /// release. -10 is the start value and the value the 103 handlers write; a release whose result
    /// stays 0 resets it to 0.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    /// <summary>
    /// Button index under the release in a PrikazZivotinja view; a click takes effect only when it
    /// equals the value held in zivotinjePressedButtonDown.
    /// </summary>
    public int zivotinjePressedButtonDown = -10;

    /// <summary>
    /// Press index for the PrikazBrodova states, with the same -10 start value and 0 reset as the
    /// PrikazZivotinja pair.
    /// </summary>
    public int ostrvaPressedButtonUp = -10;
    /// <summary>
    /// Release index for the PrikazBrodova states; it is compared with ostrvaPressedButtonDown to
    /// confirm a click.
    /// </summary>
    public int ostrvaPressedButtonDown = -10;

    /// <summary>
    /// Index returned by PritisnutoDugme or PritisnutoDugmeSkrivenaPozadina at the last press in
    /// the main camera. -10 means nothing relevant was pressed, and the handlers write -10 back so
    /// the next click starts clean.
    /// </summary>
    public int levelPressedButtonDown = -10;
    /// <summary>
    /// Index at the last release in the main camera; equality with levelPressedButtonDown is what
    /// turns a press and a release into a click.
    /// </summary>
    public int levelPressedButtonUp = -10;
    /// <summary>
    /// Set to 1 when a press in the main camera left the index at -10, and the Up flag is cleared
    /// to 0 at the same moment.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    /// <summary>
    /// Set to 1 when the matching release also stayed at -10. Once both flags read 1 they are
    /// cleared together, and in 101010 the empty-click animation starts.
    /// </summary>
    public int levelPressedButtonUpVanPredmeta = -10;
    /// <summary>
    /// Index under the press as seen through kameraZaSkrivenuPozadinu in 101110, with -10 meaning
    /// no item.
    /// </summary>
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    /// <summary>
    /// Index under the release through kameraZaSkrivenuPozadinu; a match with the press value
    /// selects the item to collect.
    /// </summary>
    public int levelPressedButtonUpSkrivenaLokacija = -10;
    /// <summary>
    /// Set to 1 when a press in 101110 finds no item through kameraZaSkrivenuPozadinu.
    /// </summary>
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    /// <summary>
    /// Set to 1 when the release also finds none; both flags at 1 with the release inside the
    /// SkrivenaPozadina area start the empty-click animation.
    /// </summary>
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

    #endregion

    #region Promenljive Za UI Ekrani -Meni - Uvodni, Meni, Podmeni - igrac, credit, exit; unos imena
    #region Promenljive za meni i pod menije
    /// <summary>
    /// Updated from AdjustScreen only when the window is not fullscreen and UpdateData reports a
    /// change.
    /// </summary>
    public int lastScreenWidth;
    /// <summary>
    /// Height counterpart of lastScreenWidth, refreshed at the same moment.
    /// </summary>
    public int lastScreenHeight;
    /// <summary>
    /// Incremented every frame and reset to 0 on a detected resize, so it holds the number of
    /// frames since the last windowed resize or since the scene started.
    /// </summary>
    public int count = 0;
    public int countGamePlay = 0;

    public bool h1 = false;

    public int mainMenuPressedButtonDown; //Upravo pritisnuti mouse down na main menu
    public int mainMenuPressedButtonUp; //Upravo pritisnuti mouse up na main menu

    public int podMeniGPBackToMainMenuPressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play  - back to main menu
    public int podMeniGPBackToMainMenuPressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play - back to main menu

    public int podMeniGPLevelCompletePressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play - level complete - continue active
    public int podMeniGPLevelCompletePressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play - level complete - continue active

    public int podMeniGPLevelFailedPressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play - level failed - try again
    public int podMeniGPLevelFailedPressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play - level failed - try again

    /// <summary>
    /// Holds the button index between the press frame and the release frame in 101902 and 101952; 0
    /// means no button.
    /// </summary>
    public int leaveCurrentLevelPressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play - leave current level
    public int leaveCurrentLevelPressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play  - leave current level

    /// <summary>
    /// Shared by the 101810 and 101860 WatchOut states; a release over no button clears both
    /// WatchOut fields to 0.
    /// </summary>
    public int watchOutPressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play - watch out
    public int watchOutPressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play  - watch out

    /// <summary>
    /// Shared by 101820 and 101870; only button 1 is acted on.
    /// </summary>
    public int relaxedModePressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play - relaxed mode
    public int relaxedModePressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play  - relaxed mode

    /// <summary>
    /// Used in 101702; only button 1 moves on to 101706.
    /// </summary>
    public int timesUpPressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play - times up
    public int timesUpPressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play  - times up

    /// <summary>
    /// Used in 101670; only button 1 leads on to the fade-out at 101672.
    /// </summary>
    public int levelFinishedPressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play - level finished
    public int levelFinishedPressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play  - level finished


    /// <summary>
    /// Used in 101604; only button 1 leads to 101606.
    /// </summary>
    public int levelFinishedPressedButtonDownDobijenaSlika; //Upravo pritisnuti mouse down na pod main menu game play - level finished dobijena slika
    public int levelFinishedPressedButtonUpDobijenaSlika; //Upravo pritisnuti mouse up na pod main menu game play  - level finished dobijena slika

    public int objasnjenLevelPressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play - objasnjen level
    public int objasnjenLevelPressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play - objasnjen level

    public int objasnjenjePrviNivoPressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play - objasnjen level
    public int objasnjenjePrviNivoPressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play - objasnjen level

    public int skipPressedButtonDown; //Upravo pritisnuti mouse down na pod main menu game play - skip za objasnjene levele
    public int skipPressedButtonUp; //Upravo pritisnuti mouse up na pod main menu game play - skip za objasnjene levele

    /// <summary>
    /// Sizes the seven string arrays below and bounds the copy loop in UzmiPodatkeIzGameManager.
    /// Each GameManager string array read there therefore needs at least 10 entries, or the copy
    /// throws IndexOutOfRangeException.
    /// </summary>
    const int MAX_BROJ_REDOVA_MENIJA = 10;
    const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
    const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = 60;
    const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = 90;
    const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = 72;
    const int FONT_SIZE_POD_MENI_PLAYERS = 90;
    const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = 60;
    const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = 60;
    const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = 60;
    const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT = 60;
    const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = 48;
    const int FONT_SIZE_POD_MENI_CREDITS_TEXT = 48;
    const int FONT_SIZE_POD_MENI_EXIT_NASLOV = 60;
    const int FONT_SIZE_POD_MENI_EXIT_TEXT = 60;
    const int FONT_SIZE_MAPA_NASLOV = 72;
    const int FONT_SIZE_MAPA_TEXT = 48;
    /// <summary>
    /// Title and body sizes handed with stringoviZaLeaveCurrentLevel to AktivirajLeaveCurrentLevel
    /// in 101900 and 101950.
    /// </summary>
    const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
    const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;
    /// <summary>
    /// Handed with stringoviZaTimesUp to AktivirajTimesUp in 101700.
    /// </summary>
    const int FONT_SIZE_TIMES_UP_NASLOV = 60;
    const int FONT_SIZE_TIMES_UP_TEXT = 48;
    /// <summary>
    /// Handed with stringoviZaRoundFinished to AktivirajLevelFinished in 101650.
    /// </summary>
    const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
    const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;
    /// <summary>
    /// Handed with stringoviZaWatchOut to AktivirajWatchOut in 101800 and 101850.
    /// </summary>
    const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
    const int FONT_SIZE_WATCH_OUT_TEXT = 48;
    /// <summary>
    /// Handed with stringoviZaRelaxedMode to AktivirajRelaxedMode in 101811 and 101861.
    /// </summary>
    const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
    const int FONT_SIZE_RELAXED_MODE_TEXT = 48;
    const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
    const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;
    /// <summary>
    /// Channels are written as 0 to 255 values divided by 255f. The f suffix makes the division
    /// floating point, so 204 / 255f is about 0.8, whereas the integer form 204 / 255 would be 0.
    /// </summary>
    public const float MENI_NASLOV_RED = 204 / 255f;
    public const float MENI_NASLOV_GREEN = 0 / 255f;
    public const float MENI_NASLOV_BLUE = 0 / 255f;
    public const float MENI_NASLOV_ALPHA = 255 / 255f;
    /// <summary>
    /// 255 / 255f gives exactly 1, so the body text color is opaque white.
    /// </summary>
    public const float MENI_TEXT_RED = 255 / 255f;
    public const float MENI_TEXT_GREEN = 255 / 255f;
    public const float MENI_TEXT_BLUE = 255 / 255f;
    public const float MENI_TEXT_ALPHA = 255 / 255f;
    /// <summary>
    /// Built once per instance from the constants above, giving about (0.8, 0, 0, 1). It is passed
    /// with COLOR_MENI_TEXT to the LevelFinished, TimesUp, WatchOut, RelaxedMode and
    /// LeaveCurrentLevel fade calls.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    /// <summary>
    /// (1, 1, 1, 1), the body color given to the same fade calls.
    /// </summary>
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);
    /// <summary>
    /// Fixed at MAX_BROJ_REDOVA_MENIJA slots and filled element by element in
    /// UzmiPodatkeIzGameManager during 101000, so the panels show whatever GameManager held when
    /// the level started.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    #endregion
    #endregion

    #region Promenljive Za Level

    /// <summary>
    /// Passed through to most Level05 calls, and it gates the right-click cycling of cheatOnSwitch;
    /// when it is false, a right click changes nothing in this class.
    /// </summary>
    public bool cheatOn; //Po default-u je false, preuzima se iz GameManager-a
    /// <summary>
    /// Reset to 0 at level start. The right-click handlers step it 0, 1, 2 and wrap: from 2 the
    /// increment gives 3, which is above 2, so it returns to 0.
    /// </summary>
    public int cheatOnSwitch = 0; //Kada se menja uzastopce desnim tasterom, preko 0 za nevidljivi predmet, preko 1 za bleknuti, preko 2 za vidljivi predmet
    /// <summary>
    /// Read from GameManager at level start, passed to every file update and view activation, and
    /// written back unchanged on exit.
    /// </summary>
    public int indexAktivnogIgraca;

    //------------- Za dodavanje GameManagera-------------
    public int currentPlayerNextLevelToPlayFromMap;

    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// Read from GameManager in 101000 and passed to PostaviTrenutnoVremePunjenjaHint and
    /// LevelOdaberiKojiPredmetiSeTraze. It is cleared before the return after a finished level.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

    //---------------------------------------------------

    public bool fullscreen;

    /// <summary>
    /// With 30 items in the main picture, the second picture gets 40 - 30 = 10. So 101010 accepts
    /// item indices 0 to 29, and 101110 accepts 30 to 39.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = UKUPAN_BROJ_PREDMETA_NIVOA - UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI;
    /// <summary>
    /// Indices 70 to 72 in 101010 go to PostaviParametreZaPocetakAnimacijeSrca, since the test is
    /// 70 &lt;= index &lt; 70 + 3.
    /// </summary>
    const int UKUPAN_BROJ_SRCA = 3;
    /// <summary>
    /// Indices 80 to 82 go to PostaviParametreZaPocetakAnimacijeSidra by the same half-open test.
    /// </summary>
    const int UKUPAN_BROJ_SIDRA = 3;
    /// <summary>
    /// Also used as an index value: in 101010 a click whose matched index equals 120 opens the
    /// SkrivenaPozadina view.
    /// </summary>
    const int UKUPAN_BROJ_NIVOA = 120; //Za ceo Game imamo 120 levela
    /// <summary>
    /// Width and height of the SkrivenaPozadina box; the bounds tests use half of each, 512 and
    /// 384.
    /// </summary>
    const float SIRINA_SKRIVENE_POZADINE = 1024;
    const float VISINA_SKRIVENE_POZADINE = 768;
    /// <summary>
    /// Fixed centre of the box in Camera.main coordinates for the outside-click test in 101110. x
    /// must stay within -512 to 512, and y within 64 - 384 = -320 to 64 + 384 = 448.
    /// </summary>
    const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0;
    const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

    //Potrebno za sklanjanje problema sa kretanjem misa
    Vector3 pocetnaPozicijaMisa;
    /// <summary>
    /// Mouse positions in Camera.main world space at press and release, compared in 101010 to tell
    /// a click from a drag.
    /// </summary>
    Vector3 krajnjaPozicijaMisa;
    /// <summary>
    /// Scratch position for the bounds tests in 101110, first in kameraZaSkrivenuPozadinu space and
    /// later in Camera.main space.
    /// </summary>
    Vector3 pozicijaMisaSkrivenaPozadina;
    /// <summary>
    /// Press position recorded for the kameraZaSkrivenuPozadinu part of 101110; like the release
    /// position below, it is taken with Camera.main.
    /// </summary>
    Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    Vector3 krajnjaPozicijaMisaSkrivenaLokacija;

    /// <summary>
    /// Compared with a squared distance, so the real threshold is 12 world units. Moving by (10, 5)
    /// gives 125 and still counts as a click; moving by (9, 9) gives 162 and counts as a drag.
    /// </summary>
    const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 144.0f;
    /// <summary>
    /// Squared distance between press and release; no square root is taken.
    /// </summary>
    private float rastojanjeIzmeduPressedDownIPressedUP;
    /// <summary>
    /// Set on each left release in 101010 and 101110 and kept until the next release; later checks
    /// in the same frame read it to ignore drags.
    /// </summary>
    bool misSePomerao;

    /// <summary>
    /// Result of the latest Physics2D.RaycastAll. Each raycast in Update replaces the array, so it
    /// holds only the hits of the last query.
    /// </summary>
    RaycastHit2D[] hits;
    #endregion

    #region Promenljive za osvetljenje scene
    /// <summary>
    /// Full brightness, the target of LevelFadeInAll when the player chooses to stay in the level.
    /// </summary>
    const float MAX_OSVETLJENJE = 1;
    /// <summary>
    /// Dim level the scene fades to while a TimesUp or leave panel is shown, and the starting point
    /// of the final fade to 0 after it.
    /// </summary>
    const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    const float TOTALNO_ZATAMNJENJE = 0;
    #endregion

    #region Awake
    /// <summary>
    /// Runs once when the component loads, before any Update. The first manager becomes instance
    /// and later ones have their GameObject destroyed. The state is then set, the two sibling
    /// components are fetched and InitGame prepares the scene.
    /// </summary>
    void Awake()
    {
        //Check if instance already exists
        if (instance == null)
        {
            //if not, set instance to this
            instance = this;
        }
        //If instance already exists and it's not this:
        else if (instance != this)
        {
            //Then destroy this. This enforces our singleton pattern, meaning there can only ever be one instance of a Level05Manager.
            Destroy(gameObject);
        }

        // InitGame below replaces this with 101000 before the first Update, so 0, which has no
        // case, is never run by the switch.
        stanjeIgreGameManager = 0;

        // GetComponent returns null when the component is absent, and the calls in InitGame would
        // then throw.
        adjustScreenScript = GetComponent<AdjustScreen>();
        level05Script = GetComponent<Level05>();
        InitGame();
    }

    /// <summary>
    /// Order matters here. Both components must be fetched before this runs, and the helper camera
    /// is set up before InitLevel. The level is deactivated last, so nothing shows until 101000
    /// selects the items and 101001 fades them in.
    /// </summary>
    void InitGame()
    {
        dbgText.text = string.Empty;
        stanjeIgreGameManager = 101000;
        // Relies on SoundManager.instance already existing when this Awake runs; every PlaySingle
        // call in Update has the same requirement.
        SoundManager.instance.PlayBackground(backgroundMusicLevel);
        adjustScreenScript.InicijalizujPodatke();
        level05Script.InicijalizujPodatkePomocneKamere();
        level05Script.InitLevel();
        // Leaves the level hidden; 101000 activates it with LevelAktiviraj after the items are
        // chosen.
        level05Script.LevelDeaktiviraj();
    }
    #endregion

    #region Update
    /// <summary>
    /// Runs once per frame: it tracks windowed resizes, shows the state in dbgText, then runs
    /// exactly one case of the state machine. Most waiting cases call a Level05 method that returns
    /// true when its animation has finished, and only then change the state, so a fade or move
    /// spans many frames. The one-shot setup cases run for a single frame and hand over on the
    /// next.
    /// </summary>
    void Update()
    {
        count = count + 1;

        // Resize tracking runs only in windowed mode; in fullscreen UpdateData is not called at
        // all.
        fullscreen = Screen.fullScreen;
        if (!fullscreen)
        {
            // UpdateData returns true on a change; only then is the new size read back and the
            // frame counter reset.
            bool screenChanged = adjustScreenScript.UpdateData();
            if (screenChanged)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }
        dbgText.text = Convert.ToString(stanjeIgreGameManager);
        switch (stanjeIgreGameManager)
        {
            // Single-frame setup for the level-finished panel. The sound plays, the animation
            // clock and darkening are reset and the panel is activated with its strings and fonts,
            // then 101652 takes over.
            case 101650:
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);
                level05Script.SetTimeOfAnimationLevelFinishedToZero();
                level05Script.ZatamniLevelFinished();
                level05Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
                stanjeIgreGameManager = 101652;
                break;
            // Waits until the panel fade-in reports completion, then sets the start values for the
            // point animations before moving to 101654.
            case 101652:
                bool uradiLevelFinishedLevelFadeInLevelFinished = level05Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiLevelFinishedLevelFadeInLevelFinished == true)
                {
                    level05Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = 101654;
                }
                break;
            // This and the following stages share one pattern. Each runs one animation step per
            // frame and, on completion, zeroes the clock of the next stage before switching, so
            // the next stage always starts from time zero.
            case 101654:
                bool uradiLevelFinishedAnimirajPrebacivanjePoena = level05Script.LevelFinishedAnimirajPrebacivanjePoena();
                if (uradiLevelFinishedAnimirajPrebacivanjePoena == true)
                {
                    level05Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                    stanjeIgreGameManager = 101656;
                }
                break;
            // Shows the Srca text line from stringoviZaRoundFinished, then prepares the Srca
            // number stage.
            case 101656:
                bool uradiLevelFinishedAnimirajPrikazBrojaNadjenihSrcaText = level05Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);
                if (uradiLevelFinishedAnimirajPrikazBrojaNadjenihSrcaText == true)
                {
                    level05Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                    stanjeIgreGameManager = 101658;
                }
                break;
            // Animates the Srca number, then prepares the Sidra text stage.
            case 101658:
                bool uradiLevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj = level05Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
                if (uradiLevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj == true)
                {
                    level05Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
                    stanjeIgreGameManager = 101660;
                }
                break;
            // Shows the Sidra text line, then prepares the Sidra number stage.
            case 101660:
                bool uradiLevelFinishedAnimirajPrikazBrojaNadjenihSidraText = level05Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);
                if (uradiLevelFinishedAnimirajPrikazBrojaNadjenihSidraText == true)
                {
                    level05Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                    stanjeIgreGameManager = 101662;
                }
                break;
            // After the Sidra number finishes, the star clock is zeroed and
            // LevelFinishedAktivirajZvezdiceKojeSeVide activates the stars before their animation
            // runs in 101664.
            case 101662:
                bool uradiLevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj = level05Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
                if (uradiLevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj == true)
                {
                    level05Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    level05Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                    stanjeIgreGameManager = 101664;
                }
                break;
            // When the star animation ends, the level-finished clock is zeroed again for the
            // continue-button fade in 101668.
            case 101664:
                bool uradiLevelFinishedAnimirajPrikazOsvojenihZvezdica = level05Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
                if (uradiLevelFinishedAnimirajPrikazOsvojenihZvezdica == true)
                {
                    level05Script.SetTimeOfAnimationLevelFinishedToZero();
                    stanjeIgreGameManager = 101668;
                }
                break;
            // Once the continue button is fully shown, 101670 starts accepting input.
            case 101668:
                bool uradiLevelFinishedLevelFadeInLevelFinishedContinueButton = level05Script.LevelFadeInLevelFinishedContinueButton();
                if (uradiLevelFinishedLevelFadeInLevelFinishedContinueButton == true)
                {
                    stanjeIgreGameManager = 101670;
                }
                break;
            // Waits for the continue button. Hover, press and release are tested separately, and
            // the action happens only when press and release both land on button 1, possibly
            // frames apart.
            case 101670:
                // Hover pass: each collider under the cursor is offered to MouseOverLevelFinished
                // until one accepts. If none does, MouseNotOverLevelFinished clears the highlight.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiLevelFinishedMouseOverLevelFinished = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiLevelFinishedMouseOverLevelFinished == false && hits[i].collider != null)
                    {
                        uradiLevelFinishedMouseOverLevelFinished = level05Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                    }
                }
                if (uradiLevelFinishedMouseOverLevelFinished == false)
                {
                    level05Script.MouseNotOverLevelFinished();
                }
                // These locals start at 0 every frame, and 0 means no button; the persistent
                // fields carry the press over to the release frame.
                int indexPressedDownLevelFinished = 0;
                int indexPressedUpLevelFinished = 0;
                int sameIndexUpLevelFinished = 0;
                // On the press frame every hit is tried while the result is still 0, and the field
                // is written each time. It ends with the first non-zero result, or with the last
                // result when every hit gave 0. With no hits at all it keeps its previous value.
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownLevelFinished == 0)
                        {
                            indexPressedDownLevelFinished = level05Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDown = indexPressedDownLevelFinished;
                        }
                    }
                }
                // On the release frame the first non-zero index is compared with the stored press.
                // For example, press on 1 and release on 1 gives 1 and continues; press on 1 and
                // release beside the button gives 0, and nothing happens.
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpLevelFinished == 0)
                        {
                            indexPressedUpLevelFinished = level05Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUp = indexPressedUpLevelFinished;
                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                sameIndexUpLevelFinished = levelFinishedPressedButtonUp;
                            }
                        }
                    }
                    // A release over no button drops the stored press as well, so a later release
                    // cannot pair with it.
                    if (indexPressedUpLevelFinished == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                }
                if (sameIndexUpLevelFinished == 1) //Continue
                {
                    // Both fields are cleared before leaving, so the next use of them starts
                    // without a stale press.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;
                    stanjeIgreGameManager = 101672;
                }
                break;
            // Fades the panel out; when done, it zeroes the fade clock for LevelFadeOut and
            // deactivates the panel.
            case 101672:
                bool uradiLevelFinishedLevelFadeOutLevelFinished = level05Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiLevelFinishedLevelFadeOutLevelFinished == true)
                {
                    level05Script.SetTimeOfAnimationFadeInToZero();
                    level05Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = 101674;
                }
                break;
            // Fades the level from 1 to 0 and then leaves the scene. All running effects are
            // stopped, and the player file is updated with 1 as the second argument, where every
            // other call in this class passes 0. Then scene 1 is loaded.
            case 101674:
                bool uradiLevelFinishedLevelFadeOut = level05Script.LevelFadeOut(cheatOn, 1, 0);
                if (uradiLevelFinishedLevelFadeOut == true)
                {
                    level05Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level05Script.MouseNotOverLevelFinished();
                    level05Script.LevelDeaktiviraj();
                    level05Script.IskljuciZumiranje();
                    level05Script.NasilnoOkoncajHint();
                    level05Script.NasilnoOkoncajKlikUPrazno();
                    level05Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

                    // LoadScene takes effect after this frame, so the following lines still run
                    // and the data reaches GameManager before the menu scene starts.
                    SceneManager.LoadScene(1); //Meni
                    // Writes GameManager's static state, not this class's field; the two leave
                    // chains write 1 instead.
                    GameManager.stanjeIgreGameManager = 95005;
                    // Cleared before the data is handed back, so the next stage entered from the map starts fresh.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false; //Level je vec zavrsen
                    // Called after the flag is cleared, so GameManager receives false.
                    VratiPodatkeUGameManager();
                }
                break;
            // Entered from 101010 or 101110 once LevelCompleted is true and no found-item, points,
            // star or score animation is running. This single frame resets the clock and shows the
            // darkened picture panel.
            case 101600:
                level05Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level05Script.AktivirajLevelFinishedDobijenaSlika();
                level05Script.ZatamniLevelFinishedDobijenaSlika();
                stanjeIgreGameManager = 101602;
                break;
            // Waits for the picture panel fade-in, after which 101604 accepts input.
            case 101602:
                bool dobijenaSlikaUradiLevelFinishedFadeInLevelFinishedDobijenaSlika = level05Script.FadeInLevelFinishedDobijenaSlika();
                if (dobijenaSlikaUradiLevelFinishedFadeInLevelFinishedDobijenaSlika == true)
                {
                    stanjeIgreGameManager = 101604;
                }
                break;
            // Same press-and-release pairing as 101670, with its own DobijenaSlika fields; only
            // button 1 leads on.
            case 101604:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool dobijenaSlikaUradiLevelFinishedMouseOverLevelFinishedDobijenaSlika = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (dobijenaSlikaUradiLevelFinishedMouseOverLevelFinishedDobijenaSlika == false && hits[i].collider != null)
                    {
                        dobijenaSlikaUradiLevelFinishedMouseOverLevelFinishedDobijenaSlika = level05Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                    }
                }
                if (dobijenaSlikaUradiLevelFinishedMouseOverLevelFinishedDobijenaSlika == false)
                {
                    level05Script.MouseNotOverLevelFinishedDobijenaSlika();
                }
                int dobijenaSlikaIndexPressedDownLevelFinished = 0;
                int dobijenaSlikaIndexPressedUpLevelFinished = 0;
                int dobijenaSlikaSameIndexUpLevelFinished = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (dobijenaSlikaIndexPressedDownLevelFinished == 0)
                        {
                            dobijenaSlikaIndexPressedDownLevelFinished = level05Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDownDobijenaSlika = dobijenaSlikaIndexPressedDownLevelFinished;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (dobijenaSlikaIndexPressedUpLevelFinished == 0)
                        {
                            dobijenaSlikaIndexPressedUpLevelFinished = level05Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUpDobijenaSlika = dobijenaSlikaIndexPressedUpLevelFinished;
                            if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                dobijenaSlikaSameIndexUpLevelFinished = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    }
                    if (dobijenaSlikaIndexPressedUpLevelFinished == 0)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                    }
                }
                if (dobijenaSlikaSameIndexUpLevelFinished == 1) //Skip
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDownDobijenaSlika = 0;
                    levelFinishedPressedButtonUpDobijenaSlika = 0;

                    // The clock is zeroed here because FadeOutLevelFinishedDobijenaSlika in 101606
                    // runs from time zero.
                    level05Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                    stanjeIgreGameManager = 101606;
                }
                break;
            // After the picture panel fades out it is deactivated, and the chain continues into
            // the level-finished panel at 101650.
            case 101606:
                bool uradiLevelFinishedLevelFadeOutLevelFinishedDobijenaSlika = level05Script.FadeOutLevelFinishedDobijenaSlika();
                if (uradiLevelFinishedLevelFadeOutLevelFinishedDobijenaSlika == true)
                {
                    level05Script.DeaktivirajLevelFinishedDobijenaSlika();
                    stanjeIgreGameManager = 101650;
                }
                break;
            // Entered when currentPlayerPreostaloVreme reaches 0 or below. The level fades from 1
            // to 0.2 so it stays faintly visible, then the TimesUp panel is set up with its
            // strings and fonts.
            case 101700:
                bool uradiTimesUpLevelFadeOut = level05Script.LevelFadeOut(cheatOn, 1, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (uradiTimesUpLevelFadeOut == true)
                {
                    level05Script.SetTimeOfAnimationTimesUpToZero();
                    level05Script.ZatamniTimesUp();
                    level05Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                    stanjeIgreGameManager = 101701;
                }
                break;
            // Waits for the TimesUp panel fade-in.
            case 101701:
                bool uradiTimesUpLevelFadeInTimesUp = level05Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiTimesUpLevelFadeInTimesUp == true)
                {
                    stanjeIgreGameManager = 101702;
                }
                break;
            // Waits for button 1 with the same press-and-release pairing the other panels use.
            case 101702:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiTimesUpMouseOverTimesUp = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiTimesUpMouseOverTimesUp == false && hits[i].collider != null)
                    {
                        uradiTimesUpMouseOverTimesUp = level05Script.MouseOverTimesUp(hits[i].collider.gameObject);
                    }
                }
                if (uradiTimesUpMouseOverTimesUp == false)
                {
                    level05Script.MouseNotOverTimesUp();
                }
                int indexPressedDownTimesUp = 0;
                int indexPressedUpTimesUp = 0;
                int sameIndexUpTimesUp = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownTimesUp == 0)
                        {
                            indexPressedDownTimesUp = level05Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonDown = indexPressedDownTimesUp;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpTimesUp == 0)
                        {
                            indexPressedUpTimesUp = level05Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonUp = indexPressedUpTimesUp;
                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                sameIndexUpTimesUp = timesUpPressedButtonUp;
                            }
                        }
                    }
                    if (indexPressedUpTimesUp == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }
                if (sameIndexUpTimesUp == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;
                    stanjeIgreGameManager = 101706;
                }
                break;
            // After the panel fades out, the fade clock is zeroed so the next LevelFadeOut starts
            // from its beginning.
            case 101706:
                bool uradiTimesUpLevelFadeOutTimesUp = level05Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiTimesUpLevelFadeOutTimesUp == true)
                {
                    level05Script.SetTimeOfAnimationFadeInToZero();
                    level05Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }
                break;
            // Fades the level the rest of the way, from 0.2 to 0. It then stops every running
            // effect and deactivates the level while the screen is dark.
            case 101707:
                bool uradiTimesUpLevelFadeOutDoKraja = level05Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0);
                if (uradiTimesUpLevelFadeOutDoKraja == true)
                {
                    level05Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level05Script.MouseNotOverTimesUp();
                    level05Script.LevelDeaktiviraj();
                    level05Script.IskljuciZumiranje();
                    level05Script.NasilnoOkoncajHint();
                    level05Script.NasilnoOkoncajKlikUPrazno();

                    stanjeIgreGameManager = 101708;
                }
                break;
            // Sets the level up again in the same scene. Items are chosen anew with false as the
            // first argument, and the level is activated and darkened; 101001 then fades it back
            // in. UzmiPodatkeIzGameManager and PostaviBrojLevelaIPreostaloVreme are not called on
            // this path.
            case 101708:
                level05Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level05Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
                level05Script.SetTimeOfAnimationFadeInToZero();
                level05Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level05Script.LevelZatamni();
                stanjeIgreGameManager = 101001;
                break;
            case 101760: //Zatvaranje skrivene pozadine pre prikaza zivotinja
                // The flag is cleared first, so the right-click cycling reads the view as closed
                // while it shrinks.
                level05Script.skrivenaPozadinaAktivna = false;
                level05Script.NasilnoOkoncajHint();
                level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level05Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101761;
                break;
            // Keeps every gameplay animation, the hint and SmanjujVreme running while
            // SkrivenaPozadinaUmanjuj shrinks the view. When it reports done, the view is scaled
            // to zero and deactivated before the PrikazZivotinja view fades in.
            case 101761:
                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.SmanjujVreme();
                level05Script.AnimirajHint();
                level05Script.PuniHint();
                level05Script.AnimirajKlikUPrazno();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool uradiSkrivenaPozadinaUmanjujZivotinje = level05Script.SkrivenaPozadinaUmanjuj();
                if (uradiSkrivenaPozadinaUmanjujZivotinje == true)
                {
                    level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level05Script.SkrivenaPozadinaScaleToZero();
                    level05Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // Both positions are set to the current cursor, so a release that arrives
                    // without a fresh press is measured as no movement.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101762;
                }
                break;
            // Fades in the PrikazZivotinja view that the 103 handler in 101110 activated and
            // darkened.
            case 101762:
                bool uradiPrikazZivotinjaFadeInSkrivenaPozadina = level05Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (uradiPrikazZivotinjaFadeInSkrivenaPozadina == true)
                {
                    stanjeIgreGameManager = 101763;
                }
                break;
            // Input for the PrikazZivotinja view opened from 101110. Button 1 steps back, 2 steps
            // forward, and 3 closes the view and goes on to reopen SkrivenaPozadina.
            case 101763:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiPrikazZivotinjaMouseOverSkrivenaPozadina = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiPrikazZivotinjaMouseOverSkrivenaPozadina == false && hits[i].collider != null)
                    {
                        uradiPrikazZivotinjaMouseOverSkrivenaPozadina = level05Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                    }
                }
                if (uradiPrikazZivotinjaMouseOverSkrivenaPozadina == false)
                {
                    level05Script.PrikazZivotinjaMouseNotOver();
                }
                int indexPressedDownPrikazZivotinjaSkrivenaPozadina = 0;
                int indexPressedUpPrikazZivotinjaSkrivenaPozadina = 0;
                int sameIndexUpPrikazZivotinjaSkrivenaPozadina = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        // The test is <= 0 rather than == 0, so a negative result from
                        // PrikazZivotinjaPritisnutoDugme also lets the loop try the next collider.
                        if (indexPressedDownPrikazZivotinjaSkrivenaPozadina <= 0)
                        {
                            indexPressedDownPrikazZivotinjaSkrivenaPozadina = level05Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = indexPressedDownPrikazZivotinjaSkrivenaPozadina;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpPrikazZivotinjaSkrivenaPozadina <= 0)
                        {
                            indexPressedUpPrikazZivotinjaSkrivenaPozadina = level05Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = indexPressedUpPrikazZivotinjaSkrivenaPozadina;
                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                sameIndexUpPrikazZivotinjaSkrivenaPozadina = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    // Only a release whose result stays exactly 0 clears both fields; a negative
                    // result is kept in them.
                    if (indexPressedUpPrikazZivotinjaSkrivenaPozadina == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                // Buttons 1 and 2 keep the state at 101763 so the player can page repeatedly; only
                // 3 leaves.
                switch (sameIndexUpPrikazZivotinjaSkrivenaPozadina)
                {
                    case 1: //Prethodna
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazZivotinjaPrevious();
                        break;
                    case 2: //Naredna
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazZivotinjaNext();
                        break;
                    case 3: //Nazad
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazZivotinjaMouseNotOver();
                        level05Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101764;
                        break;
                }
                break;
            // After the fade-out the view is deactivated, and 101765 reopens SkrivenaPozadina.
            case 101764:
                bool uradiPrikazZivotinjaFadeOutSkrivenaPozadina = level05Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (uradiPrikazZivotinjaFadeOutSkrivenaPozadina == true)
                {
                    level05Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101765;
                }
                break;
            case 101765: //Ponovno otvaranje skrivene pozadine posle prikaza zivotinja
                // The reopening mirrors the 120 handler in 101010: flag on, zoom on, hint ended,
                // and clock and scale reset to zero before activation, so SkrivenaPozadinaUvecavaj
                // grows the view from nothing.
                level05Script.skrivenaPozadinaAktivna = true;
                level05Script.UkljuciZoomInSkrivenaLokacija();
                level05Script.NasilnoOkoncajHint();
                level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level05Script.SkrivenaPozadinaScaleToZero();
                level05Script.SkrivenaPozadinaAktiviraj(cheatOn);

                // Clears any main-view highlight left from before the view closed.
                level05Script.MouseNotOver();

                stanjeIgreGameManager = 101766;
                break;
            // Same per-frame work as 101100: it grows SkrivenaPozadina back to full size and then
            // returns to 101110.
            case 101766:
                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.SmanjujVreme();
                level05Script.AnimirajHint();
                level05Script.PuniHint();
                level05Script.AnimirajKlikUPrazno();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool uradiSkrivenaPozadinaUvecavajZivotinje = level05Script.SkrivenaPozadinaUvecavaj();
                if (uradiSkrivenaPozadinaUvecavajZivotinje == true)
                {
                    level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Entered from 101010 after a click on index 120 while a hidden item still exists. All
            // gameplay animations keep running while the view grows; on completion the clock is
            // zeroed and 101110 takes over.
            case 101100: //Animiranje uvecavanja Skrivene pozadine
                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.SmanjujVreme();
                level05Script.AnimirajHint();
                level05Script.PuniHint();
                level05Script.AnimirajKlikUPrazno();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool uradiSkrivenaPozadinaUvecavaj = level05Script.SkrivenaPozadinaUvecavaj();
                if (uradiSkrivenaPozadinaUvecavaj == true)
                {
                    level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Main loop while SkrivenaPozadina is open. In order, it checks completion, pans the
            // zoomed view, closes the view once its items are gone, runs the animations and checks
            // time. It then handles clicks through kameraZaSkrivenuPozadinu for items and through
            // Camera.main for the tool buttons. Several steps can assign the state in one frame,
            // and the last assignment wins.
            case 101110:
                if (level05Script.LevelCompleted() && level05Script.animiranjeNadjenogPredmeta == false && level05Script.animiranjePoena == false && level05Script.animiranjeZvezdicaPoen == false && level05Script.animiranjeScore == false)
                {
                    stanjeIgreGameManager = 101600;
                }

                // Panning runs every frame while the zoom of this view is on.
                if (level05Script.zumiranjeUkljucenoSkrivenaLokacija == true)
                {
                    level05Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                }
                // Closing waits until every found-item, points, star and score animation has
                // finished, so the last collected item finishes animating before the view shrinks
                // through 101120.
                if (level05Script.PostojiSkriveniPredmetUSkrivenojPozadini() == false && level05Script.animiranjeNadjenogPredmeta == false && level05Script.animiranjePoena == false && level05Script.animiranjeZvezdicaPoen == false && level05Script.animiranjeScore == false)
                {
                    level05Script.skrivenaPozadinaAktivna = false;
                    level05Script.IskljuciZoomInSkrivenaLokacija();

                    level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101120;
                }
                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.SmanjujVreme();
                level05Script.AnimirajHint();
                level05Script.PuniHint();
                level05Script.AnimirajKlikUPrazno();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // Runs every frame with cheatOn, so the check follows the items collected so far.
                level05Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // Time checks are skipped once the level is completed, so no TimesUp or WatchOut
                // panel interrupts the finishing chain.
                if (!level05Script.LevelCompleted())
                {

                    //Ako ostanemo bez vremena, idemo na TimesUp ekran
                    if (level05Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    //Ako je vreme manje od CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT, ne traje prethodni watch out, i nismo u relaxed modu, onda aktiviraj watchOut
                    if (level05Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && level05Script.watchOutJeAktiviran == false && level05Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        // The 101850 chain mirrors 101800 but returns to 101110, keeping the
                        // player inside this view.
                        stanjeIgreGameManager = 101850;
                    }
                    if (level05Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level05Script.watchOutJeAktiviran = false; //Da se u nastavku igre mogu ponovo ukljuciti novi watch out
                    }
                }

                // -10 marks no item hit. The matched index starts at -100 so that, with no click,
                // no handler below can fire: -100 is neither in 30 to 39 nor any button value.
                int indexPressedDownSkrivenaLokacija = -10;
                int indexPressedUpSkrivenaLokacija = -10;
                int sameIndexUpSkrivenaLokacija = -100;

                bool rightMouseButtonClickedSkrivenaPozadina = false;
                if (Input.GetMouseButtonDown(0))
                {
                    // The start position is taken with Camera.main while the raycast uses
                    // kameraZaSkrivenuPozadinu, so the drag distance is measured in Camera.main
                    // coordinates.
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    hits = Physics2D.RaycastAll(level05Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        // While the result is still -10, the loop asks the next collider, so the
                        // first collider that maps to something other than -10 wins.
                        if (indexPressedDownSkrivenaLokacija == -10)
                        {
                            indexPressedDownSkrivenaLokacija = level05Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonDownSkrivenaLokacija = indexPressedDownSkrivenaLokacija;
                        }
                    }
                    // A press that found no item arms the empty-click pair: Down is set and Up
                    // cleared, so only a later miss on release completes it.
                    if (indexPressedDownSkrivenaLokacija == -10)
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    }
                }
                // Measures the drag before either release block runs, so both blocks, and the item
                // handler further down, see this frame's misSePomerao.
                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    //Disance = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2)
                    float x1 = pocetnaPozicijaMisaSkrivenaLokacija.x;
                    float y1 = pocetnaPozicijaMisaSkrivenaLokacija.y;
                    float x2 = krajnjaPozicijaMisaSkrivenaLokacija.x;
                    float y2 = krajnjaPozicijaMisaSkrivenaLokacija.y;
                    // Squared distance: for example, a press at (0, 0) and release at (6, 8) gives
                    // 36 + 64 = 100, which is not above 144, so misSePomerao becomes false.
                    rastojanjeIzmeduPressedDownIPressedUP = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2);

                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    // The release is resolved through kameraZaSkrivenuPozadinu, the same camera as
                    // the press, so both indices come from the same view.
                    hits = Physics2D.RaycastAll(level05Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpSkrivenaLokacija == -10)
                        {
                            indexPressedUpSkrivenaLokacija = level05Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonUpSkrivenaLokacija = indexPressedUpSkrivenaLokacija;
                            if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                            {
                                sameIndexUpSkrivenaLokacija = levelPressedButtonUpSkrivenaLokacija;
                            }
                        }
                    }
                    // A release on no item completes the empty-click pair and drops any stored
                    // press index.
                    if (indexPressedUpSkrivenaLokacija == -10)
                    {
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                    }
                    if (indexPressedUpSkrivenaLokacija == -10)
                    {
                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                    }
                    //Klik u prazno se animira samo kada se klikne unutar skrivene pozadine
                    pozicijaMisaSkrivenaPozadina = level05Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
                    float pokaziMiMisaSkrivenaPozadinaX = pozicijaMisaSkrivenaPozadina.x;
                    float pokaziMiMisaSkrivenaPozadinaY = pozicijaMisaSkrivenaPozadina.y;
                    if (pokaziMiMisaSkrivenaPozadinaX <= level05Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE / 2 && pokaziMiMisaSkrivenaPozadinaX >= level05Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE / 2 && pokaziMiMisaSkrivenaPozadinaY <= level05Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE / 2 && pokaziMiMisaSkrivenaPozadinaY >= level05Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE / 2)
                    {
                        // Both flags are cleared whenever the release falls inside the area, but
                        // the animation starts only when the mouse did not move beyond the
                        // threshold.
                        if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                            if (misSePomerao == false)
                            {
                                level05Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    }
                }
                // A right click with cheatOn steps cheatOnSwitch, stops running animations and
                // chooses the searched items again with false as the second argument, where 101010
                // passes true. rightMouseButtonClickedSkrivenaPozadina is set whether or not
                // cheatOn is true.
                if (Input.GetMouseButtonDown(1))
                {
                    if (cheatOn == true)
                    {
                        cheatOnSwitch++;
                        if (cheatOnSwitch > 2) //Tri moguca stanja 0, 1, 2
                        {
                            cheatOnSwitch = 0;
                        }
                        level05Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level05Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level05Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }
                    rightMouseButtonClickedSkrivenaPozadina = true;
                }

                // Hover uses Camera.main and MouseOverSkrivenaPozadina, so the highlight follows
                // what is under the cursor in the main camera rather than the items seen through
                // kameraZaSkrivenuPozadinu.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiMouseOverSkrivenaPozadina = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiMouseOverSkrivenaPozadina == false && hits[i].collider != null)
                    {
                        uradiMouseOverSkrivenaPozadina = level05Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
                    }
                }
                if (uradiMouseOverSkrivenaPozadina == false)
                {
                    level05Script.MouseNotOverSkrivenaPozadina();
                }

                // Separate locals for the Camera.main pass, with the same -10 and -100 meanings as
                // above.
                int indexPressedDown2 = -10;
                int indexPressedUp2 = -10;
                int sameIndexUp2 = -100;

                if (Input.GetMouseButtonDown(0))
                {
                    // This press also records pocetnaPozicijaMisa, which 101010 compares against
                    // on a later release.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDown2 == -10)
                        {
                            indexPressedDown2 = level05Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonDown = indexPressedDown2;
                        }
                    }
                    if (indexPressedDown2 == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1; //Van Predmeta
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUp2 == -10)
                        {
                            indexPressedUp2 = level05Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonUp = indexPressedUp2;
                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                sameIndexUp2 = levelPressedButtonUp;
                            }
                        }
                    }
                    // Outside test against the fixed centre: a release at (600, 0) has |x| above
                    // 512 and is outside, while one at (0, 400) lies within -320 to 448 and is
                    // inside.
                    pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float skrivenaPozadinaX = pozicijaMisaSkrivenaPozadina.x;
                    float skrivenaPozadinaY = pozicijaMisaSkrivenaPozadina.y;
                    if (Mathf.Abs(skrivenaPozadinaX) > KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + SIRINA_SKRIVENE_POZADINE / 2 || skrivenaPozadinaY > KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + VISINA_SKRIVENE_POZADINE / 2 || skrivenaPozadinaY < KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - VISINA_SKRIVENE_POZADINE / 2)
                    {
                        //Klik van skrivene pozadine koji nije na dugmetu zatvara skrivenu pozadinu
                        if (sameIndexUp2 != 101 && sameIndexUp2 != 102 && sameIndexUp2 != 103 && sameIndexUp2 != 104 && sameIndexUp2 != 109 && misSePomerao == false)
                        {
                            sameIndexUp2 = 200;
                        }
                    }
                    if (indexPressedUp2 == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1; //Van Predmeta
                    }
                    if (indexPressedUp2 == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }
                // In this state the pair is only cleared; the empty-click effect comes from the
                // bounds-checked branch in the SkrivenaLokacija release block.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }

                if (rightMouseButtonClickedSkrivenaPozadina == false && Input.GetMouseButtonDown(1))
                {
                    if (cheatOn == true)
                    {
                        cheatOnSwitch++;
                        if (cheatOnSwitch > 2) //Tri moguca stanja 0, 1, 2
                        {
                            cheatOnSwitch = 0;
                        }
                        level05Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level05Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level05Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }
                }
                //Pogodak predmeta u skrivenoj pozadini
                if (misSePomerao == false && sameIndexUpSkrivenaLokacija >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && sameIndexUpSkrivenaLokacija < UKUPAN_BROJ_PREDMETA_NIVOA)
                {
                    // Only indices 30 to 39 are collected here, and only without a drag. For
                    // example, 35 starts the found-item animation, while 29 is left to 101010.
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUpSkrivenaLokacija = -10;
                    levelPressedButtonDownSkrivenaLokacija = -10;
                    level05Script.PostaviParametreZaPocetakAnimacije(sameIndexUpSkrivenaLokacija, cheatOn);
                    // If the collected item is the one the hint points at, the hint and the
                    // empty-click effect are ended at once.
                    if (sameIndexUpSkrivenaLokacija == level05Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level05Script.NasilnoOkoncajHint();
                        level05Script.NasilnoOkoncajKlikUPrazno();
                    }
                }
                if (sameIndexUp2 == 101) //Aktiviranje Hint metode
                {
                    // The click sound plays even when the hint is not yet charged.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    // Requires the charge to reach UKUPNO_VREME_PUNJENJA_HINT, copied from
                    // GameManager at level start, and a hidden item left in this view.
                    // PostaviPocenteVrednostiZaHint gets 1 here and 0 in 101010.
                    if (level05Script.trenutnoVremePunjenjaHint >= level05Script.UKUPNO_VREME_PUNJENJA_HINT && level05Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
                    {
                        level05Script.hintUToku = true;
                        level05Script.PostaviPocenteVrednostiZaHint(1);
                    }
                }
                if (sameIndexUp2 == 102) //Aktiviranje ZOOM metode
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    // The flag is flipped before the positions are set. Then 101550 or 101500
                    // animates the change, and both return to 101110.
                    if (level05Script.zumiranjeUkljucenoSkrivenaLokacija == true)
                    {
                        level05Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                        level05Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101550;
                    }
                    else
                    {
                        level05Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                        level05Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101500;
                    }
                }
                if (sameIndexUp2 == 103) //Prikaz zivotinja
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;
                    // The player file is written with 0 before the view is built. The state then
                    // goes through 101760, so SkrivenaPozadina shrinks before the view fades in.
                    level05Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level05Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level05Script.MouseNotOver();
                    level05Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level05Script.MapaZatamniPrikazZivotinja();
                    stanjeIgreGameManager = 101760;
                }
                if (sameIndexUp2 == 104) //Prikaz brodova
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;
                    // Same pattern for PrikazBrodova, going through 101780.
                    level05Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level05Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level05Script.MouseNotOver();
                    level05Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level05Script.MapaZatamniPrikazBrodova();
                    stanjeIgreGameManager = 101780;
                }
                if (sameIndexUp2 == 109) //Leave current level
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    // 101950 is the leave chain that returns to 101110 if the player stays.
                    stanjeIgreGameManager = 101950;
                    level05Script.SetTimeOfAnimationFadeInToZero();
                }
                //Umanjenje Skrivene Pozadine
                if (sameIndexUp2 == 200)
                {
                    // Closing clears skrivenaPozadinaAktivna, ends the hint and turns the zoom
                    // off; 101120 then shrinks the view.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level05Script.skrivenaPozadinaAktivna = false; //Za koriscenje varanja klikom sa desne strane mis-a

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level05Script.NasilnoOkoncajHint();

                    level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level05Script.IskljuciZoomInSkrivenaLokacija();
                    stanjeIgreGameManager = 101120;
                }
                break;
            // Gameplay animations and the timer keep running while SkrivenaPozadinaUmanjuj shrinks
            // the view. When it is done, the view is scaled to zero and deactivated, the mouse
            // positions are reset to the cursor, and 101010 resumes.
            case 101120: //Obuhvata samo umanjivanje animiranja Skrivene pozadine dok se ona ne "smanji", "umanji", "skupi"
                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.SmanjujVreme();
                level05Script.AnimirajHint();
                level05Script.PuniHint();
                level05Script.AnimirajKlikUPrazno();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool uradiSkrivenaPozadinaUmanjuj = level05Script.SkrivenaPozadinaUmanjuj();
                if (uradiSkrivenaPozadinaUmanjuj == true)
                {
                    level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level05Script.SkrivenaPozadinaScaleToZero();
                    level05Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101010;
                }
                break;
            // Zoom-in animation for the main view, entered from the 102 handler in 101010. Hover,
            // the hint and the item animations keep running, but SmanjujVreme, AnimirajKlikUPrazno
            // and click handling are not called in this state. When AnimirajUvecavanjeElemenata
            // returns true, play goes back to 101010.
            case 101400:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiMouseOverNaZoomInNormalnu = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiMouseOverNaZoomInNormalnu == false && hits[i].collider != null)
                    {
                        uradiMouseOverNaZoomInNormalnu = level05Script.MouseOverZoomIn(hits[i].collider.gameObject);
                    }
                }
                if (uradiMouseOverNaZoomInNormalnu == false)
                {
                    level05Script.MouseNotOverZoomIn();
                }

                level05Script.AnimirajHint();
                level05Script.PuniHint();

                bool uradiZoomInLevelNormalna = level05Script.AnimirajUvecavanjeElemenata();
                if (uradiZoomInLevelNormalna == true)
                {
                    stanjeIgreGameManager = 101010;
                }

                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Zoom-out counterpart of 101400, with AnimirajUmanjenjeDoNormaleElemenata as the only
            // different call; it also returns to 101010.
            case 101450:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiMouseOverNaZoomOutNormalnuDoNormale = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiMouseOverNaZoomOutNormalnuDoNormale == false && hits[i].collider != null)
                    {
                        uradiMouseOverNaZoomOutNormalnuDoNormale = level05Script.MouseOverZoomIn(hits[i].collider.gameObject);
                    }
                }
                if (uradiMouseOverNaZoomOutNormalnuDoNormale == false)
                {
                    level05Script.MouseNotOverZoomIn();
                }

                level05Script.AnimirajHint();
                level05Script.PuniHint();

                bool uradiZoomOutLevelNormalnaDoNormale = level05Script.AnimirajUmanjenjeDoNormaleElemenata();
                if (uradiZoomOutLevelNormalnaDoNormale == true)
                {
                    stanjeIgreGameManager = 101010;
                }

                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Zoom-in for the SkrivenaPozadina view, entered from 101110. It returns there when
            // AnimirajUvecavanjeElemenataSkrivenaLokacija reports done; SmanjujVreme is not called
            // meanwhile.
            case 101500:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiMouseOverNaZoomInSkrivenaLokacija = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiMouseOverNaZoomInSkrivenaLokacija == false && hits[i].collider != null)
                    {
                        uradiMouseOverNaZoomInSkrivenaLokacija = level05Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                    }
                }
                if (uradiMouseOverNaZoomInSkrivenaLokacija == false)
                {
                    level05Script.MouseNotOverZoomInSkrivenaLokacija();
                }
                level05Script.AnimirajHint();
                level05Script.PuniHint();

                bool uradiZoomInSkrivenaLokacija = level05Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
                if (uradiZoomInSkrivenaLokacija == true)
                {
                    stanjeIgreGameManager = 101110;
                }

                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Zoom-out for the SkrivenaPozadina view; apart from the animation method it matches
            // 101500.
            case 101550:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiMouseOverNaZoomOutSkrivenaLokacija = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiMouseOverNaZoomOutSkrivenaLokacija == false && hits[i].collider != null)
                    {
                        uradiMouseOverNaZoomOutSkrivenaLokacija = level05Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                    }
                }
                if (uradiMouseOverNaZoomOutSkrivenaLokacija == false)
                {
                    level05Script.MouseNotOverZoomInSkrivenaLokacija();
                }
                level05Script.AnimirajHint();
                level05Script.PuniHint();

                bool uradiZoomOutSkrivenaLokacija = level05Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
                if (uradiZoomOutSkrivenaLokacija == true)
                {
                    stanjeIgreGameManager = 101110;
                }

                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Fades in the PrikazZivotinja view opened from 101010 by button 103; no
            // SkrivenaPozadina has to close first.
            case 101750:
                bool uradiLevelFinishedLevelFadeOutLevelFinishedAnimirajPrikazZivotinja = level05Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (uradiLevelFinishedLevelFadeOutLevelFinishedAnimirajPrikazZivotinja == true)
                {
                    stanjeIgreGameManager = 101751;
                }
                break;
            // Same paging input as 101763, but closing leads to 101752 and back to 101010.
            case 101751:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiPrikazZivotinjaMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiPrikazZivotinjaMouseOver == false && hits[i].collider != null)
                    {
                        uradiPrikazZivotinjaMouseOver = level05Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                    }
                }
                if (uradiPrikazZivotinjaMouseOver == false)
                {
                    level05Script.PrikazZivotinjaMouseNotOver();
                }
                int indexPressedDownPrikazZivotinja = 0;
                int indexPressedUpPrikazZivotinja = 0;
                int sameIndexUpPrikazZivotinja = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownPrikazZivotinja <= 0)
                        {
                            indexPressedDownPrikazZivotinja = level05Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = indexPressedDownPrikazZivotinja;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpPrikazZivotinja <= 0)
                        {
                            indexPressedUpPrikazZivotinja = level05Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = indexPressedUpPrikazZivotinja;
                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                sameIndexUpPrikazZivotinja = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    if (indexPressedUpPrikazZivotinja == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                switch (sameIndexUpPrikazZivotinja)
                {
                    case 1: //Prethodna
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazZivotinjaPrevious();
                        break;
                    case 2: //Naredna
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazZivotinjaNext();
                        break;
                    case 3: //Nazad
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazZivotinjaMouseNotOver();
                        level05Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101752;
                        break;
                }
                break;
            // After the fade-out the view is deactivated and play resumes in 101010.
            case 101752:
                bool uradiTimesUpLevelFadeOutTimesUpAnimirajPrikazZivotinja = level05Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (uradiTimesUpLevelFadeOutTimesUpAnimirajPrikazZivotinja == true)
                {
                    level05Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // Fades in the PrikazBrodova view opened from 101010 by button 104.
            case 101770:
                bool uradiLevelFinishedLevelFadeOutLevelFinishedAnimirajPrikazBrodova = level05Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (uradiLevelFinishedLevelFadeOutLevelFinishedAnimirajPrikazBrodova == true)
                {
                    stanjeIgreGameManager = 101771;
                }
                break;
            // Paging input for PrikazBrodova using the ostrva fields: 1 goes back, 2 forward, 3
            // closes.
            case 101771:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiPrikazBrodovaMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiPrikazBrodovaMouseOver == false && hits[i].collider != null)
                    {
                        uradiPrikazBrodovaMouseOver = level05Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }
                }
                if (uradiPrikazBrodovaMouseOver == false)
                {
                    level05Script.PrikazBrodovaMouseNotOver();
                }
                int indexPressedDownPrikazBrodova = 0;
                int indexPressedUpPrikazBrodova = 0;
                int sameIndexUpPrikazBrodova = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownPrikazBrodova <= 0)
                        {
                            indexPressedDownPrikazBrodova = level05Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = indexPressedDownPrikazBrodova;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpPrikazBrodova <= 0)
                        {
                            indexPressedUpPrikazBrodova = level05Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = indexPressedUpPrikazBrodova;
                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                sameIndexUpPrikazBrodova = ostrvaPressedButtonUp;
                            }
                        }
                    }

                    if (indexPressedUpPrikazBrodova == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                switch (sameIndexUpPrikazBrodova)
                {
                    case 1: //Prethodni
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazBrodovaPrevious();
                        break;
                    case 2: //Naredni
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazBrodovaNext();
                        break;
                    case 3: //Nazad
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazBrodovaMouseNotOver();
                        level05Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101772;
                        break;
                }
                break;
            // Deactivates PrikazBrodova after its fade-out and resumes 101010.
            case 101772:
                bool uradiPrikazBrodovaLevelFadeOutTimesUpAnimirajPrikazZivotinja = level05Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (uradiPrikazBrodovaLevelFadeOutTimesUpAnimirajPrikazZivotinja == true)
                {
                    level05Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101010;
                }
                break;
            case 101780: //Zatvaranje skrivene pozadine pre prikaza brodova
                level05Script.skrivenaPozadinaAktivna = false;
                level05Script.NasilnoOkoncajHint();
                level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level05Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101781;
                break;
            // Shrinks SkrivenaPozadina with all gameplay animations running, then deactivates it
            // and resets the mouse positions before PrikazBrodova fades in.
            case 101781:
                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.SmanjujVreme();
                level05Script.AnimirajHint();
                level05Script.PuniHint();
                level05Script.AnimirajKlikUPrazno();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool uradiSkrivenaPozadinaUmanjujBrodovi = level05Script.SkrivenaPozadinaUmanjuj();
                if (uradiSkrivenaPozadinaUmanjujBrodovi == true)
                {
                    level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level05Script.SkrivenaPozadinaScaleToZero();
                    level05Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101782;
                }
                break;
            // Fades in PrikazBrodova after SkrivenaPozadina has closed.
            case 101782:
                bool uradiPrikazBrodovaFadeInSkrivenaPozadina = level05Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (uradiPrikazBrodovaFadeInSkrivenaPozadina == true)
                {
                    stanjeIgreGameManager = 101783;
                }
                break;
            // Same paging input as 101771; closing leads to 101784 and then to reopening
            // SkrivenaPozadina.
            case 101783:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiPrikazBrodovaMouseOverPeti = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiPrikazBrodovaMouseOverPeti == false && hits[i].collider != null)
                    {
                        uradiPrikazBrodovaMouseOverPeti = level05Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }
                }
                if (uradiPrikazBrodovaMouseOverPeti == false)
                {
                    level05Script.PrikazBrodovaMouseNotOver();
                }
                int indexPressedDownPrikazBrodovaPeti = 0;
                int indexPressedUpPrikazBrodovaPeti = 0;
                int sameIndexUpPrikazBrodovaPeti = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownPrikazBrodovaPeti <= 0)
                        {
                            indexPressedDownPrikazBrodovaPeti = level05Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = indexPressedDownPrikazBrodovaPeti;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpPrikazBrodovaPeti <= 0)
                        {
                            indexPressedUpPrikazBrodovaPeti = level05Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = indexPressedUpPrikazBrodovaPeti;
                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                sameIndexUpPrikazBrodovaPeti = ostrvaPressedButtonUp;
                            }
                        }
                    }

                    if (indexPressedUpPrikazBrodovaPeti == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                switch (sameIndexUpPrikazBrodovaPeti)
                {
                    case 1: //Prethodni
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazBrodovaPrevious();
                        break;
                    case 2: //Naredni
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazBrodovaNext();
                        break;
                    case 3: //Nazad
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.PrikazBrodovaMouseNotOver();
                        level05Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101784;
                        break;
                }
                break;
            // After the fade-out the view is deactivated, and 101785 reopens SkrivenaPozadina.
            case 101784:
                bool uradiPrikazBrodovaLevelFadeOutTimesUpAnimirajPrikazZivotinjaPeti = level05Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (uradiPrikazBrodovaLevelFadeOutTimesUpAnimirajPrikazZivotinjaPeti == true)
                {
                    level05Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101785;
                }
                break;
            case 101785: //Ponovno otvaranje skrivene pozadine posle prikaza brodova
                level05Script.skrivenaPozadinaAktivna = true; //Za koriscenje varanja klikom sa desne strane mis-a
                level05Script.UkljuciZoomInSkrivenaLokacija();
                level05Script.NasilnoOkoncajHint();
                level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level05Script.SkrivenaPozadinaScaleToZero();
                // Activated at zero scale so that 101786 can grow it.
                level05Script.SkrivenaPozadinaAktiviraj(cheatOn);

                level05Script.MouseNotOver();

                stanjeIgreGameManager = 101786;
                break;
            // Grows SkrivenaPozadina back with gameplay running, then returns to 101110.
            case 101786:
                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();
                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();
                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();
                level05Script.AnimirajScore();
                level05Script.SmanjujVreme();
                level05Script.AnimirajHint();
                level05Script.PuniHint();
                level05Script.AnimirajKlikUPrazno();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool uradiSkrivenaPozadinaUvecavajBrodovi = level05Script.SkrivenaPozadinaUvecavaj();
                if (uradiSkrivenaPozadinaUvecavajBrodovi == true)
                {
                    level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Single-frame setup of the WatchOut panel from 101010. watchOutJeAktiviran is set so
            // that 101010 does not start it again until the remaining time rises above the
            // threshold.
            case 101800:
                level05Script.SetTimeOfAnimationWatchOutToZero();
                level05Script.SetTimeOfAnimationStrelicaToZero();
                level05Script.ZatamniWatchOut();
                level05Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level05Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101801;
                break;
            // Waits for the WatchOut fade-in.
            case 101801:
                bool uradiWatchOutLevelFadeInWatchOut = level05Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiWatchOutLevelFadeInWatchOut == true)
                {
                    stanjeIgreGameManager = 101810;
                }
                break;
            // The arrow animates every frame while this state waits; button 1 dismisses the panel.
            case 101810:
                level05Script.AnimirajStrelicuWatchOut();
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiWatchOutMouseOverWatchOut = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiWatchOutMouseOverWatchOut == false && hits[i].collider != null)
                    {
                        uradiWatchOutMouseOverWatchOut = level05Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }
                }
                if (uradiWatchOutMouseOverWatchOut == false)
                {
                    level05Script.MouseNotOverWatchOut();
                }
                int indexPressedDownWatchOut = 0;
                int indexPressedUpWatchOut = 0;
                int sameIndexUpWatchOut = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownWatchOut == 0)
                        {
                            indexPressedDownWatchOut = level05Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = indexPressedDownWatchOut;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpWatchOut == 0)
                        {
                            indexPressedUpWatchOut = level05Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = indexPressedUpWatchOut;
                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                sameIndexUpWatchOut = watchOutPressedButtonUp;
                            }
                        }
                    }
                    if (indexPressedUpWatchOut == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }
                if (sameIndexUpWatchOut == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level05Script.SetTimeOfAnimationWatchOutToZero();
                    level05Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101811;
                }
                break;
            // After WatchOut fades out, the RelaxedMode panel is set up in the same frame, so it
            // follows without a gap.
            case 101811:
                bool uradiWatchOutLevelFadeOutWatchOut = level05Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiWatchOutLevelFadeOutWatchOut == true)
                {
                    level05Script.DeaktivirajWatchOut();
                    level05Script.SetTimeOfAnimationRelaxedModeToZero();
                    level05Script.ZatamniRelaxedMode();
                    level05Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                    stanjeIgreGameManager = 101812;
                }
                break;
            // Waits for the RelaxedMode fade-in.
            case 101812:
                bool uradiRelaxedModeLevelFadeInRelaxedMode = level05Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiRelaxedModeLevelFadeInRelaxedMode == true)
                {
                    stanjeIgreGameManager = 101820;
                }
                break;
            // Input for the RelaxedMode panel; only button 1 closes it.
            case 101820:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiRelaxedModeMouseOverRelaxedMode = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiRelaxedModeMouseOverRelaxedMode == false && hits[i].collider != null)
                    {
                        uradiRelaxedModeMouseOverRelaxedMode = level05Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }
                }
                if (uradiRelaxedModeMouseOverRelaxedMode == false)
                {
                    level05Script.MouseNotOverRelaxedMode();
                }
                int indexPressedDownRelaxedMode = 0;
                int indexPressedUpRelaxedMode = 0;
                int sameIndexUpRelaxedMode = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownRelaxedMode == 0)
                        {
                            indexPressedDownRelaxedMode = level05Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = indexPressedDownRelaxedMode;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpRelaxedMode == 0)
                        {
                            indexPressedUpRelaxedMode = level05Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = indexPressedUpRelaxedMode;
                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                sameIndexUpRelaxedMode = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    if (indexPressedUpRelaxedMode == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }
                // Called every frame of this state, before the button check and whether or not a
                // button was pressed.
                level05Script.CurrentPlayerTimedRelaxedModeUpdate();
                if (sameIndexUpRelaxedMode == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    // The mode change is written to the player file before the panel closes.
                    level05Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level05Script.SetTimeOfAnimationRelaxedModeToZero();
                    level05Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101821;
                }
                break;
            // Deactivates RelaxedMode after its fade-out and resumes 101010.
            case 101821:
                bool uradiRelaxedModeLevelFadeOutRelaxedMode = level05Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiRelaxedModeLevelFadeOutRelaxedMode == true)
                {
                    level05Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // SkrivenaPozadina variant of 101800, entered from 101110. The chain that follows
            // mirrors 101801 to 101821 but ends in 101110.
            case 101850:
                level05Script.SetTimeOfAnimationWatchOutToZero();
                level05Script.SetTimeOfAnimationStrelicaToZero();
                level05Script.ZatamniWatchOut();
                level05Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level05Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101851;
                break;
            // Waits for the WatchOut fade-in in the SkrivenaPozadina chain.
            case 101851:
                bool uradiWatchOutLevelFadeInWatchOutSkrivenaPozadina = level05Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiWatchOutLevelFadeInWatchOutSkrivenaPozadina == true)
                {
                    stanjeIgreGameManager = 101860;
                }
                break;
            // Same as 101810 with its own local names; button 1 leads to 101861.
            case 101860:
                level05Script.AnimirajStrelicuWatchOut();
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiWatchOutMouseOverWatchOutSkrivenaPozadina = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiWatchOutMouseOverWatchOutSkrivenaPozadina == false && hits[i].collider != null)
                    {
                        uradiWatchOutMouseOverWatchOutSkrivenaPozadina = level05Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }
                }
                if (uradiWatchOutMouseOverWatchOutSkrivenaPozadina == false)
                {
                    level05Script.MouseNotOverWatchOut();
                }
                int indexPressedDownWatchOutSkrivenaPozadina = 0;
                int indexPressedUpWatchOutSkrivenaPozadina = 0;
                int sameIndexUpWatchOutSkrivenaPozadina = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownWatchOutSkrivenaPozadina == 0)
                        {
                            indexPressedDownWatchOutSkrivenaPozadina = level05Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = indexPressedDownWatchOutSkrivenaPozadina;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpWatchOutSkrivenaPozadina == 0)
                        {
                            indexPressedUpWatchOutSkrivenaPozadina = level05Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = indexPressedUpWatchOutSkrivenaPozadina;
                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                sameIndexUpWatchOutSkrivenaPozadina = watchOutPressedButtonUp;
                            }
                        }
                    }
                    if (indexPressedUpWatchOutSkrivenaPozadina == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }
                if (sameIndexUpWatchOutSkrivenaPozadina == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level05Script.SetTimeOfAnimationWatchOutToZero();
                    level05Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101861;
                }
                break;
            // Swaps WatchOut for RelaxedMode in one frame, as 101811 does.
            case 101861:
                bool uradiWatchOutLevelFadeOutWatchOutSkrivenaPozadina = level05Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiWatchOutLevelFadeOutWatchOutSkrivenaPozadina == true)
                {
                    level05Script.DeaktivirajWatchOut();
                    level05Script.SetTimeOfAnimationRelaxedModeToZero();
                    level05Script.ZatamniRelaxedMode();
                    level05Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                    stanjeIgreGameManager = 101862;
                }
                break;
            case 101862:
                bool uradiRelaxedModeLevelFadeInRelaxedModeSkrivenaPozadina = level05Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiRelaxedModeLevelFadeInRelaxedModeSkrivenaPozadina == true)
                {
                    stanjeIgreGameManager = 101870;
                }
                break;
            // Same as 101820: CurrentPlayerTimedRelaxedModeUpdate runs each frame, and button 1
            // writes the mode change.
            case 101870:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiRelaxedModeMouseOverRelaxedModeSkrivenaPozadina = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiRelaxedModeMouseOverRelaxedModeSkrivenaPozadina == false && hits[i].collider != null)
                    {
                        uradiRelaxedModeMouseOverRelaxedModeSkrivenaPozadina = level05Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }
                }
                if (uradiRelaxedModeMouseOverRelaxedModeSkrivenaPozadina == false)
                {
                    level05Script.MouseNotOverRelaxedMode();
                }
                int indexPressedDownRelaxedModeSkrivenaPozadina = 0;
                int indexPressedUpRelaxedModeSkrivenaPozadina = 0;
                int sameIndexUpRelaxedModeSkrivenaPozadina = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownRelaxedModeSkrivenaPozadina == 0)
                        {
                            indexPressedDownRelaxedModeSkrivenaPozadina = level05Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = indexPressedDownRelaxedModeSkrivenaPozadina;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpRelaxedModeSkrivenaPozadina == 0)
                        {
                            indexPressedUpRelaxedModeSkrivenaPozadina = level05Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = indexPressedUpRelaxedModeSkrivenaPozadina;
                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                sameIndexUpRelaxedModeSkrivenaPozadina = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    if (indexPressedUpRelaxedModeSkrivenaPozadina == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }
                level05Script.CurrentPlayerTimedRelaxedModeUpdate();
                if (sameIndexUpRelaxedModeSkrivenaPozadina == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level05Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level05Script.SetTimeOfAnimationRelaxedModeToZero();
                    level05Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101871;
                }
                break;
            // Ends the SkrivenaPozadina variant back in 101110.
            case 101871:
                bool uradiRelaxedModeLevelFadeOutRelaxedModeSkrivenaPozadina = level05Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiRelaxedModeLevelFadeOutRelaxedModeSkrivenaPozadina == true)
                {
                    level05Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Leave dialog from 101010: the level fades from 1 to 0.2, and the panel is set up
            // with its strings and fonts.
            case 101900:
                bool uradiLeaveCurrentLevelFadeOut = level05Script.LevelFadeOut(cheatOn, 1, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (uradiLeaveCurrentLevelFadeOut == true)
                {
                    level05Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level05Script.ZatamniLeaveCurrentLevel();
                    level05Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101901;
                }
                break;
            // Waits for the leave panel fade-in.
            case 101901:
                bool uradiLeaveCurrentLevelFadeInLeaveCurrentLevel = level05Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiLeaveCurrentLevelFadeInLeaveCurrentLevel == true)
                {
                    stanjeIgreGameManager = 101902;
                }
                break;
            // Button 1 leaves the level and button 2 stays.
            case 101902:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiLeaveCurrentLevelMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiLeaveCurrentLevelMouseOver == false && hits[i].collider != null)
                    {
                        uradiLeaveCurrentLevelMouseOver = level05Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }
                }
                if (uradiLeaveCurrentLevelMouseOver == false)
                {
                    level05Script.MouseNotOverLeaveCurrentLevel();
                }
                int indexPressedDownLeaveCurrentLevel = 0;
                int indexPressedUpLeaveCurrentLevel = 0;
                int sameIndexUpLeaveCurrentLevel = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownLeaveCurrentLevel == 0)
                        {
                            indexPressedDownLeaveCurrentLevel = level05Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = indexPressedDownLeaveCurrentLevel;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpLeaveCurrentLevel == 0)
                        {
                            indexPressedUpLeaveCurrentLevel = level05Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = indexPressedUpLeaveCurrentLevel;
                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                sameIndexUpLeaveCurrentLevel = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    if (indexPressedUpLeaveCurrentLevel == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }
                switch (sameIndexUpLeaveCurrentLevel)
                {
                    case 1: //Napusti level
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        // Set on this object only; VratiPodatkeUGameManager does not copy these
                        // two fields.
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        // Always 0 here, passed as the second argument of the file update.
                        int poeniZaUpisLeaveCurrentLevel = 0;
                        // DodeliNedodeljenePoene runs before UpdateFileOAktivnomIgracu, in that
                        // order.
                        level05Script.DodeliNedodeljenePoene();
                        level05Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, poeniZaUpisLeaveCurrentLevel);
                        level05Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level05Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101910;
                        break;
                    case 2: //Ostani u levelu
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level05Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101915;
                        break;
                }
                break;
            // Fades out the leave panel, then zeroes the fade clock for the final LevelFadeOut.
            case 101910:
                bool uradiLeaveCurrentLevelFadeOutLeaveCurrentLevel = level05Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiLeaveCurrentLevelFadeOutLeaveCurrentLevel == true)
                {
                    level05Script.SetTimeOfAnimationFadeInToZero();
                    level05Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101911;
                }
                break;
            // Fades from 0.2 to 0, stops all effects and loads scene 1 with GameManager's state
            // set to 1. Unlike 101674, the continue flag goes back to GameManager with the value
            // read at level start.
            case 101911:
                bool uradiLeaveCurrentLevelFadeOutDoKraja = level05Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0);
                if (uradiLeaveCurrentLevelFadeOutDoKraja == true)
                {
                    level05Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level05Script.MouseNotOver();
                    level05Script.LevelDeaktiviraj();
                    level05Script.IskljuciZumiranje();
                    level05Script.NasilnoOkoncajHint();
                    level05Script.NasilnoOkoncajKlikUPrazno();
                    SceneManager.LoadScene(1); //Meni
                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
                break;
            // Stay branch: the panel fades out and is deactivated.
            case 101915:
                bool uradiLeaveCurrentLevelFadeOutOstani = level05Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiLeaveCurrentLevelFadeOutOstani == true)
                {
                    level05Script.SetTimeOfAnimationFadeInToZero();
                    level05Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101916;
                }
                break;
            // Brightens the whole level from 0.2 back to 1 and resumes 101010.
            case 101916:
                bool uradiLeaveCurrentLevelFadeInAll = level05Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (uradiLeaveCurrentLevelFadeInAll == true)
                {
                    stanjeIgreGameManager = 101010;
                }
                break;
            // SkrivenaPozadina variant of 101900, entered from 101110 by button 109. The chain
            // mirrors 101901 to 101916.
            case 101950:
                bool uradiLeaveCurrentLevelFadeOutSkrivenaPozadina = level05Script.LevelFadeOut(cheatOn, 1, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (uradiLeaveCurrentLevelFadeOutSkrivenaPozadina == true)
                {
                    level05Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level05Script.ZatamniLeaveCurrentLevel();
                    level05Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101951;
                }
                break;
            // Waits for the leave panel in the SkrivenaPozadina variant.
            case 101951:
                bool uradiLeaveCurrentLevelFadeInLeaveCurrentLevelSkrivenaPozadina = level05Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiLeaveCurrentLevelFadeInLeaveCurrentLevelSkrivenaPozadina == true)
                {
                    stanjeIgreGameManager = 101952;
                }
                break;
            // Same leave-or-stay choice as 101902, leading to 101960 or 101965.
            case 101952:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiLeaveCurrentLevelMouseOverSkrivenaPozadina = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiLeaveCurrentLevelMouseOverSkrivenaPozadina == false && hits[i].collider != null)
                    {
                        uradiLeaveCurrentLevelMouseOverSkrivenaPozadina = level05Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }
                }
                if (uradiLeaveCurrentLevelMouseOverSkrivenaPozadina == false)
                {
                    level05Script.MouseNotOverLeaveCurrentLevel();
                }
                int indexPressedDownLeaveCurrentLevelSkrivenaPozadina = 0;
                int indexPressedUpLeaveCurrentLevelSkrivenaPozadina = 0;
                int sameIndexUpLeaveCurrentLevelSkrivenaPozadina = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownLeaveCurrentLevelSkrivenaPozadina == 0)
                        {
                            indexPressedDownLeaveCurrentLevelSkrivenaPozadina = level05Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = indexPressedDownLeaveCurrentLevelSkrivenaPozadina;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpLeaveCurrentLevelSkrivenaPozadina == 0)
                        {
                            indexPressedUpLeaveCurrentLevelSkrivenaPozadina = level05Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = indexPressedUpLeaveCurrentLevelSkrivenaPozadina;
                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                sameIndexUpLeaveCurrentLevelSkrivenaPozadina = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    if (indexPressedUpLeaveCurrentLevelSkrivenaPozadina == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }
                switch (sameIndexUpLeaveCurrentLevelSkrivenaPozadina)
                {
                    case 1: //Napusti level
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        int poeniZaUpisLeaveCurrentLevelSkrivenaPozadina = 0;
                        level05Script.DodeliNedodeljenePoene();
                        level05Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, poeniZaUpisLeaveCurrentLevelSkrivenaPozadina);
                        level05Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level05Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101960;
                        break;
                    case 2: //Ostani u levelu
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level05Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101965;
                        break;
                }
                break;
            // Fades out the leave panel before the final fade in 101961.
            case 101960:
                bool uradiLeaveCurrentLevelFadeOutLeaveCurrentLevelSkrivenaPozadina = level05Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiLeaveCurrentLevelFadeOutLeaveCurrentLevelSkrivenaPozadina == true)
                {
                    level05Script.SetTimeOfAnimationFadeInToZero();
                    level05Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101961;
                }
                break;
            // Same exit as 101911: dark screen, cleanup, scene 1, GameManager state 1 and the data
            // returned.
            case 101961:
                bool uradiLeaveCurrentLevelFadeOutDoKrajaSkrivenaPozadina = level05Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0);
                if (uradiLeaveCurrentLevelFadeOutDoKrajaSkrivenaPozadina == true)
                {
                    level05Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level05Script.MouseNotOver();
                    level05Script.LevelDeaktiviraj();
                    level05Script.IskljuciZumiranje();
                    level05Script.NasilnoOkoncajHint();
                    level05Script.NasilnoOkoncajKlikUPrazno();
                    SceneManager.LoadScene(1); //Meni
                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
                break;
            // Stay branch of the SkrivenaPozadina variant.
            case 101965:
                bool uradiLeaveCurrentLevelFadeOutOstaniSkrivenaPozadina = level05Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uradiLeaveCurrentLevelFadeOutOstaniSkrivenaPozadina == true)
                {
                    level05Script.SetTimeOfAnimationFadeInToZero();
                    level05Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101966;
                }
                break;
            // Brightens from 0.2 to 1 and returns to 101110, keeping the view open.
            case 101966:
                bool uradiLevelFinishedLevelFadeInAll = level05Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (uradiLevelFinishedLevelFadeInAll == true)
                {
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Start state, run once per level. UzmiPodatkeIzGameManager must come first, because
            // the calls after it read currentPlayerNextLevelToPlayFromMap, indexAktivnogIgraca,
            // the continue flag, cheatOn and cheatOnSwitch, which it fills. The level is then
            // activated dark for 101001.
            case 101000:
                UzmiPodatkeIzGameManager();
                level05Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                level05Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level05Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                level05Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
                level05Script.SetTimeOfAnimationFadeInToZero();
                level05Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level05Script.LevelZatamni();
                stanjeIgreGameManager = 101001;
                break;
            // Fades in everything except the item names, then zeroes the clock for the names.
            case 101001:
                bool uradiLevelFadeInSveElementeOsimImenaPredmeta = level05Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
                if (uradiLevelFadeInSveElementeOsimImenaPredmeta == true)
                {
                    level05Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101002;
                }
                break;
            // Fades in the item names; play starts in 101010.
            case 101002:
                bool uradiLevelFadeInImenaPredmeta = level05Script.LevelFadeInImenaPredmeta(cheatOn);
                if (uradiLevelFadeInImenaPredmeta == true)
                {
                    level05Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // Main play loop. Each frame it checks completion, pans the zoom, runs the animations
            // and timer and checks time. It then resolves clicks: tool buttons 101 to 104 and 109,
            // items 0 to 29, Srca 70 to 72, Sidra 80 to 82, and 120 for SkrivenaPozadina. Several
            // steps may assign the state in one frame, and the last assignment wins.
            case 101010:
                // Completion waits for the four animation flags to be false, so the last found
                // item finishes its animation before the finishing chain starts.
                if (level05Script.LevelCompleted() && level05Script.animiranjeNadjenogPredmeta == false && level05Script.animiranjePoena == false && level05Script.animiranjeZvezdicaPoen == false && level05Script.animiranjeScore == false)
                {
                    stanjeIgreGameManager = 101600;
                }
                // Panning runs every frame while the main-view zoom is on.
                if (level05Script.zumiranjeUkljuceno == true)
                {
                    level05Script.PomeriElementeZbogZumiranja();
                }

                level05Script.AnimirajPadTableSaNatpisom(cheatOn);
                level05Script.AnimirajUbacivanjeTableSaNatpisom();

                level05Script.AnimirajNadjenePredmete();
                level05Script.AnimirajNadjenePredmeteSrce();
                level05Script.AnimirajNadjenePredmeteSidro();
                level05Script.AnimirajNadjenePredmeteZivotinja();
                level05Script.AnimirajNadjenePredmeteBrodova();

                level05Script.AnimirajPoene();
                level05Script.AnimirajPoeneSrce();
                level05Script.AnimirajPoeneSidro();
                level05Script.AnimirajZvezdicePoena();
                level05Script.AnimirajZvezdicePoenaSrce();
                level05Script.AnimirajZvezdicePoenaSidro();

                level05Script.AnimirajScore();
                level05Script.SmanjujVreme();
                level05Script.AnimirajHint();
                level05Script.PuniHint();
                level05Script.AnimirajKlikUPrazno();
                level05Script.AnimirajZvezdiceSkrivenePozadine();
                level05Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                level05Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // Same time rules as in 101110, but the WatchOut chain here starts at 101800 and
                // returns to 101010.
                if (!level05Script.LevelCompleted())
                {

                    //Ako ostanemo bez vremena, idemo na TimesUp ekran
                    if (level05Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    //Ako je vreme manje od CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT, ne traje prethodni watch out, i nismo u relaxed modu, onda aktiviraj watchOut
                    if (level05Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && level05Script.watchOutJeAktiviran == false && level05Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = 101800;
                    }
                    if (level05Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level05Script.watchOutJeAktiviran = false; //Da se u nastavku igre mogu ponovo ukljuciti novi watch out
                    }
                }

                // Hover goes through MouseOver, and MouseNotOver clears the highlight when no
                // collider under the cursor is accepted.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool uradiMouseOverKliknutPredmet = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (uradiMouseOverKliknutPredmet == false && hits[i].collider != null)
                    {
                        uradiMouseOverKliknutPredmet = level05Script.MouseOver(hits[i].collider.gameObject);
                    }
                }
                if (uradiMouseOverKliknutPredmet == false)
                {
                    level05Script.MouseNotOver();
                }

                // -10 marks no hit, and -100 keeps the matched index from firing any handler when
                // there was no click.
                int indexPressedDownKliknutPredmet = -10;
                int indexPressedUpKliknutPredmet = -10;
                int sameIndexUpKliknutPredmet = -100;

                if (Input.GetMouseButtonDown(0))
                {
                    // Records the press position for the drag test on release.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedDownKliknutPredmet == -10)
                        {
                            indexPressedDownKliknutPredmet = level05Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonDown = indexPressedDownKliknutPredmet;
                        }
                    }
                    if (indexPressedDownKliknutPredmet == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1; //Van Predmeta
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    //Disance = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2)
                    float x1 = pocetnaPozicijaMisa.x;
                    float y1 = pocetnaPozicijaMisa.y;
                    float x2 = krajnjaPozicijaMisa.x;
                    float y2 = krajnjaPozicijaMisa.y;
                    // Squared distance: for example, a press at (0, 0) and release at (12, 1)
                    // gives 145, just above 144, so it counts as a drag.
                    rastojanjeIzmeduPressedDownIPressedUP = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2);

                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }
                    // A drag cancels the stored press and both empty-click flags before the
                    // release raycast. The matched index can then only become -10 or stay -100, so
                    // neither a handler nor the empty-click animation fires.
                    if (misSePomerao == true)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        levelPressedButtonDownVanPredmeta = 0;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                    // Takes the first collider that maps to something other than -10 and compares
                    // it with the stored press.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (indexPressedUpKliknutPredmet == -10)
                        {
                            indexPressedUpKliknutPredmet = level05Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonUp = indexPressedUpKliknutPredmet;
                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                sameIndexUpKliknutPredmet = levelPressedButtonUp;
                            }
                        }
                    }

                    // A release on nothing completes the empty-click pair and drops the stored
                    // indices.
                    if (indexPressedUpKliknutPredmet == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1; //Van Predmeta
                    }
                    if (indexPressedUpKliknutPredmet == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }
                // Here the empty-click animation has no area check; a drag has already cleared the
                // flags.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                    level05Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }

                //Varanje
                if (Input.GetMouseButtonDown(1))
                {
                    // Same cycling as in 101110, but the items are chosen again with true as the
                    // second argument.
                    if (cheatOn == true)
                    {
                        cheatOnSwitch++;
                        if (cheatOnSwitch > 2) //Tri moguca stanja 0, 1, 2
                        {
                            cheatOnSwitch = 0;
                        }
                        level05Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level05Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level05Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
                    }
                }
                //Kao pritisak na tagove
                if (sameIndexUpKliknutPredmet == 101) //Aktiviranje Hint metode
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    // Only the charge is checked in the main view, and
                    // PostaviPocenteVrednostiZaHint gets 0.
                    if (level05Script.trenutnoVremePunjenjaHint >= level05Script.UKUPNO_VREME_PUNJENJA_HINT) //Ovom linijom spreci prebrzo koriscenje hint-a
                    {
                        level05Script.hintUToku = true;
                        level05Script.PostaviPocenteVrednostiZaHint(0);
                    }
                }
                if (sameIndexUpKliknutPredmet == 102) //Aktiviranje ZOOM metode
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    // Flips zumiranjeUkljuceno and goes to 101450 or 101400, both of which return
                    // to 101010.
                    if (level05Script.zumiranjeUkljuceno == true)
                    {
                        level05Script.zumiranjeUkljuceno = false;
                        level05Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101450;
                    }
                    else
                    {
                        level05Script.zumiranjeUkljuceno = true;
                        level05Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101400;
                    }
                }
                if (sameIndexUpKliknutPredmet == 103) //Prikaz zivotinja
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;
                    // Writes the player file with 0 and builds the darkened view; 101750 then
                    // fades it in directly, since no SkrivenaPozadina is open.
                    level05Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level05Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level05Script.MouseNotOver();
                    level05Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level05Script.MapaZatamniPrikazZivotinja();
                    stanjeIgreGameManager = 101750;
                }
                if (sameIndexUpKliknutPredmet == 104) //Prikaz brodova
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;
                    // Same pattern for PrikazBrodova, continuing at 101770.
                    level05Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level05Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level05Script.MouseNotOver();
                    level05Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level05Script.MapaZatamniPrikazBrodova();
                    stanjeIgreGameManager = 101770;
                }
                if (sameIndexUpKliknutPredmet == 109) //Leave current level
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    // Starts the leave-dialog chain for the main view.
                    stanjeIgreGameManager = 101900;
                    level05Script.SetTimeOfAnimationFadeInToZero();
                }
                //Animiranje pritisnutog predmeta
                if (sameIndexUpKliknutPredmet >= 0 && sameIndexUpKliknutPredmet < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                {
                    // The found-item range is 0 to 29, so 29 is accepted and 30 is not. When the
                    // index matches the hinted item, the same hint cleanup as in 101110 follows.
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level05Script.PostaviParametreZaPocetakAnimacije(sameIndexUpKliknutPredmet, cheatOn);
                    if (sameIndexUpKliknutPredmet == level05Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level05Script.NasilnoOkoncajHint();
                        level05Script.NasilnoOkoncajKlikUPrazno();
                    }
                }
                // Srca range: 70 <= index < 73.
                if (sameIndexUpKliknutPredmet >= 70 && sameIndexUpKliknutPredmet < 70 + UKUPAN_BROJ_SRCA) //Srca
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level05Script.PostaviParametreZaPocetakAnimacijeSrca(sameIndexUpKliknutPredmet, cheatOn);
                }
                // Sidra range: 80 <= index < 83.
                if (sameIndexUpKliknutPredmet >= 80 && sameIndexUpKliknutPredmet < 80 + UKUPAN_BROJ_SIDRA) //Sidra
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level05Script.PostaviParametreZaPocetakAnimacijeSidra(sameIndexUpKliknutPredmet, cheatOn);
                }
                //Animiranje pritiska na Skrivenu lokaciju - Pogodak u skrivenu pozadinu
                if (sameIndexUpKliknutPredmet == UKUPAN_BROJ_NIVOA)
                {

                    if (level05Script.PostojiSkriveniPredmetUSkrivenojPozadini() == true) //Kada vec nema predmeta, skrivena pozadina se ne prikazuje
                    {
                        // Index 120, the value of UKUPAN_BROJ_NIVOA, opens SkrivenaPozadina. The
                        // view is activated at zero scale so 101100 can grow it, and MouseNotOver
                        // clears the main highlight first.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level05Script.skrivenaPozadinaAktivna = true; //Za koriscenje varanja klikom sa desne strane mis-a
                        level05Script.UkljuciZoomInSkrivenaLokacija();
                        level05Script.NasilnoOkoncajHint();

                        level05Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level05Script.SkrivenaPozadinaScaleToZero();
                        level05Script.SkrivenaPozadinaAktiviraj(cheatOn);

                        level05Script.MouseNotOver();
                        stanjeIgreGameManager = 101100;
                    }
                    else
                    {
                        // With no hidden item left, the click plays only the empty-click animation
                        // and no sound.
                        level05Script.skrivenaPozadinaAktivna = false;
                        level05Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }
                }
                break;
            // Values with no case, such as 0, leave the frame with nothing done.
            default:
                break;
        }
    }
    #endregion

    #region Metode
    /// <summary>
    /// Copies the level's inputs from GameManager's static fields into this object and into
    /// level05Script. It is called from 101000 only. cheatOnSwitch is zeroed on both sides, so
    /// every level starts in the first cheat display state.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        cheatOn = GameManager.cheatOn;
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;

        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        //Konstante
        level05Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        // Overwrites the default of 41, so the threshold used in 101010 and 101110 comes from
        // GameManager.
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Copies element by element into the existing arrays, indices 0 to 9. The ObjasnjenLevel
        // array is filled from GameManager.stringoviZaObjasnjenLevel01.
        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }
        // These localized strings are handed straight to level05Script rather than stored in this
        // class.
        level05Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level05Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level05Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level05Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level05Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level05Script.stringRELAXED = GameManager.stringRELAXED;
        level05Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Writes back only currentPlayerNextLevelToPlayFromMap, the continue flag, cheatOn and
    /// indexAktivnogIgraca, and zeroes GameManager.cheatOnSwitch. It is called by the three exit
    /// chains after LoadScene, in the same frame.
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        GameManager.cheatOn = cheatOn;
        GameManager.cheatOnSwitch = 0; //Reset
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    }
    #endregion
}
