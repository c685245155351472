using System;
using UnityEngine;
using UnityEngine.StandIn;

/// <summary>The build's scene list (shared/scenes.md): which scripts each scene's objects carry.</summary>
public static class SceneList
{
    public static void Register()
    {
        Player.Scenes.Clear();
        Player.Scenes[0] = () => Player.Root("Loading", typeof(Loading));
        Player.Scenes[1] = Menu;

        // Levels 01 to 05 (issue 5)


        // Levels 06 to 10 (issue 6)


        // Levels 11 to 15 (issue 7)


        // Levels 16 to 20 (issue 8)
        Level<Level16>(24, typeof(Level16ManagerScript));
        Level<Level17>(25, typeof(Level17ManagerScript));
        Level<Level18>(26, typeof(Level18ManagerScript));
        Level<Level19>(27, typeof(Level19ManagerScript));
        Level<Level20>(28, typeof(Level20ManagerScript));

        // MiniGame01, 03, 04, 14 and 24 (issue 9)


        // MiniGame05 and MiniGame06 (issue 10)


        // MiniGame02 (issue 11)

    }

    /// <summary>The menu and map; the SoundManager on its own object with its two AudioSources.</summary>
    static void Menu()
    {
        Player.Root("SoundManager", go =>
        {
            var sound = go.GetComponent<SoundManager>();
            sound.efxSource = go.AddComponent<AudioSource>();
            sound.musicSource = go.AddComponent<AudioSource>();
        }, typeof(SoundManager));
        Player.Root("GameManager", go =>
        {
            // The scene puts each UI script on the object of the field that it serves.
            var menu = go.GetComponent<MenuScript>();
            menu.unosImena = Player.Add<UnityEngine.UI.InputField>("unosImena");
            menu.poljeZaUnos = menu.unosImena.gameObject.AddComponent<PoljeZaUnos>();
            menu.musicVolumeSlider = Player.Add<UnityEngine.UI.Slider>("musicVolumeSlider");
            menu.sliderMusicVolumeScript = menu.musicVolumeSlider.gameObject.AddComponent<SliderMusicVolimeScript>();
            menu.sFXVolumeSlider = Player.Add<UnityEngine.UI.Slider>("sFXVolumeSlider");
            menu.sliderSFXVolumeScript = menu.sFXVolumeSlider.gameObject.AddComponent<SliderSFXScript>();
            menu.muteToggle = Player.Add<UnityEngine.UI.Toggle>("muteToggle");
            menu.muteScript = menu.muteToggle.gameObject.AddComponent<MuteScript>();
            menu.fullscreenToggle = Player.Add<UnityEngine.UI.Toggle>("fullscreenToggle");
            menu.fullscreenScript = menu.fullscreenToggle.gameObject.AddComponent<FullscreenScript>();
        }, typeof(GameManager), typeof(MenuScript), typeof(AdjustScreen), typeof(Mapa));
    }

    /// <summary>
    /// A level of Levels 16 to 20: as Stage, and the scene puts the relaxed-mode script on the toggle
    /// that it watches (the level's two fields share that object).
    /// </summary>
    static void Level<TLevel>(int index, Type manager) where TLevel : MonoBehaviour =>
        Player.Scenes[index] = () => Player.Root(typeof(TLevel).Name, go =>
        {
            var level = go.GetComponent<TLevel>();
            var toggle = Player.Add<UnityEngine.UI.Toggle>("levelTimedRelaxedModeToggle");
            typeof(TLevel).GetField("levelTimedRelaxedModeToggle").SetValue(level, toggle);
            typeof(TLevel).GetField("levelTimedRelaxedModeScript").SetValue(level, toggle.gameObject.AddComponent<LevelTimedRelaxedModeScript>());
        }, manager, typeof(TLevel), typeof(AdjustScreen));

    /// <summary>A level or minigame scene: its manager, its level script and AdjustScreen on one root object.</summary>
    static void Stage(int index, Type manager, Type level) =>
        Player.Scenes[index] = () => Player.Root(level.Name, manager, level, typeof(AdjustScreen));
}
