/*
 * Runs the game's start menu. It loads shared sound and screen settings from Game.ini and restores
 * per-player progress from up to six PlayerN.text files. It builds the main menu and its players,
 * add/delete player, settings, how-to-play and exit submenus from prefab templates. Each submenu's
 * sprites are instantiated once by an Ucitaj method. An outside caller then drives the paired
 * Aktiviraj, Deaktiviraj, fade, MouseOver and PritisnutoDugme methods frame by frame. Every player
 * file shares one fixed-offset text layout: an A/N status character, digit fields, an
 * 8000-character progress block, then the name. The decoded fields of the active player sit in
 * public fields that other scripts read through the Vrati getters.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

/// <summary>
/// All public GameObject, Text, Slider, Toggle and script fields must be assigned from outside
/// before InitMenu runs. Every method dereferences them without checks, so an unassigned reference
/// throws NullReferenceException on first use.
/// </summary>
public class MenuScript : MonoBehaviour
{
    /// <summary>
    /// Panel behind the greeting line. PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca stretches it
    /// on X so the greeting fits. GlavniMeniAktiviraj and GlavniMeniDeaktiviraj show and hide it
    /// together with the main menu buttons.
    /// </summary>
    public GameObject slikaZaImeAktivnogIgraca;
    /// <summary>
    /// Greeting text. Its transform gets the inverse of the panel's X scale, and the main-menu
    /// fades tint its color so it brightens and dims with the buttons.
    /// </summary>
    public Text ispisTekstaImeAktivnogIgraca;
    /// <summary>
    /// Scratch copy of the full greeting. Only its Length is used, to size the panel behind it.
    /// </summary>
    string imeAktivnogigracaSaDodacima;
    /// <summary>
    /// Current horizontal stretch of the greeting panel, never below 1. Its reciprocal is applied
    /// to the text so the glyph width does not change with it.
    /// </summary>
    float scaleZaIspisAktivnogIgraca = 1f; 
    /// <summary>
    /// Width in menu units assumed per greeting character. Multiplied by the character count, it
    /// gives the width the greeting needs.
    /// </summary>
    const float MAX_SIRINA_SLOVA_ZA_ISPIS_AKTIVNOG_IGRACA = 37f;
    /// <summary>
    /// Unstretched panel width. A greeting needing W units gets X scale W/500, so a 24-character
    /// greeting needs 888 units and gets scale 1.776.
    /// </summary>
    const float SIRINA_POLJA_ZA_ISPIS_AKTIVNOG_IGRACA = 500.0f; 
    int brojSlovaZaIspisAktivnogIgraca;
    float potrebnaSirinaZaIspisAktivnogIgraca;

    /// <summary>
    /// Panel behind the six player-name rows of the "if this is not you" submenu. It is shown and
    /// hidden with that submenu.
    /// </summary>
    public GameObject slikaZaIfThisIsNotYouIspisImena;
    /// <summary>
    /// One text per player slot. UcitajSveKanvase places them at y 256, 156, 56, -44, -144 and
    /// -244, the same heights as the six slot sprites from PodMeniIfThisIsNotYouUcitaj. That keeps
    /// each name on its own slot.
    /// </summary>
    public Text ispisImenaPlayer1, ispisImenaPlayer2, ispisImenaPlayer3, ispisImenaPlayer4, ispisImenaPlayer5, ispisImenaPlayer6;

    /// <summary>
    /// Panel and text showing which player the delete dialog will remove. The text is always filled
    /// with activePlayerName, so deletion targets the active player.
    /// </summary>
    public GameObject slikaZaIspisImenaIgracaKojiSeBrise;
    public Text ispisImenaIgracaKojiSeBrise;

    /// <summary>
    /// Container of the name input box. It is shown for the first-run add-player dialog and for the
    /// add-player dialog of the players submenu, and hidden when either closes.
    /// </summary>
    public GameObject unosPodataka;
    /// <summary>
    /// Name entry field. Its text becomes the new player's name. The add-player fades also tint its
    /// normalColor and text color.
    /// </summary>
    public InputField unosImena;
    /// <summary>
    /// Companion script of the input box. Its submitted flag gates the accept methods, and the
    /// Images in its children are tinted during the add-player fades.
    /// </summary>
    public PoljeZaUnos poljeZaUnos;
    /// <summary>
    /// Scratch ColorBlock. InputField.colors returns a struct copy, so each use reads it, edits
    /// normalColor and assigns it back. Editing unosImena.colors.normalColor in place would not
    /// change the field.
    /// </summary>
    public ColorBlock theColor;
    
    /// <summary>
    /// Panel holding the volume sliders and the mute and fullscreen toggles. It is shown with the
    /// settings sprites, and the settings fades tint its child Images.
    /// </summary>
    public GameObject slikaZaSettings;
    /// <summary>
    /// Music slider, read and written as a 0..1 value that the code scales by 100 into the integer
    /// musicVolume.
    /// </summary>
    public Slider musicVolumeSlider;
    /// <summary>
    /// Companion script of the music slider. PodMeniSettingsMusicVolumeChanged only reads the
    /// slider while its submitted flag is true.
    /// </summary>
    public SliderMusicVolimeScript sliderMusicVolumeScript;
    /// <summary>
    /// SFX slider, with the same 0..1 to 0..100 mapping as the music slider.
    /// </summary>
    public Slider sFXVolumeSlider;
    /// <summary>
    /// Companion script whose submitted flag gates PodMeniSettingsSFXVolumeChanged.
    /// </summary>
    public SliderSFXScript sliderSFXVolumeScript;
    /// <summary>
    /// Mute toggle. Its isOn becomes the mute field when muteScript reports a submit.
    /// </summary>
    public Toggle muteToggle;
    public MuteScript muteScript;
    /// <summary>
    /// Fullscreen toggle. DaBiRadiloNaMAC compares it with the fullscreen field and changes the
    /// window only when they differ.
    /// </summary>
    public Toggle fullscreenToggle;
    public FullscreenScript fullscreenScript;

    /// <summary>
    /// Shared panel holding the textUMeniju rows. It is switched on by the add-player, settings and
    /// exit dialogs and by the players submenu's add and delete dialogs.
    /// </summary>
    public GameObject slikaZaMenijeULevelu;

    /// <summary>
    /// Panel holding the players submenu title. PodMeniIfThisIsNotYouAktiviraj fills the title text
    /// and places it at y 380.
    /// </summary>
    public GameObject slikaZaMeniPlayers;
    public Text textPlayers;
    /// <summary>
    /// Ten text rows shared by every small dialog. Row 0 is the title, rows 1-9 are body text. Each
    /// Aktiviraj overwrites their strings, font sizes and positions, so only one dialog can use
    /// them at a time.
    /// </summary>
    public Text[] textUMeniju = new Text[10];
    /// <summary>
    /// Panel for the how-to-play text rows, shown and hidden with that submenu.
    /// </summary>
    public GameObject slikaZaMenijeHowToPlay;
    /// <summary>
    /// Eleven rows for the how-to-play screen: row 0 is the title, rows 1-10 are stacked down the
    /// left side.
    /// </summary>
    public Text[] textUMenijuHowToPlay = new Text[11];

    //-------------------------------------------------------------------------
    public Image[] images;
    RaycastHit2D[] hits; 
    //-------------------------------------------------------------------------
    public static string docpath;
    //-------------------------------------------------------------------------
    const int    UKUPAN_BROJ_NIVOA                    = 120;
    const int    MAX_BROJ_IGRACA                      = 6;
    const int    DUZINA_FILE_GAME_DATA                = 4;
    /// <summary>
    /// Length of the progress block at the start of each player file. The player's name starts at
    /// this offset, so a file of exactly 8000 characters yields an empty name.
    /// </summary>
    const int    BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
    /// <summary>
    /// Number of item slots. The loaders fill flags in pairs from offset 100, so only the even
    /// indices below 24 are read from the file.
    /// </summary>
    const int    UKUPAN_BROJ_PREDMETA_NIVOA           = 24;
    /// <summary>
    /// Full timed-mode time in seconds. The file stores it as the digits 1,5,0,0, which the
    /// decoders weight 600, 60, 10 and 1 to get back 900.
    /// </summary>
    const int    UKUPNO_VREME_IGRANJA_TIMED_MODE      = 900;
    /// <summary>
    /// Mirror of Game.ini: [0] SFX volume, [1] music volume, [2] mute as 1/0, [3] fullscreen as
    /// 1/0. PodMeniSettingsOK writes it back whole.
    /// </summary>
    byte[] gameData;
    /// <summary>
    /// Six name slots, filled from index 0 without gaps. Slot i belongs to Player(i+1).text, and an
    /// empty string marks a free slot.
    /// </summary>
    public string[] playersNames;
    /// <summary>
    /// Count of existing players. It is only incremented by IzaberiAktivnogIgracaAkoPostoji, so
    /// that method must run once per session for the count to match the files.
    /// </summary>
    public int brojIgracaKojiPostoje;
    public string [] newPlayersNames = new string[6];
    /// <summary>
    /// Name shown in the greeting and appended after the progress block whenever the code rewrites
    /// the active player's file.
    /// </summary>
    public string activePlayerName;
    /// <summary>
    /// Slot of the active player; its file is Player(index+1).text. It is -1 until a player is
    /// loaded or added.
    /// </summary>
    public int activePlayerIndex = -1;
    /// <summary>
    /// Level to start from. The loaders set it to the last saved level when one exists, otherwise
    /// to the highest level played.
    /// </summary>
    public int activePlayerIzabraniLevel;
    public int activePlayerBrojPoena;
    public int activePlayerPreostaloVreme;
    /// <summary>
    /// Single digit from file offset 1. A fresh player file holds '1' there, and
    /// UpdateFileOProgresuIgracaStripProcitan writes '2'.
    /// </summary>
    public int activePlayerCurrentStanjeIgre;
    /// <summary>
    /// Single digit from file offset 2.
    /// </summary>
    public int activePlayerCurrentTalk;
    /// <summary>
    /// Three digits at offsets 20-22, weighted 100, 10 and 1.
    /// </summary>
    public int activePlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// Three digits at offsets 23-25. Zero means no level was saved mid-play.
    /// </summary>
    public int activePlayerPoslednjiSnimljeniLevel;
    /// <summary>
    /// Seven digits at offsets 26-32, most significant first.
    /// </summary>
    public int activePlayerBrojPoenaUPoslednjemSnimljenomLevelu;
    /// <summary>
    /// Four digits at offsets 33-36, read as tens of minutes, minutes, tens of seconds and seconds,
    /// then converted to seconds.
    /// </summary>
    public int activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu;
    /// <summary>
    /// Digit at offset 37: 0 highlights the timed-mode sprite, any other value highlights the
    /// relaxed-mode sprite.
    /// </summary>
    public int activePlayerTimedRelaxedMode;
    /// <summary>
    /// Three digits at offsets 38-40. SnimljenJeDatiNivo also matches a level number against it.
    /// </summary>
    public int activePlayerPoslednjiSnimljeniMiniGame;
    /// <summary>
    /// For even index i the flag is the digit at offset 100+i. For the "found" companion array it
    /// is the digit at offset 101+i.
    /// </summary>
    public int[] activePlayerDaLiSeTraziDatiPredmet = new int[UKUPAN_BROJ_PREDMETA_NIVOA];
    public int[] activePlayerDaLiJeNadjenDatiPredmet = new int[UKUPAN_BROJ_PREDMETA_NIVOA];
    /// <summary>
    /// Stars per level, 0-3, derived from the three digits at offset 200+3*level.
    /// </summary>
    public int[] activePlayerBrojZvezdica = new int[120];
    /// <summary>
    /// Score per level, decoded from seven digits starting at file offset 1000 + 10 * level.
    /// </summary>
    public int[] activePlayerBrojPoenaUSvimOdigranimNivoima = new int[120];
    /// <summary>
    /// Music volume in percent. The slider gets 0.01 of it, and Game.ini byte 1 stores it.
    /// </summary>
    public int musicVolume;
    public int sFXVolume;
    /// <summary>
    /// Mute state, pushed to SoundManager on startup and whenever the mute toggle submits.
    /// </summary>
    public bool mute;
    /// <summary>
    /// Fullscreen state from Game.ini byte 3, changed by DaBiRadiloNaMAC when the toggle differs.
    /// </summary>
    public bool fullscreen;
    /// <summary>
    /// Set to 1 by LoadHowToPlayDataInGame when file offset 10 holds 'Y', otherwise 0. The five
    /// fields after it map offsets 11-15 the same way.
    /// </summary>
    public int help1OnlyLevel1;
    public int help2OnlyLevel1;
    public int help3OnlyLevel1;
    public int help4OnlyLevel1;
    public int help5OnlyLevel1;
    public int help6OnlyLevel1;
    public string help1;
    public int help2;
    //-------------------------------------------------------------------------
    int podMeniHowToPlayAktivanEkran = 0; 
    const int    VISINA_KAMERE                        = 1152;

    /// <summary>
    /// Brightness the main menu or the players submenu dims to behind a dialog. Every fade clamps
    /// its falling value at 0.2.
    /// </summary>
    const float  MAX_OSVETLJENJE                      = 1.0f;
    const float  MIN_OSVETLJENJE                      = 0.2f;
    /// <summary>
    /// Duration in seconds of every submenu fade. A fade's progress is elapsed time divided by
    /// this, so 0.125 s in is 0.5.
    /// </summary>
    const float  TOTAL_TIME_OF_ANIMATION              = 0.25f;
    /// <summary>
    /// Row count of textUMeniju. Every caller's string array must hold at least this many entries,
    /// or the fill loops throw.
    /// </summary>
    const int    UKUPAN_BROJ_REDOVA_U_MENIJU          = 10; 
    /// <summary>
    /// Row count of textUMenijuHowToPlay. PodMeniHowToPlayAktiviraj reads this many strings.
    /// </summary>
    const int    UKUPAN_BROJ_REDOVA_U_MENIJU_HOW_TO_PLAY = 11;
    /// <summary>
    /// Fade targets for a dialog's own sprites: brightness and alpha both run between 0 and 1.
    /// </summary>
    const float  MAX_OSVETLJENJE_PODMENI              = 1.0f;
    const float  MIN_OSVETLJENJE_PODMENI              = 0.0f;
    const float  MAX_ALPHA_PODMENI                    = 1.0f;
    const float  MIN_ALPHA_PODMENI                    = 0.0f;

    //-------------------------------------------------------------------------
    const int    GLAVNI_MENI_UDALJENOST_OD_IVICA_EXIT = 120;
    /// <summary>
    /// Greeting position (0,160), used both by UcitajSveKanvase and each time the panel is resized.
    /// </summary>
    const int    GLAVNI_MENI_POZICIJA_X_POZADINA_ZA_HI_PLAYER = 0;
    const int    GLAVNI_MENI_POZICIJA_Y_POZADINA_ZA_HI_PLAYER = 160;
    /// <summary>
    /// Main menu buttons stacked on x=0 at y -40, -180, -320 and -460, 140 units apart, with Play
    /// highest and How to Play lowest.
    /// </summary>
    const int GLAVNI_MENI_POZICIJA_X_PLAY = 0;
    const int GLAVNI_MENI_POZICIJA_Y_PLAY = -40;
    const int GLAVNI_MENI_POZICIJA_X_SETTINGS = 0;
    const int GLAVNI_MENI_POZICIJA_Y_SETTINGS = -180;
    const int GLAVNI_MENI_POZICIJA_X_IF_THIS_IS_NOT_YOU = 0;
    const int GLAVNI_MENI_POZICIJA_Y_IF_THIS_IS_NOT_YOU = -320;
    const int GLAVNI_MENI_POZICIJA_X_HOW_TO_PLAY = 0;
    const int GLAVNI_MENI_POZICIJA_Y_HOW_TO_PLAY = -460;
    /// <summary>
    /// Exit sits at (-964, 516), toward the upper left, apart from the centered column.
    /// </summary>
    int        glavniMeniPozicijaXExit               = -964;
    int        glavniMeniPozicijaYExit               = 516;
    /// <summary>
    /// Elapsed time of the main menu's own fade. GlavniMeniSetTimeOfAnimationToZero resets it, and
    /// the two main-menu fade methods advance it.
    /// </summary>
    float      glavniMeniTimeOfAnimation             = 0;
    /// <summary>
    /// Main-menu fade length in seconds; a fade returns true once more time than this has
    /// accumulated.
    /// </summary>
    const float  GLAVNI_MENI_UKUPNO_VREME_ANIMACIJE  = 0.25f;

    const int ADD_PLAYER_POZICIJA_X_POZADINA = 0;
    const int ADD_PLAYER_POZICIJA_Y_POZADINA = 0;
    const int ADD_PLAYER_POZICIJA_X_UNOS_PLAYER_NAME = 0;
    const int ADD_PLAYER_POZICIJA_Y_UNOS_PLAYER_NAME = 20;
    const int ADD_PLAYER_POZICIJA_X_OK = 0;
    const int ADD_PLAYER_POZICIJA_Y_OK = -140;
    const float ADD_PLAYER_MENI_NASLOV_KOORDINATA_X = 0;
    const float ADD_PLAYER_MENI_NASLOV_KOORDINATA_Y = 150;
    float addPlayerTimeOfAnimation = 0;
    const float ADD_PLAYER_UKUPNO_VREME_ANIMACIJE = 0.25f;

    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_POZADINA = 0;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_POZADINA = 0;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_ADD = -320;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_ADD = 384;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_DELETE = 320;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_DELETE = 384;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_OK = 0;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_OK = -384;
    /// <summary>
    /// Player slots start at y 256 and each next slot is 100 lower, giving 256 down to -244 for six
    /// slots.
    /// </summary>
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_X_FIRST_PLAYER = 0;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_FIRST_PLAYER = 256;
    const int POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_PLAYER_OFFSET = -100;
    /// <summary>
    /// Players submenu title height; PodMeniIfThisIsNotYouAktiviraj uses only the Y value.
    /// </summary>
    const float POD_MENI_PLAYERS_MENI_NASLOV_KOORDINATA_X = 0;
    const float POD_MENI_PLAYERS_MENI_NASLOV_KOORDINATA_Y = 380;
    float podMeniIfThisIsNotYouTimeOfAnimation = 0;
    const float POD_MENI_IF_THIS_IS_NOT_YOU_UKUPNO_VREME_ANIMACIJE = 0.25f;

    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_X_POZADINA = 0;
    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_POZADINA = 0;
    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_X_UNOS_PLAYER_NAME = 0;
    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_UNOS_PLAYER_NAME = 20;
    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_X_OK = 0;
    const int POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_OK = -140;
    const float POD_POD_MENI_ADD_PLAYER_MENI_NASLOV_KOORDINATA_X = 0;
    const float POD_POD_MENI_ADD_PLAYER_MENI_NASLOV_KOORDINATA_Y = 150;
    float podPodMeniAddPlayerTimeOfAnimation = 0;
    const float POD_POD_MENI_ADD_PLAYER_UKUPNO_VREME_ANIMACIJE = 0.25f;

    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_POZADINA = 0;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_POZADINA = 0;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_OK = -192;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_OK = -160;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_CANCEL = 192;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_CANCEL = -160;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_PLAYER_NAME = 0;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_PLAYER_NAME = 0;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_POZADINA_ZA_ISPIS_IMENA_IGRACA = 0;
    const int POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_POZADINA_ZA_ISPIS_IMENA_IGRACA = 0;
    /// <summary>
    /// Delete dialog title height; row 1 sits below it at y 122.
    /// </summary>
    const float POD_POD_MENI_DELETE_PLAYER_MENI_NASLOV_KOORDINATA_X = 0;
    const float POD_POD_MENI_DELETE_PLAYER_MENI_NASLOV_KOORDINATA_Y = 188;
    const float POD_POD_MENI_DELETE_PLAYER_MENI_PRVI_RED_KOORDINATA_X = 0;
    const float POD_POD_MENI_DELETE_PLAYER_MENI_PRVI_RED_KOORDINATA_Y = 122;
    float podPodMeniDeletePlayerTimeOfAnimation = 0;
    const float POD_POD_MENI_DELETE_PLAYER_UKUPNO_VREME_ANIMACIJE = 0.25f;

    const int POD_MENI_SETTINGS_POZICIJA_X_POZADINA = 0;
    const int POD_MENI_SETTINGS_POZICIJA_Y_POZADINA = 0;
    /// <summary>
    /// Music slider placement inside the settings panel. The SFX slider sits 115 lower, and the
    /// mute and fullscreen toggles share y -53.
    /// </summary>
    const int POD_MENI_SETTINGS_POZICIJA_X_MUSIC_VOLUME = 140;
    const int POD_MENI_SETTINGS_POZICIJA_Y_MUSIC_VOLUME = 190;
    const int POD_MENI_SETTINGS_POZICIJA_X_SFX_VOLUME = 140;
    const int POD_MENI_SETTINGS_POZICIJA_Y_SFX_VOLUME = 75;
    const int POD_MENI_SETTINGS_POZICIJA_X_MUTE = -490;
    const int POD_MENI_SETTINGS_POZICIJA_Y_MUTE = -53;
    const int POD_MENI_SETTINGS_POZICIJA_X_FULLSCREEN = 0;
    const int POD_MENI_SETTINGS_POZICIJA_Y_FULLSCREEN = -53;
    /// <summary>
    /// Timed and relaxed mode buttons side by side at y -153, instantiated by
    /// PodMeniSettingsUcitaj.
    /// </summary>
    const int POD_MENI_SETTINGS_POZICIJA_X_TIMED_MODE = -490;
    const int POD_MENI_SETTINGS_POZICIJA_Y_TIMED_MODE = -153;
    const int POD_MENI_SETTINGS_POZICIJA_X_RELAXED_MODE = 0;
    const int POD_MENI_SETTINGS_POZICIJA_Y_RELAXED_MODE = -153;
    /// <summary>
    /// Settings OK button position.
    /// </summary>
    const int POD_MENI_SETTINGS_POZICIJA_X_OK = 0;
    const int POD_MENI_SETTINGS_POZICIJA_Y_OK = -300;
    /// <summary>
    /// Settings title height. The label rows below sit at 185, 70, -63 and -163, beside the sliders
    /// and toggles.
    /// </summary>
    const float POD_MENI_SETTINGS_MENI_NASLOV_KOORDINATA_X = 0;
    const float POD_MENI_SETTINGS_MENI_NASLOV_KOORDINATA_Y = 310;
    const float POD_MENI_SETTINGS_MENI_PRVI_RED_KOORDINATA_X = -320;
    const float POD_MENI_SETTINGS_MENI_PRVI_RED_KOORDINATA_Y = 185;
    const float POD_MENI_SETTINGS_MENI_DRUGI_RED_KOORDINATA_X = -320;
    const float POD_MENI_SETTINGS_MENI_DRUGI_RED_KOORDINATA_Y = 70;
    const float POD_MENI_SETTINGS_MENI_TRECI_RED_KOORDINATA_X = -282;
    const float POD_MENI_SETTINGS_MENI_TRECI_RED_KOORDINATA_Y = -63;
    const float POD_MENI_SETTINGS_MENI_CETVRTI_RED_KOORDINATA_X = 295;
    const float POD_MENI_SETTINGS_MENI_CETVRTI_RED_KOORDINATA_Y = -63;
    const float POD_MENI_SETTINGS_MENI_PETI_RED_KOORDINATA_X = -280;
    const float POD_MENI_SETTINGS_MENI_PETI_RED_KOORDINATA_Y = -163;
    const float POD_MENI_SETTINGS_MENI_SESTI_RED_KOORDINATA_X = 256;
    const float POD_MENI_SETTINGS_MENI_SESTI_RED_KOORDINATA_Y = -163;
    float podMeniSettingsTimeOfAnimation = 0;
    const float POD_MENI_SETTINGS_UKUPNO_VREME_ANIMACIJE = 0.25f;

    const int POD_MENI_HOW_TO_PLAY_POZICIJA_X_POZADINA = 0;
    const int POD_MENI_HOW_TO_PLAY_POZICIJA_Y_POZADINA = 0;
    /// <summary>
    /// The how-to-play description panel sits left of center at x -260.
    /// </summary>
    const int POD_MENI_HOW_TO_PLAY_POZICIJA_X_POZADINA_OPIS = -260;
    const int POD_MENI_HOW_TO_PLAY_POZICIJA_Y_POZADINA_OPIS = 0;
    /// <summary>
    /// Back-to-main-menu button of the how-to-play screen, near the bottom.
    /// </summary>
    const int POD_MENI_HOW_TO_PLAY_POZICIJA_X_BACK_TO_MAIN_MENU = 0;
    const int POD_MENI_HOW_TO_PLAY_POZICIJA_Y_BACK_TO_MAIN_MENU = -390;
    /// <summary>
    /// Despite the CREDITS names, these place the how-to-play rows: title at y 400 and ten rows at
    /// x -510. The rows step down by 65 from 305, with a last step of 55 to -270.
    /// </summary>
    const float POD_MENI_CREDITS_MENI_NASLOV_KOORDINATA_X = 0;
    const float POD_MENI_CREDITS_MENI_NASLOV_KOORDINATA_Y = 400;
    const float POD_MENI_CREDITS_MENI_PRVI_RED_KOORDINATA_X = -510;
    const float POD_MENI_CREDITS_MENI_PRVI_RED_KOORDINATA_Y = 305;
    const float POD_MENI_CREDITS_MENI_DRUGI_RED_KOORDINATA_X = -510;
    const float POD_MENI_CREDITS_MENI_DRUGI_RED_KOORDINATA_Y = 240;
    const float POD_MENI_CREDITS_MENI_TRECI_RED_KOORDINATA_X = -510;
    const float POD_MENI_CREDITS_MENI_TRECI_RED_KOORDINATA_Y = 175;
    const float POD_MENI_CREDITS_MENI_CETVRTI_RED_KOORDINATA_X = -510;
    const float POD_MENI_CREDITS_MENI_CETVRTI_RED_KOORDINATA_Y = 110;
    const float POD_MENI_CREDITS_MENI_PETI_RED_KOORDINATA_X = -510;
    const float POD_MENI_CREDITS_MENI_PETI_RED_KOORDINATA_Y = 45;
    const float POD_MENI_CREDITS_MENI_SESTI_RED_KOORDINATA_X = -510;
    const float POD_MENI_CREDITS_MENI_SESTI_RED_KOORDINATA_Y = -20;
    const float POD_MENI_CREDITS_MENI_SEDMI_RED_KOORDINATA_X = -510;
    const float POD_MENI_CREDITS_MENI_SEDMI_RED_KOORDINATA_Y = -85;
    const float POD_MENI_CREDITS_MENI_OSMI_RED_KOORDINATA_X = -510;
    const float POD_MENI_CREDITS_MENI_OSMI_RED_KOORDINATA_Y = -150;
    const float POD_MENI_CREDITS_MENI_DEVETI_RED_KOORDINATA_X = -510;
    const float POD_MENI_CREDITS_MENI_DEVETI_RED_KOORDINATA_Y = -215;
    const float POD_MENI_CREDITS_MENI_DESETI_RED_KOORDINATA_X = -510;
    const float POD_MENI_CREDITS_MENI_DESETI_RED_KOORDINATA_Y = -270;
    float podMeniHowToPlayTimeOfAnimation = 0;
    const float POD_MENI_HOW_TO_PLAY_UKUPNO_VREME_ANIMACIJE = 0.25f;

    /// <summary>
    /// Exit dialog: background centered, Yes at x -256 and No at x 256, both at y -110, title at y
    /// 120.
    /// </summary>
    const int POD_MENI_EXIT_POZICIJA_X_POZADINA = 0;
    const int POD_MENI_EXIT_POZICIJA_Y_POZADINA = 0;
    const int POD_MENI_EXIT_POZICIJA_X_YES = -256;
    const int POD_MENI_EXIT_POZICIJA_Y_YES = -110;
    const int POD_MENI_EXIT_POZICIJA_X_NO = 256;
    const int POD_MENI_EXIT_POZICIJA_Y_NO = -110;
    const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_X = 0;
    const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y = 120;
    float podMeniExitTimeOfAnimation = 0;
    const float POD_MENI_EXIT_UKUPNO_VREME_ANIMACIJE = 0.25f;

    //-------------------------------------------------------------------------
    public GameObject mustraGlavniMeniPozadina;
    /// <summary>
    /// Each template array holds the normal sprite at [0] and the highlighted or selected sprite at
    /// [1]. The live instance is created from [0], and only its SpriteRenderer.sprite is swapped
    /// later.
    /// </summary>
    public GameObject[] mustraGlavniMeniIfThisIsNotYou;
    public GameObject[] mustraGlavniMeniPlay;
    public GameObject[] mustraGlavniMeniSettings;
    public GameObject[] mustraGlavniMeniHowToPlay;
    public GameObject[] mustraGlavniMeniExit;
    public GameObject mustraAddPlayerPozadina;
    public GameObject[] mustraAddPlayerOK;
    public GameObject mustraPodMeniIfThisIsNotYouPozadina;
    public GameObject[] mustraPodMeniIfThisIsNotYouAdd;
    public GameObject[] mustraPodMeniIfThisIsNotYouDelete;
    public GameObject[] mustraPodMeniIfThisIsNotYouOK;
    public GameObject[] mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca;
    public GameObject mustraPodPodMeniAddPlayerPozadina;
    public GameObject[] mustraPodPodMeniAddPlayerOK;
    public GameObject mustraPodPodMeniDeletePlayerPozadina;
    public GameObject[] mustraPodPodMeniDeletePlayerOK;
    public GameObject[] mustraPodPodMeniDeletePlayerCancel;
    public GameObject mustraPodPodMeniDeletePlayerPodlogaZaIspisImenaIgraca;
    public GameObject mustraPodMeniSettingsPozadina;
    public GameObject[] mustraPodMeniSettingsOK;
    public GameObject[] mustraPodMeniSettingsTimedMode;
    public GameObject[] mustraPodMeniSettingsRelaxedMode;
    public GameObject[] mustraPodMeniHowToPlayPozadina;
    public GameObject mustraPodMeniHowToPlayPozadinaOpis;
    public GameObject[] mustraPodMeniHowToPlayBackToMainMenu;
    public GameObject mustraPodMeniExitPozadina;
    public GameObject[] mustraPodMeniExitYes;
    public GameObject[] mustraPodMeniExitNo;
    /// <summary>
    /// Live instances created by the Ucitaj methods. They are never destroyed or recreated here, so
    /// each Ucitaj must run once.
    /// </summary>
    GameObject glavniMeniPozadina;
    GameObject glavniMeniPodloga;
    GameObject glavniMeniIfThisIsNotYou;
    GameObject glavniMeniPlay;
    GameObject glavniMeniSettings;
    GameObject glavniMeniHowToPlay;
    GameObject glavniMeniExit;
    GameObject addPlayerPozadina;
    GameObject addPlayerOK;
    GameObject podMeniIfThisIsNotYouPozadina;
    GameObject podMeniIfThisIsNotYouAdd;
    GameObject podMeniIfThisIsNotYouDelete;
    GameObject podMeniIfThisIsNotYouOK;
    /// <summary>
    /// Six player-slot instances, one per possible player, compared by reference in
    /// PodMeniIfThisIsNotYouPritisnutoDugme to map a click to a slot.
    /// </summary>
    GameObject[] podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca = new GameObject[6];
    GameObject podPodMeniAddPlayerPozadina;
    GameObject podPodMeniAddPlayerOK;
    GameObject podPodMeniDeletePlayerPozadina;
    GameObject podPodMeniDeletePlayerOK;
    GameObject podPodMeniDeletePlayerCancel;
    GameObject podPodMeniDeletePlayerPodlogaZaIspisImenaIgraca;
    GameObject podMeniSettingsPozadina;
    GameObject podMeniSettingsOK;
    GameObject podMeniSettingsTimedMode;
    GameObject podMeniSettingsRelaxedMode;
    GameObject podMeniHowToPlayPozadina;
    GameObject podMeniHowToPlayPozadinaOpis;
    GameObject podMeniHowToPlayBackToMainMenu;
    GameObject podMeniExitPozadina;
    GameObject podMeniExitYes;
    GameObject podMeniExitNo;


    //-------------------------------------------------------------------------
    public int InitMenu()
    {
        // Builds the whole menu and returns a code for the caller. It returns 1 when a player file
        // marked active was restored and the greeting is shown. It returns 10 when no player file
        // exists and the name entry box is shown for a first player.
        bool daLiJePostojaoIgracKojiJeAktivan = false;
        int returnValue = 0;

        //-----
        //Iz Game.ini fajla se uzimaju data sa ostalim podacima od interesa koji su opet, zajednicki
        //svim playerima. To je jacina MusicSounda, jacina SoundSounda, Mute On/Off i Fullscreen On/Off
        gameData = new byte[4];
        // Zeroed defaults that the first-run branch fills and writes out; the read branch replaces
        // the whole array.
        for (int i = 0; i < 4; i++)
            gameData[i] = 0;
        // Empty strings rather than nulls, so NePostojiImeUBazi can compare every slot safely and
        // free slots are recognisable.
        playersNames = new string[6];
        for (int i = 0; i < 6; i++)
            playersNames[i] = string.Empty;
        // First-run defaults: sound on and fullscreen. They only survive if Game.ini does not
        // exist yet.
        mute = false;
        fullscreen = true;
        // Stored in a static field so every path built later points into the platform's per-app
        // writable folder.
        docpath = Application.persistentDataPath; 
        // Shared settings file, separate from the per-player files.
        string inputPath = docpath + "/Game.ini";
        // Existing settings win over the defaults above. The file is treated as raw bytes, not
        // text.
        if (File.Exists(inputPath))
        {
            // ReadAllBytes returns a new array of the file's length. The next lines index bytes
            // 0-3, so a file shorter than four bytes throws IndexOutOfRangeException here.
            gameData = File.ReadAllBytes(inputPath);
            // A byte holds 0..255; values written by this class are percentages 0..100.
            sFXVolume = (int)gameData[0];
            musicVolume = (int)gameData[1];
            // Only the exact value 1 turns mute on; any other byte means off. The fullscreen byte
            // below is read the same way.
            if (gameData[2] == 1)
                mute = true;
            else
                mute = false;
            if (gameData[3] == 1)
                fullscreen = true;
            else
                fullscreen = false;
        }//end-if
        else
        {
            //Prvo otvaranje igrice, tj. fajl jos ne postoji, pa ga je potrebno kreirati.
            //Ovo se radi samo u slucaju prvog pokretanja aplikacije. U tom slucaju fajl ne postoji, pa ga je
            //potrebno kreirati sa tipicnim default vrednostima. U svim narednim pokretanjima igrice, fajl ce postojati i bice 
            //korisceni podaci iz fajla.
            sFXVolume      = 40;
            // Both volumes start at 40 percent, which UcitajSveKanvase shows as slider value 0.4.
            musicVolume    = 40;
            // The defaults are encoded into the four-byte layout before writing, mute false giving
            // 0 and fullscreen true giving 1.
            gameData[0] = (byte)sFXVolume;
            gameData[1] = (byte)musicVolume;
            if (mute) 
                gameData[2] = 1; 
            else 
                gameData[2] = 0;
            if (fullscreen) 
                gameData[3] = 1; 
            else 
                gameData[3] = 0;
            // Writing the file here makes every later launch take the read branch.
            File.WriteAllBytes(inputPath, gameData);
        }//end-else

        // With fullscreen on, the display is switched to fullscreen at the monitor's current
        // resolution. With it off, the window is left as the player started it.
        if (fullscreen)
        {
            Resolution resolution = Screen.currentResolution;
            Screen.SetResolution(resolution.width, Screen.currentResolution.height, fullscreen);
        }

        

        // SoundManager.instance must exist before InitMenu runs; volumes are passed as the 0..100
        // integers.
        SoundManager.instance.ChangeVolume(sFXVolume, musicVolume);
        SoundManager.instance.MuteOnOff(mute);
        
        // Copies the loaded volumes and flags into the sliders and toggles, so it must follow the
        // Game.ini read above.
        UcitajSveKanvase();
        // Hides every UI panel; the later steps show only what the chosen start screen needs.
        DeaktivirajSveKanvase();

        // Instantiates the main menu sprites and sets them to full brightness so they are visible
        // from the first frame.
        GlavniMeniUcitaj();
        GlavniMeniOsvetli();
        

        //Inicijalizacija svih podMenija koji sluze za dodavanje Player-a u igricu.
        AddPlayerUcitaj();
        // Each submenu is instantiated and then hidden at once. Every Deaktiviraj dereferences the
        // instances its Ucitaj created, so the order of each pair matters.
        AddPlayerDeaktiviraj();
        PodMeniIfThisIsNotYouUcitaj();
        PodMeniIfThisIsNotYouDeaktiviraj();
        PodPodMeniAddPlayerUcitaj();
        PodPodMeniAddPlayerDeaktiviraj();
        PodPodMeniDeletePlayerUcitaj();
        PodPodMeniDeletePlayerDeaktiviraj();
        
        // Must precede IzaberiAktivnogIgracaAkoPostoji, which swaps the sprites of the timed and
        // relaxed mode instances created here.
        PodMeniSettingsUcitaj();
        PodMeniSettingsDeaktiviraj();
        PodMeniHowToPlayUcitaj();
        PodMeniHowToPlayDeaktiviraj();
        PodMeniExitUcitaj();
        PodMeniExitDeaktiviraj();


        // Repairs the player files, counts the players and decodes the file marked 'A'. After the
        // repair, a file marked 'A' exists whenever any player file exists.
        daLiJePostojaoIgracKojiJeAktivan = IzaberiAktivnogIgracaAkoPostoji();
        if (daLiJePostojaoIgracKojiJeAktivan)
        {
            // A player was restored: show the greeting instead of the name entry box.
            returnValue = 1;
            //Ako je postojao igrac koji je aktivan, tada se treba prikazati meni sa podacima ispisanim.
            ispisTekstaImeAktivnogIgraca.text = "Добро пожаловать, " + activePlayerName + "!";
            // Must run after the greeting text is set; it rebuilds the same string to size the
            // panel behind it.
            PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca();

            slikaZaImeAktivnogIgraca.SetActive(true);
        }//end-if daLiJePostojaoIgracKojiJeAktivan == true...
        else
        { //Ispisuje se poruka za AddPlayer
            // No player file: the caller is expected to run the first-player dialog, whose input
            // box is shown next.
            returnValue = 10;
            unosPodataka.SetActive(true);
        }//end-else
        
         return returnValue;
     }//end-funkcija InitMenu

    /// <summary>
    /// Sizes the greeting panel to the text: needed width = 37 × character count, scale = width /
    /// 500, floored at 1. For a five-letter name the greeting has 24 characters, so the width is
    /// 888 and the panel X scale 1.776. The text gets 1/1.776 on X.
    /// </summary>
    public void PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca()
    {
        imeAktivnogigracaSaDodacima = "Добро пожаловать, " + activePlayerName + "!";
        // Length counts UTF-16 code units, so each Cyrillic or Latin letter adds one.
        brojSlovaZaIspisAktivnogIgraca = imeAktivnogigracaSaDodacima.Length;
        potrebnaSirinaZaIspisAktivnogIgraca = MAX_SIRINA_SLOVA_ZA_ISPIS_AKTIVNOG_IGRACA * brojSlovaZaIspisAktivnogIgraca ;
        scaleZaIspisAktivnogIgraca = potrebnaSirinaZaIspisAktivnogIgraca / SIRINA_POLJA_ZA_ISPIS_AKTIVNOG_IGRACA;
        // Short greetings keep the panel's natural width instead of shrinking it.
        if (scaleZaIspisAktivnogIgraca < 1f)
            scaleZaIspisAktivnogIgraca = 1f;
        // The panel is stretched only on X, and the text is scaled by the reciprocal so its
        // letters keep their shape when the panel grows.
        slikaZaImeAktivnogIgraca.transform.localScale = new Vector3(scaleZaIspisAktivnogIgraca, 1f, 1f);
        ispisTekstaImeAktivnogIgraca.transform.localScale = new Vector3(1f/scaleZaIspisAktivnogIgraca, 1f, 1f);

        // Both are re-placed at (0,160) with z 1 each time, so repeated resizing never moves the
        // greeting.
        slikaZaImeAktivnogIgraca.transform.localPosition = new Vector3(GLAVNI_MENI_POZICIJA_X_POZADINA_ZA_HI_PLAYER, GLAVNI_MENI_POZICIJA_Y_POZADINA_ZA_HI_PLAYER,1f);
        ispisTekstaImeAktivnogIgraca.transform.localPosition = new Vector3(GLAVNI_MENI_POZICIJA_X_POZADINA_ZA_HI_PLAYER, GLAVNI_MENI_POZICIJA_Y_POZADINA_ZA_HI_PLAYER, 1f);
    }

    //-------------------------------------------------------------------------
    public void UcitajSveKanvase()
    {
        // One-time layout of the canvas elements: the greeting, the six name rows, the delete-name
        // text and the settings controls. It also pushes the loaded settings into the controls.
        slikaZaImeAktivnogIgraca.transform.localPosition  = new Vector3(GLAVNI_MENI_POZICIJA_X_POZADINA_ZA_HI_PLAYER, GLAVNI_MENI_POZICIJA_Y_POZADINA_ZA_HI_PLAYER,0);
        // The first name row goes at y 256, taken from a settings constant whose value is 256,
        // which is the height of the first player slot.
        ispisImenaPlayer1.transform.localPosition         = new Vector3(0, POD_MENI_SETTINGS_MENI_SESTI_RED_KOORDINATA_X,0);
        // Each further row is 100 lower, matching the slot spacing of PodMeniIfThisIsNotYouUcitaj.
        ispisImenaPlayer2.transform.localPosition         = new Vector3(0, 156,0);
        ispisImenaPlayer3.transform.localPosition         = new Vector3(0, 56,0);
        ispisImenaPlayer4.transform.localPosition         = new Vector3(0, -44,0);
        ispisImenaPlayer5.transform.localPosition         = new Vector3(0, -144,0);
        ispisImenaPlayer6.transform.localPosition         = new Vector3(0, -244,0);
        ispisImenaIgracaKojiSeBrise.transform.localPosition = new Vector3(POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_PLAYER_NAME,POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_PLAYER_NAME,0);

        // Sliders and toggles are placed on the settings panel. Their labels are placed separately
        // by PodMeniSettingsAktiviraj through textUMeniju.
        musicVolumeSlider.transform.localPosition   = new Vector3(POD_MENI_SETTINGS_POZICIJA_X_MUSIC_VOLUME, POD_MENI_SETTINGS_POZICIJA_Y_MUSIC_VOLUME, 0);
        sFXVolumeSlider.transform.localPosition     = new Vector3(POD_MENI_SETTINGS_POZICIJA_X_SFX_VOLUME, POD_MENI_SETTINGS_POZICIJA_Y_SFX_VOLUME, 0);
        muteToggle.transform.localPosition     = new Vector3(POD_MENI_SETTINGS_POZICIJA_X_MUTE, POD_MENI_SETTINGS_POZICIJA_Y_MUTE, 0);
        fullscreenToggle.transform.localPosition     = new Vector3(POD_MENI_SETTINGS_POZICIJA_X_FULLSCREEN, POD_MENI_SETTINGS_POZICIJA_Y_FULLSCREEN, 0);

        // Percent to slider range: musicVolume 40 gives slider value 0.4.
        musicVolumeSlider.value = 0.01f*musicVolume;
        sFXVolumeSlider.value = 0.01f*sFXVolume;
        // Toggles reflect the loaded flags, so opening settings shows the stored state.
        muteToggle.isOn = mute;
        fullscreenToggle.isOn = fullscreen;

        // The name input sits at (0,20), inside the add-player dialog.
        unosPodataka.transform.localPosition        = new Vector3(0, 20, 0);
    }//end-funkcija UcitajSveKanvase



    //-------------------------------------------------------------------------
    public void DeaktivirajSveKanvase()
    {
        // Hides every UI panel this class switches. Sprite menus are hidden by their own
        // Deaktiviraj methods.
        slikaZaImeAktivnogIgraca.SetActive(false);
        slikaZaIfThisIsNotYouIspisImena.SetActive(false);
        slikaZaIspisImenaIgracaKojiSeBrise.SetActive(false);
        slikaZaSettings.SetActive(false);
        unosPodataka.SetActive(false);
    }//end-funkcija DeaktivirajSveKanvase

    //-------------------------------------------------------------------------
    public void GlavniMeniUcitaj()
    {
        // Creates the six main-menu sprites at fixed world positions, each button from its normal
        // template [0].
        glavniMeniPozadina = Instantiate(mustraGlavniMeniPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        glavniMeniIfThisIsNotYou= Instantiate(mustraGlavniMeniIfThisIsNotYou[0], new Vector3(GLAVNI_MENI_POZICIJA_X_IF_THIS_IS_NOT_YOU, GLAVNI_MENI_POZICIJA_Y_IF_THIS_IS_NOT_YOU, 0), Quaternion.identity);
        glavniMeniPlay          = Instantiate(mustraGlavniMeniPlay[0], new Vector3(GLAVNI_MENI_POZICIJA_X_PLAY, GLAVNI_MENI_POZICIJA_Y_PLAY, 0), Quaternion.identity);
        glavniMeniSettings      = Instantiate(mustraGlavniMeniSettings[0], new Vector3(GLAVNI_MENI_POZICIJA_X_SETTINGS, GLAVNI_MENI_POZICIJA_Y_SETTINGS, 0), Quaternion.identity);
        glavniMeniHowToPlay     = Instantiate(mustraGlavniMeniHowToPlay[0], new Vector3(GLAVNI_MENI_POZICIJA_X_HOW_TO_PLAY, GLAVNI_MENI_POZICIJA_Y_HOW_TO_PLAY, 0), Quaternion.identity);
        // Exit uses the two instance fields rather than constants for its placement.
        glavniMeniExit          = Instantiate(mustraGlavniMeniExit[0],new Vector3(glavniMeniPozicijaXExit,glavniMeniPozicijaYExit,0), Quaternion.identity);
    }//end-funkcija GlavniMeniUcitaj

    //-------------------------------------------------------------------------
    public void GlavniMeniAktiviraj()
    {
        // Shows the main menu sprites and the greeting panel together.
        glavniMeniPozadina.SetActive(true);
        glavniMeniIfThisIsNotYou.SetActive(true);
        glavniMeniPlay.SetActive(true);
        glavniMeniSettings.SetActive(true);
        glavniMeniHowToPlay.SetActive(true);
        glavniMeniExit.SetActive(true);
        slikaZaImeAktivnogIgraca.SetActive(true);
    }//end-funkcija GlavniMeniAktiviraj

    //-------------------------------------------------------------------------
    public void GlavniMeniDeaktiviraj()
    {
        // Hides the main menu sprites and the greeting panel together.
        glavniMeniPozadina.SetActive(false);
        glavniMeniIfThisIsNotYou.SetActive(false);
        glavniMeniPlay.SetActive(false);
        glavniMeniSettings.SetActive(false);
        glavniMeniHowToPlay.SetActive(false);
        glavniMeniExit.SetActive(false);
        slikaZaImeAktivnogIgraca.SetActive(false);
    }//end-funkcija GlavniMeniDeaktiviraj

    //-------------------------------------------------------------------------
    public void GlavniMeniZatamni(float color, float alpha, float alpha_exit_dugme)
    {
        // Tints the main menu grey by color. Five sprites stay fully opaque, while the exit button
        // takes its alpha from alpha_exit_dugme so it can vanish while a dialog covers it.
        // Renderer.material gives each renderer its own material instance, so tinting one instance
        // leaves the prefab's shared material unchanged.
        glavniMeniPozadina.GetComponent<Renderer>().material.color              = new Color(color, color, color, 1f);
        glavniMeniIfThisIsNotYou.GetComponent<Renderer>().material.color            = new Color(color, color, color, 1f);
        glavniMeniPlay.GetComponent<Renderer>().material.color                  = new Color(color, color, color, 1f);
        glavniMeniSettings.GetComponent<Renderer>().material.color              = new Color(color, color, color, 1f);
        glavniMeniHowToPlay.GetComponent<Renderer>().material.color             = new Color(color, color, color, 1f);
        glavniMeniExit.GetComponent<Renderer>().material.color                  = new Color(color, color, color, alpha_exit_dugme);

        // images is shared scratch storage, refilled here with the Images under the greeting
        // panel.
        images = slikaZaImeAktivnogIgraca.GetComponentsInChildren<Image>();
        foreach (Image var in images) var.color = new Color(color, color, color, 1f);
        // The greeting text uses color as its alpha too, so at brightness 0.2 it is also 80
        // percent transparent.
        ispisTekstaImeAktivnogIgraca.color = new Color(color, color, color, color);
    }//end-funkcija GlavniMeniZatamni

    //-------------------------------------------------------------------------
    public void GlavniMeniSetTimeOfAnimationToZero()
    {
        // Must be called before each main-menu fade; the fade methods only add deltaTime and never
        // reset the timer themselves.
        glavniMeniTimeOfAnimation = 0;
    }//end-funkcija GlavniMeniSetTimeOfAnimationToZero

    //-------------------------------------------------------------------------
    public bool GlavniMeniFadeIn()
    {
        // One frame of the main menu's fade in. Brightness and alpha both rise linearly as
        // elapsed/0.25, clamped at 1. With 0.02 s frames, after five calls elapsed is 0.1 and both
        // are 0.4. The result is true on the first call where elapsed exceeds 0.25, and that frame
        // already draws the clamped value 1.
        float color, alpha;
        bool returnValue = false;

        //Osvetljenje i alpha se menjaju od startovanja animacije do ukupnog vremena animacije.
        glavniMeniTimeOfAnimation += Time.deltaTime;

        //Izracunavanje color-a
        color = (glavniMeniTimeOfAnimation / GLAVNI_MENI_UKUPNO_VREME_ANIMACIJE);
        // Clamping keeps the last frame at exactly full brightness even though elapsed overshoots
        // 0.25.
        if (color > 1.0f)
            color = 1.0f;

        //Izracunavanje alpha
        alpha = (glavniMeniTimeOfAnimation / GLAVNI_MENI_UKUPNO_VREME_ANIMACIJE);
        if (alpha > 1.0f)
            alpha = 1.0f;
        

        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (glavniMeniTimeOfAnimation > GLAVNI_MENI_UKUPNO_VREME_ANIMACIJE) returnValue = true;

        // Colors are applied after the completion check, so the frame that reports completion
        // still draws.
        glavniMeniPozadina.GetComponent<Renderer>().material.color              = new Color(color, color, color, alpha);
        glavniMeniIfThisIsNotYou.GetComponent<Renderer>().material.color            = new Color(color, color, color, alpha);
        glavniMeniPlay.GetComponent<Renderer>().material.color                  = new Color(color, color, color, alpha);
        glavniMeniSettings.GetComponent<Renderer>().material.color              = new Color(color, color, color, alpha);
        glavniMeniHowToPlay.GetComponent<Renderer>().material.color             = new Color(color, color, color, alpha);
        glavniMeniExit.GetComponent<Renderer>().material.color                  = new Color(color, color, color, alpha);
        // Greeting images and text fade with the same values as the buttons.
        images = slikaZaImeAktivnogIgraca.GetComponentsInChildren<Image>();
        foreach (Image var in images) var.color = new Color(color, color, color, alpha);
        ispisTekstaImeAktivnogIgraca.color = new Color(color, color, color, alpha);
        return returnValue;
    }//end-funkcija GlavniMeniFadeIn

    //-------------------------------------------------------------------------
    public bool GlavniMeniFadeOutToZero()
    {
        // Mirror of GlavniMeniFadeIn. Brightness and alpha fall as 1 − elapsed/0.25, clamped at 0,
        // so 0.1 s in both are 0.6. It uses the same timer, which must be zeroed first.
        float color, alpha;
        bool returnValue = false;

        //Osvetljenje i alpha se menjaju od startovanja animacije do ukupnog vremena animacije.
        glavniMeniTimeOfAnimation += Time.deltaTime;

        //Izracunavanje color-a
        color = 1.0f - (glavniMeniTimeOfAnimation / GLAVNI_MENI_UKUPNO_VREME_ANIMACIJE);
        // Without the clamp the value would turn negative on the frame that overshoots 0.25.
        if (color < 0)
            color = 0;

        //Izracunavanje alpha
        alpha = 1.0f - (glavniMeniTimeOfAnimation / GLAVNI_MENI_UKUPNO_VREME_ANIMACIJE);
        if (alpha < 0)
            alpha = 0;
        

        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (glavniMeniTimeOfAnimation > GLAVNI_MENI_UKUPNO_VREME_ANIMACIJE) returnValue = true;

        glavniMeniPozadina.GetComponent<Renderer>().material.color              = new Color(color, color, color, alpha);
        glavniMeniIfThisIsNotYou.GetComponent<Renderer>().material.color            = new Color(color, color, color, alpha);
        glavniMeniPlay.GetComponent<Renderer>().material.color                  = new Color(color, color, color, alpha);
        glavniMeniSettings.GetComponent<Renderer>().material.color              = new Color(color, color, color, alpha);
        glavniMeniHowToPlay.GetComponent<Renderer>().material.color             = new Color(color, color, color, alpha);
        glavniMeniExit.GetComponent<Renderer>().material.color                  = new Color(color, color, color, alpha);
        images = slikaZaImeAktivnogIgraca.GetComponentsInChildren<Image>();
        foreach (Image var in images) var.color = new Color(color, color, color, alpha);
        ispisTekstaImeAktivnogIgraca.color = new Color(color, color, color, alpha);
        return returnValue;
    }//end-funkcija GlavniMeniFadeOutToZero

    //-------------------------------------------------------------------------
    public void GlavniMeniOsvetli()
    {
        // Snaps every main-menu element to full white and opacity. Used when returning from a
        // submenu instead of fading.
        glavniMeniPozadina.GetComponent<Renderer>().material.color              = new Color(1f, 1f, 1f, 1f);
        glavniMeniIfThisIsNotYou.GetComponent<Renderer>().material.color            = new Color(1f, 1f, 1f, 1f);
        glavniMeniPlay.GetComponent<Renderer>().material.color                  = new Color(1f, 1f, 1f, 1f);
        glavniMeniSettings.GetComponent<Renderer>().material.color              = new Color(1f, 1f, 1f, 1f);
        glavniMeniHowToPlay.GetComponent<Renderer>().material.color             = new Color(1f, 1f, 1f, 1f);
        glavniMeniExit.GetComponent<Renderer>().material.color                  = new Color(1f, 1f, 1f, 1f);
        images = slikaZaImeAktivnogIgraca.GetComponentsInChildren<Image>();
        foreach (Image var in images) var.color = new Color(1f, 1f, 1f, 1f);
        ispisTekstaImeAktivnogIgraca.color = new Color(1f, 1f, 1f, 1f);
    }//end-funkcija GlavniMeniOsvetli

    //-------------------------------------------------------------------------
    public bool GlavniMeniMouseOver(GameObject xxx)
    {
        // Hover handling for the main menu. If xxx is one of the five buttons, that button gets
        // its highlight sprite [1], the other four get their normal sprite [0], and the result is
        // true. For any other object nothing changes and the result is false, so the caller can
        // fall back to GlavniMeniMouseNotOver.
        bool returnValue = false;

        // GameObject equality is reference equality, so only the exact instance created in
        // GlavniMeniUcitaj matches.
        if (glavniMeniIfThisIsNotYou == xxx)
        {
            // The hovered button gets its highlight sprite. The others are reset in the same
            // branch, so moving directly between buttons never leaves two highlighted.
            glavniMeniIfThisIsNotYou.GetComponent<SpriteRenderer>().sprite      = mustraGlavniMeniIfThisIsNotYou[1].GetComponent<SpriteRenderer>().sprite;
            glavniMeniPlay.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniPlay[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniSettings.GetComponent<SpriteRenderer>().sprite        = mustraGlavniMeniSettings[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniHowToPlay.GetComponent<SpriteRenderer>().sprite       = mustraGlavniMeniHowToPlay[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniExit.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniExit[0].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        // Each branch repeats the pattern for one button. The buttons are distinct objects, so at
        // most one branch runs.
        if (glavniMeniPlay == xxx)
        {
            glavniMeniPlay.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniPlay[1].GetComponent<SpriteRenderer>().sprite;
            glavniMeniIfThisIsNotYou.GetComponent<SpriteRenderer>().sprite      = mustraGlavniMeniIfThisIsNotYou[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniSettings.GetComponent<SpriteRenderer>().sprite        = mustraGlavniMeniSettings[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniHowToPlay.GetComponent<SpriteRenderer>().sprite       = mustraGlavniMeniHowToPlay[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniExit.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniExit[0].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        if (glavniMeniSettings == xxx)
        {
            glavniMeniSettings.GetComponent<SpriteRenderer>().sprite        = mustraGlavniMeniSettings[1].GetComponent<SpriteRenderer>().sprite;
            glavniMeniIfThisIsNotYou.GetComponent<SpriteRenderer>().sprite      = mustraGlavniMeniIfThisIsNotYou[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniPlay.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniPlay[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniHowToPlay.GetComponent<SpriteRenderer>().sprite       = mustraGlavniMeniHowToPlay[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniExit.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniExit[0].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        if (glavniMeniHowToPlay == xxx)
        {
            glavniMeniHowToPlay.GetComponent<SpriteRenderer>().sprite       = mustraGlavniMeniHowToPlay[1].GetComponent<SpriteRenderer>().sprite;
            glavniMeniIfThisIsNotYou.GetComponent<SpriteRenderer>().sprite      = mustraGlavniMeniIfThisIsNotYou[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniPlay.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniPlay[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniSettings.GetComponent<SpriteRenderer>().sprite        = mustraGlavniMeniSettings[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniExit.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniExit[0].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        // The exit button uses the same highlight swap as the others.
        if (glavniMeniExit == xxx)
        {
            glavniMeniExit.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniExit[1].GetComponent<SpriteRenderer>().sprite;
            glavniMeniIfThisIsNotYou.GetComponent<SpriteRenderer>().sprite      = mustraGlavniMeniIfThisIsNotYou[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniPlay.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniPlay[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniSettings.GetComponent<SpriteRenderer>().sprite        = mustraGlavniMeniSettings[0].GetComponent<SpriteRenderer>().sprite;
            glavniMeniHowToPlay.GetComponent<SpriteRenderer>().sprite       = mustraGlavniMeniHowToPlay[0].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        // True means xxx was one of the five buttons; false means the hover was elsewhere.
        return returnValue;
    }//end-funkcija GlavniMeniMouseOver

    //-------------------------------------------------------------------------
    public void GlavniMeniMouseNotOver()
    {
        // Restores all five buttons to their normal sprite [0].
        glavniMeniIfThisIsNotYou.GetComponent<SpriteRenderer>().sprite      = mustraGlavniMeniIfThisIsNotYou[0].GetComponent<SpriteRenderer>().sprite;
        glavniMeniPlay.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniPlay[0].GetComponent<SpriteRenderer>().sprite;
        glavniMeniSettings.GetComponent<SpriteRenderer>().sprite        = mustraGlavniMeniSettings[0].GetComponent<SpriteRenderer>().sprite;
        glavniMeniHowToPlay.GetComponent<SpriteRenderer>().sprite       = mustraGlavniMeniHowToPlay[0].GetComponent<SpriteRenderer>().sprite;
        glavniMeniExit.GetComponent<SpriteRenderer>().sprite            = mustraGlavniMeniExit[0].GetComponent<SpriteRenderer>().sprite;
    }//end-funkcija GlavniMeniMouseNotOver
    
    //-------------------------------------------------------------------------
    public int GlavniMeniPritisnutoDugme(GameObject xxx)
    {
        // Maps a clicked object to a button code: 1 players, 2 play, 3 settings, 4 how to play, 5
        // exit, 0 not a main-menu button.
        int returnValue = 0;
        //indexi pritisnutih meni dugmeta su:
        // 1 -> odgovara pritisnutom dugmetu koji sluzi za Decide Active PLayera (jedan od preostalih ili dodavanje novog).
        // 2 -> odgovara pritisnutom dugmetu koji sluzi za Play Game, koji postoji u glavnom meniju.
        // 3 -> odgovara pritisnutom dugmetu koje sluzi za Settings koje se mogu promeniti unutar igre.
        // 4 -> odgovara pritisnutom dugmetu koje se koristi za How To Play.
        // 5 -> odgovara pritisnutom dugmetu koje se koristi za Izlazak iz igrice.
        if (glavniMeniIfThisIsNotYou == xxx)
            returnValue = 1;
        if (glavniMeniPlay == xxx)
            returnValue = 2;
        if (glavniMeniSettings == xxx)
            returnValue = 3;
        if (glavniMeniHowToPlay == xxx)
            returnValue = 4;
        if (glavniMeniExit == xxx)
            returnValue = 5;
        return returnValue;
    }//end-funkcija GlavniMeniPritisnutoDugme
    








    //-------------------------------------------------------------------------
    public void AddPlayerUcitaj()
    {
        // Creates the first-run add-player dialog, centered. OK stays hidden until a name is
        // typed.
        addPlayerPozadina = Instantiate(mustraAddPlayerPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        addPlayerOK = Instantiate(mustraAddPlayerOK[0], new Vector3(ADD_PLAYER_POZICIJA_X_OK, ADD_PLAYER_POZICIJA_Y_OK, 0), Quaternion.identity);
        // AddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK is what reveals the OK button.
        addPlayerOK.SetActive(false);
    }//end-funkcija AddPlayerUcitaj
    //-------------------------------------------------------------------------
    public void AddPlayerAktiviraj(string[] stringoviZaPodMeniAddPlayer, int fontSizeNaslov, int fontSizeText)
    {
        // Shows the first-run add-player dialog and loads its ten text rows. The array must have
        // at least ten strings; entry 0 gets the title font size, the rest the body size.
        int i;

        addPlayerPozadina.SetActive(true);
        // OK starts hidden even if it was shown before, so an empty input cannot be confirmed.
        addPlayerOK.SetActive(false);
        slikaZaMenijeULevelu.SetActive(true);

        // All ten rows are overwritten so text left by another dialog using textUMeniju does not
        // remain.
        for (i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviZaPodMeniAddPlayer[i];
            if (i == 0)
                textUMeniju[i].fontSize = fontSizeNaslov;
            else
                textUMeniju[i].fontSize = fontSizeText;
        }//end-for

        // Only the title is placed visibly, at y 150. The other rows are stacked at the panel
        // origin.
        textUMeniju[0].transform.localPosition = new Vector3(0, 150, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1f);



    }//end-funkcija AddPlayerAktiviraj
    //-------------------------------------------------------------------------
    public void AddPlayerDeaktiviraj()
    {
        // Hides the dialog sprites and the shared text panel. The name input container is hidden
        // separately by AddPlayerBackToMainMenu.
        addPlayerPozadina.SetActive(false);
        addPlayerOK.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }//end-funkcija AddPlayerDeaktiviraj
    //-------------------------------------------------------------------------
    public void AddPlayerSetTimeOfAnimationToZero()
    {
        // Resets the add-player fade timer; call before each fade in or out.
        addPlayerTimeOfAnimation = 0;
    }//end-funkcija AddPlayerSetTimeOfAnimationToZero
    //-------------------------------------------------------------------------
    public void AddPlayerZatamni()
    {
        // Makes the add-player dialog fully transparent black: sprites, text rows, input Images
        // and the input's normal color. A following fade in then starts from invisible.
        int i;
        
        addPlayerPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        addPlayerOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        for (i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
        
        //Promena svega oko text area
        images = poljeZaUnos.GetComponentsInChildren<Image>();
        foreach (Image var in images) var.color = new Color(0f, 0f, 0f, 0f);
        // ColorBlock is a struct: read it, change normalColor, then assign it back for the change
        // to take effect.
        theColor = unosImena.colors;
        theColor.normalColor = new Color(0f, 0f, 0f, 0f);
        unosImena.colors = theColor;
    }//end-funkcija AddPlayerZatamni
    //-------------------------------------------------------------------------
    public bool AddPlayerAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the first-run dialog's fade in. The dialog rises from 0 to 1, and the main
        // menu behind dims from 1 toward 0.2 as its exit button fades out. At elapsed 0.125 the
        // dialog is 0.5, the main menu brightness 0.6 and the exit alpha 0.5. Returns true once
        // elapsed passes 0.25.
        int i;
        bool returnValue = false;

        addPlayerTimeOfAnimation += Time.deltaTime;
        // 1 − 0.8 × progress: 1 at the start, 0.6 at half, clamped at the 0.2 floor from 0.25 s
        // on.
        float color_glavni_meni = (1f - (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (addPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_glavni_meni < MIN_OSVETLJENJE)
            color_glavni_meni = MIN_OSVETLJENJE;

        // Same curve as the brightness, but clamped at 0 rather than 0.2.
        float alpha_glavni_meni = (1f - (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (addPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_glavni_meni < 0)
            alpha_glavni_meni = 0;

        // Exit button alpha falls from 1 to 0, because MIN_ALPHA_PODMENI is 0.
        float alpha_podloga = (1.0f - (1.0f - MIN_ALPHA_PODMENI) * (addPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_podloga < MIN_ALPHA_PODMENI)
            alpha_podloga = MIN_ALPHA_PODMENI;


        float color_pod_meni, alpha_pod_meni;
        // With MIN 0 and MAX 1 this reduces to progress itself: 0 at start, 0.5 at half, clamped
        // at 1.
        color_pod_meni = (MIN_OSVETLJENJE_PODMENI + (-MIN_OSVETLJENJE_PODMENI + MAX_OSVETLJENJE_PODMENI) * (addPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni > MAX_OSVETLJENJE_PODMENI)
            color_pod_meni = MAX_OSVETLJENJE_PODMENI;
        alpha_pod_meni = (MIN_ALPHA_PODMENI + (-MIN_ALPHA_PODMENI + MAX_ALPHA_PODMENI) * (addPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_pod_meni > MAX_ALPHA_PODMENI)
            alpha_pod_meni = MAX_ALPHA_PODMENI;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (addPlayerTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        // Dialog sprites, input Images and input normal color share one brightness and one alpha.
        addPlayerPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        addPlayerOK.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        images = poljeZaUnos.GetComponentsInChildren<Image>();
        foreach (Image var in images) var.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        theColor = unosImena.colors;
        theColor.normalColor = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        unosImena.colors = theColor;

        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        // Target colors are scaled toward black by brightness, and target alpha by the fade's
        // alpha, so the title reaches its given color exactly at the end.
        novi_red_text = zavrsniColorNaslov.r * color_pod_meni;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_meni;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_meni;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_meni;
        textUMeniju[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            // Body rows use the second target color with the same scaling.
            novi_red_text = zavrsniKolorText.r * color_pod_meni;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_meni;
            novi_plavi_text = zavrsniKolorText.b * color_pod_meni;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_meni;

            textUMeniju[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for

        // The main menu is dimmed on the same frame so both animations stay in step.
        GlavniMeniZatamni(color_glavni_meni, alpha_glavni_meni, alpha_podloga);
        return returnValue;
    }//end-funkcija AddPlayerAnimirajFadeInElemenata

    //-------------------------------------------------------------------------
    public bool AddPlayerAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the first-run dialog's fade out. The dialog falls from 1 toward 0, the main
        // menu brightens from 0.2 to 1 and its exit button returns from alpha 0 to 1. At elapsed
        // 0.125 the dialog is 0.5, the menu 0.6 and the exit alpha 0.5.
        int i;
        bool returnValue = false;

        addPlayerTimeOfAnimation += Time.deltaTime;
        // 0.2 + 0.8 × progress, clamped at 1.
        float color_glavni_meni = (MIN_OSVETLJENJE + (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (addPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_glavni_meni > MAX_OSVETLJENJE)
            color_glavni_meni = MAX_OSVETLJENJE;

        // The exit button alpha rises with progress so it is fully back when the fade completes.
        float alpha_podloga = (addPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_podloga > MAX_ALPHA_PODMENI)
            alpha_podloga = MAX_ALPHA_PODMENI;


        float color_pod_meni, alpha_pod_meni;
        // 1 − progress. Only the upper bound is clamped here.
        color_pod_meni = (1.0f - 1.0f * (addPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni > MAX_OSVETLJENJE_PODMENI)
            color_pod_meni = MAX_OSVETLJENJE_PODMENI;
        alpha_pod_meni = (1.0f - 1.0f * (addPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_pod_meni > MAX_ALPHA_PODMENI)
            alpha_pod_meni = MAX_ALPHA_PODMENI;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (addPlayerTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        addPlayerPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        addPlayerOK.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        theColor = unosImena.colors;
        theColor.normalColor = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        unosImena.colors = theColor;
        // Unlike the fade in, the typed text is faded here too, so the name disappears with the
        // box.
        unosImena.textComponent.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        images = poljeZaUnos.GetComponentsInChildren<Image>();
        foreach (Image var in images) var.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);

        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        novi_red_text = zavrsniColorNaslov.r * color_pod_meni;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_meni;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_meni;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_meni;
        textUMeniju[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            novi_red_text = zavrsniKolorText.r * color_pod_meni;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_meni;
            novi_plavi_text = zavrsniKolorText.b * color_pod_meni;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_meni;

            textUMeniju[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for

        // The brightness value is passed for both of the first two parameters.
        GlavniMeniZatamni(color_glavni_meni, color_glavni_meni, alpha_podloga);
        return returnValue;
    }//end-funkcija AddPlayerAnimirajFadeOutElemenata

    //-------------------------------------------------------------------------
    public bool AddPlayerMouseOver(GameObject xxx)
    {
        // Highlights the dialog's OK button when xxx is that instance and returns true; any other
        // object returns false with no change.
        bool returnValue = false;

        if (addPlayerOK == xxx)
        {
            addPlayerOK.GetComponent<SpriteRenderer>().sprite = mustraAddPlayerOK[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }
        return returnValue;
    }//end-funkcija AddPlayerMouseOver
    //-------------------------------------------------------------------------
    public void AddPlayerMouseNotOver()
    {
        // Restores the OK button's normal sprite.
        addPlayerOK.GetComponent<SpriteRenderer>().sprite = mustraAddPlayerOK[0].GetComponent<SpriteRenderer>().sprite;
    }//end-funkcija AddPlayerMouseNotOver
    //-------------------------------------------------------------------------
    public void AddPlayerBackToMainMenu()
    {
        //----- Deaktivacija svih podMenija
        unosPodataka.SetActive(false);

        //----- Reaktivacija onoga sto treba da se pojavi u ekranu
        //----- Aktivacija glavnog menija
        glavniMeniIfThisIsNotYou.SetActive(true);
        // Finishes the first-run add. It hides the input, shows the greeting for the new name and
        // restores the main menu. It writes the new player's file and resets all in-memory
        // progress to match that fresh file.
        ispisTekstaImeAktivnogIgraca.text = "Добро пожаловать, " + activePlayerName + "!";
        PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca();
        slikaZaImeAktivnogIgraca.SetActive(true);


        //----- Deaktivacija
        AddPlayerDeaktiviraj();

        //----- Osvetljavanje
        GlavniMeniOsvetli();


        //----- Snimanje fajla i inicijalizacija svih globalnih parametara za GameData
        
        AddPlayerSnimiPromeneUOdgovarajuciFajl();
        // A new player starts at level 0 with no score and the full 900-second timed-mode clock.
        activePlayerIzabraniLevel = 0;
        activePlayerBrojPoena = 0;
        activePlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        // Same starting state digit as the template just written, which holds '1' at offset 1.
        activePlayerCurrentStanjeIgre = 1;
        activePlayerCurrentTalk = 1;
        activePlayerMaksimalniOdigraniLevel = 0;
        activePlayerPoslednjiSnimljeniLevel = 0;
        activePlayerBrojPoenaUPoslednjemSnimljenomLevelu = 0;
        activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu = 0;
        // New players start in timed mode, so the branch below shows the timed sprite as selected.
        activePlayerTimedRelaxedMode = 0;
        // 0 puts the highlighted template [1] on the timed button and the normal one on relaxed;
        // other values do the opposite.
        if (activePlayerTimedRelaxedMode == 0)
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[1].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[0].GetComponent<SpriteRenderer>().sprite;
        }//end-if
        else
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[0].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[1].GetComponent<SpriteRenderer>().sprite;
        }//end-else
        // No saved minigame yet.
        activePlayerPoslednjiSnimljeniMiniGame = 0;
        // All 24 item flags are cleared, odd and even indices alike.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_NIVOA; i++)
        {
            activePlayerDaLiSeTraziDatiPredmet[i] = 0;
            activePlayerDaLiJeNadjenDatiPredmet[i] = 0;
        }//end-for
        // Stars and per-level scores are cleared for all 120 levels.
        for (int i = 0; i < 120; i++)
        {
            activePlayerBrojZvezdica[i] = 0;
            activePlayerBrojPoenaUSvimOdigranimNivoima[i] = 0;
        }
    }//end-funkcija AddPlayerBackToMainMenu
    //-------------------------------------------------------------------------
    public void AddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK()
    {
        // Shows OK only while the input holds at least one character. There is no duplicate-name
        // check here because this dialog is for the first player.
        if (unosImena.text.Length > 0)
            addPlayerOK.SetActive(true);
        else
            addPlayerOK.SetActive(false);
    }//end-funkcija AddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK

    public void AddPlayerSnimiPromeneUOdgovarajuciFajl()
    {
        // Fresh player record: 'A' marks it active and '1' is the state digit. Zeros fill offsets
        // 2-19 and the loop zero-fills up to offset 7999, giving exactly 8000 characters before
        // the name.
        string podaciZaAktivnogIgraca = "A100000000";
        podaciZaAktivnogIgraca+="0000000000";
        // Starting at 20 because the two literals above already supplied 20 characters.
        for (int i = 20; i < BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA; i++)
            podaciZaAktivnogIgraca+="0";
        // The name follows the block directly, which is why every reader takes the name from
        // offset 8000 to the end.
        podaciZaAktivnogIgraca += activePlayerName;
        // Always writes Player1.text, overwriting it if present. This matches
        // AddPlayerUnesiImeIgracaPomocuSubmit, which gives the first player index 0.
        File.WriteAllText(docpath + "/Player1.text", podaciZaAktivnogIgraca);
    }//end-funkcija AddPlayerSnimiPromeneUOdgovarajuciFajl






    //-------------------------------------------------------------------------
    public void PodMeniIfThisIsNotYouUcitaj()
    {
        // Creates the players submenu: background, Add at upper left, Delete at upper right, OK at
        // the bottom, and six name slots.
        podMeniIfThisIsNotYouPozadina = Instantiate(mustraPodMeniIfThisIsNotYouPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        // The literal positions equal the submenu's Add, Delete and OK constants.
        podMeniIfThisIsNotYouAdd = Instantiate(mustraPodMeniIfThisIsNotYouAdd[0], new Vector3(-320, 384, 0), Quaternion.identity);
        podMeniIfThisIsNotYouDelete = Instantiate(mustraPodMeniIfThisIsNotYouDelete[0], new Vector3(320,384, 0), Quaternion.identity);
        podMeniIfThisIsNotYouOK = Instantiate(mustraPodMeniIfThisIsNotYouOK[0], new Vector3(0, -384, 0), Quaternion.identity);

        // Slot i is placed at y = 256 − 100i, so slot 0 is at 256 and slot 5 at −244.
        for(int i=0; i<6; i++)
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i] = Instantiate(mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[0], new Vector3(0,  (POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_FIRST_PLAYER + i * POD_MENI_IF_THIS_IS_NOT_YOU_POZICIJA_Y_PLAYER_OFFSET), 0), Quaternion.identity);
    }//end-funkcija PodMeniIfThisIsNotYouUcitaj

    //------------------------------------------------------------------------- 
    public void PodMeniIfThisIsNotYouAktiviraj(string stringZaPodMeniPlayers, int fontSizeNaslov)
    {
        // Opens the players submenu. It shows the background and buttons, shows one slot and name
        // per existing player, and highlights the active player's slot. Delete is hidden with one
        // player or fewer and Add with six, then the title is set.
        podMeniIfThisIsNotYouPozadina.SetActive(true);
        podMeniIfThisIsNotYouAdd.SetActive(true);
        podMeniIfThisIsNotYouDelete.SetActive(true);
        podMeniIfThisIsNotYouOK.SetActive(true);
        for (int i = 0; i < 6; i++)
        {
            // Only the first brojIgracaKojiPostoje slots are shown; names are assumed packed from
            // slot 0 upward.
            if (i < brojIgracaKojiPostoje)
            {
                podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].SetActive(true);
                if (i == 0)
                    ispisImenaPlayer1.text = playersNames[i];
                if (i == 1)
                    ispisImenaPlayer2.text = playersNames[i];
                if (i == 2)
                    ispisImenaPlayer3.text = playersNames[i];
                if (i == 3)
                    ispisImenaPlayer4.text = playersNames[i];
                if (i == 4)
                    ispisImenaPlayer5.text = playersNames[i];
                if (i == 5)
                    ispisImenaPlayer6.text = playersNames[i];
            }//end-if
            // The active slot gets the highlight sprite. Other slots are not reset here;
            // PodMeniIfThisIsNotYouDeaktiviraj returns them all to normal on close.
            if (i == activePlayerIndex)
                podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].GetComponent<SpriteRenderer>().sprite = mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[1].GetComponent<SpriteRenderer>().sprite;
        }//end-for
        // With at most one player there is nothing the Delete button may remove, so it is hidden.
        if (brojIgracaKojiPostoje <= 1)
            podMeniIfThisIsNotYouDelete.SetActive(false);
        // Six is the slot count, so Add is hidden when all slots are taken.
        if (brojIgracaKojiPostoje >= 6)
            podMeniIfThisIsNotYouAdd.SetActive(false);

        // The name text panel is shown so the texts assigned above are visible.
        slikaZaIfThisIsNotYouIspisImena.SetActive(true);

        slikaZaMeniPlayers.SetActive(true);
        // The title text and font size come from the caller; the title is placed at y 380 with z
        // 1.
        textPlayers.text = stringZaPodMeniPlayers;
        textPlayers.fontSize = fontSizeNaslov;
        textPlayers.transform.localPosition = new Vector3(0, POD_MENI_PLAYERS_MENI_NASLOV_KOORDINATA_Y, 1f);
    }//end-funkcija PodMeniIfThisIsNotYouAktiviraj
    //-------------------------------------------------------------------------
    public void PodMeniIfThisIsNotYouUpdate()
    {
        // Rebuilds the players submenu in place after the roster changes. It clears all six slots
        // and names, then shows the current players, resets every slot sprite and re-applies the
        // Add and Delete limits.
        podMeniIfThisIsNotYouPozadina.SetActive(true);
        podMeniIfThisIsNotYouAdd.SetActive(true);
        podMeniIfThisIsNotYouDelete.SetActive(true);
        podMeniIfThisIsNotYouOK.SetActive(true);
        // Every slot is hidden and emptied first so a deleted player's row does not linger.
        for (int i = 0; i < 6; i++)
        {
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].SetActive(false);
            if (i == 0)
                ispisImenaPlayer1.text = string.Empty;
            if (i == 1)
                ispisImenaPlayer2.text = string.Empty;
            if (i == 2)
                ispisImenaPlayer3.text = string.Empty;
            if (i == 3)
                ispisImenaPlayer4.text = string.Empty;
            if (i == 4)
                ispisImenaPlayer5.text = string.Empty;
            if (i == 5)
                ispisImenaPlayer6.text = string.Empty;
        }//end-for

        // Slots are then refilled from playersNames up to the current count.
        for (int i = 0; i < 6; i++)
        {
            if (i < brojIgracaKojiPostoje)
            {
                podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].SetActive(true);
                if (i == 0)
                    ispisImenaPlayer1.text = playersNames[i];
                if (i == 1)
                    ispisImenaPlayer2.text = playersNames[i];
                if (i == 2)
                    ispisImenaPlayer3.text = playersNames[i];
                if (i == 3)
                    ispisImenaPlayer4.text = playersNames[i];
                if (i == 4)
                    ispisImenaPlayer5.text = playersNames[i];
                if (i == 5)
                    ispisImenaPlayer6.text = playersNames[i];
            }//end-if
        
            // Unlike the Aktiviraj version, non-active slots are reset explicitly, so a previously
            // highlighted slot is cleared.
            if (i == activePlayerIndex)
                podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].GetComponent<SpriteRenderer>().sprite = mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[1].GetComponent<SpriteRenderer>().sprite;
            else
                podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].GetComponent<SpriteRenderer>().sprite = mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[0].GetComponent<SpriteRenderer>().sprite;
        }//end-for
        // The same limits as on opening, re-checked because the count may have changed.
        if (brojIgracaKojiPostoje <= 1)
            podMeniIfThisIsNotYouDelete.SetActive(false);
        if (brojIgracaKojiPostoje >= 6)
            podMeniIfThisIsNotYouAdd.SetActive(false);

        slikaZaIfThisIsNotYouIspisImena.SetActive(true);
    }//end-funkcija PodMeniIfThisIsNotYouUpdate
    
    //-------------------------------------------------------------------------
    public void PodMeniIfThisIsNotYouDeaktiviraj()
    {
        // Hides every part of the players submenu and returns all six slot sprites to normal, so
        // the next opening starts clean.
        podMeniIfThisIsNotYouPozadina.SetActive(false);
        podMeniIfThisIsNotYouAdd.SetActive(false);
        podMeniIfThisIsNotYouDelete.SetActive(false);
        podMeniIfThisIsNotYouOK.SetActive(false);
        for (int i = 0; i < 6; i++)
        {
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].SetActive(false);
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].GetComponent<SpriteRenderer>().sprite = mustraPodMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[0].GetComponent<SpriteRenderer>().sprite;
        }//end-for
        slikaZaIfThisIsNotYouIspisImena.SetActive(false);

        slikaZaMeniPlayers.SetActive(false);
    }//end-funkcija PodMeniIfThisIsNotYouDeaktiviraj

    //-------------------------------------------------------------------------
    public void PodMeniIfThisIsNotYouOsvetli(Color zavrsniColorNaslov)
    {
        // Sets all players-submenu sprites to full brightness and shows the name panel. It gives
        // the title its target color, used after returning from the add or delete dialog.
        podMeniIfThisIsNotYouPozadina.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
        podMeniIfThisIsNotYouAdd.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
        podMeniIfThisIsNotYouDelete.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
        podMeniIfThisIsNotYouOK.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
        for (int i = 0; i < 6; i++)
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
        slikaZaIfThisIsNotYouIspisImena.SetActive(true);
        
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;
        novi_red_text   = zavrsniColorNaslov.r;
        novi_zeleni_text = zavrsniColorNaslov.g;
        novi_plavi_text = zavrsniColorNaslov.b;
        novi_alpha_text = zavrsniColorNaslov.a;
        textPlayers.color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        slikaZaMeniPlayers.SetActive(true);
    }

    //-------------------------------------------------------------------------
    public void PodMeniIfThisIsNotYouZatamni(float color, float alpha, Color zavrsniColorNaslov)
    {
        // Tints the players submenu: sprites take brightness color and alpha alpha. Name texts use
        // color for alpha too. The title is the target color scaled by color, with its alpha
        // scaled by alpha.
        podMeniIfThisIsNotYouPozadina.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        podMeniIfThisIsNotYouAdd.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        podMeniIfThisIsNotYouDelete.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        podMeniIfThisIsNotYouOK.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        for(int i=0; i<6; i++)
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].GetComponent<Renderer>().material.color= new Color(color, color, color, alpha);
        ispisImenaPlayer1.color = new Color(color, color, color, color);
        ispisImenaPlayer2.color = new Color(color, color, color, color);
        ispisImenaPlayer3.color = new Color(color, color, color, color);
        ispisImenaPlayer4.color = new Color(color, color, color, color);
        ispisImenaPlayer5.color = new Color(color, color, color, color);
        ispisImenaPlayer6.color = new Color(color, color, color, color);
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;
        novi_red_text = zavrsniColorNaslov.r * color;
        novi_zeleni_text = zavrsniColorNaslov.g * color;
        novi_plavi_text = zavrsniColorNaslov.b * color;
        novi_alpha_text = zavrsniColorNaslov.a * alpha;
        textPlayers.color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
    }//end-funkcija PodMeniIfThisIsNotYouZatamni

    //------------------------------------------------------------------------- 
    public void PodMeniIfThisIsNotYouZatamniZaPodPodMenijeAddIDeletePlayers(float color, float alpha, Color zavrsniColorNaslov)
    {
        // Variant used while an add or delete dialog sits on top. Sprites keep alpha 1 so the list
        // stays visible but dimmed, and only the title's alpha follows the alpha argument.
        podMeniIfThisIsNotYouPozadina.GetComponent<Renderer>().material.color = new Color(color, color, color, 1f);
        podMeniIfThisIsNotYouAdd.GetComponent<Renderer>().material.color = new Color(color, color, color, 1f);
        podMeniIfThisIsNotYouDelete.GetComponent<Renderer>().material.color = new Color(color, color, color, 1f);
        podMeniIfThisIsNotYouOK.GetComponent<Renderer>().material.color = new Color(color, color, color, 1f);
        for (int i = 0; i < 6; i++)
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].GetComponent<Renderer>().material.color = new Color(color, color, color, 1f);
        ispisImenaPlayer1.color = new Color(color, color, color, color);
        ispisImenaPlayer2.color = new Color(color, color, color, color);
        ispisImenaPlayer3.color = new Color(color, color, color, color);
        ispisImenaPlayer4.color = new Color(color, color, color, color);
        ispisImenaPlayer5.color = new Color(color, color, color, color);
        ispisImenaPlayer6.color = new Color(color, color, color, color);
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;
        novi_red_text = zavrsniColorNaslov.r * color;
        novi_zeleni_text = zavrsniColorNaslov.g * color;
        novi_plavi_text = zavrsniColorNaslov.b * color;
        novi_alpha_text = zavrsniColorNaslov.a * alpha;
        textPlayers.color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
    }//end-funkcija PodMeniIfThisIsNotYouZatamniZaPodPodMenijeAddIDeletePlayers

    //------------------------------------------------------------------------- 
    public void PodMeniIfThisIsNotYouSetTimeOfAnimationToZero()
    {
        // Resets the players submenu fade timer; call before each fade.
        podMeniIfThisIsNotYouTimeOfAnimation = 0;
    }//end-funkcija PodMeniIfThisIsNotYouSetTimeOfAnimationToZero

    //-------------------------------------------------------------------------
    public bool PodMeniIfThisIsNotYouAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the players submenu fade in. The submenu rises from 0 to 1. The main menu
        // dims from 1 toward 0.2 and its exit button fades from alpha 1 to 0. At elapsed 0.125
        // these are 0.5, 0.6 and 0.5. Returns true once elapsed passes 0.25.
        bool returnValue = false;

        podMeniIfThisIsNotYouTimeOfAnimation += Time.deltaTime;
        // 1 − 0.8 × progress, floored at 0.2, the same curve as the other dialogs use for the menu
        // behind them.
        float color_glavni_meni = (1f - (1f - MIN_OSVETLJENJE) * (podMeniIfThisIsNotYouTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_glavni_meni < MIN_OSVETLJENJE)
            color_glavni_meni = MIN_OSVETLJENJE;

        // Exit button alpha goes from 1 to 0.
        float alpha_podloga = (1f - (podMeniIfThisIsNotYouTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_podloga < 0)
            alpha_podloga = 0;


        float color_pod_meni, alpha_pod_meni;
        // Submenu brightness equals progress, capped at 1.
        color_pod_meni = (1f * (podMeniIfThisIsNotYouTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni > 1f)
            color_pod_meni = 1f;
        // Submenu alpha also equals progress; the clamp here only guards the lower end.
        alpha_pod_meni = (podMeniIfThisIsNotYouTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_pod_meni < 0)
            alpha_pod_meni = 0;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podMeniIfThisIsNotYouTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        // Every submenu sprite, slot and name text shares one brightness and alpha.
        podMeniIfThisIsNotYouPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        podMeniIfThisIsNotYouAdd.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        podMeniIfThisIsNotYouDelete.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        podMeniIfThisIsNotYouOK.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        int i;
        for(i=0; i<6; i++)
         podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer1.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer2.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer3.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer4.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer5.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer6.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;
        // The title is the target color scaled by brightness, with its alpha scaled by the fade
        // alpha.
        novi_red_text = zavrsniColorNaslov.r * color_pod_meni;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_meni;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_meni;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_meni;
        textPlayers.color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);

        // 1f goes in the second parameter; the exit button gets the falling alpha.
        GlavniMeniZatamni(color_glavni_meni, 1f, alpha_podloga);
        return returnValue;
    }//end-funkcija PodMeniIfThisIsNotYouAnimirajFadeInElemenata

    //-------------------------------------------------------------------------
    public bool PodMeniIfThisIsNotYouAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the players submenu fade out: the reverse of the fade in. The submenu falls
        // from 1 to 0, the main menu returns from 0.2 to 1 and its exit button from alpha 0 to 1.
        bool returnValue = false;

        podMeniIfThisIsNotYouTimeOfAnimation += Time.deltaTime;
        // 0.2 + 0.8 × progress, capped at 1, so 0.6 at half time.
        float color_glavni_meni = (MIN_OSVETLJENJE + (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (podMeniIfThisIsNotYouTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_glavni_meni > MAX_OSVETLJENJE)
            color_glavni_meni = MAX_OSVETLJENJE;

        // Exit alpha climbs with progress, capped at 1.
        float alpha_podloga = (podMeniIfThisIsNotYouTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_podloga > 1f)
            alpha_podloga = 1f;


        float color_pod_meni, alpha_pod_meni;
        // 1 − progress, floored at 0.
        color_pod_meni = (1f - 1.0f * (podMeniIfThisIsNotYouTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni < 0)
            color_pod_meni = 0;
        alpha_pod_meni = (1f - 1.0f * (podMeniIfThisIsNotYouTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_pod_meni < 0)
            alpha_pod_meni = 0;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podMeniIfThisIsNotYouTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        podMeniIfThisIsNotYouPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        podMeniIfThisIsNotYouAdd.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        podMeniIfThisIsNotYouDelete.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        podMeniIfThisIsNotYouOK.GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        int i;
        for (i = 0; i < 6; i++)
            podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[i].GetComponent<Renderer>().material.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer1.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer2.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer3.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer4.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer5.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        ispisImenaPlayer6.color = new Color(color_pod_meni, color_pod_meni, color_pod_meni, alpha_pod_meni);
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;
        novi_red_text = zavrsniColorNaslov.r * color_pod_meni;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_meni;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_meni;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_meni;
        textPlayers.color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);

        // The main menu is restored on the same frame as the submenu fades.
        GlavniMeniZatamni(color_glavni_meni, 1f, alpha_podloga);
        return returnValue;
    }//end-funkcija PodMeniIfThisIsNotYouAnimirajFadeOutElemenata

    //-------------------------------------------------------------------------
    public bool PodMeniIfThisIsNotYouMouseOver(GameObject xxx)
    {
        // Highlights Add, Delete or OK when xxx is that instance and returns true. Name slots are
        // not highlighted on hover, so hovering a slot returns false.
        bool returnValue = false;

        if (podMeniIfThisIsNotYouAdd == xxx)
        {
            podMeniIfThisIsNotYouAdd.GetComponent<SpriteRenderer>().sprite = mustraPodMeniIfThisIsNotYouAdd[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        if (podMeniIfThisIsNotYouDelete == xxx)
        {
            podMeniIfThisIsNotYouDelete.GetComponent<SpriteRenderer>().sprite = mustraPodMeniIfThisIsNotYouDelete[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        if (podMeniIfThisIsNotYouOK == xxx)
        {
            podMeniIfThisIsNotYouOK.GetComponent<SpriteRenderer>().sprite = mustraPodMeniIfThisIsNotYouOK[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        return returnValue;
    }//end-funkcija PodMeniIfThisIsNotYouMouseOver

    //-------------------------------------------------------------------------
    public void PodMeniIfThisIsNotYouMouseNotOver()
    {
        // Restores the normal sprite on Add, Delete and OK.
        podMeniIfThisIsNotYouAdd.GetComponent<SpriteRenderer>().sprite = mustraPodMeniIfThisIsNotYouAdd[0].GetComponent<SpriteRenderer>().sprite;
        podMeniIfThisIsNotYouDelete.GetComponent<SpriteRenderer>().sprite = mustraPodMeniIfThisIsNotYouDelete[0].GetComponent<SpriteRenderer>().sprite;
        podMeniIfThisIsNotYouOK.GetComponent<SpriteRenderer>().sprite = mustraPodMeniIfThisIsNotYouOK[0].GetComponent<SpriteRenderer>().sprite;
    }//end-funkcija PodMeniIfThisIsNotYouMouseNotOver

    //-------------------------------------------------------------------------
    public int PodMeniIfThisIsNotYouPritisnutoDugme(GameObject xxx)
    {
        // Maps a click in the players submenu: slot 1-6 returns 1-6, Add 11, Delete 12, OK 13, and
        // anything else 0.
        int returnValue = 0;
        //indexi pritisnutih dugmadi podmeni-ija If this is not you su:
        // 1 -> predstavlja odgovarajuce dugme za izbor prvog igraca iz liste (ukoliko postoji takav igrac).
        // 2 -> predstavlja odgovarajuce dugme za izbor drugog igraca iz liste (ukoliko postoji takav igrac).
        // 3 -> predstavlja odgovarajuce dugme za izbor treceg igraca iz liste (ukoliko postoji takav igrac).
        // 4 -> predstavlja odgovarajuce dugme za izbor cetvrtog igraca iz liste (ukoliko postoji takav igrac).
        // 5 -> predstavlja odgovarajuce dugme za izbor petog igraca iz liste (ukoliko postoji takav igrac).
        // 6 -> predstavlja odgovarajuce dugme za izbor sestog igraca iz liste (ukoliko postoji takav igrac).
        // 11   predstavlja odgovarajuce dugme za dodavanje igraca.
        // 12   predstavlja odgovarajuce dugme za brisanje igraca.
        // 13   predstavlja odgovarajuce dugme za izlazak iz menija za igrace ka glavnom meniju.
        if (podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[0] == xxx)
            returnValue = 1;
        // Each slot is compared by reference to its own instance, giving the 1-based slot number.
        if (podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[1] == xxx)
            returnValue = 2;
        if (podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[2] == xxx)
            returnValue = 3;
        if (podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[3] == xxx)
            returnValue = 4;
        if (podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[4] == xxx)
            returnValue = 5;
        if (podMeniIfThisIsNotYouPodlogaZaIspisImenaIgraca[5] == xxx)
            returnValue = 6;
        // Buttons use codes from 11 upward so they cannot collide with the slot numbers 1-6.
        if (podMeniIfThisIsNotYouAdd == xxx)
            returnValue = 11;
        if (podMeniIfThisIsNotYouDelete == xxx)
            returnValue = 12;
        if (podMeniIfThisIsNotYouOK == xxx)
            returnValue = 13;
        return returnValue;
    }//end-funkcija PodMeniIfThisIsNotYouPritisnutoDugme

    //------------------------------------------------------------------------- 
    public void PodMeniIfThisIsNotYouPredjiUPodPodMeniAddPlayer(string[] stringoviZaPodPodMeniDeletePlayer, int fontSizeNaslov, int fontSizeText)
    {
        // Opens the add-player dialog over the players list. The input is cleared so a name from
        // an earlier add is not offered again and the OK button starts hidden.
        PodPodMeniAddPlayerAktiviraj(stringoviZaPodPodMeniDeletePlayer, fontSizeNaslov, fontSizeText);
        slikaZaMenijeULevelu.SetActive(true);
        unosImena.text = string.Empty;
    }//end-funkcija PodMeniIfThisIsNotYouPredjiUPodPodMeniAddPlayer

    //------------------------------------------------------------------------- 
    public void PodMeniIfThisIsNotYouPredjiUPodPodMeniDeletePlayer(string[] stringoviZaPodPodMeniDeletePlayer, int fontSizeNaslov, int fontSizeText)
    {
        // Opens the delete confirmation. The name shown is always the active player's, which is
        // the player PodPodMeniDeletePlayerUpdateFileoveIBazuPodataka removes.
        PodPodMeniDeletePlayerAktiviraj(stringoviZaPodPodMeniDeletePlayer, fontSizeNaslov, fontSizeText);
        ispisImenaIgracaKojiSeBrise.text = activePlayerName;
        slikaZaIspisImenaIgracaKojiSeBrise.SetActive(true);

        // The shared text panel is needed for the dialog's title and row texts.
        slikaZaMenijeULevelu.SetActive(true);
    }//end-funkcija PodMeniIfThisIsNotYouPredjiUPodPodMeniDeletePlayer

    //-------------------------------------------------------------------------
    public void PodMeniIfThisIsNotYouBackToMainMenu()
    {
        // Leaves the players submenu: hide it, then snap the main menu back to full brightness.
        PodMeniIfThisIsNotYouDeaktiviraj();
        GlavniMeniOsvetli();
    }//end-funkcija PodMeniIfThisIsNotYouBackToMainMenu




    //-------------------------------------------------------------------------
    public void PodPodMeniAddPlayerUcitaj()
    {
        // Creates the add-player dialog used from the players submenu. It starts transparent black
        // with OK hidden, ready to fade in.
        podPodMeniAddPlayerPozadina = Instantiate(mustraPodPodMeniAddPlayerPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        podPodMeniAddPlayerOK = Instantiate(mustraPodPodMeniAddPlayerOK[0], new Vector3(POD_POD_MENI_ADD_PLAYER_POZICIJA_X_OK, POD_POD_MENI_ADD_PLAYER_POZICIJA_Y_OK, 0), Quaternion.identity);
        podPodMeniAddPlayerOK.SetActive(false);
        podPodMeniAddPlayerPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podPodMeniAddPlayerOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
    }//end-funkcija PodPodMeniAddPlayerUcitaj

    //-------------------------------------------------------------------------
    public void PodPodMeniAddPlayerAktiviraj(string[] stringoviZaPodPodMeniAddPlayer, int fontSizeNaslov, int fontSizeText)
    {
        // Shows the add-player dialog with OK hidden and the input box visible. The input
        // background starts transparent so the fade can bring it in, while the typed text is
        // white.
        podPodMeniAddPlayerPozadina.SetActive(true);
        podPodMeniAddPlayerOK.SetActive(false);
        unosPodataka.SetActive(true);


        // The same read, modify and write-back of the ColorBlock struct as in the first-run
        // dialog.
        theColor = unosImena.colors;
        theColor.normalColor = new Color(0f, 0f, 0f, 0f);
        unosImena.colors = theColor;
        unosImena.textComponent.color = new Color(1f, 1f, 1f, 1f);

        // All ten rows are overwritten with this dialog's strings. The array needs at least ten
        // entries.
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviZaPodPodMeniAddPlayer[i];
            if (i == 0)
                textUMeniju[i].fontSize = fontSizeNaslov;
            else
                textUMeniju[i].fontSize = fontSizeText;
        }//end-for

        // Only the title is placed at y 150; the other rows are stacked at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(0, 150, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1f);



    }//end-funkcija PodPodMeniAddPlayerAktiviraj
    //-------------------------------------------------------------------------
    public void PodPodMeniAddPlayerDeaktiviraj()
    {
        // Hides the dialog and restores the input's normal color and text color to opaque white.
        // The same input box is used by the first-run dialog, so it is left in a visible state.
        podPodMeniAddPlayerPozadina.SetActive(false);
        podPodMeniAddPlayerOK.SetActive(false);

        theColor = unosImena.colors;
        theColor.normalColor = new Color(1f, 1f, 1f, 1f);
        unosImena.colors = theColor;
        unosImena.textComponent.color = new Color(1f, 1f, 1f, 1f);
        unosPodataka.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);


    }//end-funkcija PodPodMeniAddPlayerDeaktiviraj
    //-------------------------------------------------------------------------
    public void PodPodMeniAddPlayerPostaviTimeOfAnimationToZero()
    {
        // Resets the add-player dialog's fade timer; call before each fade.
        podPodMeniAddPlayerTimeOfAnimation = 0;
    }//end-funkcija PodPodMeniAddPlayerPostaviTimeOfAnimationToZero
    //-------------------------------------------------------------------------
    public bool PodPodMeniAddPlayerAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the add-player dialog fade in. The dialog rises from 0 to 1 while the
        // players list behind dims toward 0.2 but stays opaque. At elapsed 0.125 the dialog is
        // 0.5, the list brightness 0.6 and its title alpha 0.5. Returns true once elapsed passes
        // 0.25.
        int i;
        bool returnValue = false;

        podPodMeniAddPlayerTimeOfAnimation += Time.deltaTime;
        // Brightness of the players list: 1 − 0.8 × progress, floored at 0.2.
        float color_pod_meni_a = (1f - (1f - MIN_OSVETLJENJE) * (podPodMeniAddPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_a < MIN_OSVETLJENJE)
            color_pod_meni_a = MIN_OSVETLJENJE;

        // Falls from 1 to 0 and is passed on as the players list title's alpha.
        float alpha_podloga = (1f - (podPodMeniAddPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_podloga < 0)
            alpha_podloga = 0;


        float color_pod_pod_meni_add_player_a, alpha_pod_pod_meni_add_player_a;
        // Dialog brightness equals progress. Only the lower bound is clamped here.
        color_pod_pod_meni_add_player_a = 1f*(podPodMeniAddPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (color_pod_pod_meni_add_player_a < 0)
            color_pod_pod_meni_add_player_a = 0;
        alpha_pod_pod_meni_add_player_a = (podPodMeniAddPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_pod_pod_meni_add_player_a < 0)
            alpha_pod_pod_meni_add_player_a = 0;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podPodMeniAddPlayerTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        // Dialog sprites and the input's normal color share one brightness and alpha. The typed
        // text is not faded in this method.
        podPodMeniAddPlayerPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, alpha_pod_pod_meni_add_player_a);
        podPodMeniAddPlayerOK.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, alpha_pod_pod_meni_add_player_a);
        theColor = unosImena.colors;
        theColor.normalColor = new Color(color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, alpha_pod_pod_meni_add_player_a);
        unosImena.colors = theColor;

        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        // The title is the target color scaled by brightness, with its alpha scaled by the fade
        // alpha; body rows below do the same with the body color.
        novi_red_text = zavrsniColorNaslov.r * color_pod_pod_meni_add_player_a;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_pod_meni_add_player_a;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_pod_meni_add_player_a;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_pod_meni_add_player_a;
        textUMeniju[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            novi_red_text = zavrsniKolorText.r * color_pod_pod_meni_add_player_a;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_pod_meni_add_player_a;
            novi_plavi_text = zavrsniKolorText.b * color_pod_pod_meni_add_player_a;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_pod_meni_add_player_a;

            textUMeniju[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for
        // The players list is dimmed through the variant that keeps its sprites opaque.
        PodMeniIfThisIsNotYouZatamniZaPodPodMenijeAddIDeletePlayers(color_pod_meni_a, alpha_podloga, zavrsniColorNaslov);
        return returnValue;
    }//end-funkcija PodPodMeniAddPlayerAnimirajFadeInElemenata

    //-------------------------------------------------------------------------
    public bool PodPodMeniAddPlayerAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the add-player dialog fade out. The dialog falls from 1 toward 0 and the
        // players list brightens from 0.2 to 1, its title alpha returning from 0 to 1.
        int i;
        bool returnValue = false;

        podPodMeniAddPlayerTimeOfAnimation += Time.deltaTime;
        // 0.2 + 0.8 × progress, capped at 1.
        float color_pod_meni_a = (MIN_OSVETLJENJE + (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (podPodMeniAddPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_a > MAX_OSVETLJENJE)
            color_pod_meni_a = MAX_OSVETLJENJE;

        float alpha_podloga = (podPodMeniAddPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_podloga > 1f)
            alpha_podloga = 1f;


        float color_pod_pod_meni_add_player_a, alpha_pod_pod_meni_add_player_a;
        // 1 − progress. Only the upper bound is clamped here.
        color_pod_pod_meni_add_player_a = (1f - 1.0f * (podPodMeniAddPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_pod_meni_add_player_a > 1f)
            color_pod_pod_meni_add_player_a = 1f;
        alpha_pod_pod_meni_add_player_a = (1f - 1.0f * (podPodMeniAddPlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_pod_pod_meni_add_player_a > 1f)
            alpha_pod_pod_meni_add_player_a = 1f;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podPodMeniAddPlayerTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        podPodMeniAddPlayerPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, alpha_pod_pod_meni_add_player_a);
        podPodMeniAddPlayerOK.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, alpha_pod_pod_meni_add_player_a);
        theColor = unosImena.colors;
        theColor.normalColor = new Color(color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, alpha_pod_pod_meni_add_player_a);
        unosImena.colors = theColor;
        // The typed name fades with the box on the way out.
        unosImena.textComponent.color = new Color(color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, color_pod_pod_meni_add_player_a, alpha_pod_pod_meni_add_player_a);

        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        novi_red_text = zavrsniColorNaslov.r * color_pod_pod_meni_add_player_a;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_pod_meni_add_player_a;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_pod_meni_add_player_a;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_pod_meni_add_player_a;
        textUMeniju[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            novi_red_text = zavrsniKolorText.r * color_pod_pod_meni_add_player_a;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_pod_meni_add_player_a;
            novi_plavi_text = zavrsniKolorText.b * color_pod_pod_meni_add_player_a;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_pod_meni_add_player_a;

            textUMeniju[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for

        // The players list is restored on the same frame.
        PodMeniIfThisIsNotYouZatamniZaPodPodMenijeAddIDeletePlayers(color_pod_meni_a, alpha_podloga, zavrsniColorNaslov);
        return returnValue;
    }//end-funkcija PodPodMeniAddPlayerAnimirajFadeOutElemenata

    //-------------------------------------------------------------------------
    public bool PodPodMeniAddPlayerMouseOver(GameObject xxx)
    {
        // Highlights this dialog's OK button when xxx is that instance and returns true.
        bool returnValue = false;

        if (podPodMeniAddPlayerOK == xxx)
        {
            podPodMeniAddPlayerOK.GetComponent<SpriteRenderer>().sprite = mustraPodPodMeniAddPlayerOK[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        return returnValue;
    }//end-funkcija PodPodMeniAddPlayerMouseOver
    //-------------------------------------------------------------------------
    public void PodPodMeniAddPlayerMouseNotOver()
    {
        // Restores the OK button's normal sprite.
        podPodMeniAddPlayerOK.GetComponent<SpriteRenderer>().sprite = mustraPodPodMeniAddPlayerOK[0].GetComponent<SpriteRenderer>().sprite;
    }//end-funkcija PodPodMeniAddPlayerMouseNotOver
    //-------------------------------------------------------------------------
    public void PodPodMeniAddPlayerBackToPodMeniIfThisIsNotYou(Color zavrsniColorNaslov)
    {
        // Completes an add from the players submenu. It hides the input and greets the new player,
        // closes the dialog and refreshes the list with the new name. It brightens the list,
        // writes the files and resets the in-memory progress to a new player's defaults.
        unosPodataka.SetActive(false);
        ispisTekstaImeAktivnogIgraca.text = "Добро пожаловать, " + activePlayerName + "!";
        PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca();


        PodPodMeniAddPlayerDeaktiviraj();
        // The list is rebuilt from playersNames and the count, both already updated by
        // PodPodMeniAddPlayerUnesiImeIgracaPomocuSubmit, not from the files.
        PodMeniIfThisIsNotYouUpdate();
        PodMeniIfThisIsNotYouOsvetli(zavrsniColorNaslov);

        //----- Snimanje fajla i inicijalizacija svih globalnih parametara za GameData
        PodPodMeniAddPlayerSnimiPromeneUOdgovarajuceFajlove();
        // The fade timer is zeroed so the next opening of this dialog starts from the beginning.
        PodPodMeniAddPlayerPostaviTimeOfAnimationToZero();
        // A new player starts at level 0 with no points and the full 900-second clock.
        activePlayerIzabraniLevel = 0;
        activePlayerBrojPoena = 0;
        activePlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        activePlayerCurrentStanjeIgre = 1;
        activePlayerCurrentTalk = 1;
        activePlayerMaksimalniOdigraniLevel = 0;
        activePlayerPoslednjiSnimljeniLevel = 0;
        activePlayerBrojPoenaUPoslednjemSnimljenomLevelu = 0;
        activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu = 0;
        // New players start in timed mode, so the timed button sprite is shown as selected below.
        activePlayerTimedRelaxedMode = 0;
        if (activePlayerTimedRelaxedMode == 0)
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[1].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[0].GetComponent<SpriteRenderer>().sprite;
        }//end-if
        else
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[0].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[1].GetComponent<SpriteRenderer>().sprite;
        }//end-else
        // Clears the saved minigame, all 24 item flags and every level's stars and score.
        activePlayerPoslednjiSnimljeniMiniGame = 0;
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_NIVOA; i++)
        {
            activePlayerDaLiSeTraziDatiPredmet[i] = 0;
            activePlayerDaLiJeNadjenDatiPredmet[i] = 0;
        }//end-for
        for (int i = 0; i < 120; i++)
        {
            activePlayerBrojZvezdica[i] = 0;
            activePlayerBrojPoenaUSvimOdigranimNivoima[i] = 0;
        }
    }
    //-------------------------------------------------------------------------
    public void PodPodMeniAddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK()
    {
        // OK appears only for a non-empty name not already in playersNames.
        if (unosImena.text.Length > 0 && NePostojiImeUBazi())
            podPodMeniAddPlayerOK.SetActive(true);
        else
            podPodMeniAddPlayerOK.SetActive(false);
    }//end-funkcija PodPodMeniAddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK
    //-------------------------------------------------------------------------
    public void PodPodMeniAddPlayerSnimiPromeneUOdgovarajuceFajlove()
    {
        // Builds the same fresh record as AddPlayerSnimiPromeneUOdgovarajuciFajl: 'A', state '1',
        // zeros to offset 7999, then the name.
        string podaciZaAktivnogIgraca = "A100000000";
        podaciZaAktivnogIgraca+="0000000000";
        for (int i = 20; i < BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA; i++)
            podaciZaAktivnogIgraca+="0";

        // Every existing player file is first marked inactive so that only the new file carries
        // 'A'.
        for (int i = 0; i < 6; i++)
        {
            // The first character is replaced with 'N' and the rest is copied unchanged.
            string inactiveFile = "N";
            if (File.Exists(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text"))
            {
                string content = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text");
                for (int j = 1; j < content.Length; j++)
                    inactiveFile += content[j];
                File.WriteAllText(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text", inactiveFile);
            }//end-if
        }//end-for

        // The name is appended after the 8000-character block.
        podaciZaAktivnogIgraca += activePlayerName;
        // activePlayerIndex was set to the old player count, so with three players the new record
        // goes to Player4.text. An existing file of that name is overwritten.
        File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1) + ".text", podaciZaAktivnogIgraca);
    }//end-funkcija PodPodMeniAddPlayerSnimiPromeneUOdgovarajuceFajlove








    //-------------------------------------------------------------------------
    public void PodPodMeniDeletePlayerUcitaj()
    {
        // Creates the delete confirmation dialog: background, OK at left, Cancel at right, and a
        // centered plate for the name.
        podPodMeniDeletePlayerPozadina = Instantiate(mustraPodPodMeniDeletePlayerPozadina, new Vector3(0, 0, 0), Quaternion.identity);
        podPodMeniDeletePlayerOK = Instantiate(mustraPodPodMeniDeletePlayerOK[0], new Vector3(POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_OK, POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_OK, 0), Quaternion.identity);
        podPodMeniDeletePlayerCancel = Instantiate(mustraPodPodMeniDeletePlayerCancel[0], new Vector3(POD_POD_MENI_DELETE_PLAYER_POZICIJA_X_CANCEL, POD_POD_MENI_DELETE_PLAYER_POZICIJA_Y_CANCEL, 0), Quaternion.identity);
        podPodMeniDeletePlayerPodlogaZaIspisImenaIgraca = Instantiate(mustraPodPodMeniDeletePlayerPodlogaZaIspisImenaIgraca, new Vector3(0, 0, 0), Quaternion.identity);
    }//end-funkcija PodPodMeniDeletePlayerUcitaj

    //-------------------------------------------------------------------------
    public void PodPodMeniDeletePlayerAktiviraj(string[] stringoviZaPodPodMeniDeletePlayer, int fontSizeNaslov, int fontSizeText)
    {
        // Shows the delete dialog with both buttons and the name plate. It loads the ten text
        // rows, title at y 188 and row 1 at y 122, with the rest stacked at the origin.
        podPodMeniDeletePlayerPozadina.SetActive(true);
        podPodMeniDeletePlayerOK.SetActive(true);
        podPodMeniDeletePlayerCancel.SetActive(true);
        podPodMeniDeletePlayerPodlogaZaIspisImenaIgraca.SetActive(true);

        // The array must hold at least ten strings; row 0 gets the title font size.
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviZaPodPodMeniDeletePlayer[i];
            if (i == 0)
                textUMeniju[i].fontSize = fontSizeNaslov;
            else
                textUMeniju[i].fontSize = fontSizeText;
        }//end-for

        textUMeniju[0].transform.localPosition = new Vector3(0, POD_POD_MENI_DELETE_PLAYER_MENI_NASLOV_KOORDINATA_Y, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(0, POD_POD_MENI_DELETE_PLAYER_MENI_PRVI_RED_KOORDINATA_Y, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1f);
    }//end-funkcija PodPodMeniDeletePlayerAktiviraj
    //-------------------------------------------------------------------------
    public void PodPodMeniDeletePlayerDeaktiviraj()
    {
        // Hides the delete dialog's sprites. The name panel is hidden by
        // PodPodMeniDeletePlayerBackToPodMeniIfThisIsNotYou.
        podPodMeniDeletePlayerPozadina.SetActive(false);
        podPodMeniDeletePlayerOK.SetActive(false);
        podPodMeniDeletePlayerCancel.SetActive(false);
        podPodMeniDeletePlayerPodlogaZaIspisImenaIgraca.SetActive(false);
    }//end-funkcija PodPodMeniDeletePlayerDeaktiviraj
    //-------------------------------------------------------------------------
    public void PodPodMeniDeletePlayerPostaviTimeOfAnimationToZero()
    {
        // Resets the delete dialog's fade timer; call before each fade.
        podPodMeniDeletePlayerTimeOfAnimation = 0;
    }//end-funkcija PodPodMeniDeletePlayerPostaviTimeOfAnimationToZero
    //-------------------------------------------------------------------------
    public bool PodPodMeniDeletePlayerAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the delete dialog fade in, with the same curves as the add-player dialog.
        // The dialog rises from 0 to 1 while the players list dims to 0.2 and its title alpha
        // falls from 1 to 0. Returns true once elapsed passes 0.25.
        int i;
        bool returnValue = false;

        podPodMeniDeletePlayerTimeOfAnimation += Time.deltaTime;
        // 1 − 0.8 × progress, floored at 0.2.
        float color_pod_meni_a = (1f - (1f - MIN_OSVETLJENJE) * (podPodMeniDeletePlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_a < MIN_OSVETLJENJE)
            color_pod_meni_a = MIN_OSVETLJENJE;

        float alpha_podloga = (1f - (podPodMeniDeletePlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_podloga < 0)
            alpha_podloga = 0;


        float color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a;
        // Dialog brightness equals progress. Only the lower bound is clamped here.
        color_pod_pod_meni_delete_player_a = (1f * (podPodMeniDeletePlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_pod_meni_delete_player_a < 0)
            color_pod_pod_meni_delete_player_a = 0;
        alpha_pod_pod_meni_delete_player_a = (podPodMeniDeletePlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_pod_pod_meni_delete_player_a < 0)
            alpha_pod_pod_meni_delete_player_a = 0;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podPodMeniDeletePlayerTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        // Background, buttons, name plate and the name text share one brightness and alpha.
        podPodMeniDeletePlayerPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a);
        podPodMeniDeletePlayerOK.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a);
        podPodMeniDeletePlayerCancel.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a);
        podPodMeniDeletePlayerPodlogaZaIspisImenaIgraca.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a);
        ispisImenaIgracaKojiSeBrise.color = new Color(color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a);

        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        // The title is the target color scaled by brightness, with its alpha scaled by the fade
        // alpha.
        novi_red_text       = zavrsniColorNaslov.r * color_pod_pod_meni_delete_player_a;
        novi_zeleni_text    = zavrsniColorNaslov.g * color_pod_pod_meni_delete_player_a;
        novi_plavi_text     = zavrsniColorNaslov.b * color_pod_pod_meni_delete_player_a;
        novi_alpha_text     = zavrsniColorNaslov.a * alpha_pod_pod_meni_delete_player_a;
        textUMeniju[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            novi_red_text   = zavrsniKolorText.r * color_pod_pod_meni_delete_player_a;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_pod_meni_delete_player_a;
            novi_plavi_text = zavrsniKolorText.b * color_pod_pod_meni_delete_player_a;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_pod_meni_delete_player_a;

            textUMeniju[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for
        // The players list is dimmed but kept opaque behind the dialog.
        PodMeniIfThisIsNotYouZatamniZaPodPodMenijeAddIDeletePlayers(color_pod_meni_a, alpha_podloga, zavrsniColorNaslov);
        return returnValue;
    }//end-funkcija PodPodMeniDeletePlayerAnimirajFadeInElemenata

    //-------------------------------------------------------------------------
    public bool PodPodMeniDeletePlayerAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the delete dialog fade out: the dialog falls from 1 toward 0 while the
        // players list returns to full brightness.
        int i;
        bool returnValue = false;

        podPodMeniDeletePlayerTimeOfAnimation += Time.deltaTime;
        // 0.2 + 0.8 × progress, capped at 1.
        float color_pod_meni_a = (MIN_OSVETLJENJE + (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (podPodMeniDeletePlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_a > MAX_OSVETLJENJE)
            color_pod_meni_a = MAX_OSVETLJENJE;

        float alpha_podloga = (podPodMeniDeletePlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_podloga > 1f)
            alpha_podloga = 1f;


        float color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a;
        // 1 − progress. Only the upper bound is clamped here.
        color_pod_pod_meni_delete_player_a = (1f - 1.0f * (podPodMeniDeletePlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_pod_meni_delete_player_a > 1f)
            color_pod_pod_meni_delete_player_a = 1f;
        alpha_pod_pod_meni_delete_player_a = (1f - 1.0f * (podPodMeniDeletePlayerTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_pod_pod_meni_delete_player_a > 1f)
            alpha_pod_pod_meni_delete_player_a = 1f;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podPodMeniDeletePlayerTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        // Text rows are faded before the sprites in this method; both use the same values, so the
        // order has no visible effect.
        novi_red_text = zavrsniColorNaslov.r * color_pod_pod_meni_delete_player_a;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_pod_meni_delete_player_a;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_pod_meni_delete_player_a;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_pod_meni_delete_player_a;
        textUMeniju[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            novi_red_text = zavrsniKolorText.r * color_pod_pod_meni_delete_player_a;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_pod_meni_delete_player_a;
            novi_plavi_text = zavrsniKolorText.b * color_pod_pod_meni_delete_player_a;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_pod_meni_delete_player_a;

            textUMeniju[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for

        podPodMeniDeletePlayerPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a);
        podPodMeniDeletePlayerOK.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a);
        podPodMeniDeletePlayerCancel.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a);
        podPodMeniDeletePlayerPodlogaZaIspisImenaIgraca.GetComponent<Renderer>().material.color = new Color(color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a);
        ispisImenaIgracaKojiSeBrise.color = new Color(color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, color_pod_pod_meni_delete_player_a, alpha_pod_pod_meni_delete_player_a);


        // The list brightens on the same frame the dialog fades.
        PodMeniIfThisIsNotYouZatamniZaPodPodMenijeAddIDeletePlayers(color_pod_meni_a, alpha_podloga, zavrsniColorNaslov);
        return returnValue;
    }//end-funkcija PodPodMeniDeletePlayerAnimirajFadeOutElemenata

    //-------------------------------------------------------------------------
    public bool PodPodMeniDeletePlayerMouseOver(GameObject xxx)
    {
        // Highlights OK or Cancel when xxx is that instance and returns true; other objects return
        // false.
        bool returnValue = false;

        if (podPodMeniDeletePlayerOK == xxx)
        {
            podPodMeniDeletePlayerOK.GetComponent<SpriteRenderer>().sprite = mustraPodPodMeniDeletePlayerOK[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        if (podPodMeniDeletePlayerCancel == xxx)
        {
            podPodMeniDeletePlayerCancel.GetComponent<SpriteRenderer>().sprite = mustraPodPodMeniDeletePlayerCancel[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        return returnValue;
    }//end-funkcija PodPodMeniDeletePlayerMouseOver
    //-------------------------------------------------------------------------
    public void PodPodMeniDeletePlayerMouseNotOver()
    {
        // Restores both buttons' normal sprites.
        podPodMeniDeletePlayerOK.GetComponent<SpriteRenderer>().sprite = mustraPodPodMeniDeletePlayerOK[0].GetComponent<SpriteRenderer>().sprite;
        podPodMeniDeletePlayerCancel.GetComponent<SpriteRenderer>().sprite = mustraPodPodMeniDeletePlayerCancel[0].GetComponent<SpriteRenderer>().sprite;
    }//end-funkcija PodPodMeniDeletePlayerMouseNotOver

    //-------------------------------------------------------------------------
    public void PodPodMeniDeletePlayerBackToPodMeniIfThisIsNotYou(Color zavrsniColorNaslov)
    {
        // Closes the delete dialog without touching any file: hide the name panel and dialog, then
        // brighten the players list.
        slikaZaIspisImenaIgracaKojiSeBrise.SetActive(false);
        PodPodMeniDeletePlayerDeaktiviraj();
        PodMeniIfThisIsNotYouOsvetli(zavrsniColorNaslov);
    }
    //-------------------------------------------------------------------------
    public void PodPodMeniDeletePlayerUpdateFileoveIBazuPodataka()
    {
        // Deletes the active player's file and renumbers the rest into Player1..PlayerN in their
        // old order. It rebuilds playersNames from the files, makes Player1 active and decodes its
        // fields, then lowers the player count by one. With four players and Player2 active,
        // Player3 becomes Player2 and Player4 becomes Player3.
        string[] namesOfPlayers = new string[6];
        string content, playerData;
        string active = string.Empty;
        int newPosition = 0;
        int i, j;

        // Every slot starts empty, so slots beyond the remaining players end up as empty strings.
        for (i = 0; i < 6; i++)
            namesOfPlayers[i] = string.Empty;
        // The active player's file is removed before the scan, so the scan sees only the players
        // who remain.
        if (File.Exists(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text"))
            File.Delete(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        // The files are walked in slot order, so the survivors keep their relative order.
        for (i = 0; i < 6; i++)
            if (File.Exists(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text"))
            {
                // The whole record is kept in memory so the file can be deleted and rewritten
                // under its new number.
                playerData = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text");
                string playerName = string.Empty;

                //Citanje player imena za svakog playera posebno, da bi se ponovo popunila baza
                for (j = BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA; j < playerData.Length; j++)
                    playerName += playerData[j];
                // Names land at consecutive positions, closing the gap left by the deleted player.
                namesOfPlayers[newPosition] = playerName;

                // Deleting before writing works even when the old and new numbers are equal: the
                // same content is written back under the same name.
                File.Delete(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text");
                File.WriteAllText(docpath + "/Player" + System.Convert.ToString(newPosition + 1) + ".text", playerData);
                newPosition++;
            }//end-if
        // playersNames is replaced whole, including the empty slots past the end.
        for (i = 0; i < 6; i++)
            playersNames[i] = namesOfPlayers[i];
        // The first remaining player becomes active.
        activePlayerName = playersNames[0];
        activePlayerIndex = 0;
        // Player1.text must exist here. PodMeniIfThisIsNotYouAktiviraj hides the Delete button
        // when one player or fewer exists.
        content = File.ReadAllText(docpath + "/Player1.text");
        // The status character is forced to 'A' and the rest of the record is kept.
        active += "A";
        for (i = 1; i < content.Length; i++)
            active += content[i];
        File.WriteAllText(docpath + "/Player1.text", active);

        //Sada se najbitniji podaci o PLayeru dodaju posebno u igricu.
        string temp;
        // Each digit field is read one character at a time. Convert.ToInt32 throws FormatException
        // if that position does not hold a digit.
        temp = string.Empty + active[1];
        activePlayerCurrentStanjeIgre = System.Convert.ToInt32(temp);
        temp = string.Empty + active[2];
        activePlayerCurrentTalk = System.Convert.ToInt32(temp);

        // Three-digit fields are weighted 100, 10 and 1, so the characters '0','4','5' decode to
        // 45.
        temp = string.Empty + active[20];
        string temp1 = string.Empty + active[21];
        string temp2 = string.Empty + active[22];
        activePlayerMaksimalniOdigraniLevel = 100 * System.Convert.ToInt32(temp) + 10 * System.Convert.ToInt32(temp1) + System.Convert.ToInt32(temp2);
        temp = string.Empty + active[23];
        temp1 = string.Empty + active[24];
        temp2 = string.Empty + active[25];
        activePlayerPoslednjiSnimljeniLevel = 100 * System.Convert.ToInt32(temp) + 10 * System.Convert.ToInt32(temp1) + System.Convert.ToInt32(temp2);
        temp = string.Empty + active[26];
        temp1 = string.Empty + active[27];
        temp2 = string.Empty + active[28];
        string temp3 = string.Empty + active[29];
        string temp4 = string.Empty + active[30];
        string temp5 = string.Empty + active[31];
        string temp6 = string.Empty + active[32];
        // Seven digits weighted from 1,000,000 down to 1, so '0','0','1','2','3','4','5' gives
        // 12345.
        activePlayerBrojPoenaUPoslednjemSnimljenomLevelu = 1000000 * System.Convert.ToInt32(temp) + 100000 * System.Convert.ToInt32(temp1) + 10000 * System.Convert.ToInt32(temp2) + 1000 * System.Convert.ToInt32(temp3) + 100 * System.Convert.ToInt32(temp4) + 10 * System.Convert.ToInt32(temp5) + System.Convert.ToInt32(temp6);
        temp = string.Empty + active[33];
        temp1 = string.Empty + active[34];
        temp2 = string.Empty + active[35];
        temp3 = string.Empty + active[36];
        // Minutes and seconds: '1','5','0','0' gives 600 + 300 + 0 + 0 = 900 seconds.
        activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu = 600 * System.Convert.ToInt32(temp) + 60 * System.Convert.ToInt32(temp1) + 10 * System.Convert.ToInt32(temp2) + System.Convert.ToInt32(temp3);

        temp = string.Empty + active[37];
        // The mode digit also drives the selected sprite of the two settings mode buttons.
        activePlayerTimedRelaxedMode = System.Convert.ToInt32(temp);
        if (activePlayerTimedRelaxedMode == 0)
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[1].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[0].GetComponent<SpriteRenderer>().sprite;
        }//end-if
        else
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[0].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[1].GetComponent<SpriteRenderer>().sprite;
        }//end-else
        // Digits at offsets 38-40 give the last saved minigame as a three-digit number.
        temp = string.Empty + active[38];
        temp1 = string.Empty + active[39];
        temp2 = string.Empty + active[40];
        activePlayerPoslednjiSnimljeniMiniGame = 100 * System.Convert.ToInt32(temp) + 10 * System.Convert.ToInt32(temp1) + System.Convert.ToInt32(temp2);
        //Data u odgovarajucim promenljivama sa dela fajla, sada se ubacuju i u game fajl
        for (i = 0; i < UKUPAN_BROJ_PREDMETA_NIVOA; i += 2)
        {
            // i advances by 2, so each pair of characters at 100+i and 101+i fills only the even
            // index i of the two item arrays.
            temp = string.Empty + active[i + 100];
            activePlayerDaLiSeTraziDatiPredmet[i] = System.Convert.ToInt32(temp);
            temp = string.Empty + active[i + 101];
            activePlayerDaLiJeNadjenDatiPredmet[i] = System.Convert.ToInt32(temp);
        }//end-for

        // Each level has three characters at 200+3i. The first and second each give a star when
        // above 0, the third when above 2. Level 0 reads offsets 200-202, so '1','1','3' is 3
        // stars and '1','0','5' is 2.
        for (i = 0; i < 120; i++)
        {
            temp = string.Empty + active[3 * i + 200];
            temp1 = string.Empty + active[3 * i + 201];
            temp2 = string.Empty + active[3 * i + 202];
            int primljeniBrojApsolutno = System.Convert.ToInt32(temp);
            int primljeniBrojRelative = System.Convert.ToInt32(temp1);
            int primljeniBrojKompletan = System.Convert.ToInt32(temp2);
            int brojZvezdica = 0;
            if (primljeniBrojApsolutno > 0)
                brojZvezdica += 1;
            if (primljeniBrojRelative > 0)
                brojZvezdica += 1;
            if (primljeniBrojKompletan > 2)
                brojZvezdica += 1;
            activePlayerBrojZvezdica[i] = brojZvezdica;
        }//end-for
        // Level 5, for example, reads offsets 1050 to 1056.
        for (i = 0; i < 120; i++)
        {
            // Seven digits starting at offset 1000 + 10i. Consecutive levels start ten characters
            // apart.
            temp = string.Empty + active[10 * i + 1000];
            temp1 = string.Empty + active[10 * i + 1001];
            temp2 = string.Empty + active[10 * i + 1002];
            temp3 = string.Empty + active[10 * i + 1003];
            temp4 = string.Empty + active[10 * i + 1004];
            temp5 = string.Empty + active[10 * i + 1005];
            temp6 = string.Empty + active[10 * i + 1006];
            activePlayerBrojPoenaUSvimOdigranimNivoima[i] = 1000000 * System.Convert.ToInt32(temp) +
                                                            100000 * System.Convert.ToInt32(temp1) +
                                                            10000 * System.Convert.ToInt32(temp2) +
                                                            1000 * System.Convert.ToInt32(temp3) +
                                                            100 * System.Convert.ToInt32(temp4) +
                                                            10 * System.Convert.ToInt32(temp5) +
                                                            System.Convert.ToInt32(temp6);
        }//end-for

        // With no level saved mid-play, the player starts at the highest level reached with zero
        // points and the full 900 seconds. Otherwise the saved level, points and remaining time
        // are restored.
        if (activePlayerPoslednjiSnimljeniLevel == 0)
        {
            activePlayerIzabraniLevel = activePlayerMaksimalniOdigraniLevel;
            activePlayerBrojPoena = 0;
            activePlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        }//end-if
        else
        {
            activePlayerIzabraniLevel = activePlayerPoslednjiSnimljeniLevel;
            activePlayerBrojPoena = activePlayerBrojPoenaUPoslednjemSnimljenomLevelu;
            activePlayerPreostaloVreme = activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu;
        }//end-else

        // The count drops only after the files and names are rebuilt, so
        // PodMeniIfThisIsNotYouUpdate shows one fewer player.
        brojIgracaKojiPostoje--;
    }//end-funkcija PodPodMeniDeletePlayerUpdateFileoveIBazuPodataka
    //-------------------------------------------------------------------------
    public int PodPodMeniDeletePlayerPritisnutoDugme(GameObject xxx)
    {
        // Returns 1 for the delete dialog's OK, 2 for its Cancel and 0 for anything else.
        int returnValue = 0;
        //indexi pritisnutih meni dugmeta su:
        // 1 -> odgovara pritisnutom dugmetu koji potvrdjuje da se zaista zeli brisanje igraca koji je izabran za brisanje.
        // 2 -> odgovara pritisnutom dugmetu koji opoziva brisanje igraca koji je izabran za brisanje.
        if (podPodMeniDeletePlayerOK == xxx)
            returnValue = 1;
        if (podPodMeniDeletePlayerCancel == xxx)
            returnValue = 2;
        return returnValue;
    }//end-funkcija PodPodMeniDeletePlayerPritisnutoDugme
    //-------------------------------------------------------------------------
    public void PodPodMeniDeletePlayerCancelSamoSeVratiUPodMeniIfThisIsNotYou()
    {
        // Cancel only refreshes the players list. Closing the dialog is done by
        // PodPodMeniDeletePlayerBackToPodMeniIfThisIsNotYou.
        PodMeniIfThisIsNotYouUpdate();
    }//end-funkcija PodPodMeniDeletePlayerCancelSamoSeVratiUPodMeniIfThisIsNotYou
    //-------------------------------------------------------------------------
    public void PodPodMeniDeletePlayerOKObrisiPlayera()
    {
        //Obrisi igraca.
        PodPodMeniDeletePlayerUpdateFileoveIBazuPodataka();

        //Player se snima kao prvi igrac u listi
        activePlayerIndex = 0;
        // PostaviNovogAktivnogIgraca with index 0 first rewrites Player1 as 'N', then reads it
        // back and rewrites it as 'A'. It decodes Player1 again and refreshes the greeting and the
        // list for the new active player.
        PostaviNovogAktivnogIgraca(activePlayerIndex);
    }//end-funkcija PodPodMeniDeletePlayerOKObrisiPlayera






    //-------------------------------------------------------------------------
    public void PodMeniSettingsUcitaj()
    {
        // Creates the settings sprites: background, OK, and the timed and relaxed mode buttons,
        // each from its normal template.
        podMeniSettingsPozadina         = Instantiate(mustraPodMeniSettingsPozadina, new Vector3(POD_MENI_SETTINGS_POZICIJA_X_POZADINA, POD_MENI_SETTINGS_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        podMeniSettingsOK               = Instantiate(mustraPodMeniSettingsOK[0], new Vector3(POD_MENI_SETTINGS_POZICIJA_X_OK, POD_MENI_SETTINGS_POZICIJA_Y_OK, 0), Quaternion.identity);
        podMeniSettingsTimedMode        = Instantiate(mustraPodMeniSettingsTimedMode[0], new Vector3(POD_MENI_SETTINGS_POZICIJA_X_TIMED_MODE, POD_MENI_SETTINGS_POZICIJA_Y_TIMED_MODE, 0), Quaternion.identity);
        podMeniSettingsRelaxedMode      = Instantiate(mustraPodMeniSettingsRelaxedMode[0], new Vector3(POD_MENI_SETTINGS_POZICIJA_X_RELAXED_MODE, POD_MENI_SETTINGS_POZICIJA_Y_RELAXED_MODE, 0), Quaternion.identity);
    }//end-funkcija PodMeniSettingsUcitaj

    //-------------------------------------------------------------------------
    public void PodMeniSettingsUzmiPodatkeOTimedRelaxedMode()
    {
        //Ovde se dodatno iz fajla preuzima i aktivna promenljiva za Timed/Relaxed mode u igri.
        docpath = Application.persistentDataPath; 
        // Reads the active player's file again so the mode shown matches what is on disk.
        // activePlayerIndex must point at an existing file, or ReadAllText throws.
        string input = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        // Subtracting '0' from the character gives the digit, so '1' becomes 1. Nothing checks
        // that the character is a digit.
        activePlayerTimedRelaxedMode = input[37] - '0';
    }//end-funkcija PodMeniSettingsUzmiPodatkeOTimedRelaxedMode

    //-------------------------------------------------------------------------
    public void PodMeniSettingsAktiviraj(string[] stringoviZaPodMeniSettings, int fontSizeNaslov, int fontSizeText)
    {
        // Opens settings: shows the sprites and UI panel, syncs the mode buttons with the file,
        // and loads and places the ten label rows.
        int i;

        podMeniSettingsPozadina.SetActive(true);
        slikaZaSettings.SetActive(true);
        podMeniSettingsOK.SetActive(true);
        podMeniSettingsTimedMode.SetActive(true);
        podMeniSettingsRelaxedMode.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);

        // Reloading the mode from the file before updating the sprites means the selection shown
        // is the saved one.
        PodMeniSettingsUzmiPodatkeOTimedRelaxedMode();
        UpdateSprajtoveTimedRelaxedMode();
        // The array must hold at least ten strings; row 0 gets the title size.
        for (i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviZaPodMeniSettings[i];
            if (i == 0)
                textUMeniju[i].fontSize = fontSizeNaslov;
            else
                textUMeniju[i].fontSize = fontSizeText;
        }//end-for

        // The title is centered at y 310. Rows 1-6 sit beside the sliders, toggles and mode
        // buttons, and rows 7-9 are stacked at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(0                           , POD_MENI_SETTINGS_MENI_NASLOV_KOORDINATA_Y, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(POD_MENI_SETTINGS_MENI_PRVI_RED_KOORDINATA_X      , POD_MENI_SETTINGS_MENI_PRVI_RED_KOORDINATA_Y, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(POD_MENI_SETTINGS_MENI_DRUGI_RED_KOORDINATA_X     , POD_MENI_SETTINGS_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(POD_MENI_SETTINGS_MENI_TRECI_RED_KOORDINATA_X     , -63, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(POD_MENI_SETTINGS_MENI_CETVRTI_RED_KOORDINATA_X   , -63, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(POD_MENI_SETTINGS_MENI_PETI_RED_KOORDINATA_X      , -163, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(POD_MENI_SETTINGS_MENI_SESTI_RED_KOORDINATA_X     , -163, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0                           , 0, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0                           , 0, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0                           , 0, 1f);

    }//end-funkcija PodMeniSettingsAktiviraj

    //-------------------------------------------------------------------------
    public void PodMeniSettingsZatamni()
    {
        // Makes every settings element transparent black so a following fade in starts from
        // invisible.
        int i;

        podMeniSettingsPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        images = slikaZaSettings.GetComponentsInChildren<Image>();
        foreach (Image var in images) var.color = new Color(0f, 0f, 0f, 0f);
        podMeniSettingsOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podMeniSettingsTimedMode.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podMeniSettingsRelaxedMode.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        for (i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
    }//end-funkcija PodMeniSettingsZatamni
    //-------------------------------------------------------------------------
    public void PodMeniSettingsDeaktiviraj()
    {
        // Hides the settings UI panel, its sprites and the shared text panel.
        slikaZaSettings.SetActive(false);
        podMeniSettingsPozadina.SetActive(false);
        podMeniSettingsOK.SetActive(false);
        podMeniSettingsTimedMode.SetActive(false);
        podMeniSettingsRelaxedMode.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false);
    }//end-funkcija PodMeniSettingsDeaktiviraj
    //-------------------------------------------------------------------------
    public void PodMeniSettingsPostaviTimeOfAnimationToZero()
    {
        // Resets the settings fade timer; call before each fade.
        podMeniSettingsTimeOfAnimation = 0;
    }//end-funkcija PodMeniSettingsPostaviTimeOfAnimationToZero
    //-------------------------------------------------------------------------
    public bool PodMeniSettingsAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the settings fade in. The settings rise from 0 to 1 while the main menu
        // dims toward 0.2 and its exit button fades from 1 to 0. At elapsed 0.125 these are 0.5,
        // 0.6 and 0.5. Returns true once elapsed passes 0.25.
        int i;
        bool returnValue = false;

        podMeniSettingsTimeOfAnimation += Time.deltaTime;
        // 1 − 0.8 × progress, floored at 0.2.
        float color_pod_meni_a = (1f - (1f - MIN_OSVETLJENJE) * (podMeniSettingsTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_a < MIN_OSVETLJENJE)
            color_pod_meni_a = MIN_OSVETLJENJE;

        float alpha_podloga = (1f - (podMeniSettingsTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_podloga < 0)
            alpha_podloga = 0;


        float color_pod_meni_settings_a, alpha_pod_meni_settings_a;
        // Settings brightness equals progress, capped at 1.
        color_pod_meni_settings_a = (1f * (podMeniSettingsTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_settings_a > 1f)
            color_pod_meni_settings_a = 1f;
        alpha_pod_meni_settings_a = (podMeniSettingsTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_pod_meni_settings_a < 0)
            alpha_pod_meni_settings_a = 0;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podMeniSettingsTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        // The background, slider and toggle Images and the three buttons share one brightness and
        // alpha.
        podMeniSettingsPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_meni_settings_a, color_pod_meni_settings_a, color_pod_meni_settings_a, alpha_pod_meni_settings_a);
        images = slikaZaSettings.GetComponentsInChildren<Image>();
        foreach (Image var in images) var.color = new Color(color_pod_meni_settings_a, color_pod_meni_settings_a, color_pod_meni_settings_a, alpha_pod_meni_settings_a);
        podMeniSettingsOK.GetComponent<Renderer>().material.color = new Color(color_pod_meni_settings_a, color_pod_meni_settings_a, color_pod_meni_settings_a, alpha_pod_meni_settings_a);
        podMeniSettingsTimedMode.GetComponent<Renderer>().material.color = new Color(color_pod_meni_settings_a, color_pod_meni_settings_a, color_pod_meni_settings_a, alpha_pod_meni_settings_a);
        podMeniSettingsRelaxedMode.GetComponent<Renderer>().material.color = new Color(color_pod_meni_settings_a, color_pod_meni_settings_a, color_pod_meni_settings_a, alpha_pod_meni_settings_a);
        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        // The title is the target color scaled by brightness, with its alpha scaled by the fade
        // alpha.
        novi_red_text = zavrsniColorNaslov.r * color_pod_meni_settings_a;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_meni_settings_a;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_meni_settings_a;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_meni_settings_a;
        textUMeniju[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            novi_red_text = zavrsniKolorText.r * color_pod_meni_settings_a;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_meni_settings_a;
            novi_plavi_text = zavrsniKolorText.b * color_pod_meni_settings_a;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_meni_settings_a;

            textUMeniju[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for

        // The falling alpha goes to the main menu's exit button.
        GlavniMeniZatamni(color_pod_meni_a, alpha_podloga, alpha_podloga);
        return returnValue;
    }//end-funkcija PodMeniSettingsAnimirajFadeInElemenata
    //-------------------------------------------------------------------------
    public bool PodMeniSettingsAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the settings fade out. Settings fall from 1 to 0, the main menu returns
        // from 0.2 to 1 and the exit button from alpha 0 to 1. At elapsed 0.125 these are 0.5, 0.6
        // and 0.5.
        int i;
        bool returnValue = false;

        podMeniSettingsTimeOfAnimation += Time.deltaTime;
        float color_pod_meni_a = (MIN_OSVETLJENJE + (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (podMeniSettingsTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_a > MAX_OSVETLJENJE)
            color_pod_meni_a = MAX_OSVETLJENJE;

        // 0.2 + 0.8 × progress, capped at 1.
        float alpha_podloga = MIN_OSVETLJENJE + (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (podMeniSettingsTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_podloga > 1f)
            alpha_podloga = 1f;

        // The exit button's alpha rises separately, from 0, so it is invisible at the start of the
        // fade out.
        float alpha_exit_dugme = (podMeniSettingsTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_exit_dugme > 1f)
            alpha_exit_dugme = 1f;


        float color_pod_meni_settings_a, alpha_pod_meni_settings_a;
        // 1 − progress, floored at 0.
        color_pod_meni_settings_a = (1f - 1.0f * (podMeniSettingsTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_settings_a < 0)
            color_pod_meni_settings_a = 0;
        alpha_pod_meni_settings_a = (1f - 1.0f * (podMeniSettingsTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_pod_meni_settings_a < 0)
            alpha_pod_meni_settings_a = 0;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podMeniSettingsTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        podMeniSettingsPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_meni_settings_a, color_pod_meni_settings_a, color_pod_meni_settings_a, alpha_pod_meni_settings_a);
        images = slikaZaSettings.GetComponentsInChildren<Image>();
        foreach (Image var in images) var.color = new Color(color_pod_meni_settings_a, color_pod_meni_settings_a, color_pod_meni_settings_a, alpha_pod_meni_settings_a);
        podMeniSettingsOK.GetComponent<Renderer>().material.color = new Color(color_pod_meni_settings_a, color_pod_meni_settings_a, color_pod_meni_settings_a, alpha_pod_meni_settings_a);
        podMeniSettingsTimedMode.GetComponent<Renderer>().material.color = new Color(color_pod_meni_settings_a, color_pod_meni_settings_a, color_pod_meni_settings_a, alpha_pod_meni_settings_a);
        podMeniSettingsRelaxedMode.GetComponent<Renderer>().material.color = new Color(color_pod_meni_settings_a, color_pod_meni_settings_a, color_pod_meni_settings_a, alpha_pod_meni_settings_a);
        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        novi_red_text = zavrsniColorNaslov.r * color_pod_meni_settings_a;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_meni_settings_a;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_meni_settings_a;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_meni_settings_a;
        textUMeniju[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            novi_red_text = zavrsniKolorText.r * color_pod_meni_settings_a;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_meni_settings_a;
            novi_plavi_text = zavrsniKolorText.b * color_pod_meni_settings_a;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_meni_settings_a;

            textUMeniju[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for

        // The main menu and the exit button are restored on the same frame as settings fade.
        GlavniMeniZatamni(color_pod_meni_a, alpha_podloga, alpha_exit_dugme);
        return returnValue;
    }//end-funkcija PodMeniSettingsAnimirajFadeOutElemenata
    //-------------------------------------------------------------------------
    public bool PodMeniSettingsMouseOver(GameObject xxx)
    {
        // Hovering OK swaps in its highlight sprite. Hovering a mode button returns true without
        // changing its sprite, because those sprites show which mode is selected.
        bool returnValue = false;

        if (podMeniSettingsOK == xxx)
        {
            podMeniSettingsOK.GetComponent<SpriteRenderer>().sprite = mustraPodMeniSettingsOK[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        if (podMeniSettingsTimedMode == xxx)
        {
            returnValue = true;
        }//end-if
        if (podMeniSettingsRelaxedMode == xxx)
        {
            returnValue = true;
        }//end-if
        return returnValue;
    }//end-funkcija PodMeniSettingsMouseOver
    //-------------------------------------------------------------------------
    public void PodMeniSettingsMouseNotOver()
    {
        // Only OK is reset; the mode buttons keep the sprites that show the current selection.
        podMeniSettingsOK.GetComponent<SpriteRenderer>().sprite = mustraPodMeniSettingsOK[0].GetComponent<SpriteRenderer>().sprite;
    }//end-funkcija PodMeniSettingsMouseNotOver
    //-------------------------------------------------------------------------
    public int PodMeniSettingsPritisnutoDugme(GameObject xxx)
    {
        // Maps a click in settings: timed mode 1, relaxed mode 2, OK 5, anything else 0.
        int returnValue = 0;
        //indexi pritisnutih dugmadi podmeni-ija Settings su:
        // 1 -> predstavlja odgovarajuce dugme za izbor Timed moda.
        // 2 -> predstavlja odgovarajuce dugme za izbor Relaxed moda.
        // 5 -> predstavlja odgovarajuce dugme za izlazak iz pod meni-ija Settings nazad na glavni meni.
        if (podMeniSettingsOK == xxx)
            returnValue = 5;
        if (podMeniSettingsTimedMode == xxx)
            returnValue = 1;
        if (podMeniSettingsRelaxedMode == xxx)
            returnValue = 2;
        return returnValue;
    }//end-funkcija PodMeniSettingsPritisnutoDugme
    //-------------------------------------------------------------------------
    public void PodMeniSettingsOK()
    {
        // Saves the shared settings back to Game.ini in the same four-byte layout InitMenu reads.
        // Casting to byte keeps the percentages 0..100 unchanged.
        gameData[0] = (byte)sFXVolume;
        gameData[1] = (byte)musicVolume;
        if (mute) gameData[2] = 1; else gameData[2] = 0;
        if (fullscreen) gameData[3] = 1; else gameData[3] = 0;
        File.WriteAllBytes(docpath + "/Game.ini", gameData);
    }
    //------------------------------------------------------------------------- 
    public void ActivePlayerTimedRelaxedModeChanged()
    {
        //Ovo je samo menjanje toggle-a izmedju True i False, ali jos nema promene odgovarajuceg fajla.
        if (activePlayerTimedRelaxedMode == 0)
            activePlayerTimedRelaxedMode = 1;
        else
            activePlayerTimedRelaxedMode = 0;
        // Called after the mode value has just been flipped above. The sprites mirror it, with 0
        // highlighting timed and 1 relaxed. The file changes only when
        // UpisiUFilePromenuModaTimedRelaxedMode runs.
        if (activePlayerTimedRelaxedMode == 0)
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[1].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[0].GetComponent<SpriteRenderer>().sprite;
        }//end-if
        else
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[0].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[1].GetComponent<SpriteRenderer>().sprite;
        }//end-else
    }//end-funkcija ActivePlayerTimedRelaxedModeChanged
    //------------------------------------------------------------------------- 
    public void UpdateSprajtoveTimedRelaxedMode()
    {
        //U ovoj funkciji, vec u igrici se menja sadrzaj sprajtova.
        if (activePlayerTimedRelaxedMode == 0)
        {
            // The same sprite mapping as the toggle, without changing the value. Used after the
            // value is reloaded from the file.
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[1].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[0].GetComponent<SpriteRenderer>().sprite;
        }//end-if
        else
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[0].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[1].GetComponent<SpriteRenderer>().sprite;
        }//end-else
    }//end-funkcija UpdateSprajtoveTimedRelaxedMode
    //-------------------------------------------------------------------------
    public void PodMeniSettingsBackToMainMenu()
    {
        //----- Deaktivacija odgovarajuceg pod-meni-ija
        PodMeniSettingsDeaktiviraj();

        //----- Osvetljavanje
        GlavniMeniOsvetli();
    }//end-funkcija PodMeniSettingsBackToMainMenu
    //-------------------------------------------------------------------------
    public void PodMeniSettingsMusicVolumeChanged()
    {
        // Acts only after the slider's script reports a submit. The 0..1 value is scaled and
        // truncated, so 0.657 becomes 65, and both volumes are pushed to SoundManager.
        if (sliderMusicVolumeScript.submitted)
        {
            // Only the in-memory value changes here; Game.ini is written by PodMeniSettingsOK.
            musicVolume = (int)(100 * musicVolumeSlider.value);
            SoundManager.instance.ChangeVolume(sFXVolume, musicVolume);
        }//end-if
    }//end-funkcija PodMeniSettingsMusicVolumeChanged
    //------------------------------------------------------------------------- 
    public void PodMeniSettingsSFXVolumeChanged()
    {
        // The same as the music handler, for the SFX slider.
        if (sliderSFXVolumeScript.submitted)
        {
            sFXVolume = (int)(100 * sFXVolumeSlider.value);
            SoundManager.instance.ChangeVolume(sFXVolume, musicVolume);
        }//end-if
    }//end-funkcija PodMeniSettingsSFXVolumeChanged

    //-------------------------------------------------------------------------
    public void PodMeniSettingsMuteChanged()
    {
        // Mute follows the toggle once its script reports a submit, and SoundManager is told at
        // once.
        if (muteScript.submitted == true)
        {
            mute = muteToggle.isOn;
            SoundManager.instance.MuteOnOff(mute);
        }//end-if
    }//end-funkcija PodMeniSettingsMuteChanged
    //------------------------------------------------------------------------- 
    public void PodMeniSettingsFullscreenChanged()
    {
    }//end-funkcija PodMeniSettingsFullscreenChanged

    //-------------------------------------------------------------------------
    public void DaBiRadiloNaMAC()
    {
        // Applies the fullscreen toggle when it differs from the stored flag. Fullscreen uses the
        // monitor's current resolution. Windowed uses 80 percent of it, so 1920×1080 gives a
        // 1536×864 window.
        bool dummy;
        dummy = fullscreenToggle.isOn;
        // No change means no SetResolution call, so calling this every frame does not keep
        // resetting the window.
        if (fullscreen != dummy)
        {
            fullscreen = dummy;            
            if (fullscreen == true)
            {
                Resolution resolution = Screen.currentResolution;
                Screen.SetResolution(resolution.width, Screen.currentResolution.height, fullscreen);
            }//end-if
            else
            {
                // The float product is truncated to whole pixels.
                int sirinaEkranaZaFullscreenNull = (int)(0.8f * (1.0f * Screen.currentResolution.width));
                int visinaEkranaZaFullscreenNull = (int)(0.8f * (1.0f * Screen.currentResolution.height));
                Screen.SetResolution(sirinaEkranaZaFullscreenNull, visinaEkranaZaFullscreenNull, fullscreen);
            }//end-else
        }//end-if
    }//end-funkcija DaBiRadiloNaMAC

    //-------------------------------------------------------------------------
    public void PodMeniHowToPlayUcitaj()
    {
        // The background template is chosen by podMeniHowToPlayAktivanEkran at load time. Changing
        // that field later does not replace the instance.
        podMeniHowToPlayPozadina            = Instantiate(mustraPodMeniHowToPlayPozadina[podMeniHowToPlayAktivanEkran], new Vector3(POD_MENI_HOW_TO_PLAY_POZICIJA_X_POZADINA, POD_MENI_HOW_TO_PLAY_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        podMeniHowToPlayPozadinaOpis        = Instantiate(mustraPodMeniHowToPlayPozadinaOpis, new Vector3(POD_MENI_HOW_TO_PLAY_POZICIJA_X_POZADINA_OPIS, POD_MENI_HOW_TO_PLAY_POZICIJA_Y_POZADINA_OPIS, 0), Quaternion.identity);
        podMeniHowToPlayBackToMainMenu      = Instantiate(mustraPodMeniHowToPlayBackToMainMenu[0], new Vector3(POD_MENI_HOW_TO_PLAY_POZICIJA_X_BACK_TO_MAIN_MENU, POD_MENI_HOW_TO_PLAY_POZICIJA_Y_BACK_TO_MAIN_MENU, 0), Quaternion.identity);
    }//end-funkcija PodMeniHowToPlayUcitaj
    //-------------------------------------------------------------------------
    public void PodMeniHowToPlayAktiviraj(string[] stringoviZaPodMeniHowToPlay, int fontSizeNaslov, int fontSizeText)
    {
        // Shows the how-to-play screen and loads its eleven text rows. The array must hold at
        // least eleven strings.
        int i;

        podMeniHowToPlayPozadina.SetActive(true);
        podMeniHowToPlayPozadinaOpis.SetActive(true);
        podMeniHowToPlayBackToMainMenu.SetActive(true);
        slikaZaMenijeHowToPlay.SetActive(true);

        for (i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU_HOW_TO_PLAY; i++)
        {
            textUMenijuHowToPlay[i].text = stringoviZaPodMeniHowToPlay[i];
            if (i == 0)
                textUMenijuHowToPlay[i].fontSize = fontSizeNaslov;
            else
                textUMenijuHowToPlay[i].fontSize = fontSizeText;
        }//end-for

        // The title is centered at y 400 and ten rows run down the left side at x -510.
        textUMenijuHowToPlay[0].transform.localPosition = new Vector3(0                             , POD_MENI_CREDITS_MENI_NASLOV_KOORDINATA_Y, 1f);
        textUMenijuHowToPlay[1].transform.localPosition = new Vector3(POD_MENI_CREDITS_MENI_PRVI_RED_KOORDINATA_X    , POD_MENI_CREDITS_MENI_PRVI_RED_KOORDINATA_Y, 1f);
        textUMenijuHowToPlay[2].transform.localPosition = new Vector3(POD_MENI_CREDITS_MENI_DRUGI_RED_KOORDINATA_X   , POD_MENI_CREDITS_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
        textUMenijuHowToPlay[3].transform.localPosition = new Vector3(POD_MENI_CREDITS_MENI_TRECI_RED_KOORDINATA_X    , POD_MENI_CREDITS_MENI_TRECI_RED_KOORDINATA_Y, 1f);
        textUMenijuHowToPlay[4].transform.localPosition = new Vector3(POD_MENI_CREDITS_MENI_CETVRTI_RED_KOORDINATA_X  , POD_MENI_CREDITS_MENI_CETVRTI_RED_KOORDINATA_Y, 1f);
        textUMenijuHowToPlay[5].transform.localPosition = new Vector3(POD_MENI_CREDITS_MENI_PETI_RED_KOORDINATA_X     , POD_MENI_CREDITS_MENI_PETI_RED_KOORDINATA_Y, 1f);
        textUMenijuHowToPlay[6].transform.localPosition = new Vector3(POD_MENI_CREDITS_MENI_SESTI_RED_KOORDINATA_X    , POD_MENI_CREDITS_MENI_SESTI_RED_KOORDINATA_Y, 1f);
        textUMenijuHowToPlay[7].transform.localPosition = new Vector3(POD_MENI_CREDITS_MENI_SEDMI_RED_KOORDINATA_X    , POD_MENI_CREDITS_MENI_SEDMI_RED_KOORDINATA_Y, 1f);
        textUMenijuHowToPlay[8].transform.localPosition = new Vector3(POD_MENI_CREDITS_MENI_OSMI_RED_KOORDINATA_X     , POD_MENI_CREDITS_MENI_OSMI_RED_KOORDINATA_Y, 1f);
        textUMenijuHowToPlay[9].transform.localPosition = new Vector3(POD_MENI_CREDITS_MENI_DEVETI_RED_KOORDINATA_X   , POD_MENI_CREDITS_MENI_DEVETI_RED_KOORDINATA_Y, 1f);
        textUMenijuHowToPlay[10].transform.localPosition = new Vector3(POD_MENI_CREDITS_MENI_DESETI_RED_KOORDINATA_X  , POD_MENI_CREDITS_MENI_DESETI_RED_KOORDINATA_Y, 1f);

    }//end-funkcija PodMeniHowToPlayAktiviraj
    //-------------------------------------------------------------------------
    public void PodMeniHowToPlayZatamni()
    {
        // Makes the how-to-play sprites and all eleven rows transparent black before a fade in.
        int i;

        podMeniHowToPlayPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podMeniHowToPlayPozadinaOpis.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podMeniHowToPlayBackToMainMenu.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        for (i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU_HOW_TO_PLAY; i++)
            textUMenijuHowToPlay[i].color = new Color(0, 0, 0, 0);
    }//end-funkcija PodMeniHowToPlayZatamni
    //-------------------------------------------------------------------------
    public void PodMeniHowToPlayDeaktiviraj()
    {
        // Hides the how-to-play sprites and its text panel.
        podMeniHowToPlayPozadina.SetActive(false);
        podMeniHowToPlayPozadinaOpis.SetActive(false);
        podMeniHowToPlayBackToMainMenu.SetActive(false);

        slikaZaMenijeHowToPlay.SetActive(false);
    }//end-funkcija PodMeniHowToPlayDeaktiviraj
    //-------------------------------------------------------------------------
    public void PodMeniHowToPlayPostaviTimeOfAnimationToZero()
    {
        // Resets the how-to-play fade timer; call before each fade.
        podMeniHowToPlayTimeOfAnimation = 0;
    }//end-funkcija PodMeniHowToPlayPostaviTimeOfAnimationToZero
    //-------------------------------------------------------------------------
    public bool PodMeniHowToPlayAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the how-to-play fade in, with the same curves as settings. The screen rises
        // from 0 to 1 while the main menu dims toward 0.2 and its exit button fades from 1 to 0.
        // Returns true once elapsed passes 0.25.
        int i;
        bool returnValue = false;

        podMeniHowToPlayTimeOfAnimation += Time.deltaTime;
        float color_pod_meni_a = (1f - (1f - MIN_OSVETLJENJE) * (podMeniHowToPlayTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_a < MIN_OSVETLJENJE)
            color_pod_meni_a = MIN_OSVETLJENJE;

        float alpha_podloga = (1f - (podMeniHowToPlayTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_podloga < 0)
            alpha_podloga = 0;


        float color_pod_meni_how_to_play_a, alpha_pod_meni_how_to_play_a;
        // Screen brightness equals progress, capped at 1.
        color_pod_meni_how_to_play_a = (1f * (podMeniHowToPlayTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_how_to_play_a > 1f)
            color_pod_meni_how_to_play_a = 1f;
        alpha_pod_meni_how_to_play_a = (podMeniHowToPlayTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_pod_meni_how_to_play_a < 0)
            alpha_pod_meni_how_to_play_a = 0;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podMeniHowToPlayTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        // Background, description panel and back button share one brightness and alpha.
        podMeniHowToPlayPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, alpha_pod_meni_how_to_play_a);
        podMeniHowToPlayPozadinaOpis.GetComponent<Renderer>().material.color = new Color(color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, alpha_pod_meni_how_to_play_a);
        podMeniHowToPlayBackToMainMenu.GetComponent<Renderer>().material.color = new Color(color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, alpha_pod_meni_how_to_play_a);
        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        // The title is the target color scaled by brightness, with its alpha scaled by the fade
        // alpha; rows 1-10 use the body color.
        novi_red_text = zavrsniColorNaslov.r * color_pod_meni_how_to_play_a;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_meni_how_to_play_a;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_meni_how_to_play_a;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_meni_how_to_play_a;
        textUMenijuHowToPlay[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU_HOW_TO_PLAY; i++)
        {
            novi_red_text = zavrsniKolorText.r * color_pod_meni_how_to_play_a;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_meni_how_to_play_a;
            novi_plavi_text = zavrsniKolorText.b * color_pod_meni_how_to_play_a;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_meni_how_to_play_a;

            textUMenijuHowToPlay[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for

        // The falling alpha is used for the main menu's exit button.
        GlavniMeniZatamni(color_pod_meni_a, alpha_podloga, alpha_podloga);
        return returnValue;
    }//end-funkcija PodMeniHowToPlayAnimirajFadeInElemenata

    //-------------------------------------------------------------------------
    public bool PodMeniHowToPlayAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the how-to-play fade out. The screen falls from 1 to 0, the main menu
        // returns from 0.2 to 1 and the exit button from alpha 0 to 1.
        int i;
        bool returnValue = false;

        podMeniHowToPlayTimeOfAnimation += Time.deltaTime;
        float color_pod_meni_a = (MIN_OSVETLJENJE + (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (podMeniHowToPlayTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_a > MAX_OSVETLJENJE)
            color_pod_meni_a = MAX_OSVETLJENJE;

        // 0.2 + 0.8 × progress, capped at 1.
        float alpha_podloga = MIN_OSVETLJENJE + (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (podMeniHowToPlayTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_podloga > 1f)
            alpha_podloga = 1f;

        // Exit alpha starts at 0 and rises with progress.
        float alpha_exit_dugme = (podMeniHowToPlayTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_exit_dugme > 1f)
            alpha_exit_dugme = 1f;


        float color_pod_meni_how_to_play_a, alpha_pod_meni_how_to_play_a;
        // 1 − progress, floored at 0.
        color_pod_meni_how_to_play_a = (1f - 1.0f * (podMeniHowToPlayTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_how_to_play_a < 0)
            color_pod_meni_how_to_play_a = 0;
        alpha_pod_meni_how_to_play_a = (1f - 1.0f * (podMeniHowToPlayTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_pod_meni_how_to_play_a < 0)
            alpha_pod_meni_how_to_play_a = 0;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podMeniHowToPlayTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        podMeniHowToPlayPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, alpha_pod_meni_how_to_play_a);
        podMeniHowToPlayPozadinaOpis.GetComponent<Renderer>().material.color = new Color(color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, alpha_pod_meni_how_to_play_a);
        podMeniHowToPlayBackToMainMenu.GetComponent<Renderer>().material.color = new Color(color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, color_pod_meni_how_to_play_a, alpha_pod_meni_how_to_play_a);
        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        novi_red_text = zavrsniColorNaslov.r * color_pod_meni_how_to_play_a;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_meni_how_to_play_a;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_meni_how_to_play_a;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_meni_how_to_play_a;
        textUMenijuHowToPlay[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU_HOW_TO_PLAY; i++)
        {
            novi_red_text = zavrsniKolorText.r * color_pod_meni_how_to_play_a;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_meni_how_to_play_a;
            novi_plavi_text = zavrsniKolorText.b * color_pod_meni_how_to_play_a;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_meni_how_to_play_a;

            textUMenijuHowToPlay[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for

        // The main menu is restored on the same frame.
        GlavniMeniZatamni(color_pod_meni_a, alpha_podloga, alpha_exit_dugme);
        return returnValue;
    }//end-funkcija PodMeniHowToPlayAnimirajFadeOutElemenata

    //-------------------------------------------------------------------------
    public bool PodMeniHowToPlayMouseOver(GameObject xxx)
    {
        bool returnValue = false;

        // Only the back button reacts to hover.
        if (podMeniHowToPlayBackToMainMenu == xxx)
        {
            podMeniHowToPlayBackToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraPodMeniHowToPlayBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        return returnValue;
    }//end-funkcija PodMeniHowToPlayMouseOver
    //-------------------------------------------------------------------------
    public void PodMeniHowToPlayMouseNotOver()
    {
        // Restores the back button's normal sprite.
        podMeniHowToPlayBackToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraPodMeniHowToPlayBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
    }//end-funkcija PodMeniHowToPlayMouseNotOver
    //-------------------------------------------------------------------------
    public int PodMeniHowToPlayPritisnutoDugme(GameObject xxx)
    {
        // Returns 3 only for the back button and 0 otherwise.
        int returnValue = 0;
        //indexi pritisnutih meni dugmeta su:
        // 3 -> odgovara pritisnutom dugmetu koje se koristi za back to main menu.
        if (podMeniHowToPlayBackToMainMenu == xxx)
            returnValue = 3;
        return returnValue;
    }//end-funkcija PodMeniHowToPlayPritisnutoDugme
    //-------------------------------------------------------------------------
    public void PodMeniHowToPlayBackToMainMenu()
    {
        //----- Deaktivacija odgovarajuceg pod-meni-ija
        PodMeniHowToPlayDeaktiviraj();

        //----- Osvetljavanje
        GlavniMeniOsvetli();
    }//end-funkcija PodMeniHowToPlayBackToMainMenu





    //-------------------------------------------------------------------------
    public void PodMeniExitUcitaj()
    {
        // Creates the exit confirmation: background, Yes on the left and No on the right.
        podMeniExitPozadina = Instantiate(mustraPodMeniExitPozadina, new Vector3(POD_MENI_EXIT_POZICIJA_X_POZADINA, POD_MENI_EXIT_POZICIJA_Y_POZADINA, 0), Quaternion.identity);
        podMeniExitYes      = Instantiate(mustraPodMeniExitYes[0], new Vector3(POD_MENI_EXIT_POZICIJA_X_YES, POD_MENI_EXIT_POZICIJA_Y_YES, 0), Quaternion.identity);
        podMeniExitNo       = Instantiate(mustraPodMeniExitNo[0], new Vector3(POD_MENI_EXIT_POZICIJA_X_NO, POD_MENI_EXIT_POZICIJA_Y_NO, 0), Quaternion.identity);
    }//end-funkcija PodMeniExitUcitaj
    //-------------------------------------------------------------------------
    public void PodMeniExitAktiviraj(string[] stringoviZaPodMeniExit, int fontSizeNaslov, int fontSizeText)
    {
        // Shows the exit dialog and loads the ten shared rows. Only the title is placed, at y 120;
        // the rest are stacked at the origin. The array needs ten strings.
        int i;

        podMeniExitPozadina.SetActive(true);
        podMeniExitYes.SetActive(true);
        podMeniExitNo.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);

        for (i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviZaPodMeniExit[i];
            if (i == 0)
                textUMeniju[i].fontSize = fontSizeNaslov;
            else
                textUMeniju[i].fontSize = fontSizeText;
        }//end-for

        textUMeniju[0].transform.localPosition = new Vector3(0, POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y, 1f);
        textUMeniju[1].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[2].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1f);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1f);

    }//end-funkcija PodMeniExitAktiviraj
    //-------------------------------------------------------------------------
    public void PodMeniExitDeaktiviraj()
    {
        // Hides the exit dialog and the shared text panel.
        podMeniExitPozadina.SetActive(false);
        podMeniExitYes.SetActive(false);
        podMeniExitNo.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false);
    }//end-funkcija PodMeniExitDeaktiviraj
    //-------------------------------------------------------------------------
    public void PodMeniExitZatamni()
    {
        // Makes the exit dialog and its rows transparent black before a fade in.
        int i;

        podMeniExitPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podMeniExitYes.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podMeniExitNo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
            textUMeniju[i].color = new Color(0, 0, 0, 0);
    }//end-funkcija PodMeniExitZatamni
    //-------------------------------------------------------------------------
    public void PodMeniExitPostaviTimeOfAnimationToZero()
    {
        // Resets the exit dialog's fade timer; call before each fade.
        podMeniExitTimeOfAnimation = 0;
    }//end-funkcija PodMeniExitPostaviTimeOfAnimationToZero
    //-------------------------------------------------------------------------
    public bool PodMeniExitAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the exit dialog fade in. The dialog rises from 0 to 1 while the main menu
        // dims toward 0.2 and its exit button fades out. At elapsed 0.125 these are 0.5, 0.6 and
        // 0.5. Returns true once elapsed passes 0.25.
        int i;
        bool returnValue = false;

        podMeniExitTimeOfAnimation += Time.deltaTime;
        // 1 − 0.8 × progress, floored at 0.2.
        float color_pod_meni_a = (1f - (1f - MIN_OSVETLJENJE) * (podMeniExitTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_a < MIN_OSVETLJENJE)
            color_pod_meni_a = MIN_OSVETLJENJE;

        float alpha_podloga = (1f - (podMeniExitTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_podloga < 0)
            alpha_podloga = 0;


        float color_pod_meni_exit_a, alpha_pod_meni_exit_a;
        // Dialog brightness equals progress, capped at 1.
        color_pod_meni_exit_a = (1f * (podMeniExitTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_exit_a > 1f)
            color_pod_meni_exit_a = 1f;
        alpha_pod_meni_exit_a = (podMeniExitTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_pod_meni_exit_a < 0)
            alpha_pod_meni_exit_a = 0;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podMeniExitTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        podMeniExitPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_meni_exit_a, color_pod_meni_exit_a, color_pod_meni_exit_a, alpha_pod_meni_exit_a);
        podMeniExitYes.GetComponent<Renderer>().material.color = new Color(color_pod_meni_exit_a, color_pod_meni_exit_a, color_pod_meni_exit_a, alpha_pod_meni_exit_a);
        podMeniExitNo.GetComponent<Renderer>().material.color = new Color(color_pod_meni_exit_a, color_pod_meni_exit_a, color_pod_meni_exit_a, alpha_pod_meni_exit_a);
        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        // The title is the target color scaled by brightness, with its alpha scaled by the fade
        // alpha.
        novi_red_text = zavrsniColorNaslov.r * color_pod_meni_exit_a;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_meni_exit_a;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_meni_exit_a;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_meni_exit_a;
        textUMeniju[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            novi_red_text = zavrsniKolorText.r * color_pod_meni_exit_a;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_meni_exit_a;
            novi_plavi_text = zavrsniKolorText.b * color_pod_meni_exit_a;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_meni_exit_a;

            textUMeniju[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for

        // The exit button behind the dialog fades out as the dialog appears.
        GlavniMeniZatamni(color_pod_meni_a, alpha_podloga, alpha_podloga);
        return returnValue;
    }//end-funkcija PodMeniExitAnimirajFadeInElemenata

    //-------------------------------------------------------------------------
    public bool PodMeniExitAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // One frame of the exit dialog fade out. The dialog falls from 1 to 0 while the main menu
        // and its exit button return to full.
        int i;
        bool returnValue = false;

        podMeniExitTimeOfAnimation += Time.deltaTime;
        float color_pod_meni_a = (MIN_OSVETLJENJE + (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (podMeniExitTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_a > MAX_OSVETLJENJE)
            color_pod_meni_a = MAX_OSVETLJENJE;

        // 0.2 + 0.8 × progress, capped at 1.
        float alpha_podloga = MIN_OSVETLJENJE + (MAX_OSVETLJENJE - MIN_OSVETLJENJE) * (podMeniExitTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_podloga > 1f)
            alpha_podloga = 1f;

        // The exit button's alpha climbs from 0 with progress.
        float alpha_exit_dugme = (podMeniExitTimeOfAnimation / TOTAL_TIME_OF_ANIMATION);
        if (alpha_exit_dugme > 1f)
            alpha_exit_dugme = 1f;


        float color_pod_meni_exit_a, alpha_pod_meni_exit_a;
        // 1 − progress, floored at 0.
        color_pod_meni_exit_a = (1f - 1.0f * (podMeniExitTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (color_pod_meni_exit_a < 0)
            color_pod_meni_exit_a = 0;
        alpha_pod_meni_exit_a = (1f - 1.0f * (podMeniExitTimeOfAnimation / TOTAL_TIME_OF_ANIMATION));
        if (alpha_pod_meni_exit_a < 0)
            alpha_pod_meni_exit_a = 0;
        //Proverava se da li je vreme animacije isteklo u ovom FixedUpdate, pa da se vrati off signal.
        if (podMeniExitTimeOfAnimation > TOTAL_TIME_OF_ANIMATION) returnValue = true;

        podMeniExitPozadina.GetComponent<Renderer>().material.color = new Color(color_pod_meni_exit_a, color_pod_meni_exit_a, color_pod_meni_exit_a, alpha_pod_meni_exit_a);
        podMeniExitYes.GetComponent<Renderer>().material.color = new Color(color_pod_meni_exit_a, color_pod_meni_exit_a, color_pod_meni_exit_a, alpha_pod_meni_exit_a);
        podMeniExitNo.GetComponent<Renderer>().material.color = new Color(color_pod_meni_exit_a, color_pod_meni_exit_a, color_pod_meni_exit_a, alpha_pod_meni_exit_a);
        //-------------------------------------------
        //Color-ing title-text
        float novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text;

        novi_red_text = zavrsniColorNaslov.r * color_pod_meni_exit_a;
        novi_zeleni_text = zavrsniColorNaslov.g * color_pod_meni_exit_a;
        novi_plavi_text = zavrsniColorNaslov.b * color_pod_meni_exit_a;
        novi_alpha_text = zavrsniColorNaslov.a * alpha_pod_meni_exit_a;
        textUMeniju[0].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        //-------------------------------------------
        //Color-ing menu-text
        for (i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            novi_red_text = zavrsniKolorText.r * color_pod_meni_exit_a;
            novi_zeleni_text = zavrsniKolorText.g * color_pod_meni_exit_a;
            novi_plavi_text = zavrsniKolorText.b * color_pod_meni_exit_a;
            novi_alpha_text = zavrsniKolorText.a * alpha_pod_meni_exit_a;

            textUMeniju[i].color = new Color(novi_red_text, novi_zeleni_text, novi_plavi_text, novi_alpha_text);
        }//end-for

        // The main menu is restored on the same frame.
        GlavniMeniZatamni(color_pod_meni_a, alpha_podloga, alpha_exit_dugme);
        return returnValue;
    }//end-funkcija PodMeniExitAnimirajFadeOutElemenata
    //-------------------------------------------------------------------------
    public bool PodMeniExitMouseOver(GameObject xxx)
    {
        // Highlights Yes or No when xxx is that instance and returns true.
        bool returnValue = false;

        if (podMeniExitYes == xxx)
        {
            podMeniExitYes.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitYes[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        if (podMeniExitNo == xxx)
        {
            podMeniExitNo.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitNo[1].GetComponent<SpriteRenderer>().sprite;
            returnValue = true;
        }//end-if
        return returnValue;
    }//end-funkcija PodMeniExitMouseOver
    //-------------------------------------------------------------------------
    public void PodMeniExitMouseNotOver()
    {
        // Restores both buttons' normal sprites.
        podMeniExitYes.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitYes[0].GetComponent<SpriteRenderer>().sprite;
        podMeniExitNo.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitNo[0].GetComponent<SpriteRenderer>().sprite;
    }//end-funkcija PodMeniExitMouseNotOver

    //-------------------------------------------------------------------------
    public int PodMeniExitPritisnutoDugme(GameObject xxx)
    {
        // Returns 1 for Yes, 2 for No and 0 for anything else.
        int returnValue = 0;
        //indexi pritisnutih meni dugmeta su:
        // 1 -> odgovara pritisnutom dugmetu koji se koristi za Yes za izlazak iz igrice.
        // 2 -> odgovara pritisnutom dugmetu koji se koristi za No za izlazak iz igrice.
        if (podMeniExitYes == xxx)
            returnValue = 1;
        if (podMeniExitNo == xxx)
            returnValue = 2;
        return returnValue;
    }//end-funkcija PodMeniExitPritisnutoDugme
    //-------------------------------------------------------------------------
    public void PodMeniExitYes()
    {
        //----- Ovaj deo se odradjuje drugacije, zato sto svi browseri ne podrzavaju zatvaranje tabova preko QUIT-a
    }//end-funkcija PodMeniExitYes
    //-------------------------------------------------------------------------
    public void PodMeniExitNo()
    {
        //----- Deaktivacija odgovarajuceg pod-meni-ija
        PodMeniExitDeaktiviraj();

        //----- Osvetljavanje
        GlavniMeniOsvetli();
    }//end-funkcija PodMeniExitNo












    //-------------------------------------------------------------------------
    public void PostaviNovogAktivnogIgraca(int index)
    {
        // Makes slot index the active player. The old active file is rewritten with 'N', the new
        // file with 'A', or a fresh record is created if it does not exist. The new record's
        // fields are decoded and the greeting and players list refreshed. activePlayerIndex must
        // still name the old player when this is called.
        string playerData, active, temp;
        int i;

        //----- Deaktivacija starog Active igraca (koji pre toga bio Active)
        if (File.Exists(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text") == true)
        {
            // The old record keeps everything after its first character; only the status flips to
            // 'N'.
            temp = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
            active = "N";
            for (i = 1; i < temp.Length; i++)
                active += temp[i];
            File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", active);
        }//end-if


        // Holds the new active record in memory so the fields below are decoded without reading
        // the file again.
        string podaciZaNovogAktivnogIgraca;
        //----- Aktivacija novog igraca
        if (File.Exists(docpath + "/Player" + System.Convert.ToString(index + 1) + ".text") == true)
        {
            //Postoji playerData za novo dodatog Player-a i u tom slucaju se cita i njegovo ime
            playerData = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(index + 1) + ".text");
            // The existing record is marked active with the rest unchanged.
            active = "A";
            for (i = 1; i < playerData.Length; i++)
                active += playerData[i];
            podaciZaNovogAktivnogIgraca = active;
            File.WriteAllText(docpath + "/Player" + System.Convert.ToString(index + 1) + ".text", active);
        }//end-if
        else
        {
            // No file for this slot: a fresh record is written, 'A' with state '1', zeros to
            // offset 7999, and the name from playersNames[index].
            podaciZaNovogAktivnogIgraca = "A100000000";
            podaciZaNovogAktivnogIgraca+="0000000000";
            for (i = 20; i < BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA; i++)
                podaciZaNovogAktivnogIgraca+="0";
            podaciZaNovogAktivnogIgraca+=playersNames[index];
            File.WriteAllText(docpath + "/Player" + System.Convert.ToString(index + 1) + ".text", podaciZaNovogAktivnogIgraca);
        }//end-else
        
        // Updated only after both files are written, because the deactivation above needs the
        // previous index.
        activePlayerIndex = index;
        activePlayerName = playersNames[index];

        //Sada se najbitniji podaci o PLayeru dodaju posebno u igricu.
        temp = string.Empty+podaciZaNovogAktivnogIgraca[1];
        // Single-character digit fields; a non-digit there makes Convert.ToInt32 throw.
        activePlayerCurrentStanjeIgre = System.Convert.ToInt32(temp); 
        temp = string.Empty+podaciZaNovogAktivnogIgraca[2];
        activePlayerCurrentTalk = System.Convert.ToInt32(temp);


        // Offsets 20-22 weighted 100, 10 and 1.
        temp = string.Empty + podaciZaNovogAktivnogIgraca[20];
        string temp1 = string.Empty + podaciZaNovogAktivnogIgraca[21];
        string temp2 = string.Empty + podaciZaNovogAktivnogIgraca[22];
        activePlayerMaksimalniOdigraniLevel = 100 * System.Convert.ToInt32(temp) + 10 * System.Convert.ToInt32(temp1) + System.Convert.ToInt32(temp2);
        // Offsets 23-25, the last saved level; 0 means none.
        temp    = string.Empty + podaciZaNovogAktivnogIgraca[23];
        temp1   = string.Empty + podaciZaNovogAktivnogIgraca[24];
        temp2   = string.Empty + podaciZaNovogAktivnogIgraca[25];
        activePlayerPoslednjiSnimljeniLevel = 100 * System.Convert.ToInt32(temp) + 10 * System.Convert.ToInt32(temp1) + System.Convert.ToInt32(temp2);
        temp    = string.Empty + podaciZaNovogAktivnogIgraca[26];
        temp1   = string.Empty + podaciZaNovogAktivnogIgraca[27];
        temp2   = string.Empty + podaciZaNovogAktivnogIgraca[28];
        string temp3    = string.Empty + podaciZaNovogAktivnogIgraca[29];
        string temp4    = string.Empty + podaciZaNovogAktivnogIgraca[30];
        string temp5    = string.Empty + podaciZaNovogAktivnogIgraca[31];
        string temp6    = string.Empty + podaciZaNovogAktivnogIgraca[32];
        // Seven digits weighted from 1,000,000 down to 1.
        activePlayerBrojPoenaUPoslednjemSnimljenomLevelu = 1000000 * System.Convert.ToInt32(temp) + 100000 * System.Convert.ToInt32(temp1) + 10000 * System.Convert.ToInt32(temp2) + 1000 * System.Convert.ToInt32(temp3) + 100 * System.Convert.ToInt32(temp4) + 10 * System.Convert.ToInt32(temp5) + System.Convert.ToInt32(temp6);
        temp    = string.Empty + podaciZaNovogAktivnogIgraca[33];
        temp1   = string.Empty + podaciZaNovogAktivnogIgraca[34];
        temp2   = string.Empty + podaciZaNovogAktivnogIgraca[35];
        temp3   = string.Empty + podaciZaNovogAktivnogIgraca[36];
        // '1','5','0','0' decodes to 600 + 300 = 900 seconds.
        activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu = 600 * System.Convert.ToInt32(temp) + 60 * System.Convert.ToInt32(temp1) + 10 * System.Convert.ToInt32(temp2) + System.Convert.ToInt32(temp3);

        temp    = string.Empty + podaciZaNovogAktivnogIgraca[37];
        // The mode digit also selects which mode sprite is highlighted below.
        activePlayerTimedRelaxedMode = System.Convert.ToInt32(temp);
        if (activePlayerTimedRelaxedMode == 0)
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[1].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[0].GetComponent<SpriteRenderer>().sprite;
        }//end-if
        else
        {
            podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[0].GetComponent<SpriteRenderer>().sprite;
            podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[1].GetComponent<SpriteRenderer>().sprite;
        }//end-else
        // Offsets 38-40, the last saved minigame.
        temp = string.Empty + podaciZaNovogAktivnogIgraca[38];
        temp1 = string.Empty + podaciZaNovogAktivnogIgraca[39];
        temp2 = string.Empty + podaciZaNovogAktivnogIgraca[40];
        activePlayerPoslednjiSnimljeniMiniGame = 100 * System.Convert.ToInt32(temp) + 10 * System.Convert.ToInt32(temp1) + System.Convert.ToInt32(temp2);


        //Data u odgovarajucim promenljivama sa dela fajla, sada se ubacuju i u game fajl
        for (i = 0; i < UKUPAN_BROJ_PREDMETA_NIVOA; i += 2)
        {
            // Stepping by 2 fills only even item indices from the character pairs at 100+i and
            // 101+i.
            temp = string.Empty + podaciZaNovogAktivnogIgraca[i + 100];
            activePlayerDaLiSeTraziDatiPredmet[i] = System.Convert.ToInt32(temp);
            temp = string.Empty + podaciZaNovogAktivnogIgraca[i + 101];
            activePlayerDaLiJeNadjenDatiPredmet[i] = System.Convert.ToInt32(temp);
        }//end-for
        // Up to three stars per level from the characters at 200+3i: the first and second count
        // when above 0, the third when above 2.
        for (i = 0; i < 120; i++)
        {
            temp = string.Empty + podaciZaNovogAktivnogIgraca[3*i + 200];
            temp1 = string.Empty + podaciZaNovogAktivnogIgraca[3*i + 201];
            temp2 = string.Empty + podaciZaNovogAktivnogIgraca[3*i + 202];
            int primljeniBrojApsolutno = System.Convert.ToInt32(temp);
            int primljeniBrojRelative = System.Convert.ToInt32(temp1);
            int primljeniBrojKompletan = System.Convert.ToInt32(temp2);
            int brojZvezdica = 0;
            if (primljeniBrojApsolutno > 0)
                brojZvezdica += 1;
            if (primljeniBrojRelative > 0)
                brojZvezdica += 1;
            if (primljeniBrojKompletan > 2)
                brojZvezdica += 1;
            activePlayerBrojZvezdica[i] = brojZvezdica;
        }//end-for
        // Seven-digit score per level at 1000+10i, so level 119 reads up to offset 2196.
        for (i = 0; i < 120; i++)
        {
            temp    = string.Empty + podaciZaNovogAktivnogIgraca[10 * i + 1000];
            temp1   = string.Empty + podaciZaNovogAktivnogIgraca[10 * i + 1001];
            temp2   = string.Empty + podaciZaNovogAktivnogIgraca[10 * i + 1002];
            temp3   = string.Empty + podaciZaNovogAktivnogIgraca[10 * i + 1003];
            temp4   = string.Empty + podaciZaNovogAktivnogIgraca[10 * i + 1004];
            temp5   = string.Empty + podaciZaNovogAktivnogIgraca[10 * i + 1005];
            temp6   = string.Empty + podaciZaNovogAktivnogIgraca[10 * i + 1006];
            activePlayerBrojPoenaUSvimOdigranimNivoima[i] = 1000000 * System.Convert.ToInt32(temp) + 
                                                            100000  * System.Convert.ToInt32(temp1) + 
                                                             10000  * System.Convert.ToInt32(temp2) + 
                                                              1000  * System.Convert.ToInt32(temp3) + 
                                                               100  * System.Convert.ToInt32(temp4) + 
                                                                10  * System.Convert.ToInt32(temp5) + 
                                                                    System.Convert.ToInt32(temp6);
        }//end-for



        // No saved level: start at the highest level reached with zero points and the full clock.
        // Otherwise resume the saved level, points and time.
        if (activePlayerPoslednjiSnimljeniLevel == 0)
        {
            activePlayerIzabraniLevel = activePlayerMaksimalniOdigraniLevel;
            activePlayerBrojPoena = 0;
            activePlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        }//end-if
        else
        {
            activePlayerIzabraniLevel = activePlayerPoslednjiSnimljeniLevel;
            activePlayerBrojPoena = activePlayerBrojPoenaUPoslednjemSnimljenomLevelu;
            activePlayerPreostaloVreme = activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu;
        }//end-else

        // The greeting and its panel width follow the new name.
        ispisTekstaImeAktivnogIgraca.text = "Добро пожаловать, " + activePlayerName + "!";
        PreurediSirinuPodlogeZaIspisImenaAktivnogIgraca();
        // The players list is rebuilt so the highlight moves to the new active slot.
        PodMeniIfThisIsNotYouUpdate();
    }//end-funkcija PostaviNovogAktivnogIgraca
    //-------------------------------------------------------------------------
    public bool IzaberiAktivnogIgracaAkoPostoji()
    {
        // Repairs the player files, then counts them and loads their names in file order. The
        // fields of the file marked 'A' are decoded into the active-player fields and its slot
        // recorded. Returns true when an active file was found. Must run once per session, because
        // the count is only ever incremented here.
        bool postojiAktivanIgrac = false;

        // After the repair the files are numbered without gaps and, if any exist, exactly one is
        // marked 'A'.
        PreurediFileSystemAkoJeDosloDoKorupcijeFajlSistema();
        string playerData;
        // Files are numbered 1-6 for slots 0-5.
        for (int i = 0; i < 6; i++)
            if (File.Exists(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text") == true)
            {
                // The count starts from the field's current value; on the first call that is 0.
                brojIgracaKojiPostoje++;
                playerData = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text");
                int len = playerData.Length;
                string playerName = string.Empty;
                // The name is everything from offset 8000 to the end of the file.
                for (int j = BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA; j < len; j++)
                    playerName += playerData[j];
                // Because the files are consecutive after the repair, count−1 equals i here.
                playersNames[brojIgracaKojiPostoje-1] = playerName;
                // Only the first character decides whether this record is the active one.
                if (string.Compare (System.Convert.ToString(playerData[0]), "A") == 0)
                {
                    //Postoji Player koji je aktivan.
                    activePlayerName = playerName;
                    //Uzimaju se bitni parametri iz data fajla i ubacuju se u aplikaciju koja se startuje. Kljucni podaci o PLayeru se dodaju posebno u igricu.
                    string podaciKojiSeSnimaju = string.Empty;
                    // The progress block is copied out before decoding; a record shorter than 8000
                    // characters makes this throw IndexOutOfRangeException.
                    for (int j = 0; j < BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA; j++)
                        podaciKojiSeSnimaju += playerData[j];
                    string temp;
                    // State and talk digits from offsets 1 and 2.
                    temp                            = string.Empty + podaciKojiSeSnimaju[1];
                    activePlayerCurrentStanjeIgre   = System.Convert.ToInt32(temp);
                    temp                            = string.Empty + podaciKojiSeSnimaju[2];
                    activePlayerCurrentTalk         = System.Convert.ToInt32(temp);

                    // Three-digit fields at 20-22 and 23-25, the highest level played and the last
                    // saved level.
                    temp                = string.Empty + podaciKojiSeSnimaju[20];
                    string temp1        = string.Empty + podaciKojiSeSnimaju[21];
                    string temp2        = string.Empty + podaciKojiSeSnimaju[22];
                    activePlayerMaksimalniOdigraniLevel = 100 * System.Convert.ToInt32(temp) + 10 * System.Convert.ToInt32(temp1) + System.Convert.ToInt32(temp2);
                    temp                = string.Empty + podaciKojiSeSnimaju[23];
                    temp1               = string.Empty + podaciKojiSeSnimaju[24];
                    temp2               = string.Empty + podaciKojiSeSnimaju[25];
                    activePlayerPoslednjiSnimljeniLevel = 100 * System.Convert.ToInt32(temp) + 10 * System.Convert.ToInt32(temp1) + System.Convert.ToInt32(temp2);
                    temp                = string.Empty + podaciKojiSeSnimaju[26];
                    temp1               = string.Empty + podaciKojiSeSnimaju[27];
                    temp2               = string.Empty + podaciKojiSeSnimaju[28];
                    string temp3        = string.Empty + podaciKojiSeSnimaju[29];
                    string temp4        = string.Empty + podaciKojiSeSnimaju[30];
                    string temp5        = string.Empty + podaciKojiSeSnimaju[31];
                    string temp6        = string.Empty + podaciKojiSeSnimaju[32];
                    // Seven-digit score at 26-32; '0','0','0','1','2','0','0' decodes to 1200.
                    activePlayerBrojPoenaUPoslednjemSnimljenomLevelu = 1000000 * System.Convert.ToInt32(temp) + 100000 * System.Convert.ToInt32(temp1) + 10000 * System.Convert.ToInt32(temp2) + 1000 * System.Convert.ToInt32(temp3) + 100 * System.Convert.ToInt32(temp4) + 10 * System.Convert.ToInt32(temp5) + System.Convert.ToInt32(temp6);
                    temp                = string.Empty + podaciKojiSeSnimaju[33];
                    temp1               = string.Empty + podaciKojiSeSnimaju[34];
                    temp2               = string.Empty + podaciKojiSeSnimaju[35];
                    temp3               = string.Empty + podaciKojiSeSnimaju[36];
                    // Four time digits weighted 600, 60, 10 and 1; '0','5','3','0' gives 330
                    // seconds.
                    activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu = 600 * System.Convert.ToInt32(temp) + 60 * System.Convert.ToInt32(temp1) + 10 * System.Convert.ToInt32(temp2) + System.Convert.ToInt32(temp3); 

                    temp = string.Empty + podaciKojiSeSnimaju[37];
                    // The mode digit also sets the mode sprites, which exist because
                    // PodMeniSettingsUcitaj ran earlier in InitMenu.
                    activePlayerTimedRelaxedMode = System.Convert.ToInt32(temp);
                    if (activePlayerTimedRelaxedMode == 0)
                    {
                        podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[1].GetComponent<SpriteRenderer>().sprite;
                        podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[0].GetComponent<SpriteRenderer>().sprite;
                    }//end-if
                    else
                    {
                        podMeniSettingsTimedMode.GetComponent<SpriteRenderer>().sprite      = mustraPodMeniSettingsTimedMode[0].GetComponent<SpriteRenderer>().sprite;
                        podMeniSettingsRelaxedMode.GetComponent<SpriteRenderer>().sprite    = mustraPodMeniSettingsRelaxedMode[1].GetComponent<SpriteRenderer>().sprite;
                    }//end-else
                    // Offsets 38-40, the last saved minigame.
                    temp                = string.Empty + podaciKojiSeSnimaju[38];
                    temp1               = string.Empty + podaciKojiSeSnimaju[39];
                    temp2               = string.Empty + podaciKojiSeSnimaju[40];
                    activePlayerPoslednjiSnimljeniMiniGame = 100 * System.Convert.ToInt32(temp) + 10 * System.Convert.ToInt32(temp1) + System.Convert.ToInt32(temp2);

                    //Data u odgovarajucim promenljivama sa dela fajla, sada se ubacuju i u game fajl
                    for (int j = 0; j < UKUPAN_BROJ_PREDMETA_NIVOA; j += 2)
                    {
                        // Only even item indices are filled, from the character pairs at 100+j and
                        // 101+j.
                        temp = string.Empty + podaciKojiSeSnimaju[j + 100];
                        activePlayerDaLiSeTraziDatiPredmet[j] = System.Convert.ToInt32(temp);
                        temp = string.Empty + podaciKojiSeSnimaju[j + 101];
                        activePlayerDaLiJeNadjenDatiPredmet[j] = System.Convert.ToInt32(temp);
                    }//end-for
                    // Star count per level from three characters at 200+3j; the third character
                    // needs a value above 2 to count.
                    for (int j = 0; j < 120; j++)
                    {
                        temp = string.Empty + podaciKojiSeSnimaju[3*j + 200];
                        temp1 = string.Empty + podaciKojiSeSnimaju[3*j + 201];
                        temp2 = string.Empty + podaciKojiSeSnimaju[3*j + 202];
                        int primljeniBrojApsolutno = System.Convert.ToInt32(temp);
                        int primljeniBrojRelative = System.Convert.ToInt32(temp1);
                        int primljeniBrojKompletan = System.Convert.ToInt32(temp2);
                        int brojZvezdica = 0;
                        if (primljeniBrojApsolutno > 0)
                            brojZvezdica += 1;
                        if (primljeniBrojRelative > 0)
                            brojZvezdica += 1;
                        if (primljeniBrojKompletan > 2)
                            brojZvezdica += 1;
                        activePlayerBrojZvezdica[j] = brojZvezdica;
                    }//end-for
                    // Per-level seven-digit scores starting at offset 1000, ten characters apart.
                    for (int j = 0; j < 120; j++)
                    {
                        temp    = string.Empty + podaciKojiSeSnimaju[10 * j + 1000];
                        temp1   = string.Empty + podaciKojiSeSnimaju[10 * j + 1001];
                        temp2   = string.Empty + podaciKojiSeSnimaju[10 * j + 1002];
                        temp3   = string.Empty + podaciKojiSeSnimaju[10 * j + 1003];
                        temp4   = string.Empty + podaciKojiSeSnimaju[10 * j + 1004];
                        temp5   = string.Empty + podaciKojiSeSnimaju[10 * j + 1005];
                        temp6   = string.Empty + podaciKojiSeSnimaju[10 * j + 1006];
                        activePlayerBrojPoenaUSvimOdigranimNivoima[j] = 1000000 * System.Convert.ToInt32(temp) +
                                                                        100000  * System.Convert.ToInt32(temp1) +
                                                                         10000  * System.Convert.ToInt32(temp2) +
                                                                          1000  * System.Convert.ToInt32(temp3) +
                                                                           100  * System.Convert.ToInt32(temp4) +
                                                                            10  * System.Convert.ToInt32(temp5) +
                                                                                System.Convert.ToInt32(temp6);
                    }//end-for

                    // Chooses the starting level, points and time, with the same rule as
                    // PostaviNovogAktivnogIgraca.
                    if (activePlayerPoslednjiSnimljeniLevel == 0)
                    {
                        activePlayerIzabraniLevel   = activePlayerMaksimalniOdigraniLevel;
                        activePlayerBrojPoena       = 0;
                        activePlayerPreostaloVreme  = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                    }//end-if
                    else
                    {
                        activePlayerIzabraniLevel   = activePlayerPoslednjiSnimljeniLevel;
                        activePlayerBrojPoena       = activePlayerBrojPoenaUPoslednjemSnimljenomLevelu;
                        activePlayerPreostaloVreme  = activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu;
                    }//end-else

                    // The active slot is the file's position, which matches its name slot after
                    // the repair.
                    activePlayerIndex = i;
                    postojiAktivanIgrac = true;
                }//end-if
            }//end-if
        
        // False means no player file exists at all, since the repair marks one file active
        // whenever any exist.
        return postojiAktivanIgrac;
    }//end-funkcija IzaberiAktivnogIgracaAkoPostoji
    //-------------------------------------------------------------------------
    public void PreurediFileSystemAkoJeDosloDoKorupcijeFajlSistema()
    {
        // Normalises the player files. It renumbers the existing ones to Player1..PlayerN in slot
        // order. If none is marked 'A', Player1 is made active. If more than one is, Player1 is
        // made active and every later file inactive. Afterwards exactly one file is active
        // whenever any file exists.
        string content = string.Empty;
        int brojAktivnihPlayerPosleUgnjezdavanja = 0;
        int i, brojPlayerPosleUgnjezdavanja = 0;
        bool imaAktivnogIgraca = false;

        //1.provera da LI UOPSTE POSTOJI AKTIVAN IGRAC
        for (i = 0; i < 6; i++)
            if (File.Exists(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text") == true)
            {
                // Compaction: with only Player2 and Player5 present, they become Player1 and
                // Player2.
                string inputx = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text");
                // The content is already in memory, so deleting first is safe even when the old
                // and new numbers are the same.
                File.Delete(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text");
                File.WriteAllText(docpath + "/Player" + System.Convert.ToString(brojPlayerPosleUgnjezdavanja + 1) + ".text", inputx);
                // Reading index 0 throws on an empty file.
                if (string.Compare (System.Convert.ToString(inputx[0]), "A") == 0)
                {
                    imaAktivnogIgraca = true;
                    brojAktivnihPlayerPosleUgnjezdavanja++;
                }//end-if
                brojPlayerPosleUgnjezdavanja++;
            }//end-if
        // No active record: Player1, which exists whenever any file existed, is rewritten with
        // 'A'.
        if (imaAktivnogIgraca == false && brojPlayerPosleUgnjezdavanja > 0 && File.Exists(docpath + "/Player1.text") == true)
        {
            string inputx = File.ReadAllText(docpath + "/Player1.text");
            content += "A";
            for(int j=1; j<inputx.Length; j++)
                content+=inputx[j];
            File.WriteAllText(docpath + "/Player1.text", content);
        }//end-if

        //2.provera ukoliko je postojalo previse aktivnih igraca, pa to zahteva kreiranje novog fajlseta
        if (brojAktivnihPlayerPosleUgnjezdavanja > 1)
        {
            //NAPOMENA VAZNA: AKO IMA VISE AKTIVNIH IGRACA, DAJE PRIORITET PRVOM PRONADJENOM IGRACU I O TOM IGRACU
            //SE SAMO PISE U FAJL, TJ. ISTO SE PONISTAVA AKTIVNOST SVIH PREOSTALIH IGRACA.
            content = string.Empty;
            // With several active records, Player1 after compaction gets 'A' whether or not it was
            // marked before.
            if (File.Exists(docpath + "/Player1.text") == true)
            {
                string inputx = File.ReadAllText(docpath + "/Player1.text");
                content += "A";
                for(int j=1; j<inputx.Length; j++)
                    content+=inputx[j];
                File.WriteAllText(docpath + "/Player1.text", content);
            }//end-if
            //---------------------------
            for(i=1; i<6; i++)
            {
                // Files Player2 to Player6 that exist are rewritten with 'N' and the rest
                // unchanged.
                content = string.Empty;
                if (File.Exists(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text") == true)
                {
                    string inputx = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text");
                    content+="N";
                    for(int j=1; j<inputx.Length; j++)
                        content+=inputx[j];
                    File.WriteAllText(docpath + "/Player" + System.Convert.ToString(i + 1) + ".text", content);
                }//end-if
            }//end-for
        }//end-if
    }//end-funkcija PreurediFileSystemAkoJeDosloDoKorupcijeFajlSistema

    //-------------------------------------------------------------------------
    public bool AddPlayerUnesiImeIgracaPomocuSubmit()
    {
        // Accepts the first player's name once the input reports a submit with non-empty text. It
        // makes that player active in slot 0 and sets the count to 1. Returns true when accepted.
        bool returnValue = false;
        // Both conditions are needed: an empty submit is ignored and the dialog stays open.
        if (poljeZaUnos.submitted == true && unosImena.text.Length > 0)
        {
            activePlayerName = unosImena.text;

            // With no player files the count is 0, so the new player is slot 0. This matches
            // AddPlayerSnimiPromeneUOdgovarajuciFajl, which always writes Player1.text.
            activePlayerIndex = brojIgracaKojiPostoje;
            returnValue = true;
            // The name is stored in slot 0 and the count set outright, not incremented, because
            // this path is for the first player.
            playersNames[0] = activePlayerName;
            brojIgracaKojiPostoje = 1;
        }//end-if
        return returnValue;
    }//end-funkcija AddPlayerUnesiImeIgracaPomocuSubmit

    //-------------------------------------------------------------------------   
    public bool PodPodMeniAddPlayerUnesiImeIgracaPomocuSubmit()
    {
        // Accepts a name from the players submenu's add dialog. The text must be non-empty and not
        // yet present in playersNames. The new player takes the next free slot and the count grows
        // by one. Returns true when accepted.
        bool returnValue = false;
        if (poljeZaUnos.submitted == true)
        {
            // A duplicate clears the submit flag, so the rejected name is not handled again until
            // the player submits anew.
            if (NePostojiImeUBazi() == false) poljeZaUnos.submitted = false;
            if (unosImena.text.Length > 0 && NePostojiImeUBazi() == true)
            {
                activePlayerName = unosImena.text;
                // The new index equals the old count, so with three players the new one is slot 3,
                // stored later in Player4.text.
                activePlayerIndex = brojIgracaKojiPostoje;
                returnValue = true;
                // The count must be below 6 here or this index is out of range; the Add button is
                // hidden once six players exist.
                playersNames[brojIgracaKojiPostoje] = activePlayerName;
                brojIgracaKojiPostoje++;
            }//end-if
        }//end-if
        return returnValue;
    }//end-funkcija PodPodMeniAddPlayerUnesiImeIgracaPomocuSubmit

    //-------------------------------------------------------------------------
    public bool NePostojiImeUBazi()
    {
        // True when the typed text matches none of the six slots. The comparison is string.Compare
        // with the current culture and is case-sensitive, so "Ana" and "ana" count as different.
        bool returnValue = true;
        string inputString = unosImena.text;
        for (int i = 0; i < 6; i++)
        {
            // Free slots hold empty strings, so an empty input matches them and returns false
            // whenever fewer than six players exist.
            if (string.Compare(playersNames[i], inputString) == 0)
                returnValue = false;
        }//end-for
        return returnValue;
    }//end-funkcija NePostojiImeUBazi

    //-------------------------------------------------------------------------
    public int VratiSoundVolume()
    {
        // Reads the slider directly rather than the stored field, so an unsubmitted drag is also
        // reported; 0.4 gives 40.
        return (int)(100 * sFXVolumeSlider.value);
    }//end-funkcija VratiSoundVolume
    //-------------------------------------------------------------------------
    public int VratiMusicVolume()
    {
        // Music volume read straight from the slider, scaled to percent and truncated.
        return (int)(100 * musicVolumeSlider.value);
    }//end-funkcija VratiMusicVolume

    //-------------------------------------------------------------------------
    public bool VratiMuteCheckBox()
    {
        // Current state of the mute toggle, which may differ from the mute field until a submit is
        // handled.
        return (muteToggle.isOn);
    }//end-funkcija VratiMuteCheckBox
    //-------------------------------------------------------------------------
    public bool VratiFullscreenCheckBox()
    {
        // Current state of the fullscreen toggle, which may differ from the fullscreen field until
        // DaBiRadiloNaMAC runs.
        return (fullscreenToggle.isOn);
    }//end-funkcija VratiFullscreenCheckBox
    //-------------------------------------------------------------------------
    public int VratiActivePlayerMaksimalniOdigraniLevel()
    {
        return activePlayerMaksimalniOdigraniLevel;
    }//end-funkcija VratiActivePlayerMaksimalniOdigraniLevel
    //-------------------------------------------------------------------------
    public int VratiActivePlayerPoslednjSnimljeniLevel()
    {
        return activePlayerPoslednjiSnimljeniLevel;
    }//end-funkcija VratiActivePlayerPoslednjSnimljeniLevel
    //-------------------------------------------------------------------------
    public int VratiActivePlayerBrojPoenaUPoslednjemSnimljenomLevelu()
    {
        return activePlayerBrojPoenaUPoslednjemSnimljenomLevelu;
    }//end-funkcija VratiActivePlayerBrojPoenaUPoslednjemSnimljenomLevelu
    //-------------------------------------------------------------------------
    public int VratiActivePlayerPreostaloVremeUPoslednjemSnimljenomLevelu()
    {
        return activePlayerPreostaloVremeUPoslednjemSnimljenomLevelu;
    }//end-funkcija VratiActivePlayerPreostaloVremeUPoslednjemSnimljenomLevelu
    //-------------------------------------------------------------------------
    public int VratiActivePlayerTimedRelaxedMode()
    {
        return activePlayerTimedRelaxedMode;
    }//end-funkcija VratiActivePlayerTimedRelaxedMode
    //-------------------------------------------------------------------------
    public int VratiActivePlayerPoslednjSnimljeniMiniGame()
    {
        return activePlayerPoslednjiSnimljeniMiniGame;
    }//end-funkcija VratiActivePlayerPoslednjSnimljeniMiniGame
    //-------------------------------------------------------------------------
    public int VratiActivePlayerIzabraniLevel()
    {
        // Start level chosen by the last load: the saved level if one exists, otherwise the
        // highest level reached.
        return activePlayerIzabraniLevel;
    }//end-funkcija VratiActivePlayerIzabraniLevel
    //-------------------------------------------------------------------------
    public int VratiActivePlayerCurrentStanjeIgre()
    {
        //Ovde se dodatno iz fajla preuzima i aktivna promenljiva za State u igri.
        docpath = Application.persistentDataPath; 
        // Reads the file again instead of trusting the field, so a state written by
        // UpdateFileOProgresuIgracaStripProcitan is seen at once.
        string input = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        // Character minus '0' gives the digit; '2' becomes 2.
        activePlayerCurrentStanjeIgre = input[1] - '0';

        return activePlayerCurrentStanjeIgre;
    }//end-funkcija VratiActivePlayerCurrentStanjeIgre
    //-------------------------------------------------------------------------
    public int VratiActivePlayerCurrentTalk()
    {
        return activePlayerCurrentTalk;
    }//end-funkcija VratiActivePlayerCurrentTalk

    //-------------------------------------------------------------------------
    public int[] VratiActivePlayerDaLiSeTraziDatiPredmet()
    {
        // Returns the array itself, not a copy, so a caller's writes change this menu's state.
        return activePlayerDaLiSeTraziDatiPredmet;
    }//end-funkcija VratiActivePlayerDaLiSeTraziDatiPredmet
    //-------------------------------------------------------------------------
    public int[] VratiActivePlayerDaLiJeNadjenDatiPredmet()
    {
        return activePlayerDaLiJeNadjenDatiPredmet;
    }//end-funkcija VratiActivePlayerDaLiJeNadjenDatiPredmet
    //-------------------------------------------------------------------------
    public int[] VratiActivePlayerBrojZvezdica()
    {
        return activePlayerBrojZvezdica;
    }//end-funkcija VratiActivePlayerBrojZvezdica
    //-------------------------------------------------------------------------
    public int[] VratiActivePlayerBrojPoenaUSvimOdigranimNivoima()
    {
        // Returns the live score array; the caller shares it with this class.
        return activePlayerBrojPoenaUSvimOdigranimNivoima;
    }//end-funkcija VratiActivePlayerBrojPoenaUSvimOdigranimNivoima
    //-------------------------------------------------------------------------
    public int VratiActivePlayerPoslednjiSnimljeniMiniGame()
    {
        return activePlayerPoslednjiSnimljeniMiniGame;
    }//end-funkcija VratiActivePlayerPoslednjiSnimljeniMiniGame
    //-------------------------------------------------------------------------
    public int VratiIndexAktivnogIgraca()
    {
        return activePlayerIndex;
    }//end-funkcija VratiIndexAktivnogIgraca
    //-------------------------------------------------------------------------
    public void UpdatePodatkeNadjenehPredmeteAktivnogIgraca(int indexPredmeta)
    {
        // Marks one item as found in memory only; an index outside 0..23 throws.
        int index = indexPredmeta;
        activePlayerDaLiJeNadjenDatiPredmet[index] = 1;
    }//end-funkcija UpdatePodatkeNadjenehPredmeteAktivnogIgraca
    //-------------------------------------------------------------------------
    public bool SnimljenJeDatiNivo(int nivo)
    {
        // True when the level equals either the last saved level or the last saved minigame
        // number.
        bool returnValue = false;
        if ((nivo == activePlayerPoslednjiSnimljeniLevel) || (nivo == activePlayerPoslednjiSnimljeniMiniGame))
            returnValue = true;
        return returnValue;
    }//end-funkcija SnimljenJeDatiNivo
    //-------------------------------------------------------------------------
    public void ResetActivePlayerNadjeniPredmeti()
    {
        // Clears all 24 wanted and found flags, odd and even indices alike.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_NIVOA; i++)
        {
            activePlayerDaLiSeTraziDatiPredmet[i] = 0;
            activePlayerDaLiJeNadjenDatiPredmet[i] = 0;
        }//end-for
    }//end-funkcija ResetActivePlayerNadjeniPredmeti
    //-------------------------------------------------------------------------
    public bool UpisanJeDesortiraniNiz()
    {
        // True when file offset 19 holds 'Y'. Fresh records hold '0' there, so this is false for a
        // new player.
        bool returnValue = false;
        string temp;
        // The active player's file is read at each call.
        temp = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        if (temp[19] == 'Y')
            returnValue = true;
        return returnValue;
    }//end-funkcija UpisanJeDesortiraniNiz
    //-------------------------------------------------------------------------
    public void UpdateFileOProgresuIgracaStripProcitan()
    {
        // Rewrites the active player's record with status 'A' and state digit '2'. It keeps the
        // talk digit, writes '0' at offset 3 and copies offsets 4-7999 unchanged. The name is
        // appended from activePlayerName.
        string content, temp_content;
        temp_content = string.Empty;


        // The record must be at least 8000 characters long, or the copy loop below throws.
        content = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");


        temp_content+="A";
        // Writing '2' here is what VratiActivePlayerCurrentStanjeIgre later reads back from offset
        // 1.
        temp_content+="2";
        temp_content+=content[2];
        temp_content+="0";
        for (int i = 4; i < BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA; i++)
            temp_content+=content[i];

        // The name is taken from memory, not from the old record's tail.
        temp_content+=activePlayerName;
        File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", temp_content);
    }//end-funkcija UpdateFileOProgresuIgracaStripProcitan
    //-------------------------------------------------------------------------
    public void UpisiUFilePromenuModaTimedRelaxedMode()
    {
        //Upisivanje promene u fajl koji odgovara igracu, za promenu AktivnogTimedRelaxedMode
        docpath = Application.persistentDataPath; 
        // Writes the current timed/relaxed choice into the active player's record. Timed mode (0)
        // zeroes the last saved level, score and item flags and resets the saved time to the full
        // 900 seconds. Relaxed mode keeps them. Everything else is copied unchanged.
        string content = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        string temp_content = string.Empty;
        int vmin, vsek, vminbezzastit, vsekbezzastit, ovotime;

        // Offsets 0-19 (status, state, talk, help flags) are copied as they are.
        for (int i = 0; i < 20; i++)
            temp_content+=content[i];
        // The highest level reached, at offsets 20-22, is kept in both modes.
        for (int i = 20; i < 23; i++)
            temp_content+=content[i];
        // Timed mode clears the last saved level to "000"; relaxed keeps offsets 23-25.
        if (activePlayerTimedRelaxedMode == 0)
            temp_content+="000";
        else
            for (int i = 23; i < 26; i++)
                temp_content+=content[i];
        // Timed mode clears the saved score at offsets 26-32.
        if (activePlayerTimedRelaxedMode == 0)
            temp_content+="0000000";
        else
            for (int i = 26; i < 33; i++)
                temp_content+=content[i];
        // 900 seconds encoded as four digits: 900 % 60 = 0 seconds and 900 / 60 = 15 minutes. That
        // splits into 1 and 5 for minutes and 0 and 0 for seconds, giving "1500", which the
        // loaders decode back to 900.
        if (activePlayerTimedRelaxedMode == 0)
        {
            ovotime             = UKUPNO_VREME_IGRANJA_TIMED_MODE;

            vsekbezzastit       = ovotime % 60;
            vminbezzastit       = ovotime / 60;
            vmin                = vminbezzastit / 10;
            vminbezzastit       = vminbezzastit % 10;
            vsek                = vsekbezzastit / 10;
            vsekbezzastit       = vsekbezzastit % 10;

            temp_content+=System.Convert.ToString(vmin);
            temp_content+=System.Convert.ToString(vminbezzastit);
            temp_content+=System.Convert.ToString(vsek);
            temp_content+=System.Convert.ToString(vsekbezzastit);
        }//end-if
        else
            for (int i = 33; i < 37; i++)
                temp_content+=content[i];
        // Offset 37 receives the mode digit itself.
        if (activePlayerTimedRelaxedMode == 0)
            temp_content+='0';
        else
            temp_content+='1';
        // The minigame digits at 38-40 are copied unchanged.
        temp_content+=content[38];
        temp_content+=content[39];
        temp_content+=content[40];
        for (int i = 41; i < 44; i++)
            temp_content+=content[i];
        // Offsets 44-99 are copied unchanged, completing offsets 41-99 with the loop above.
        for (int i = 44; i < 100; i++)
            temp_content+=content[i];
        // Timed mode zeroes offsets 100-199, where the item flags are stored.
        if (activePlayerTimedRelaxedMode == 0)
            for (int i = 100; i < 200; i++)
                temp_content+='0';
        else
            for (int i = 100; i < 200; i++)
                temp_content+=content[i];
        // Stars, per-level scores, the rest of the block and the name are copied as they are, so
        // the record keeps its length.
        for (int i = 200; i < content.Length; i++)
            temp_content+=content[i];


        File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", temp_content);
    }//end-funkcija UpisiUFilePromenuModaTimedRelaxedMode
    //-------------------------------------------------------------------------
    public void LoadHowToPlayDataInGame()
    {
        // Sets the six help flags from offsets 10-15 of the active player's record: 'Y' gives 1,
        // anything else 0.
        string input = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        // A fresh record holds '0' at these offsets, so a new player starts with all six flags at
        // 0.
        if (input[10] == 'Y')
            help1OnlyLevel1 = 1;
        else
            help1OnlyLevel1 = 0;
        if (input[11] == 'Y')
            help2OnlyLevel1 = 1;
        else
            help2OnlyLevel1 = 0;
        if (input[12] == 'Y')
            help3OnlyLevel1 = 1;
        else
            help3OnlyLevel1 = 0;
        if (input[13] == 'Y')
            help4OnlyLevel1 = 1;
        else
            help4OnlyLevel1 = 0;
        if (input[14] == 'Y')
            help5OnlyLevel1 = 1;
        else
            help5OnlyLevel1 = 0;
        if (input[15] == 'Y')
            help6OnlyLevel1 = 1;
        else
            help6OnlyLevel1 = 0;
    }//end-funkcija LoadHowToPlayDataInGame

}//end-klasa
