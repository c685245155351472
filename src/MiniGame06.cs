/*
 * Runs one level of a tile-rotation puzzle. There are 28 tiles in a 7 by 4 grid, each turned 0 to
 * 3 quarter turns, and the level is solved when every counter is back at 0. The host first sets
 * the level and the player index. It then calls GamePlayUcitaj once to clone every prefab, and
 * LevelAktiviraj to start or resume. Each frame it drives the clock, tile turns, hover, clicks and
 * fades. Seven overlay dialogs share the ten textUMeniju rows, and each fade keeps its own timer
 * that must be zeroed first. Progress lives in a fixed-offset digit string in Player{n}.text under
 * persistentDataPath.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System;

public class MiniGame06 : MonoBehaviour
{
	/// <summary>
	/// Overwritten with Application.persistentDataPath at the start of each file method, so its
	/// value between calls does not matter. Being static, it is shared by all instances.
	/// </summary>
	public static string docpath;
	/// <summary>
	/// Container shown by LevelAktiviraj and hidden by LevelDeaktiviraj together with the in-level
	/// HUD sprites.
	/// </summary>
	public GameObject slikaZaOstaleTextoveULevelu;
	/// <summary>
	/// Score label. Its text is always written as a plain number first and then passed through
	/// LokalizujPrikazTextScore, which rewrites it only for values above 999.
	/// </summary>
	public Text textScore;
	/// <summary>
	/// Clock label. It shows stringTimeDveTacke followed by MM:SS in timed mode, or stringRELAXED
	/// in relaxed mode.
	/// </summary>
	public Text textTime;

	/// <summary>
	/// Backing for the level-finished totals. AktivirajLevelFinished turns it on, and
	/// DeaktivirajLevelFinished and LevelDeaktiviraj turn it off.
	/// </summary>
	public GameObject slikaZaTextLevelCompleted;
	/// <summary>
	/// Running total that rises as queued point chunks land during the level-finished animation. It
	/// is reset to "0" when that dialog opens.
	/// </summary>
	public Text textLevelCompletedPoints;
	/// <summary>
	/// Label next to the total. AktivirajLevelFinished copies dialog string 1 into it and empties
	/// menu row 1, so that text is not drawn twice.
	/// </summary>
	public Text textLevelCompletedTextPoints;

	/// <summary>
	/// Shared backdrop for every dialog. Each Aktiviraj method turns it on and each Deaktiviraj
	/// method turns it off, so closing any one dialog hides it for all of them.
	/// </summary>
	public GameObject slikaZaMenijeULevelu;

	/// <summary>
	/// Refilled from the children of slikaZaLevelTimedRelaxedMode by every relaxed-mode fade and
	/// darken call, so it always reflects the current children.
	/// </summary>
	public Image[] images;
	private RaycastHit2D[] hits;
	/// <summary>
	/// Level number, 1-based. Only multiples of 12 up to 120 reconfigure the mini-game in
	/// PostaviBrojLevelaIOstaleParametre. The file methods write it as three digits and use
	/// brojLevela - 1 as the row in the per-level tables.
	/// </summary>
	public int brojLevela = 12;
	/// <summary>
	/// Ten text rows shared by all seven dialogs; row 0 is the title. Every dialog method indexes
	/// rows 0 to 9, so all ten must be assigned. Only one dialog can own them at a time, because
	/// each Aktiviraj method overwrites text, size and position.
	/// </summary>
	public Text[] textUMeniju = new Text[10];

	/// <summary>
	/// Selects the block of 28 tile sprites: tile i takes its sprite from mustraMiniGameElementi[28
	/// * redniBrojMiniGame + i]. For example, index 2 reads entries 56 to 83.
	/// </summary>
	public int redniBrojMiniGame;

	/// <summary>
	/// Chooses the save file Player{activePlayerIndex + 1}.text; at the initial -1 this is
	/// Player0.text. ProslediIndexAktivnogIgraca sets it, and several methods that take an index
	/// assign it too.
	/// </summary>
	private int activePlayerIndex = -1;
	/// <summary>
	/// Timed-mode budget in seconds (600 is 10:00). A fresh level starts with it, and a finished or
	/// skipped level stores it as the saved remaining time.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;

	const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	const int VISINA_KAMERE = 1152;
	const int SIRINA_KAMERE = 2048;
	/// <summary>
	/// Row count of the two per-level tables in the save file: 120 three-character records from
	/// offset 200, and 120 ten-character records from offset 1000.
	/// </summary>
	const int UKUPAN_BROJ_NIVOA = 120;
	/// <summary>
	/// Also used as the decimal base in every digit split and as the width of each per-level points
	/// record. Changing it would change both the number formatting and the save offsets.
	/// </summary>
	const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	/// <summary>
	/// Thousands separator that the two Lokalizuj methods place after the thousands part.
	/// </summary>
	public string stringZaLokalizacijuHiljada;
	/// <summary>
	/// Prefix written before MM:SS. It is also the whole clock text right after GamePlayUcitaj.
	/// </summary>
	public string stringTimeDveTacke;
	/// <summary>
	/// Clock text used whenever currentPlayerTimedRelaxedMode is 1.
	/// </summary>
	public string stringRELAXED;

	/// <summary>
	/// Positions in this and the following blocks are passed straight to Instantiate or
	/// localPosition. The score, skip and time sprites share y 544, with score and time mirrored at
	/// x -889 and 889.
	/// </summary>
	const int POZADINA_KOORDINATA_X = 0;
	const int POZADINA_KOORDINATA_Y = 0;
	const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -544;
	const int SCORE_KOORDINATA_X = -889;
	const int SCORE_KOORDINATA_Y = 544;
	const int TIME_KOORDINATA_X = 889;
	const int TIME_KOORDINATA_Y = 544;
	const int SKIP_KOORDINATA_X = 0;
	const int SKIP_KOORDINATA_Y = 544;

	const int KRAJNJA_KOORDINATA_X_PRIKAZ_POENA = -889;
	const int KRAJNJA_KOORDINATA_Y_PRIKAZ_POENA = 524;

	/// <summary>
	/// Player's points. Loaded from save offsets 26 to 32, raised by 2800 when the puzzle is
	/// solved, and replaced by the final total when the level-finished animation completes.
	/// </summary>
	public int currentPlayerBrojPoena;
	/// <summary>
	/// Whole seconds left, truncated from the float below after each subtraction. This is what the
	/// clock shows and what the save file stores.
	/// </summary>
	public int currentPlayerPreostaloVreme;
	/// <summary>
	/// Keeps fractional seconds between frames, so many short frames add up. The int copy is
	/// derived from it each frame.
	/// </summary>
	float currentPlayerFloatPreostaloVreme;
	/// <summary>
	/// 0 is timed play with a countdown and 1 is relaxed play with no clock. It mirrors save offset
	/// 37 and the state of levelTimedRelaxedModeToggle.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;

	const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	/// <summary>
	/// Fade length in seconds for the main level sprites.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	/// <summary>
	/// Shared by LevelFadeIn and LevelFadeOut and cleared only by SetTimeOfAnimationFadeInToZero,
	/// so that call must come before each fade.
	/// </summary>
	float timeOfAnimationFadeIn;

	#region Miniigra elementi	
	/// <summary>
	/// Tile i sits at row i / 7 and column i % 7. BROJ_ELEMENATA must stay equal to BROJ_KOLONA *
	/// BROJ_REDOVA, because positions are indexed row * 7 + column.
	/// </summary>
	const int BROJ_KOLONA = 7;
	const int BROJ_REDOVA = 4;
	const int BROJ_ELEMENATA = 28;
	/// <summary>
	/// Step between tile centres in both directions, used when the grid positions are computed.
	/// </summary>
	const float SIRINA_VISINA_ELEMENTA = 230;
	#endregion

	/// <summary>
	/// Elapsed time of the tile turn in progress. ZarotirajElementZa90Stepeni clamps it at 0.15 but
	/// never clears it, so the caller must set it to 0 before starting the next turn.
	/// </summary>
	public float timeOfRotationElementa;
	const float TOTAL_TIME_OF_ROTATION_ELEMENTA = 0.15f;
	/// <summary>
	/// Resting font size of the score label; AnimirajScore pulses around it.
	/// </summary>
	const int SCORE_VELICINA_FONTA = 40;
	const int TIME_VELICINA_FONTA = 40;
	/// <summary>
	/// Label offsets from the HUD sprites. The score text lands at (-889 - 190, 544 - 53) = (-1079,
	/// 491) and the time text at (889 - 115, 491) = (774, 491).
	/// </summary>
	const int SCORE_TEXT_POMERAJ_X = 190;
	const int SCORE_TEXT_POMERAJ_Y = 53;
	const int TIME_TEXT_POMERAJ_X = 115;
	const int TIME_TEXT_POMERAJ_Y = 53;

	/// <summary>
	/// Length of the score pulse in seconds.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	/// <summary>
	/// True while any tile's point popup is still rising. AnimirajPoene recomputes it after each
	/// step.
	/// </summary>
	public bool animiranjePoena;
	/// <summary>
	/// True while the score font pulse runs. AnimirajScore clears it after 0.5 seconds.
	/// </summary>
	public bool animiranjeScore;
	/// <summary>
	/// Set once InicirajPrikazPoenaIScore has added the solve bonus.
	/// </summary>
	public bool poeniSuPrikazani;

	float timeOfAnimationScore;

	/// <summary>
	/// Each popup rises 20 units and fades from alpha 1 to 0 over one second.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_POEN = 1f;
	const float UKUPAN_POMERAJ_POENA = 20f;

	/// <summary>
	/// Tile centres indexed row * 7 + column, filled by PostaviPocetnePozicijaElemenataPuzzle.
	/// </summary>
	float[] POZICIJA_ELEMENTA_KOORDINATA_X = new float[BROJ_ELEMENATA];
	float[] POZICIJA_ELEMENTA_KOORDINATA_Y = new float[BROJ_ELEMENATA];
	/// <summary>
	/// Quarter turns each tile is away from solved, 0 to 3; the sprite is drawn at -90 * value
	/// degrees. Each click adds 1 and 3 wraps to 0, so a tile at 1 needs three clicks (2, 3, 0).
	/// </summary>
	int[] rotacijaElementa = new int[BROJ_ELEMENATA];

	public int redniBrojElementaKojiSeRotira = -1;

	/// <summary>
	/// Per-tile popup state, one slot per tile: start point, end height, current height, elapsed
	/// time and an in-progress flag.
	/// </summary>
	float[] pocetnaPozicijaXPoen = new float[BROJ_ELEMENATA];
	float[] pocetnaPozicijaYPoen = new float[BROJ_ELEMENATA];
	float[] krajnjaPozicijaYPoen = new float[BROJ_ELEMENATA];
	float[] trenutnaPozicijaYPoen = new float[BROJ_ELEMENATA];
	float[] timeOfAnimationPoeni = new float[BROJ_ELEMENATA];
	bool[] animacijaUTokuPoeni = new bool[BROJ_ELEMENATA];

	#region Leave Current Level
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	/// <summary>
	/// Fade timer for the leave-level dialog, cleared by SetTimeOfAnimationLeaveCurrentLevelToZero.
	/// </summary>
	float timeOfAnimationLeaveCurrentLevel;
	#endregion

	#region Times Up
	const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -170;

	const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 180;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 60;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = -20;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	/// <summary>
	/// Fade timer for the time-up dialog, cleared by SetTimeOfAnimationTimesUpToZero.
	/// </summary>
	float timeOfAnimationTimesUp;
	#endregion

	#region Level Finished
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -190;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 200;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -160;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 115;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	/// <summary>
	/// Shared by the level-finished fade-in, its separate continue-button fade-in and its fade-out.
	/// It must be cleared between those phases, otherwise the next phase starts already complete.
	/// </summary>
	float timeOfAnimationLevelFinished;
	#endregion

	#region Watch Out
	/// <summary>
	/// The watch-out panel sits right of centre. Its arrow shares x 889 with the time display and
	/// bobs below it.
	/// </summary>
	const float WATCH_OUT_POZADINA_KOORDINATA_X = 657;
	const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	const float WATCH_OUT_OK_KOORDINATA_X = 657;
	const float WATCH_OUT_OK_KOORDINATA_Y = -140;
	const float WATCH_OUT_STRELICA_KOORDINATA_X = 889f;
	const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
	/// <summary>
	/// The arrow's y is 420 + 20 * sin(10 * t). It swings 20 units each way with a period of about
	/// 0.63 seconds.
	/// </summary>
	const float WATCH_OUT_BRZINA_STRELICE = 10;
	const float AMPLITUDA_STRELICE = 20;
	float trenutnaPozicijaXWatchOutStrelica;
	float trenutnaPozicijaYWatchOutStrelica;
	/// <summary>
	/// Arrow phase, advanced by both watch-out fades and by AnimirajStrelicuWatchOut. Only
	/// SetTimeOfAnimationStrelicaToZero clears it, so the bobbing continues smoothly across fade
	/// phases.
	/// </summary>
	float timeOfAnimationStrelica;

	const float WATCH_OUT_NASLOV_KOORDINATA_X = 657;
	const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
	const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 657;
	const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 140;
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 657;
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 60;
	const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 657;
	const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 0;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	/// <summary>
	/// Fade timer for the watch-out dialog, separate from the arrow phase.
	/// </summary>
	float timeOfAnimationWatchOut;
	/// <summary>
	/// Cleared by LevelAktiviraj each time a level starts.
	/// </summary>
	public bool watchOutJeAktiviran;
	#endregion

	#region Relaxed Mode
	const float RELAXED_MODE_POZADINA_KOORDINATA_X = 507;
	const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
	const float RELAXED_MODE_OK_KOORDINATA_X = 507;
	const float RELAXED_MODE_OK_KOORDINATA_Y = -200;
	/// <summary>
	/// Position of the timed/relaxed toggle, applied to levelTimedRelaxedModeToggle in
	/// GamePlayUcitaj.
	/// </summary>
	const float RELAXED_MODE_TOGLE_KOORDINATA_X = 267;
	const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
	const float RELAXED_MODE_NASLOV_KOORDINATA_X = 507;
	const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 507;
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 507;
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 507;
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 507;
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
	const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 557;
	const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	/// <summary>
	/// Fade timer for the relaxed-mode dialog.
	/// </summary>
	float timeOfAnimationRelaxedMode;
	#endregion

	#region Skip
	const float SKIP_POZADINA_KOORDINATA_X = 0;
	const float SKIP_POZADINA_KOORDINATA_Y = 0;
	const float SKIP_SKIP_KOORDINATA_X = 0;
	const float SKIP_SKIP_KOORDINATA_Y = -100;
	const float SKIP_RESUME_KOORDINATA_X = 0;
	const float SKIP_RESUME_KOORDINATA_Y = -220;
	const float SKIP_MENI_NASLOV_KOORDINATA_X = 0;
	const float SKIP_MENI_NASLOV_KOORDINATA_Y = 220;
	const float SKIP_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float SKIP_MENI_PRVI_RED_KOORDINATA_Y = 130;
	const float SKIP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float SKIP_MENI_DRUGI_RED_KOORDINATA_Y = 70;
	const float SKIP_MENI_TRECI_RED_KOORDINATA_X = 0;
	const float SKIP_MENI_TRECI_RED_KOORDINATA_Y = 10;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP = 0.25f;
	/// <summary>
	/// Fade timer for the skip dialog.
	/// </summary>
	float timeOfAnimationSkip;
	#endregion

	#region Level Completed zvezdice
	const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X = 0;
	const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y = -20;
	/// <summary>
	/// The point total sits at (200, 115) with its label mirrored at (-200, 115). Every flying star
	/// ends at the total's position.
	/// </summary>
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 200;
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 115;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 115;
	/// <summary>
	/// A flying star's alpha falls linearly from 1 to 0.5 over its flight.
	/// </summary>
	const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	/// <summary>
	/// Peak sideways bulge of a flying star's path, reached halfway through the flight.
	/// </summary>
	const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
	/// <summary>
	/// Flight time of each star. It is also the delay before a drained chunk is added to the total,
	/// so the total grows as stars arrive.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	/// <summary>
	/// Gap between launches of consecutive stars.
	/// </summary>
	const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	/// <summary>
	/// Points drained from the score per second of animation: a 0.02-second step moves int(4000 *
	/// 0.02) = 80 points.
	/// </summary>
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	/// <summary>
	/// Clock seconds drained per second of animation: a 0.02-second step moves 8 seconds, so 125
	/// seconds drain in about 16 steps.
	/// </summary>
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	/// <summary>
	/// The big star is shown at scale 1.1 and faded in over 0.5 seconds once every chunk has
	/// landed.
	/// </summary>
	const float UVECANJE_ZVEZDICE123 = 1.1f;
	const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	/// <summary>
	/// Big-star state. Only SetNaInicijalnoParametreVelikihZvezdica resets it, so it carries over
	/// between level-finished sequences unless that method runs.
	/// </summary>
	bool postavljenaZvezdica1;
	bool animiranjeZvezdice1UToku;
	float timeOfAnimationZvezdica1;
	float sizeZvezdice1 = 1;
	float alphaZvezdice1 = 1;
	/// <summary>
	/// Total shown in textLevelCompletedPoints while chunks land. At the end it is set exactly to
	/// the two values below added together.
	/// </summary>
	int brojPoenaIgracaLevelCompleted;
	/// <summary>
	/// Seconds left at the finish in timed mode, 0 in relaxed mode. Each second becomes one bonus
	/// point.
	/// </summary>
	int brojPoenaIgracaLevelCompletedIzTimedMode;
	/// <summary>
	/// Points the player held when the finish animation started.
	/// </summary>
	int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	int ukupanPrebaceniBrojPoena;
	/// <summary>
	/// Values shown in the HUD labels while they are drained to zero.
	/// </summary>
	int brojPoenaKojiSePrikazujuUScore;
	int vremeKojeSePrikazujeUTime;
	int brojPoenaIgracaIzScore;
	int brojPoenaIgracaIzTime;
	/// <summary>
	/// Minimum time that must pile up before one drain step runs. At high frame rates, several
	/// frames are therefore merged into one step.
	/// </summary>
	const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	/// <summary>
	/// Slot of the latest score star, which is pre-incremented because slot 0 is launched at setup.
	/// The time-star index below is post-incremented.
	/// </summary>
	int indexPoslednjeIspusteneZvezdiceScore;
	int indexPoslednjeIspusteneZvezdiceTime;
	bool animiranjeUTokuIzScore;
	bool animiranjeUTokuIzTime;
	/// <summary>
	/// True while any queued chunk is still waiting to be added to the total.
	/// </summary>
	bool cekamoPrikazPoena;
	/// <summary>
	/// Countdown to the next star launch. It is shared by score and time stars, so both kinds keep
	/// the same 0.1-second spacing.
	/// </summary>
	float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	/// <summary>
	/// Score star pool. At one star per 0.1 seconds while 4000 points drain per second, the 300
	/// slots cover about 30 seconds of draining, or about 120,000 points.
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -889;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	float[] alphaZvezdiceIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	float[] timeOfAnimationZvezdicaIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	bool[] animacijaUTokuScoreLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];

	/// <summary>
	/// Time star pool. The largest budget set here, 600 seconds, drains in 1.5 seconds at 400 per
	/// second, which is about 15 stars.
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 889;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;
	float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
	float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
	float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
	float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
	float[] alphaZvezdiceIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
	float[] timeOfAnimationZvezdicaIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
	bool[] animacijaUTokuTimeLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];

	/// <summary>
	/// Queue of drained chunks waiting to land. At most one entry is added per drain step, and
	/// steps are at least 0.01 seconds apart, so 20,000 entries cover at least 200 seconds of
	/// draining.
	/// </summary>
	const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	int[] brojPoenaKojiPrebacujemoUFrame = new int[MAX_BROJ_FREJMOVA_ZA_CEKANJE];
	bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[MAX_BROJ_FREJMOVA_ZA_CEKANJE];
	float[] vremeCekanjaZaPrikazPoena = new float[MAX_BROJ_FREJMOVA_ZA_CEKANJE];
	/// <summary>
	/// Next free queue slot. It only moves forward within one sequence and is reset by the setup
	/// method.
	/// </summary>
	int indexZaCekanje;
	#endregion

	#region Objasnjenje prvi nivo
	const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y = 0;
	const float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_Y = 90;
	const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = -210;
	const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y = 230;
	const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y = -50;
	const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y = -110;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = 0.25f;
	/// <summary>
	/// Fade timer for the first-level explanation dialog.
	/// </summary>
	float timeOfAnimationObjasnjenjePrviNivo;
	public bool objasnjenjePrviNivoJeAktiviran;
	#endregion

	/// <summary>
	/// Prefab templates cloned by GamePlayUcitaj. Arrays hold the normal sprite at [0] and the
	/// hover sprite at [1]; the hover methods copy those sprites onto the live clones.
	/// </summary>
	public GameObject mustraPozadina;
	public GameObject[] mustraBackToMainMenu;
	public GameObject mustraScore;
	public GameObject mustraTime;
	public GameObject[] mustraSkip;
	/// <summary>
	/// Only the first 28 are cloned, but sprites are later read from the block starting at 28 *
	/// redniBrojMiniGame. The array therefore needs 28 entries per mini-game index used, 280 for
	/// index 9.
	/// </summary>
	public GameObject[] mustraMiniGameElementi;
	public GameObject mustraPrikazPoena;

	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;

	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain;

	public GameObject mustraLevelFinishedPozadina;
	public GameObject[] mustraLevelFinishedContinue;

	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK;
	public GameObject mustraWatchOutStrelica;

	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;

	public GameObject mustraSkipPozadina;
	public GameObject[] mustraSkipSkip;
	public GameObject[] mustraSkipResume;

	public GameObject mustraZvezdicaVelika;
	public GameObject mustraZvezdicaVelikaGhost;
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;

	public GameObject mustraObjasnjenjePrviNivoPozadina;
	public GameObject mustraObjasnjenjePrviNivoSlicica;
	public GameObject[] mustraObjasnjenjePrviNivoOK;

	/// <summary>
	/// Live clones created once by GamePlayUcitaj and afterwards only shown, hidden, tinted or
	/// moved.
	/// </summary>
	private GameObject pozadina;
	private GameObject backToMainMenu;
	private GameObject score;
	private GameObject time;
	/// <summary>
	/// UI group holding the mode toggle, shown only with the relaxed-mode dialog.
	/// </summary>
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	/// <summary>
	/// Its submitted flag gates CurrentPlayerTimedRelaxedModeUpdate.
	/// </summary>
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	private GameObject skip;
	/// <summary>
	/// Tile clones. PritisnutoDugme compares a hit object against each one to get the tile index.
	/// </summary>
	private GameObject[] miniGameElementi = new GameObject[BROJ_ELEMENATA];
	/// <summary>
	/// One rising popup per tile, started over that tile's centre.
	/// </summary>
	private GameObject[] prikazPoena = new GameObject[BROJ_ELEMENATA];

	#region Leave Current Level

	private GameObject leaveCurrentLevelPozadina;
	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelNo;

	#endregion

	#region Times Up

	private GameObject timesUpPozadina;
	private GameObject timesUpTryAgain;

	#endregion

	#region Level Finished
	private GameObject levelFinishedPozadina;
	private GameObject levelFinishedContinue;

	private GameObject zvezdica1Velika;
	private GameObject zvezdica1VelikaGhost;
	/// <summary>
	/// Pools of flying stars, activated one by one during the level-finished animation.
	/// </summary>
	private GameObject[] zvezdicaScore = new GameObject[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	private GameObject[] zvezdicaTime = new GameObject[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];

	#endregion

	#region Watch Out
	private GameObject watchOutPozadina;
	private GameObject watchOutOK;
	private GameObject watchOutStrelica;

	#endregion

	#region Relaxed Mode
	private GameObject relaxedModePozadina;
	private GameObject relaxedModeOK;

	#endregion

	#region Skip
	private GameObject skipPozadina;
	private GameObject skipSkip;
	private GameObject skipResume;

	#endregion

	#region Objasnjenje prvi nivo
	private GameObject objasnjenjePrviNivoPozadina;
	private GameObject objasnjenjePrviNivoSlicica;
	private GameObject objasnjenjePrviNivoOK;
	#endregion

	/// <summary>
	/// Maps a level number to its mini-game block and timed budget. Levels 12, 24, ... 120 give
	/// indexes 0 to 9 and budgets 600, 540, 480, 420, 360, 300, then 240 for the last four. Other
	/// numbers are stored in brojLevela but leave the index and budget as they were. Example: 48
	/// gives index 3 and 420 seconds, shown as 07:00.
	/// </summary>
	public void PostaviBrojLevelaIOstaleParametre(int brLevela)
	{
		brojLevela = brLevela;
		if (brLevela == 12) {
			brojLevela = 12;
			redniBrojMiniGame = 0;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
		}
		if (brLevela == 24) {
			brojLevela = 24;
			redniBrojMiniGame = 1;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
		}
		if (brLevela == 36) {
			brojLevela = 36;
			redniBrojMiniGame = 2;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
		}
		if (brLevela == 48) {
			brojLevela = 48;
			redniBrojMiniGame = 3;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}
		if (brLevela == 60) {
			brojLevela = 60;
			redniBrojMiniGame = 4;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
		}
		if (brLevela == 72) {
			brojLevela = 72;
			redniBrojMiniGame = 5;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 300;
		}
		if (brLevela == 84) {
			brojLevela = 84;
			redniBrojMiniGame = 6;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 240;
		}
		if (brLevela == 96) {
			brojLevela = 96;
			redniBrojMiniGame = 7;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 240;
		}
		if (brLevela == 108) {
			brojLevela = 108;
			redniBrojMiniGame = 8;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 240;
		}
		if (brLevela == 120) {
			brojLevela = 120;
			redniBrojMiniGame = 9;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 240;
		}
	}

	/// <summary>
	/// Each call clones every prefab again through GamePlayUcitaj and overwrites the references, so
	/// a second call leaves the first set of clones unreferenced in the scene.
	/// </summary>
	public void InitLevel()
	{
		GamePlayUcitaj();
	}

	/// <summary>
	/// Creates every clone the level and its dialogs use: the HUD, 28 tiles, all dialog sprites, 28
	/// popups, the big star and its ghost, and 1300 flying stars. No other method clones anything;
	/// later code only toggles, tints and moves these references.
	/// </summary>
	public void GamePlayUcitaj()
	{
		// Every clone is placed by position with no rotation.
		pozadina = Instantiate (mustraPozadina, new Vector3 (POZADINA_KOORDINATA_X, POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		backToMainMenu = Instantiate (mustraBackToMainMenu [0], new Vector3 (BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);  
		score = Instantiate (mustraScore, new Vector3 (SCORE_KOORDINATA_X, SCORE_KOORDINATA_Y, 0), Quaternion.identity);
		textScore.transform.localPosition = new Vector3 (SCORE_KOORDINATA_X - SCORE_TEXT_POMERAJ_X, SCORE_KOORDINATA_Y - SCORE_TEXT_POMERAJ_Y, 0);
		time = Instantiate (mustraTime, new Vector3 (TIME_KOORDINATA_X, TIME_KOORDINATA_Y, 0), Quaternion.identity);
		textTime.transform.localPosition = new Vector3 (TIME_KOORDINATA_X - TIME_TEXT_POMERAJ_X, TIME_KOORDINATA_Y - TIME_TEXT_POMERAJ_Y, 0);
		// The clock label is drawn at 85 percent of its width and full height.
		textTime.transform.localScale = new Vector3 (0.85f, 1f, 1f);
		skip = Instantiate (mustraSkip [0], new Vector3 (SKIP_KOORDINATA_X, SKIP_KOORDINATA_Y, 0), Quaternion.identity);
		// The score stays blank and the clock shows just its prefix until LevelAktiviraj fills
		// them.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;

		// Positions come from the position arrays, which are still zero unless
		// PostaviPocetnePozicijaElemenataPuzzle ran earlier. LevelAktiviraj repositions every tile
		// anyway.
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i] = Instantiate (mustraMiniGameElementi [i], new Vector3 (POZICIJA_ELEMENTA_KOORDINATA_X [i], POZICIJA_ELEMENTA_KOORDINATA_Y [i], 0), Quaternion.identity);
		}

		leaveCurrentLevelPozadina = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X, LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		leaveCurrentLevelYes = Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3 (LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y, 0), Quaternion.identity);
		leaveCurrentLevelNo = Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3 (LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y, 0), Quaternion.identity);

		timesUpPozadina = Instantiate (mustraTimesUpPozadina, new Vector3 (TIMES_UP_POZADINA_KOORDINATA_X, TIMES_UP_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		timesUpTryAgain = Instantiate (mustraTimesUpTryAgain [0], new Vector3 (TIMES_UP_TRY_AGAIN_KOORDINATA_X, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);

		levelFinishedPozadina = Instantiate (mustraLevelFinishedPozadina, new Vector3 (LEVEL_FINISHED_POZADINA_KOORDINATA_X, LEVEL_FINISHED_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		levelFinishedContinue = Instantiate (mustraLevelFinishedContinue [0], new Vector3 (LEVEL_FINISHED_CONTINUE_KOORDINATA_X, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0), Quaternion.identity);

		watchOutPozadina = Instantiate (mustraWatchOutPozadina, new Vector3 (WATCH_OUT_POZADINA_KOORDINATA_X, WATCH_OUT_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		watchOutOK = Instantiate (mustraWatchOutOK [0], new Vector3 (WATCH_OUT_OK_KOORDINATA_X, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);
		watchOutStrelica = Instantiate (mustraWatchOutStrelica, new Vector3 (WATCH_OUT_STRELICA_KOORDINATA_X, WATCH_OUT_STRELICA_KOORDINATA_Y, 0), Quaternion.identity);
		// Flip the arrow sprite by 180 degrees around z.
		watchOutStrelica.transform.localEulerAngles = new Vector3 (0, 0, 180);

		relaxedModePozadina = Instantiate (mustraRelaxedModePozadina, new Vector3 (RELAXED_MODE_POZADINA_KOORDINATA_X, RELAXED_MODE_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		relaxedModeOK = Instantiate (mustraRelaxedModeOK [0], new Vector3 (RELAXED_MODE_OK_KOORDINATA_X, RELAXED_MODE_OK_KOORDINATA_Y, 0), Quaternion.identity);

		skipPozadina = Instantiate (mustraSkipPozadina, new Vector3 (SKIP_POZADINA_KOORDINATA_X, SKIP_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		skipSkip = Instantiate (mustraSkipSkip [0], new Vector3 (SKIP_SKIP_KOORDINATA_X, SKIP_SKIP_KOORDINATA_Y, 0), Quaternion.identity);
		skipResume = Instantiate (mustraSkipResume [0], new Vector3 (SKIP_RESUME_KOORDINATA_X, SKIP_RESUME_KOORDINATA_Y, 0), Quaternion.identity);

		objasnjenjePrviNivoPozadina = Instantiate (mustraObjasnjenjePrviNivoPozadina, new Vector3 (OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		objasnjenjePrviNivoSlicica = Instantiate (mustraObjasnjenjePrviNivoSlicica, new Vector3 (OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_Y, 0), Quaternion.identity);
		objasnjenjePrviNivoOK = Instantiate (mustraObjasnjenjePrviNivoOK [0], new Vector3 (OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y, 0), Quaternion.identity);

		// Place the mode toggle and sync it to the current mode field: 0 leaves it off, and
		// anything else turns it on.
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);

		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}

		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			// Popups start at the origin. PostaviParametreZaPocetakAnimacijePoena moves each one
			// to its tile when it starts.
			prikazPoena [i] = Instantiate (mustraPrikazPoena, new Vector3 (0, 0, 0), Quaternion.identity);
		}

		zvezdica1Velika = Instantiate (mustraZvezdicaVelika, new Vector3 (ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X, ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y, 0), Quaternion.identity);
		zvezdica1VelikaGhost = Instantiate (mustraZvezdicaVelikaGhost, new Vector3 (ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X, ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y, 0), Quaternion.identity);

		// Score stars start on the score display and time stars on the time display, matching the
		// start points of their flight formulas.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore [i] = Instantiate (mustraZvezdicaScore, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y, 0), Quaternion.identity);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime [i] = Instantiate (mustraZvezdicaTime, new Vector3 (POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X, POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y, 0), Quaternion.identity);
		}

		// Place the level-finished total and its label on either side of centre.
		textLevelCompletedPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y, 0);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y, 0);
	}

	/// <summary>
	/// Starts a level. With nastavljamPostojecuIgru true, it restores points, time, mode and tile
	/// turns from the save file; otherwise it starts with the full budget, zero points and random
	/// turns. Either way the tiles are then redrawn, the HUD shown, and the clock and score labels
	/// filled. GamePlayUcitaj, the level setup and the player index must come first.
	/// </summary>
	public void LevelAktiviraj(bool nastavljamPostojecuIgru)
	{
		// Labels are put back to their HUD offsets on every activation, not only at creation.
		textScore.transform.localPosition = new Vector3 (SCORE_KOORDINATA_X - SCORE_TEXT_POMERAJ_X, SCORE_KOORDINATA_Y - SCORE_TEXT_POMERAJ_Y, 0);
		textTime.transform.localPosition = new Vector3 (TIME_KOORDINATA_X - TIME_TEXT_POMERAJ_X, TIME_KOORDINATA_Y - TIME_TEXT_POMERAJ_Y, 0);

		bool nastavakVecUpisaneIgre = nastavljamPostojecuIgru;
		// The mode is read from save offset 37 first, so even a new game takes the stored
		// timed/relaxed choice.
		UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);
		if (nastavakVecUpisaneIgre) {
			// Positions are computed before loading because the save file holds tile turns but not
			// positions.
			PostaviPocetnePozicijaElemenataPuzzle ();
			UzmiPodatkeOProgresuIgracaIzFajla (activePlayerIndex);
		} else {
			// Fresh game: full budget, synced float clock, zero points, then random turns.
			currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
			currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
			currentPlayerBrojPoena = 0; 
			PostaviPocetnePozicijaElemenataPuzzle ();
			PreracunajSlucajnuPocetnuRotaciju ();
		}
		// Applies sprites, positions and turns for whichever path ran above.
		PostaviElementeNaPreracunatimPozicijama (brojLevela);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].SetActive (true);
		}
		pozadina.SetActive (true);
		backToMainMenu.SetActive (true);
		score.SetActive (true);
		time.SetActive (true);
		slikaZaOstaleTextoveULevelu.SetActive (true);
		skip.SetActive (true);
		watchOutJeAktiviran = false;

		// Same MM:SS formatting as SmanjujVreme: 540 seconds gives 9 minutes and 0 seconds,
		// written 09:00.
		if (currentPlayerTimedRelaxedMode == 0) {
			int vremeUMinutima;
			int vremeUSekundama;
			int trenutnoVreme;
			int trenutnoVremeMinuti;
			int trenutnoVremeMinutiCifra1;
			int trenutnoVremeMinutiCifra2;
			int trenutnoVremeSekundiCifra1;
			int trenutnoVremeSekundiCifra2;
			vremeUMinutima = currentPlayerPreostaloVreme / 60;
			vremeUSekundama = currentPlayerPreostaloVreme % 60;

			trenutnoVreme = vremeUSekundama;
			trenutnoVremeSekundiCifra1 = trenutnoVreme % 10;
			trenutnoVreme = trenutnoVreme / 10;
			trenutnoVremeSekundiCifra2 = trenutnoVreme % 10;
			trenutnoVreme = vremeUMinutima;
			trenutnoVremeMinuti = trenutnoVreme;
			trenutnoVreme = trenutnoVremeMinuti;
			trenutnoVremeMinutiCifra1 = trenutnoVreme % 10;
			trenutnoVreme = trenutnoVreme / 10;
			trenutnoVremeMinutiCifra2 = trenutnoVreme % 10;
			textTime.text = stringTimeDveTacke + Convert.ToString (trenutnoVremeMinutiCifra2) + Convert.ToString (trenutnoVremeMinutiCifra1) + ":" + Convert.ToString (trenutnoVremeSekundiCifra2) + Convert.ToString (trenutnoVremeSekundiCifra1);
		} else {
			textTime.text = stringRELAXED;
		}

		// Write the plain number first; the localizer only rewrites it above 999.
		textScore.text = Convert.ToString (currentPlayerBrojPoena);
		LokalizujPrikazTextScore (currentPlayerBrojPoena);
	}

	/// <summary>
	/// Hides every clone and dialog, including all popups and stars, without destroying them, so
	/// LevelAktiviraj can reuse them.
	/// </summary>
	public void LevelDeaktiviraj()
	{
		pozadina.SetActive (false);
		backToMainMenu.SetActive (false);
		score.SetActive (false);
		time.SetActive (false);
		skip.SetActive (false);

		slikaZaOstaleTextoveULevelu.SetActive (false);

		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].SetActive (false);
		}

		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			prikazPoena [i].SetActive (false);
		}

		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);

		timesUpPozadina.SetActive (false);
		timesUpTryAgain.SetActive (false);

		levelFinishedPozadina.SetActive (false);
		levelFinishedContinue.SetActive (false);

		watchOutPozadina.SetActive (false);
		watchOutOK.SetActive (false);
		watchOutStrelica.SetActive (false);

		relaxedModePozadina.SetActive (false);
		relaxedModeOK.SetActive (false);

		skipPozadina.SetActive (false);
		skipSkip.SetActive (false);
		skipResume.SetActive (false);

		slikaZaLevelTimedRelaxedMode.SetActive (false);

		objasnjenjePrviNivoPozadina.SetActive (false);
		objasnjenjePrviNivoSlicica.SetActive (false);
		objasnjenjePrviNivoOK.SetActive (false);

		zvezdica1Velika.SetActive (false);
		zvezdica1VelikaGhost.SetActive (false);
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore [i].SetActive (false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime [i].SetActive (false);
		}

		slikaZaTextLevelCompleted.SetActive (false);
	}

	/// <summary>
	/// Must run before each LevelFadeIn or LevelFadeOut, because both advance the same timer.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeIn = 0;
	}

	/// <summary>
	/// Sets every level sprite and both HUD labels to transparent black, the starting state for
	/// LevelFadeIn.
	/// </summary>
	public void LevelZatamni()
	{
		pozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		score.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		time.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		skip.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		}

		textScore.color = new Color (0, 0, 0, 0);
		textTime.color = new Color (0, 0, 0, 0);
	}

	/// <summary>
	/// Advances the shared fade timer and tints the level sprites to value = start + (end - start)
	/// * t / 0.25, capped at 1, used for both grey level and alpha. The HUD labels stay white with
	/// that alpha, and the call returns true once t passes 0.25. Example with start 0, end 1 and
	/// 0.1-second frames: 0.4, then 0.8, then 1.2 capped to 1, and the call reports done.
	/// </summary>
	public bool LevelFadeIn(float pocetnaVrednost, float krajnjaVrednost)
	{
		
		bool levelJeOtvoren = false;
		float computedValue;
		float poc = pocetnaVrednost;
		float kraj = krajnjaVrednost;

		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		computedValue = poc + (kraj - poc) * timeOfAnimationFadeIn / UKUPNO_VREME_ANIMIRANJA_FADE_IN;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		// Done is judged by time, not by the value, so it always takes just over 0.25 seconds,
		// even when start and end are equal.
		if (timeOfAnimationFadeIn > UKUPNO_VREME_ANIMIRANJA_FADE_IN) {
			levelJeOtvoren = true;
		}

		pozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		score.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		time.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skip.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		}
			
		textScore.color = new Color (1f, 1f, 1f, transparetnost);
		textTime.color = new Color (1f, 1f, 1f, transparetnost);

		return levelJeOtvoren;
	}

	/// <summary>
	/// Mirror of LevelFadeIn: value = start - (start - end) * t / 0.25, held at the end value and
	/// at 0. Example from 1 to 0.5 with 0.1-second frames: 0.8, then 0.6, then 0.4 held at 0.5, and
	/// the call reports done.
	/// </summary>
	public bool LevelFadeOut(float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
	{
		bool levelJeZatvoren = false;
		float computedValue;
		float poc = pocetnaVrednostZatamnjenja;
		float kraj = krajnjaVrednostZatamnjenja;

		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		computedValue = poc - (poc - kraj) * timeOfAnimationFadeIn / UKUPNO_VREME_ANIMIRANJA_FADE_IN;
		if (computedValue < krajnjaVrednostZatamnjenja) {
			computedValue = krajnjaVrednostZatamnjenja;
		}
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;
		if (timeOfAnimationFadeIn > UKUPNO_VREME_ANIMIRANJA_FADE_IN) {
			levelJeZatvoren = true;
		}

		pozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		score.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		time.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skip.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		}

		textScore.color = new Color (1f, 1f, 1f, transparetnost);
		textTime.color = new Color (1f, 1f, 1f, transparetnost);

		return levelJeZatvoren;
	}

	/// <summary>
	/// Hover feedback for the two HUD buttons. The hovered one gets its hover sprite and the other
	/// is reset, so moving straight from one to the other needs no separate reset. Returns true
	/// when the object is either button; tiles get no hover effect.
	/// </summary>
	public bool MouseOver(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (backToMainMenu == xxx) {
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [1].GetComponent<SpriteRenderer> ().sprite;
			skip.GetComponent<SpriteRenderer> ().sprite = mustraSkip [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}
		if (skip == xxx) {
			skip.GetComponent<SpriteRenderer> ().sprite = mustraSkip [1].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}	
		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Restores both HUD buttons to their normal sprites when neither is hovered.
	/// </summary>
	public void MouseNotOver()
	{
		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		skip.GetComponent<SpriteRenderer> ().sprite = mustraSkip [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Maps a hit object to a code: 109 for back to menu, 102 for skip, the tile index 0 to 27 for
	/// a tile, and -10 for anything else. The tile loop runs last, so a tile match wins.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = -10;
		if (backToMainMenu == xxx) {
			jeLiPLejerKliknuoNaElement = 109;
		}
		if (skip == xxx) {
			jeLiPLejerKliknuoNaElement = 102;
		}
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (miniGameElementi [i] == xxx) {
				jeLiPLejerKliknuoNaElement = i;
			}
		}
		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Restarts the score pulse from time 0.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore()
	{
		animiranjeScore = true;
		timeOfAnimationScore = 0;
	}

	/// <summary>
	/// Pulses the score font as 40 * (1 + 0.5 * sin(3.14 * t / 0.5)). At t = 0.25 the size peaks
	/// near 60; after 0.5 seconds it snaps back to 40 and the pulse ends.
	/// </summary>
	public void AnimirajScore()
	{
		if (animiranjeScore) {
			timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
			if (timeOfAnimationScore > UKUPNO_VREME_ANIMIRANJA_SCORE) {
				timeOfAnimationScore = 0;
				animiranjeScore = false;
				textScore.fontSize = SCORE_VELICINA_FONTA;
			} else {
				float computedValue = 1 + 0.5f * (Mathf.Sin (3.14f * timeOfAnimationScore / UKUPNO_VREME_ANIMIRANJA_SCORE));
				textScore.fontSize = (int)(computedValue * SCORE_VELICINA_FONTA);
			}
		}
	}

	/// <summary>
	/// Per-frame clock. In relaxed mode it only rewrites the RELAXED label. In timed mode it
	/// subtracts Time.deltaTime from the float seconds, truncates to whole seconds and shows MM:SS.
	/// </summary>
	public void SmanjujVreme()
	{
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		} else {
			// The clock stops once every tile is at 0, so the remaining seconds are frozen for the
			// finish bonus.
			if (!LevelCompleted ()) {
				currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
				currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;

				int vremeUMinutima;
				int vremeUSekundama;
				int trenutnoVreme;
				int trenutnoVremeMinuti;
				int trenutnoVremeMinutiCifra1;
				int trenutnoVremeMinutiCifra2;
				int trenutnoVremeSekundiCifra1;
				int trenutnoVremeSekundiCifra2;
				// Example: 125.7 seconds truncates to 125, which is 2 minutes and 5 seconds, shown
				// as 02:05. Only two minute digits are kept, so 100 minutes or more would lose the
				// hundreds digit.
				vremeUMinutima = currentPlayerPreostaloVreme / 60;
				vremeUSekundama = currentPlayerPreostaloVreme % 60;

				trenutnoVreme = vremeUSekundama;
				trenutnoVremeSekundiCifra1 = trenutnoVreme % 10;
				trenutnoVreme = trenutnoVreme / 10;
				trenutnoVremeSekundiCifra2 = trenutnoVreme % 10;
				trenutnoVreme = vremeUMinutima;
				trenutnoVremeMinuti = trenutnoVreme;
				trenutnoVreme = trenutnoVremeMinuti;
				trenutnoVremeMinutiCifra1 = trenutnoVreme % 10;
				trenutnoVreme = trenutnoVreme / 10;
				trenutnoVremeMinutiCifra2 = trenutnoVreme % 10;

				textTime.text = stringTimeDveTacke + Convert.ToString (trenutnoVremeMinutiCifra2) + Convert.ToString (trenutnoVremeMinutiCifra1) + ":" + Convert.ToString (trenutnoVremeSekundiCifra2) + Convert.ToString (trenutnoVremeSekundiCifra1);
			}
		}
	}

	/// <summary>
	/// True only when all 28 turn counters are 0.
	/// </summary>
	public bool LevelCompleted()
	{
		bool zavrsenoJeSlaganjeElemenata = true;
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (rotacijaElementa [i] != 0) {
				zavrsenoJeSlaganjeElemenata = false;
			}
		}
		return zavrsenoJeSlaganjeElemenata;
	}

	/// <summary>
	/// Same test as LevelCompleted under a second name.
	/// </summary>
	public bool LevelJeZavrsen()
	{
		bool zavrsenoJeSlaganjeElemenata = true;
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (rotacijaElementa [i] != 0) {
				zavrsenoJeSlaganjeElemenata = false;
			}
		}
		return zavrsenoJeSlaganjeElemenata;
	}

	/// <summary>
	/// Applies the solve reward. It starts a popup over each of the 28 tiles, pulses the score and
	/// adds 28 * 100 = 2800 points. Example: 1500 points become 4300, shown as 4, the separator,
	/// then 300.
	/// </summary>
	public void InicirajPrikazPoenaIScore()
	{
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			PostaviParametreZaPocetakAnimacijePoena (i);
		}
		PostaviParametreZaPocetakAnimacijeScore ();
		currentPlayerBrojPoena = currentPlayerBrojPoena + 28 * 100;
		textScore.text = Convert.ToString (currentPlayerBrojPoena);
		LokalizujPrikazTextScore (currentPlayerBrojPoena);
		poeniSuPrikazani = true;
	}

	/// <summary>
	/// Lays tiles out from (-690, 345) in steps of 230, to the right and down. Tile 10 is row 1,
	/// column 3, so it lands at (-690 + 3 * 230, 345 - 230) = (0, 115). The grid spans x -690 to
	/// 690 and y 345 to -345, centred on the origin.
	/// </summary>
	public void PostaviPocetnePozicijaElemenataPuzzle()
	{
		float pocetnaPozicijaX = -690f;
		float pocetnaPozicijaY = 345f;
		for (int j = 0; j < BROJ_KOLONA; j++) {
			for (int i = 0; i < BROJ_REDOVA; i++) {
				POZICIJA_ELEMENTA_KOORDINATA_X [i * BROJ_KOLONA + j] = pocetnaPozicijaX + j * SIRINA_VISINA_ELEMENTA;
				POZICIJA_ELEMENTA_KOORDINATA_Y [i * BROJ_KOLONA + j] = pocetnaPozicijaY - i * SIRINA_VISINA_ELEMENTA;
			}

		}
	}

	/// <summary>
	/// Gives each tile a random start turn.
	/// </summary>
	public void PreracunajSlucajnuPocetnuRotaciju ()
	{
		int maxRotation;
		int i;
		maxRotation = 3;
		for (i = 0; i < BROJ_ELEMENATA; i++) {
			// Random.Range with int arguments excludes the upper bound, so Range(1, 4) yields 1, 2
			// or 3 and no tile starts solved.
			rotacijaElementa [i] = UnityEngine.Random.Range (1, maxRotation + 1);
		}
			
		// If every counter were 0, seven fixed tiles get non-zero turns so the board does not
		// start solved.
		bool zavrsenoJeSlaganjeElemenata = true;
		for (int j = 0; j < BROJ_ELEMENATA; j++) {
			if (rotacijaElementa [j] != 0) {
				zavrsenoJeSlaganjeElemenata = false;
			}
		}
		if (zavrsenoJeSlaganjeElemenata) {
			rotacijaElementa [2] = 1;
			rotacijaElementa [3] = 3;
			rotacijaElementa [6] = 2;
			rotacijaElementa [12] = 1;
			rotacijaElementa [16] = 2;
			rotacijaElementa [22] = 3;
			rotacijaElementa [25] = 1;
		}

	}
		
	/// <summary>
	/// Redraws every tile from state: sprite from the current mini-game block, position from the
	/// arrays at z 1, and rotation of -90 * turns degrees.
	/// </summary>
	public void PostaviElementeNaPreracunatimPozicijama(int brLevela)
	{
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].GetComponent<SpriteRenderer> ().sprite = mustraMiniGameElementi [BROJ_ELEMENATA * redniBrojMiniGame + i].GetComponent<SpriteRenderer> ().sprite;
			miniGameElementi [i].transform.localPosition = new Vector3 (POZICIJA_ELEMENTA_KOORDINATA_X [i], POZICIJA_ELEMENTA_KOORDINATA_Y [i], 1f);
			miniGameElementi [i].transform.localEulerAngles = new Vector3 (0f, 0f, (float)(-90 * rotacijaElementa [i]));
		}

	}
		
	/// <summary>
	/// Records one finished quarter turn: 0 to 1, 1 to 2, 2 to 3, and 3 back to 0. Call it after
	/// ZarotirajElementZa90Stepeni reports done, because that method animates from the old count.
	/// </summary>
	public void UpisiDaJeRotacijaIzvrsena(int i)
	{
		rotacijaElementa [i] = rotacijaElementa [i] + 1;
		if (rotacijaElementa [i] > 3) {
			rotacijaElementa [i] = 0;
		}
	}

	/// <summary>
	/// Animates one quarter turn of tile i, from -90 * turns to 90 degrees further, over 0.15
	/// seconds driven by timeOfRotationElementa. Returns true on the frame the time reaches 0.15,
	/// which draws the exact end angle.
	/// </summary>
	public bool ZarotirajElementZa90Stepeni(int i)
	{
		bool ZarotacijaGotova = false;

		timeOfRotationElementa = timeOfRotationElementa + Time.deltaTime;
		if (timeOfRotationElementa > TOTAL_TIME_OF_ROTATION_ELEMENTA) {
			timeOfRotationElementa = TOTAL_TIME_OF_ROTATION_ELEMENTA;
			ZarotacijaGotova = true;
		}
		// Example: turns 1 at t 0.075 gives -90 - 45 = -135 degrees; at 0.15 it reaches -180, the
		// angle for turns 2.
		miniGameElementi [i].transform.localEulerAngles = new Vector3 (0f, 0f, (float)(-90 * rotacijaElementa [i] - 90 * timeOfRotationElementa / TOTAL_TIME_OF_ROTATION_ELEMENTA));
		return ZarotacijaGotova;
	} 

	/// <summary>
	/// Starts the popup for one tile. It shows the popup at the tile centre at z 1 and sets its end
	/// height 20 units higher.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoena(int index)
	{
		animiranjePoena = true;
		timeOfAnimationPoeni [index] = 0;
		animacijaUTokuPoeni [index] = true;
		prikazPoena [index].SetActive (true);
		pocetnaPozicijaXPoen [index] = POZICIJA_ELEMENTA_KOORDINATA_X [index];
		pocetnaPozicijaYPoen [index] = POZICIJA_ELEMENTA_KOORDINATA_Y [index];
		krajnjaPozicijaYPoen [index] = pocetnaPozicijaYPoen [index] + UKUPAN_POMERAJ_POENA;
		prikazPoena [index].transform.localPosition = new Vector3 (pocetnaPozicijaXPoen [index], pocetnaPozicijaYPoen [index], 1f);
	}

	/// <summary>
	/// Moves each running popup up linearly and fades it. Halfway (t 0.5) it is 10 units up at
	/// alpha 0.5; after 1 second it is hidden. Then animiranjePoena is recomputed from all 28
	/// flags.
	/// </summary>
	public void AnimirajPoene()
	{
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (animacijaUTokuPoeni [i]) {
				timeOfAnimationPoeni [i] = timeOfAnimationPoeni [i] + Time.deltaTime;
				if (timeOfAnimationPoeni [i] > UKUPNO_VREME_ANIMIRANJA_POEN) {
					trenutnaPozicijaYPoen [i] = krajnjaPozicijaYPoen [i];
					animacijaUTokuPoeni [i] = false;
					timeOfAnimationPoeni [i] = 0;
					prikazPoena [i].SetActive (false);
				} else {
					trenutnaPozicijaYPoen [i] = pocetnaPozicijaYPoen [i] + (krajnjaPozicijaYPoen [i] - pocetnaPozicijaYPoen [i]) * timeOfAnimationPoeni [i] / UKUPNO_VREME_ANIMIRANJA_POEN;
					float alphaPoena = 1 - timeOfAnimationPoeni [i] / UKUPNO_VREME_ANIMIRANJA_POEN;
					if (alphaPoena < 0) {
						alphaPoena = 0;
					}
					prikazPoena [i].transform.localPosition = new Vector3 (pocetnaPozicijaXPoen [i], trenutnaPozicijaYPoen [i], 1f);
					prikazPoena [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, alphaPoena);
				}
			}
		}
		animiranjePoena = false;
		for (int j = 0; j < BROJ_ELEMENATA; j++) {
			if (animacijaUTokuPoeni [j]) {
				animiranjePoena = true;
			}
		}
	}

	/// <summary>
	/// Rewrites the active player's save file after a level ends or is left. It reads the whole
	/// text, rebuilds it character by character at fixed offsets and writes it back. levelZavrsen 1
	/// means the level was finished; any other value saves the in-progress state. The file is
	/// chosen by activePlayerIndex, not the index argument. It needs at least 3028 characters,
	/// otherwise indexing past the end throws.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
	{
		int pomLevelZavrsen = levelZavrsen;

		string contents;
		string temp;
		// Characters 0 and 1 are always written as "A2"; characters 2 to 19 are copied unchanged.
		string promenljiviDeo = "A2";

		docpath = Application.persistentDataPath;
		// File.ReadAllText throws if the file does not exist, so the file must be present before
		// any save.
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		for (int i = 2; i < 20; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}
			
		// Level aktivno/neaktivno
		int temp1;
		int temp2;
		int temp3;
		int temp4;
		int temp5;
		int temp6;
		int temp7;

		// Split the level into three digits: 108 gives 1, 0, 8.
		int trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;

		// Offsets 20 to 22 hold a three-digit level. Each character minus 48 ('0') is its digit,
		// so "036" reads as 36.
		trenutnoVreme = 100 * (contents [20] - 48) + UKUPAN_BROJ_REDOVA_U_MENIJU * (contents [21] - 48) + (contents [22] - 48);

		// On a finish, the stored level is replaced by this one when it is lower or equal, and
		// kept otherwise; in-progress saves always keep it. Example: stored 024 and finishing
		// level 36 writes 036, while a stored 060 stays.
		if (pomLevelZavrsen == 1) {
			if (trenutnoVreme <= brojLevela) {
				promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
				promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
				promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
			} else {
				promenljiviDeo = promenljiviDeo + contents [20];
				promenljiviDeo = promenljiviDeo + contents [21];
				promenljiviDeo = promenljiviDeo + contents [22];
			}

		} else {
			promenljiviDeo = promenljiviDeo + contents [20];
			promenljiviDeo = promenljiviDeo + contents [21];
			promenljiviDeo = promenljiviDeo + contents [22];
		}

		trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;

		// Offsets 23 to 25 hold 000 after a finish, and otherwise the level in progress.
		if (pomLevelZavrsen == 1) {
			promenljiviDeo = promenljiviDeo + '0';
			promenljiviDeo = promenljiviDeo + '0';
			promenljiviDeo = promenljiviDeo + '0';
		} else {
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
		}
			
		// Seven digits of points for offsets 26 to 32, most significant first: 4300 gives
		// 0,0,0,4,3,0,0. A count above 9,999,999 would make the first part two characters and
		// shift every later offset.
		trenutnoVreme = currentPlayerBrojPoena;
		temp1 = trenutnoVreme / 1000000;
		trenutnoVreme = trenutnoVreme % 1000000;
		temp2 = trenutnoVreme / 100000;
		trenutnoVreme = trenutnoVreme % 100000;
		temp3 = trenutnoVreme / 10000;
		trenutnoVreme = trenutnoVreme % 10000;
		temp4 = trenutnoVreme / 1000;
		trenutnoVreme = trenutnoVreme % 1000;
		temp5 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp6 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp7 = trenutnoVreme;
		// A finish stores zero points; an in-progress save stores the current points so
		// LevelAktiviraj can resume them.
		if (pomLevelZavrsen == 1) {
			promenljiviDeo = promenljiviDeo + "0000000";
		} else {
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp4);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp5);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp6);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp7);
		}
			
		// Offsets 33 to 36 hold time as tens of minutes, minutes, tens of seconds and seconds. A
		// finish stores the full budget, otherwise the remaining seconds. Example: 545 seconds is
		// 9:05 and is written 0905.
		if (pomLevelZavrsen == 1) {
			trenutnoVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		} else {
			trenutnoVreme = currentPlayerPreostaloVreme;
		}
		int vremeUMinutima;
		int vremeUSekundama;
		vremeUSekundama = trenutnoVreme % 60;
		vremeUMinutima = trenutnoVreme / 60;
		temp1 = vremeUMinutima / UKUPAN_BROJ_REDOVA_U_MENIJU;
		vremeUMinutima = vremeUMinutima % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp2 = vremeUMinutima;
		temp3 = vremeUSekundama / UKUPAN_BROJ_REDOVA_U_MENIJU;
		vremeUSekundama = vremeUSekundama % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp4 = vremeUSekundama;
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp4);

		// Offset 37 holds the mode digit, 0 or 1.
		trenutnoVreme = currentPlayerTimedRelaxedMode;
		promenljiviDeo = promenljiviDeo + Convert.ToString (trenutnoVreme);

		// Offsets 38 to 40 are copied; offsets 41 to 43 always receive the current level.
		promenljiviDeo = promenljiviDeo + contents [38];
		promenljiviDeo = promenljiviDeo + contents [39];
		promenljiviDeo = promenljiviDeo + contents [40];
		trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);

		// Offsets 44 to 199 are copied as they are.
		for (int i = 44; i < 100; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		for (int i = 100; i < 200; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		// Offsets 200 to 559 hold three characters per level. A finish writes the literal 100 into
		// this level's record. Every other record, and this one on an in-progress save, is copied.
		// Level 36 uses offset 200 + 3 * 35 = 305.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			if (i == brojLevela - 1) {
				if (pomLevelZavrsen == 1) {
					promenljiviDeo = promenljiviDeo + "100";
				} else {
					promenljiviDeo = promenljiviDeo + contents [200 + 3 * i];
					promenljiviDeo = promenljiviDeo + contents [200 + 3 * i + 1];
					promenljiviDeo = promenljiviDeo + contents [200 + 3 * i + 2];
				}
			} else {
				promenljiviDeo = promenljiviDeo + contents [200 + 3 * i];
				promenljiviDeo = promenljiviDeo + contents [200 + 3 * i + 1];
				promenljiviDeo = promenljiviDeo + contents [200 + 3 * i + 2];
			}
		}

		// Offsets 560 to 999 are copied.
		for (int i = 560; i < 1000; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		// Offsets 1000 to 2199 hold ten characters per level, the first seven read as points. On a
		// finish, this level's record is replaced only when the current points are higher than the
		// stored ones.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			if (i == brojLevela - 1 && pomLevelZavrsen == 1) {
				int pomakBrojPoena;
				// Level 36 reads offsets 1350 to 1356, and "0004300" becomes 4300.
				pomakBrojPoena = (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i] - 48) * 1000000 + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 1] - 48) * 100000 + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 2] - 48) * 10000 + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 3] - 48) * 1000 + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 4] - 48) * 100 + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 5] - 48) * UKUPAN_BROJ_REDOVA_U_MENIJU + (contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 6] - 48);

				if (currentPlayerBrojPoena > pomakBrojPoena) {
					// Current player No of Points
					trenutnoVreme = currentPlayerBrojPoena;
					temp1 = trenutnoVreme / 1000000;
					trenutnoVreme = trenutnoVreme % 1000000;
					temp2 = trenutnoVreme / 100000;
					trenutnoVreme = trenutnoVreme % 100000;
					temp3 = trenutnoVreme / 10000;
					trenutnoVreme = trenutnoVreme % 10000;
					temp4 = trenutnoVreme / 1000;
					trenutnoVreme = trenutnoVreme % 1000;
					temp5 = trenutnoVreme / 100;
					trenutnoVreme = trenutnoVreme % 100;
					temp6 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
					trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
					temp7 = trenutnoVreme;
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp4);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp5);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp6);
					promenljiviDeo = promenljiviDeo + Convert.ToString (temp7);
					// Seven point digits plus 000 fill the ten-character record.
					promenljiviDeo = promenljiviDeo + "000";
				} else {
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 1];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 2];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 3];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 4];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 5];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 6];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 7];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 8];
					promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 9];
				}
			} else {
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 1];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 2];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 3];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 4];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 5];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 6];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 7];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 8];
				promenljiviDeo = promenljiviDeo + contents [1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 9];
			}
		}

		// Offsets 2200 to 2999 are copied.
		for (int i = 2200; i < 3000; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		// Offsets 3000 to 3027 hold one turn digit per tile: all zero after a finish, otherwise
		// the current counters, which UzmiPodatkeOProgresuIgracaIzFajla reads back.
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (pomLevelZavrsen == 1) {
				promenljiviDeo = promenljiviDeo + "0";
			} else {
				trenutnoVreme = rotacijaElementa [i];
				promenljiviDeo = promenljiviDeo + Convert.ToString (trenutnoVreme);
			}
		}

		// Anything past offset 3027 is copied.
		for (int i = 3028; i < contents.Length; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		temp = promenljiviDeo;
		// WriteAllText replaces the whole file with the rebuilt text.
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", temp);
	}

	/// <summary>
	/// Save for a skipped level. It keeps the same header and layout as the finish path of
	/// UpdateFileOAktivnomIgracu: highest level raised, offsets 23 to 32 zeroed, and the full time
	/// budget. The per-level tables and tile turns are copied unchanged. The file name comes from
	/// activePlayerIndex.
	/// </summary>
	public void UpdateFileOAktivnomIgracuSkip(int index)
	{
		string contents;
		string temp;
		string promenljiviDeo = "A2";

		docpath = Application.persistentDataPath;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		for (int i = 2; i < 20; i++) {
			promenljiviDeo = promenljiviDeo + contents [i];
		}

		// Level aktivno/neaktivno
		int temp1;
		int temp2;
		int temp3;
		int temp4;

		int trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;
		trenutnoVreme = 100 * (contents[20] - 48) + UKUPAN_BROJ_REDOVA_U_MENIJU * (contents[21] - 48) + (contents[22] - 48);

		// Replace the stored level with this one when it is lower or equal, as in the finish path.
		if (trenutnoVreme <= brojLevela) {
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
			promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
		} else {
			promenljiviDeo = promenljiviDeo + contents[20];
			promenljiviDeo = promenljiviDeo + contents[21];
			promenljiviDeo = promenljiviDeo + contents[22];
		}

		trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;

		// Offsets 23 to 25 and 26 to 32 are zeroed.
		promenljiviDeo = promenljiviDeo + '0';
		promenljiviDeo = promenljiviDeo + '0';
		promenljiviDeo = promenljiviDeo + '0';

		promenljiviDeo = promenljiviDeo + "0000000";

		// The full budget is split into four time digits, for example 420 seconds as 0700.
		trenutnoVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		int vremeUMinutima;
		int vremeUSekundama;
		vremeUSekundama = trenutnoVreme % 60;
		vremeUMinutima = trenutnoVreme / 60;
		temp1 = vremeUMinutima / UKUPAN_BROJ_REDOVA_U_MENIJU;
		vremeUMinutima = vremeUMinutima % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp2 = vremeUMinutima;
		temp3 = vremeUSekundama / UKUPAN_BROJ_REDOVA_U_MENIJU;
		vremeUSekundama = vremeUSekundama % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp4 = vremeUSekundama;
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp4);

		trenutnoVreme = currentPlayerTimedRelaxedMode;
		promenljiviDeo = promenljiviDeo + Convert.ToString (trenutnoVreme);

		promenljiviDeo = promenljiviDeo + contents[38];
		promenljiviDeo = promenljiviDeo + contents[39];
		promenljiviDeo = promenljiviDeo + contents[40];
		trenutnoVreme = brojLevela;
		temp1 = trenutnoVreme / 100;
		trenutnoVreme = trenutnoVreme % 100;
		temp2 = trenutnoVreme / UKUPAN_BROJ_REDOVA_U_MENIJU;
		trenutnoVreme = trenutnoVreme % UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp3 = trenutnoVreme;
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp1);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp2);
		promenljiviDeo = promenljiviDeo + Convert.ToString (temp3);

		for (int i = 44; i < 100; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		for (int i = 100; i < 200; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		// From here on every block, including the tile turns at offset 3000, is copied unchanged.
		for (int i = 0; i < 360; i++) {
			promenljiviDeo = promenljiviDeo + contents[200 + i];
		}

		for (int i = 560; i < 1000; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 1];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 2];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 3];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 4];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 5];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 6];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 7];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 8];
			promenljiviDeo = promenljiviDeo + contents[1000 + UKUPAN_BROJ_REDOVA_U_MENIJU * i + 9];
		}

		for (int i = 2200; i < 3000; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		for (int i = 3000; i < contents.Length; i++) {
			promenljiviDeo = promenljiviDeo + contents[i];
		}

		temp = promenljiviDeo;
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", temp);
	}
		
	/// <summary>
	/// Restores points, remaining time, mode and the 28 tile turns from activePlayerIndex's save
	/// file, and syncs the toggle to the mode. Positions are not stored and must be computed
	/// separately.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
	{
		docpath = Application.persistentDataPath;

		// Current player No of Points
		string contents;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		// Seven digits at offsets 26 to 32: "0004300" gives 4300.
		currentPlayerBrojPoena = 1000000 * (contents [26] - 48) + 100000 * (contents [27] - 48) + 10000 * (contents [28] - 48) + 1000 * (contents [29] - 48) + 100 * (contents [30] - 48) + UKUPAN_BROJ_REDOVA_U_MENIJU * (contents [31] - 48) + (contents [32] - 48);
		// Offset 33 counts ten-minute units, hence 600: "0905" gives 0 + 540 + 0 + 5 = 545
		// seconds.
		currentPlayerPreostaloVreme = 600 * (contents [33] - 48) + 60 * (contents [34] - 48) + UKUPAN_BROJ_REDOVA_U_MENIJU * (contents [35] - 48) + (contents [36] - 48);
		// The float clock restarts at the whole-second value read from the file.
		currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
		currentPlayerTimedRelaxedMode = (contents [37] - 48);
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}

		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			// Each turn digit minus 48. These digits need to be 0 to 3 for LevelCompleted and the
			// rotation math.
			rotacijaElementa [i] = contents [3000 + i] - 48;
		}
	}

	/// <summary>
	/// Reads only the mode digit at offset 37 and syncs the toggle. LevelAktiviraj calls it first
	/// so a fresh game honours the stored mode.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index){
		docpath = Application.persistentDataPath;

		string contents;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		currentPlayerTimedRelaxedMode = (contents [37] - 48);
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
	}

	/// <summary>
	/// Sets the player whose file every file method opens, as Player{ind + 1}.text.
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind)
	{
		activePlayerIndex = ind;
	}
		
	/// <summary>
	/// Hover for the leave-level dialog. The hovered button shows its hover sprite and the other is
	/// reset; returns true when either button is hovered.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (leaveCurrentLevelYes == xxx) {
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}
		if (leaveCurrentLevelNo == xxx) {
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}	
		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Resets both leave-level buttons to their normal sprites.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
	{
		leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for yes, 2 for no, 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (leaveCurrentLevelYes == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}
		if (leaveCurrentLevelNo == xxx) {
			jeLiPLejerKliknuoNaElement = 2;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Must run before each leave-level fade-in or fade-out, because they share this timer.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		timeOfAnimationLeaveCurrentLevel = 0;
	}

	/// <summary>
	/// Fades the leave-level dialog in with value = t / 0.25, capped at 1. Background and buttons
	/// go from black to white, and the title and text colors are scaled toward the given targets.
	/// Example at t 0.1: value 0.4, so a title target of (1, 0, 0, 1) shows as (0.4, 0, 0, 0.4).
	/// Returns true once t passes 0.25.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		float computedValue = timeOfAnimationLeaveCurrentLevel / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationLeaveCurrentLevel > UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL) {
			fadeInJeZavrsen = true;
		}

		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;

		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}
	
		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Fade-out mirror with value = 1 - t / 0.25, held at 0. Returns true once t passes 0.25.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationLeaveCurrentLevel / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationLeaveCurrentLevel > UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL) {
			fadeOutJeZavrsen = true;
		}

		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		// This pass is overwritten by the parameter-based colors below before the frame is drawn,
		// so only those show.
		textUMeniju[0].color = new Color (computedValue, 0, 0, transparetnost);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (computedValue, computedValue, computedValue, transparetnost);
		}

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju[0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}
	
		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// Shows the leave-level dialog and loads its text. String i goes to row i, with row 0 at the
	/// title size and the rest at the text size, so the array needs at least ten strings. Rows 0 to
	/// 2 get their own positions; rows 3 to 9 are all placed at the centre.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		leaveCurrentLevelPozadina.SetActive (true);
		leaveCurrentLevelYes.SetActive (true);
		leaveCurrentLevelNo.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaLeaveCurrentLevel [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}
		textUMeniju [0].transform.localPosition = new Vector3 (LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the leave-level sprites and the shared backdrop.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);

		slikaZaMenijeULevelu.SetActive (false);
	}
		
	/// <summary>
	/// Sets the dialog sprites and all ten rows to transparent black, the start state for its
	/// fade-in.
	/// </summary>
	public void ZatamniLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Hover for the single time-up button; returns true when it is hovered.
	/// </summary>
	public bool MouseOverTimesUp(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (timesUpTryAgain == xxx) {
			timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}

		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Restores the try-again button's normal sprite.
	/// </summary>
	public void MouseNotOverTimesUp()
	{
		timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for try again, 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeTimesUp(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (timesUpTryAgain == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Must run before each time-up fade.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero()
	{
		timeOfAnimationTimesUp = 0;
	}

	/// <summary>
	/// Fades the time-up dialog in with value = t / 0.25, capped at 1; text alpha is scaled by the
	/// same value. Returns true once t passes 0.25.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		float computedValue = timeOfAnimationTimesUp / UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationTimesUp > UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP) {
			fadeInJeZavrsen = true;
		}

		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * computedValue;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * computedValue;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Fade-out mirror with value = 1 - t / 0.25, held at 0.
	/// </summary>
	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationTimesUp / UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationTimesUp > UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP) {
			fadeOutJeZavrsen = true;
		}

		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * computedValue;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * computedValue;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// Shows the time-up dialog. Rows 0 to 2 get positions and rows 3 to 9 sit at the centre; at
	/// least ten strings are needed.
	/// </summary>
	public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		timesUpPozadina.SetActive (true);
		timesUpTryAgain.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaTimesUp [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		textUMeniju [0].transform.localPosition = new Vector3 (TIMES_UP_MENI_NASLOV_KOORDINATA_X, TIMES_UP_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (TIMES_UP_MENI_PRVI_RED_KOORDINATA_X, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X, TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the time-up sprites and the shared backdrop.
	/// </summary>
	public void DeaktivirajTimesUp()
	{
		timesUpPozadina.SetActive (false);
		timesUpTryAgain.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Start state for the time-up fade-in: sprites and rows set to transparent black.
	/// </summary>
	public void ZatamniTimesUp()
	{
		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Hover for the continue button; returns true when it is hovered.
	/// </summary>
	public bool MouseOverLevelFinished(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (levelFinishedContinue == xxx) {
			levelFinishedContinue.GetComponent<SpriteRenderer> ().sprite = mustraLevelFinishedContinue [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}

		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Restores the continue button's normal sprite.
	/// </summary>
	public void MouseNotOverLevelFinished()
	{
		levelFinishedContinue.GetComponent<SpriteRenderer> ().sprite = mustraLevelFinishedContinue [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for continue, 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeLevelFinished(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (levelFinishedContinue == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Clear it before the fade-in, again before the continue-button fade-in, and before the
	/// fade-out, since all three share it.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedToZero()
	{
		timeOfAnimationLevelFinished = 0;
	}

	/// <summary>
	/// Fades in the level-finished background, the ghost star, the total and its label, and the
	/// menu rows. The continue button and the real big star are handled by their own steps. Returns
	/// true once t passes 0.25.
	/// </summary>
	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		float computedValue = timeOfAnimationLevelFinished / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationLevelFinished > UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED) {
			fadeInJeZavrsen = true;
		}

		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		zvezdica1VelikaGhost.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		textLevelCompletedPoints.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		textLevelCompletedTextPoints.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Fades only the continue button in, using the same timer as the other level-finished fades.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton()
	{
		bool fadeInContinueButtonJeZavrsen = false;

		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		float computedValue = timeOfAnimationLevelFinished / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationLevelFinished > UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED) {
			fadeInContinueButtonJeZavrsen = true;
		}

		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		return fadeInContinueButtonJeZavrsen;
	}

	/// <summary>
	/// Fades out everything in the level-finished dialog, including the big star and the continue
	/// button, with value = 1 - t / 0.25 held at 0.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationLevelFinished / UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationLevelFinished > UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED) {
			fadeInJeZavrsen = true;
		}

		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		zvezdica1VelikaGhost.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		textLevelCompletedPoints.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		textLevelCompletedTextPoints.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Shows the level-finished dialog with the total at 0 and the ghost star. String 1 is moved
	/// into the label beside the total and row 1 is emptied. Rows 2 to 9 sit at the centre.
	/// </summary>
	public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
	{
		levelFinishedPozadina.SetActive (true);
		levelFinishedContinue.SetActive (true);
		zvezdica1VelikaGhost.SetActive (true);
		textLevelCompletedPoints.text = "0";
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished [1];
		slikaZaTextLevelCompleted.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaLevelFinished [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}
		textUMeniju [1].text = string.Empty;
		textUMeniju [0].transform.localPosition = new Vector3 (LEVEL_FINISHED_NASLOV_KOORDINATA_X, LEVEL_FINISHED_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (LEVEL_FINISHED_PRVI_RED_KOORDINATA_X, LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the dialog, both big stars, every flying star and both backdrops.
	/// </summary>
	public void DeaktivirajLevelFinished()
	{
		levelFinishedPozadina.SetActive (false);
		levelFinishedContinue.SetActive (false);
		zvezdica1Velika.SetActive (false);
		zvezdica1VelikaGhost.SetActive (false);
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore [i].SetActive (false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime [i].SetActive (false);
		}

		slikaZaTextLevelCompleted.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}
		
	/// <summary>
	/// Start state for the level-finished fade-in: dialog sprites, both big stars, the total, its
	/// label and all rows set to transparent black.
	/// </summary>
	public void ZatamniLevelFinished()
	{
		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		textLevelCompletedPoints.color = new Color (0, 0, 0, 0);
		textLevelCompletedTextPoints.color = new Color (0, 0, 0, 0);
		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
		zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		zvezdica1VelikaGhost.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
	}

	/// <summary>
	/// Prepares the point-transfer animation: the score and clock values to drain, the two parts of
	/// the final total, empty queue and star slots, and the first score star already in flight. It
	/// does not touch the big-star state; SetNaInicijalnoParametreVelikihZvezdica resets that.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime = false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0; 

		// HUD values that will count down to zero during the transfer.
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		brojPoenaIgracaLevelCompleted = 0;
		// The final total is fixed here: current points plus, in timed mode, one point per
		// remaining second. Example: 4300 points and 125 seconds give 4425.
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;
		if (currentPlayerTimedRelaxedMode == 0) {
			brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		}
		ukupanPrebaceniBrojPoena = 0;
		indexZaCekanje = 0;


		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;

		// Clear every queue slot so no chunk from an earlier sequence lands in this one.
		for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++) {
			vremeCekanjaZaPrikazPoena [i] = 0;
			uTokuVremeZaCekanjeZaPrikazPoena [i] = false;
			brojPoenaKojiPrebacujemoUFrame [i] = 0;
		}
		// Reset the score star slots to full alpha at the score display.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			animacijaUTokuScoreLevelCompleted [i] = false;
			alphaZvezdiceIzScore [i] = 1;
			timeOfAnimationZvezdicaIzScore [i] = 0;
			trenutnaPozicijaZvezdiceIzScoreKoordinataX [i] = SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY [i] = SCORE_KOORDINATA_Y;
		}
		// Star 0 starts flying at once, even with zero points; later score stars are launched from
		// slot 1 upward.
		zvezdicaScore [0].SetActive (true);
		animacijaUTokuScoreLevelCompleted [0] = true;
		// The next star waits the usual 0.1 seconds.
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
		krajnjaPozicijaZvezdiceIzScoreKoordinataX [0] = TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X;
		krajnjaPozicijaZvezdiceIzScoreKoordinataY [0] = TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y;

		// Reset time star slots to full alpha at the time display, using the score pool's count of
		// 300 as the bound.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			animacijaUTokuTimeLevelCompleted [i] = false;
			alphaZvezdiceIzTime [i] = 1;
			timeOfAnimationZvezdicaIzTime [i] = 0;
			trenutnaPozicijaZvezdiceIzTimeKoordinataX [i] = TIME_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY [i] = TIME_KOORDINATA_Y;
		}
	}

	/// <summary>
	/// Runs one frame of the point transfer and returns true when it is over. Time piles up until
	/// at least 0.01 seconds have passed. One step then drains score points, or clock seconds in
	/// timed mode once the points are gone. It queues each drained amount to land 1.5 seconds
	/// later, launches and moves stars, adds landed chunks to the total and fades in the big star.
	/// PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished and
	/// SetNaInicijalnoParametreVelikihZvezdica must run first.
	/// </summary>
	public bool LevelFinishedAnimirajPrebacivanjePoena()
	{
		bool animatonZavrsen = false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena + Time.deltaTime;

		if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA) {

			// Points for this step are int(4000 * elapsed), capped at what the score still shows.
			// Example: 0.02 seconds moves 80 points, so 4300 points take about 54 steps.
			int brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu = (int)(BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
			if (brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu > brojPoenaKojiSePrikazujuUScore) {
				brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu = brojPoenaKojiSePrikazujuUScore;
			}
			brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu;
			ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu;

			// A non-zero chunk is queued with a delay of one star flight plus this step's time,
			// because the same elapsed time is subtracted again in the countdown below on this
			// step.
			if (brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu > 0) {
				vremeCekanjaZaPrikazPoena [indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				brojPoenaKojiPrebacujemoUFrame [indexZaCekanje] = brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu;
				uTokuVremeZaCekanjeZaPrikazPoena [indexZaCekanje] = true;
				indexZaCekanje++;
			} else if (currentPlayerTimedRelaxedMode == 0) {
				vremeCekanjaZaPrikazPoena [indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				int brojSekundiKojeCemoGenerisatiUTrenutnomCiklusu = (int)(VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
				if (brojSekundiKojeCemoGenerisatiUTrenutnomCiklusu > vremeKojeSePrikazujeUTime) {
					brojSekundiKojeCemoGenerisatiUTrenutnomCiklusu = vremeKojeSePrikazujeUTime;
				}
				vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - brojSekundiKojeCemoGenerisatiUTrenutnomCiklusu;
				// A chunk is queued only while seconds remain after this step. The exact final
				// total set later covers any chunk that is not queued.
				if (vremeKojeSePrikazujeUTime > 0) {
					brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu = brojSekundiKojeCemoGenerisatiUTrenutnomCiklusu;
					ukupanPrebaceniBrojPoena = ukupanPrebaceniBrojPoena + brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu;
					brojPoenaKojiPrebacujemoUFrame [indexZaCekanje] = brojPoenaKojeCemoGenerisatiUTrenutnomCiklusu;
					uTokuVremeZaCekanjeZaPrikazPoena [indexZaCekanje] = true;
					indexZaCekanje++;
				}
			}

			//azuriranje parametara za cekanje
			for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++) {
				// Count every queued chunk down. When its delay drops below zero, it is added to
				// the displayed total and its slot is freed.
				if (uTokuVremeZaCekanjeZaPrikazPoena [i]) {
					vremeCekanjaZaPrikazPoena [i] = vremeCekanjaZaPrikazPoena [i] - ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					//uvecanje broja poena u levelu
					if (vremeCekanjaZaPrikazPoena [i] < 0) {
						vremeCekanjaZaPrikazPoena [i] = 0;
						uTokuVremeZaCekanjeZaPrikazPoena [i] = false;
						brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + brojPoenaKojiPrebacujemoUFrame [i];
						brojPoenaKojiPrebacujemoUFrame [i] = 0;
					}	
				}
			}
			// Star launches share one 0.1-second countdown: score stars while score points remain,
			// then time stars while seconds remain in timed mode.
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			if (brojPoenaKojiSePrikazujuUScore > 0) {
				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0) {
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
					// Pre-increment, because slot 0 was launched at setup.
					indexPoslednjeIspusteneZvezdiceScore++;
					animacijaUTokuScoreLevelCompleted [indexPoslednjeIspusteneZvezdiceScore] = true;
					zvezdicaScore [indexPoslednjeIspusteneZvezdiceScore].SetActive (true);
					krajnjaPozicijaZvezdiceIzScoreKoordinataX [indexPoslednjeIspusteneZvezdiceScore] = TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X;
					krajnjaPozicijaZvezdiceIzScoreKoordinataY [indexPoslednjeIspusteneZvezdiceScore] = TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y;
				}
			} else if (currentPlayerTimedRelaxedMode == 0 && vremeKojeSePrikazujeUTime > 0 && preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0) {
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
				// Post-increment, so time stars use slot 0 first.
				animacijaUTokuTimeLevelCompleted [indexPoslednjeIspusteneZvezdiceTime] = true;
				zvezdicaTime [indexPoslednjeIspusteneZvezdiceTime].SetActive (true);
				krajnjaPozicijaZvezdiceIzTimeKoordinataX [indexPoslednjeIspusteneZvezdiceTime] = TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X;
				krajnjaPozicijaZvezdiceIzTimeKoordinataY [indexPoslednjeIspusteneZvezdiceTime] = TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y;
				indexPoslednjeIspusteneZvezdiceTime++;
			}

			// Advance each score star; after 1.5 seconds it is hidden.
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
				if (animacijaUTokuScoreLevelCompleted [i]) {
					timeOfAnimationZvezdicaIzScore [i] = timeOfAnimationZvezdicaIzScore [i] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzScore [i] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME) {
						animacijaUTokuScoreLevelCompleted [i] = false;
						timeOfAnimationZvezdicaIzScore [i] = 0;
						zvezdicaScore [i].SetActive (false);
					} else {
						//FJA DA SE POMERA ZVEZDICA
						float pomeraj = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin (3.14f * timeOfAnimationZvezdicaIzScore [i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						// The path blends from the score display to the total while subtracting a
						// sine bulge that peaks at mid-flight. Example at t 0.75: bulge 500, so x
						// = -889 + (-500 + 200 + 889) * 0.5 = -594.5 and y = 544 + (115 - 544) *
						// 0.5 = 329.5. Alpha is 1 - 0.5 * 0.5 = 0.75.
						trenutnaPozicijaZvezdiceIzScoreKoordinataX [i] = SCORE_KOORDINATA_X + (-pomeraj + krajnjaPozicijaZvezdiceIzScoreKoordinataX [i] - SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore [i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						trenutnaPozicijaZvezdiceIzScoreKoordinataY [i] = SCORE_KOORDINATA_Y + (krajnjaPozicijaZvezdiceIzScoreKoordinataY [i] - SCORE_KOORDINATA_Y) * timeOfAnimationZvezdicaIzScore [i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						zvezdicaScore [i].transform.localPosition = new Vector3 (trenutnaPozicijaZvezdiceIzScoreKoordinataX [i], trenutnaPozicijaZvezdiceIzScoreKoordinataY [i], 0);
						alphaZvezdiceIzScore [i] = 1 - ((1 - MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME) * timeOfAnimationZvezdicaIzScore [i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						if (alphaZvezdiceIzScore [i] < 0) {
							alphaZvezdiceIzScore [i] = 0;
						}
						zvezdicaScore [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, alphaZvezdiceIzScore [i]);
					}
				}
			}

			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
				if (animacijaUTokuTimeLevelCompleted [i]) {
					timeOfAnimationZvezdicaIzTime [i] = timeOfAnimationZvezdicaIzTime [i] + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzTime [i] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME) {
						animacijaUTokuTimeLevelCompleted [i] = false;
						timeOfAnimationZvezdicaIzTime [i] = 0;
						zvezdicaTime [i].SetActive (false);
					} else {
						//FJA DA SE POMERA ZVEZDICA
						float pomeraj = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin (3.14f * timeOfAnimationZvezdicaIzTime [i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						// Time stars add the bulge instead, so they curve the other way. Example
						// at t 0.75: x = 889 + (500 + 200 - 889) * 0.5 = 794.5.
						trenutnaPozicijaZvezdiceIzTimeKoordinataX [i] = TIME_KOORDINATA_X + (pomeraj + krajnjaPozicijaZvezdiceIzTimeKoordinataX [i] - TIME_KOORDINATA_X) * timeOfAnimationZvezdicaIzTime [i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						trenutnaPozicijaZvezdiceIzTimeKoordinataY [i] = TIME_KOORDINATA_Y + (krajnjaPozicijaZvezdiceIzTimeKoordinataY [i] - TIME_KOORDINATA_Y) * timeOfAnimationZvezdicaIzTime [i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						zvezdicaTime [i].transform.localPosition = new Vector3 (trenutnaPozicijaZvezdiceIzTimeKoordinataX [i], trenutnaPozicijaZvezdiceIzTimeKoordinataY [i], 0);
						alphaZvezdiceIzTime [i] = 1 - ((1 - MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME) * timeOfAnimationZvezdicaIzTime [i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						if (alphaZvezdiceIzTime [i] < 0) {
							alphaZvezdiceIzTime [i] = 0;
						}
						zvezdicaTime [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, alphaZvezdiceIzTime [i]);
					}
				}
			}

			// Recompute whether any chunk is still waiting.
			cekamoPrikazPoena = false;
			for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++) {
				if (uTokuVremeZaCekanjeZaPrikazPoena [i]) {
					cekamoPrikazPoena = true;
				}
			}

			// When nothing waits and the big star has not started, the total is set to the exact
			// sum and the big star starts. With zero points in relaxed mode nothing is ever
			// queued, so this happens on the first step and the total is 0.
			if (!cekamoPrikazPoena && !animiranjeZvezdice1UToku) {
				brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
				animiranjeZvezdice1UToku = true;
				zvezdica1Velika.SetActive (true);
				timeOfAnimationZvezdica1 = 0;
				sizeZvezdice1 = 0;
				alphaZvezdice1 = 0.5f;
				animiranjeZvezdice1UToku = true;
			}

			// Big-star fade: scale 1.1 at once and alpha t / 0.5, so at 0.25 seconds it is half
			// visible. After 0.5 seconds it is fixed at full alpha and marked placed. The 0.5
			// alpha and 0 scale set just above are replaced within the same step.
			if (!postavljenaZvezdica1 && animiranjeZvezdice1UToku) {
				timeOfAnimationZvezdica1 += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				if (timeOfAnimationZvezdica1 <= UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123) {
					sizeZvezdice1 = UVECANJE_ZVEZDICE123;
					alphaZvezdice1 = timeOfAnimationZvezdica1 / UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123;
					if (alphaZvezdice1 > 1) {
						alphaZvezdice1 = 1;
					}
				} else {
					postavljenaZvezdica1 = true;
					sizeZvezdice1 = UVECANJE_ZVEZDICE123;
					alphaZvezdice1 = 1;
					animiranjeZvezdice1UToku = false;
				}

				zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (1, 1, 1, alphaZvezdice1);
				zvezdica1Velika.transform.localScale = new Vector3 (sizeZvezdice1, sizeZvezdice1, 1);
			}

			// cekanje da se animiranje zavrsi
			animiranjeUTokuIzScore = false;
			// Recompute whether any score or time star is still flying.
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
				if (animacijaUTokuScoreLevelCompleted [i]) {
					animiranjeUTokuIzScore = true;
				}
			}
			animiranjeUTokuIzTime = false;
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
				if (animacijaUTokuTimeLevelCompleted [i]) {
					animiranjeUTokuIzTime = true;
				}
			}
				
			// The HUD shows the shrinking score and clock, while the finish dialog shows the
			// growing total.
			textScore.text = Convert.ToString (brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore (brojPoenaKojiSePrikazujuUScore);
			textLevelCompletedPoints.text = Convert.ToString (brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted (brojPoenaIgracaLevelCompleted);

			int vremeUMinutima;
			int vremeUSekundama;
			int trenutnoVreme;
			int trenutnoVremeMinuti;
			int trenutnoVremeMinutiCifra1;
			int trenutnoVremeMinutiCifra2;
			int trenutnoVremeSekundiCifra1;
			int trenutnoVremeSekundiCifra2;
			// Clock digits are built from the draining seconds, as in SmanjujVreme; relaxed mode
			// leaves the clock text alone.
			vremeUMinutima = vremeKojeSePrikazujeUTime / 60;
			vremeUSekundama = vremeKojeSePrikazujeUTime % 60;

			trenutnoVreme = vremeUSekundama;
			trenutnoVremeSekundiCifra1 = trenutnoVreme % 10;
			trenutnoVreme = trenutnoVreme / 10;
			trenutnoVremeSekundiCifra2 = trenutnoVreme % 10;
			trenutnoVreme = vremeUMinutima;
			trenutnoVremeMinuti = trenutnoVreme;
			trenutnoVreme = trenutnoVremeMinuti;
			trenutnoVremeMinutiCifra1 = trenutnoVreme % 10;
			trenutnoVreme = trenutnoVreme / 10;
			trenutnoVremeMinutiCifra2 = trenutnoVreme % 10;

			if (currentPlayerTimedRelaxedMode == 0) {
				textTime.text = stringTimeDveTacke + Convert.ToString (trenutnoVremeMinutiCifra2) + Convert.ToString (trenutnoVremeMinutiCifra1) + ":" + Convert.ToString (trenutnoVremeSekundiCifra2) + Convert.ToString (trenutnoVremeSekundiCifra1);
			}

			// Done only when no star flies, no chunk waits and the big star has finished. The
			// total then becomes the player's points.
			if (!animiranjeUTokuIzScore && !animiranjeUTokuIzTime && !cekamoPrikazPoena && !animiranjeZvezdice1UToku) {
				animatonZavrsen = true;
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			} else {
				animatonZavrsen = false;
			}

			// This step has consumed the elapsed time; the next step accumulates from zero.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;
		}
		return animatonZavrsen;
	}

	/// <summary>
	/// Resets the big-star state. Call it before each transfer animation: if postavljenaZvezdica1
	/// stayed true from a previous run, the big star's fade step would be skipped.
	/// </summary>
	public void SetNaInicijalnoParametreVelikihZvezdica()
	{
		postavljenaZvezdica1 = false;
		animiranjeZvezdice1UToku = false;
		timeOfAnimationZvezdica1 = 0;
		sizeZvezdice1 = 1;
		alphaZvezdice1 = 1;
	}

	/// <summary>
	/// Hover for the watch-out OK button; returns true when it is hovered.
	/// </summary>
	public bool MouseOverWatchOut(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (watchOutOK == xxx) {
			watchOutOK.GetComponent<SpriteRenderer> ().sprite = mustraWatchOutOK [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}

		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Restores the OK button's normal sprite.
	/// </summary>
	public void MouseNotOverWatchOut()
	{
		watchOutOK.GetComponent<SpriteRenderer> ().sprite = mustraWatchOutOK [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for OK, 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (watchOutOK == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Must run before each watch-out fade.
	/// </summary>
	public void SetTimeOfAnimationWatchOutToZero()
	{
		timeOfAnimationWatchOut = 0;
	}

	/// <summary>
	/// Restarts the arrow's bobbing phase. It is kept apart from the fade timer so the arrow keeps
	/// moving through both fades and while the dialog stays open.
	/// </summary>
	public void SetTimeOfAnimationStrelicaToZero()
	{
		timeOfAnimationStrelica = 0;
	}

	/// <summary>
	/// Fades the watch-out dialog in with value = t / 0.25, capped at 1, and also advances and
	/// applies the arrow's bobbing. Returns true once t passes 0.25.
	/// </summary>
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		float computedValue = timeOfAnimationWatchOut / UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationWatchOut > UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT) {
			fadeInJeZavrsen = true;
		}

		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		trenutnaPozicijaXWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_X;
		// Only y moves, as 420 + 20 * sin(10 * t). At t = 0.157 the arrow is at its top, 440.
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + AMPLITUDA_STRELICE * Mathf.Sin (WATCH_OUT_BRZINA_STRELICE * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Fade-out mirror with value = 1 - t / 0.25, held at 0, while keeping the arrow moving.
	/// </summary>
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationWatchOut = timeOfAnimationWatchOut + Time.deltaTime;
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationWatchOut / UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationWatchOut > UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT) {
			fadeOutJeZavrsen = true;
		}

		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		trenutnaPozicijaXWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_X;
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + AMPLITUDA_STRELICE * Mathf.Sin (WATCH_OUT_BRZINA_STRELICE * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}

		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// Shows the watch-out panel and arrow. Rows 0 to 3 are laid out on the right at x 657 and rows
	/// 4 to 9 sit at the centre; at least ten strings are needed.
	/// </summary>
	public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
	{
		watchOutPozadina.SetActive (true);
		watchOutOK.SetActive (true);
		watchOutStrelica.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaWatchOut [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		textUMeniju [0].transform.localPosition = new Vector3 (WATCH_OUT_NASLOV_KOORDINATA_X, WATCH_OUT_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (WATCH_OUT_PRVI_RED_KOORDINATA_X, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (WATCH_OUT_DRUGI_RED_KOORDINATA_X, WATCH_OUT_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (WATCH_OUT_TRECI_RED_KOORDINATA_X, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the watch-out sprites and the shared backdrop.
	/// </summary>
	public void DeaktivirajWatchOut()
	{
		watchOutPozadina.SetActive (false);
		watchOutOK.SetActive (false);
		watchOutStrelica.SetActive (false);

		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Start state for the watch-out fade-in.
	/// </summary>
	public void ZatamniWatchOut()
	{
		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Keeps the arrow bobbing while the dialog is fully shown, continuing the same phase the fades
	/// advanced.
	/// </summary>
	public void AnimirajStrelicuWatchOut()
	{
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		trenutnaPozicijaXWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_X;
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + AMPLITUDA_STRELICE * Mathf.Sin (WATCH_OUT_BRZINA_STRELICE * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
	}

	/// <summary>
	/// Hover for the relaxed-mode OK button; returns true when it is hovered.
	/// </summary>
	public bool MouseOverRelaxedMode(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (relaxedModeOK == xxx) {
			relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}

		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Restores the OK button's normal sprite.
	/// </summary>
	public void MouseNotOverRelaxedMode()
	{
		relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for OK, 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (relaxedModeOK == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Must run before each relaxed-mode fade.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero()
	{
		timeOfAnimationRelaxedMode = 0;
	}

	/// <summary>
	/// Fades in the relaxed-mode dialog, including every Image under slikaZaLevelTimedRelaxedMode
	/// such as the toggle graphics, with value = t / 0.25 capped at 1. Returns true once t passes
	/// 0.25.
	/// </summary>
	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
		float computedValue = timeOfAnimationRelaxedMode / UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationRelaxedMode > UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE) {
			fadeInJeZavrsen = true;
		}

		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		// The children are fetched again on each call rather than cached.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		}



		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}
			

		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Fade-out mirror with value = 1 - t / 0.25, held at 0, applied to the same sprites, Images
	/// and rows.
	/// </summary>
	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationRelaxedMode / UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationRelaxedMode > UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE) {
			fadeOutJeZavrsen = true;
		}

		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		}


		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}
			

		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// Shows the relaxed-mode dialog and the toggle group. Rows 0 to 5 get positions on the right,
	/// with row 5 further right at x 557, and rows 6 to 9 sit at the centre. At least ten strings
	/// are needed.
	/// </summary>
	public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
	{
		relaxedModePozadina.SetActive (true);
		relaxedModeOK.SetActive (true);
		slikaZaLevelTimedRelaxedMode.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviRelaxedMode [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		textUMeniju [0].transform.localPosition = new Vector3 (RELAXED_MODE_NASLOV_KOORDINATA_X, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (RELAXED_MODE_PRVI_RED_KOORDINATA_X, RELAXED_MODE_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (RELAXED_MODE_DRUGI_RED_KOORDINATA_X, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (RELAXED_MODE_TRECI_RED_KOORDINATA_X, RELAXED_MODE_TRECI_RED_KOORDINATA_Y, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (RELAXED_MODE_CETVRTI_RED_KOORDINATA_X, RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (RELAXED_MODE_PETI_RED_KOORDINATA_X, RELAXED_MODE_PETI_RED_KOORDINATA_Y, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the dialog, the toggle group and the shared backdrop.
	/// </summary>
	public void DeaktivirajRelaxedMode()
	{
		relaxedModePozadina.SetActive (false);
		relaxedModeOK.SetActive (false);

		slikaZaLevelTimedRelaxedMode.SetActive (false);

		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Start state for the relaxed-mode fade-in, including the toggle Images.
	/// </summary>
	public void ZatamniRelaxedMode()
	{
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image> ();
		foreach (Image i in images) {
			i.color = new Color (0, 0, 0, 0);
		}
			
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Copies the toggle into the mode field only after the toggle script reports submitted: on
	/// gives 1 (relaxed), off gives 0 (timed). Saving is separate, through
	/// UpisiUFilePromenuModaTimedRelaxedMode.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate()
	{
		if (levelTimedRelaxedModeScript.submitted) {
			if (levelTimedRelaxedModeToggle.isOn) {
				currentPlayerTimedRelaxedMode = 1;
			} else {
				currentPlayerTimedRelaxedMode = 0;
			}
		}
	}

	/// <summary>
	/// Hover for the skip dialog's two buttons. The hovered one shows its hover sprite and the
	/// other is reset; returns true when either is hovered.
	/// </summary>
	public bool MouseOverSkip(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (skipSkip == xxx) {
			skipSkip.GetComponent<SpriteRenderer> ().sprite = mustraSkipSkip [1].GetComponent<SpriteRenderer> ().sprite;
			skipResume.GetComponent<SpriteRenderer> ().sprite = mustraSkipResume [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}
		if (skipResume == xxx) {
			skipSkip.GetComponent<SpriteRenderer> ().sprite = mustraSkipSkip [0].GetComponent<SpriteRenderer> ().sprite;
			skipResume.GetComponent<SpriteRenderer> ().sprite = mustraSkipResume [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}	
		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Restores both skip-dialog buttons to their normal sprites.
	/// </summary>
	public void MouseNotOverSkip()
	{
		skipSkip.GetComponent<SpriteRenderer> ().sprite = mustraSkipSkip [0].GetComponent<SpriteRenderer> ().sprite;
		skipResume.GetComponent<SpriteRenderer> ().sprite = mustraSkipResume [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for skip, 2 for resume, 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeSkip(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (skipSkip == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}
		if (skipResume == xxx) {
			jeLiPLejerKliknuoNaElement = 2;
		}
		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Must run before each skip-dialog fade.
	/// </summary>
	public void SetTimeOfAnimationSkipToZero()
	{
		timeOfAnimationSkip = 0;
	}

	/// <summary>
	/// Fades the skip dialog in with value = t / 0.25, capped at 1. Returns true once t passes
	/// 0.25.
	/// </summary>
	public bool LevelFadeInSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationSkip = timeOfAnimationSkip + Time.deltaTime;
		float computedValue = timeOfAnimationSkip / UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationSkip > UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP) {
			fadeInJeZavrsen = true;
		}

		skipPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skipSkip.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skipResume.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * computedValue;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * computedValue;
			textUMeniju [i].color = new Color (r, g, b, a);
		}
			
		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Fade-out mirror with value = 1 - t / 0.25, held at 0.
	/// </summary>
	public bool LevelFadeOutSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationSkip = timeOfAnimationSkip + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationSkip / UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationSkip > UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP) {
			fadeOutJeZavrsen = true;
		}

		skipPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skipSkip.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skipResume.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * computedValue;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * computedValue;
			textUMeniju [i].color = new Color (r, g, b, a);
		}
			
		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// Shows the skip dialog. Rows 0 to 3 get positions and rows 4 to 9 sit at the centre; at least
	/// ten strings are needed.
	/// </summary>
	public void AktivirajSkip(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		skipPozadina.SetActive (true);
		skipSkip.SetActive (true);
		skipResume.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaTimesUp [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		textUMeniju [0].transform.localPosition = new Vector3 (SKIP_MENI_NASLOV_KOORDINATA_X, SKIP_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (SKIP_MENI_PRVI_RED_KOORDINATA_X, SKIP_MENI_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (SKIP_MENI_DRUGI_RED_KOORDINATA_X, SKIP_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (SKIP_MENI_TRECI_RED_KOORDINATA_X, SKIP_MENI_TRECI_RED_KOORDINATA_Y, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}
		
	/// <summary>
	/// Hides the skip sprites and the shared backdrop.
	/// </summary>
	public void DeaktivirajSkip()
	{
		skipPozadina.SetActive (false);
		skipSkip.SetActive (false);
		skipResume.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Start state for the skip-dialog fade-in.
	/// </summary>
	public void ZatamniSkip()
	{
		skipPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		skipSkip.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		skipResume.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Saves only the mode. It copies characters 0 to 36, writes '0' or '1' at offset 37 from the
	/// mode field, then copies the rest. It also makes index the active player.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
	{
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;

		string contents;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		string temp = string.Empty;
		for (int i = 0; i < 37; i++) {
			temp = temp + contents [i];
		}
		if (currentPlayerTimedRelaxedMode == 0) {
			temp = temp + '0';
		} else {
			temp = temp + '1';
		}
		for (int i = 38; i < contents.Length; i++) {
			temp = temp + contents [i];
		}

		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", temp);
	}

	/// <summary>
	/// Rewrites the score label with a separator for values above 999: the part before the last
	/// three digits, the separator, then the last three digits zero-padded. Examples: 4300 gives 4,
	/// separator, 300; 1005 gives 1, separator, 005; 1234567 gives 1234, separator, 567 with no
	/// second separator. At 999 or less, the label is left as the caller set it.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if (brojPoena > 999) {
			int temp1, temp2, temp3, temp4;
			temp1 = brojPoena / 1000;
			brojPoena %= 1000;
			temp2 = brojPoena / 100;
			brojPoena %= 100;
			temp3 = brojPoena / 10;
			brojPoena %= 10;
			temp4 = brojPoena;
			textScore.text = Convert.ToString (temp1) + stringZaLokalizacijuHiljada + Convert.ToString (temp2) + Convert.ToString (temp3) + Convert.ToString (temp4);
		}
	}

	/// <summary>
	/// Same formatting as LokalizujPrikazTextScore, applied to the level-finished total.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if (brojPoena > 999) {
			int temp1, temp2, temp3, temp4;
			temp1 = brojPoena / 1000;
			brojPoena %= 1000;
			temp2 = brojPoena / 100;
			brojPoena %= 100;
			temp3 = brojPoena / 10;
			brojPoena %= 10;
			temp4 = brojPoena;
			textLevelCompletedPoints.text = Convert.ToString (temp1) + stringZaLokalizacijuHiljada + Convert.ToString (temp2) + Convert.ToString (temp3) + Convert.ToString (temp4);
		}
	}

	/// <summary>
	/// Reports whether the first-level explanation was already shown. Offset 11 of the save file
	/// holds '0' until it is, and any other character counts as shown. It also makes index the
	/// active player.
	/// </summary>
	public bool ObjasnjenoUputstvoZaPrviNivo(int index)
	{
		bool objasnjenoUputstvoZaPrviNivo = false;
		activePlayerIndex = index;

		string contents;
		docpath = Application.persistentDataPath;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		if (contents [11] == '0') {
			objasnjenoUputstvoZaPrviNivo = false;
		} else {
			objasnjenoUputstvoZaPrviNivo = true;
		}

		return objasnjenoUputstvoZaPrviNivo;
	}

	/// <summary>
	/// Hover for the explanation's OK button; returns true when it is hovered.
	/// </summary>
	public bool MouseOverObjasnjenjePrviNivo(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		//statusne vrednosti iz prethodnog ciklusa
		if (objasnjenjePrviNivoOK == xxx) {
			objasnjenjePrviNivoOK.GetComponent<SpriteRenderer> ().sprite = mustraObjasnjenjePrviNivoOK [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}

		return jeLiMisNaElementu;
	}

	/// <summary>
	/// Restores the OK button's normal sprite.
	/// </summary>
	public void MouseNotOverObjasnjenjePrviNivo()
	{
		objasnjenjePrviNivoOK.GetComponent<SpriteRenderer> ().sprite = mustraObjasnjenjePrviNivoOK [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for OK, 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeObjasnjenjePrviNivo(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = 0;
		if (objasnjenjePrviNivoOK == xxx) {
			jeLiPLejerKliknuoNaElement = 1;
		}

		return jeLiPLejerKliknuoNaElement;
	}

	/// <summary>
	/// Must run before each explanation fade.
	/// </summary>
	public void SetTimeOfAnimationObjasnjenjePrviNivoToZero()
	{
		timeOfAnimationObjasnjenjePrviNivo = 0;
	}

	/// <summary>
	/// Fades in the explanation background, picture, OK button and rows with value = t / 0.25,
	/// capped at 1. Returns true once t passes 0.25.
	/// </summary>
	public bool LevelFadeInObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInJeZavrsen = false;
		timeOfAnimationObjasnjenjePrviNivo = timeOfAnimationObjasnjenjePrviNivo + Time.deltaTime;
		float computedValue = timeOfAnimationObjasnjenjePrviNivo / UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationObjasnjenjePrviNivo > UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO) {
			fadeInJeZavrsen = true;
		}

		objasnjenjePrviNivoPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		objasnjenjePrviNivoOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}
			
		return fadeInJeZavrsen;
	}

	/// <summary>
	/// Fade-out mirror with value = 1 - t / 0.25, held at 0.
	/// </summary>
	public bool LevelFadeOutObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutJeZavrsen = false;
		timeOfAnimationObjasnjenjePrviNivo = timeOfAnimationObjasnjenjePrviNivo + Time.deltaTime;
		float computedValue = 1 - timeOfAnimationObjasnjenjePrviNivo / UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO;
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationObjasnjenjePrviNivo > UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO) {
			fadeOutJeZavrsen = true;
		}

		objasnjenjePrviNivoPozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		objasnjenjePrviNivoOK.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);

		float r = zavrsniColorNaslov.r * computedValue;
		float g = zavrsniColorNaslov.g * computedValue;
		float b = zavrsniColorNaslov.b * computedValue;
		float a = zavrsniColorNaslov.a * transparetnost;
		textUMeniju [0].color = new Color (r, g, b, a);

		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			r = zavrsniKolorText.r * computedValue;
			g = zavrsniKolorText.g * computedValue;
			b = zavrsniKolorText.b * computedValue;
			a = zavrsniKolorText.a * transparetnost;
			textUMeniju [i].color = new Color (r, g, b, a);
		}
			
		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// Shows the explanation dialog, with the title above the picture and rows 1 and 2 below it.
	/// Rows 3 to 9 sit at the centre; at least ten strings are needed.
	/// </summary>
	public void AktivirajObjasnjenjePrviNivo(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText)
	{
		objasnjenjePrviNivoPozadina.SetActive (true);
		objasnjenjePrviNivoSlicica.SetActive (true);
		objasnjenjePrviNivoOK.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaObjasnjenjePrviNivo [i];
			if (i == 0) {
				// naslov
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// all the rest
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		textUMeniju [0].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0 , 1f);
	}

	/// <summary>
	/// Hides the explanation sprites and the shared backdrop.
	/// </summary>
	public void DeaktivirajObjasnjenjePrviNivo()
	{
		objasnjenjePrviNivoPozadina.SetActive (false);
		objasnjenjePrviNivoSlicica.SetActive (false);
		objasnjenjePrviNivoOK.SetActive (false);

		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Start state for the explanation fade-in.
	/// </summary>
	public void ZatamniObjasnjenjePrviNivo()
	{
		objasnjenjePrviNivoPozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		objasnjenjePrviNivoOK.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0);
		}
	}

	/// <summary>
	/// Marks the explanation as shown. It copies characters 0 to 10, writes '1' at offset 11 and
	/// copies the rest, so ObjasnjenoUputstvoZaPrviNivo then returns true. Unlike the full save, it
	/// keeps characters 0 and 1 as read.
	/// </summary>
	public void PostaviUFajluDaJeObjasnjenPrviNivo(int index)
	{
		activePlayerIndex = index;

		// ISPISIVANJE U FAJL
		string contents;
		docpath = Application.persistentDataPath;
		contents = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		string temp = string.Empty;
		temp = temp + contents [0];
		temp = temp + contents [1];
		temp = temp + contents [2];
		temp = temp + contents [3];
		temp = temp + contents [4];
		temp = temp + contents [5];
		temp = temp + contents [6];
		temp = temp + contents [7];
		temp = temp + contents [8];
		temp = temp + contents [9];
		temp = temp + contents [10];
		temp = temp + '1';
		for (int i = 12; i < contents.Length; i++) {
			temp = temp + contents [i];
		}

		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", temp);
	}
}
