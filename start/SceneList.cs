/*
 * Fills Player's scene list with a builder for each build index: 0 makes the Loading object, 1 the
 * menu, and 2 to 29 one level or minigame each through Stage. A builder runs only when Player
 * loads its index. Each builder goes through Player.Root, which adds the scripts to an inactive
 * object and runs the wire action. Only then does Root fill the public Unity-object fields that
 * are still null with placeholders and wake the scripts, so whatever a wire action sets is kept,
 * not replaced.
 */
using System;
using UnityEngine;
using UnityEngine.StandIn;

/// <summary>The build's scene list, by index (as GameManager loads them): which scripts each scene's objects carry.</summary>
public static class SceneList
{
    public static void Register()
    {
        // Cleared first so that a second Boot starts from this list alone; an index with no entry
        // here makes LoadScene log it and keep the current scene.
        Player.Scenes.Clear();
        Player.Scenes[0] = () => Player.Root("Loading", typeof(Loading));
        Player.Scenes[1] = Menu;

        Stage(2, typeof(Level01ManagerScript), typeof(Level01));
        Stage(3, typeof(MiniGame02ManagerScript), typeof(MiniGame02));
        Stage(4, typeof(Level02ManagerScript), typeof(Level02));
        Stage(5, typeof(MiniGame01ManagerScript), typeof(MiniGame01));
        Stage(6, typeof(Level03ManagerScript), typeof(Level03));
        Stage(7, typeof(MiniGame03ManagerScript), typeof(MiniGame03));
        Stage(8, typeof(Level04ManagerScript), typeof(Level04));
        Stage(9, typeof(MiniGame04ManagerScript), typeof(MiniGame04));
        Stage(10, typeof(Level05ManagerScript), typeof(Level05));
        Stage(11, typeof(MiniGame05ManagerScript), typeof(MiniGame05));
        Stage(12, typeof(Level06ManagerScript), typeof(Level06));
        Stage(13, typeof(MiniGame06ManagerScript), typeof(MiniGame06));
        Stage(14, typeof(Level07ManagerScript), typeof(Level07));
        Stage(15, typeof(Level08ManagerScript), typeof(Level08));
        Stage(16, typeof(Level09ManagerScript), typeof(Level09));
        Stage(17, typeof(Level10ManagerScript), typeof(Level10));
        Stage(18, typeof(Level11ManagerScript), typeof(Level11));
        Stage(19, typeof(Level12ManagerScript), typeof(Level12));
        Stage(20, typeof(Level13ManagerScript), typeof(Level13));
        Stage(21, typeof(Level14ManagerScript), typeof(Level14));
        Stage(22, typeof(MiniGame14ManagerScript), typeof(MiniGame14));
        Stage(23, typeof(Level15ManagerScript), typeof(Level15));
        Stage(24, typeof(Level16ManagerScript), typeof(Level16));
        Stage(25, typeof(Level17ManagerScript), typeof(Level17));
        Stage(26, typeof(Level18ManagerScript), typeof(Level18), go =>
        {
            // The scene gives the album prefabs one entry per animal (180) and per ship (60), as GamePlayUcitaj clones them.
            var level = go.GetComponent<Level18>();
            // Arrays made here hold only nulls, so Fill later puts a placeholder GameObject in
            // each slot, giving 180 and 60 entries instead of the 300 that an unset array field
            // would get.
            level.mustraZivotinjeAlbum = new GameObject[180];
            level.mustraZivotinjeAlbumSilueta = new GameObject[180];
            level.mustraBrodoviAlbum = new GameObject[60];
            level.mustraBrodoviAlbumSilueta = new GameObject[60];
        });
        Stage(27, typeof(Level19ManagerScript), typeof(Level19));
        Stage(28, typeof(Level20ManagerScript), typeof(Level20));
        Stage(29, typeof(MiniGame24ManagerScript), typeof(MiniGame24));
    }

    /// <summary>The menu and map; the SoundManager on its own object with its two AudioSources.</summary>
    static void Menu()
    {
        // Built before GameManager, so when Fill meets a field of type SoundManager among the menu
        // scripts, it reuses this live one instead of adding a blank.
        Player.Root("SoundManager", go =>
        {
            var sound = go.GetComponent<SoundManager>();
            // Both sources are added by hand, so efxSource and musicSource are two distinct
            // AudioSources on this object; left to Fill, each would get a blank object of its own.
            sound.efxSource = go.AddComponent<AudioSource>();
            sound.musicSource = go.AddComponent<AudioSource>();
        }, typeof(SoundManager));
        Player.Root("GameManager", go =>
        {
            // The scene puts each UI script on the object of the field that it serves.
            var menu = go.GetComponent<MenuScript>();
            // Player.Add gives each UI element its own awake placeholder object named after the
            // field, and the field's script is then added to that same object.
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
    /// A level or minigame scene: its manager, its level script and AdjustScreen on one root object. The scene puts
    /// the timed/relaxed toggle's script on the toggle that the level script holds.
    /// </summary>
    static void Stage(int index, Type manager, Type level, Action<GameObject> wire = null) =>
        Player.Scenes[index] = () => Player.Root(level.Name, go =>
        {
            // Picks the first script on the root that is of the level type; that script is the one
            // whose two toggle fields are set by reflection.
            var script = Array.Find(go.GetComponentsInChildren<MonoBehaviour>(), level.IsInstanceOfType);
            var toggle = Player.Add<UnityEngine.UI.Toggle>("levelTimedRelaxedModeToggle");
            // GetField finds only public fields with this exact name; a level type that lacks one
            // gives null here, and the SetValue call then throws.
            level.GetField("levelTimedRelaxedModeToggle").SetValue(script, toggle);
            level.GetField("levelTimedRelaxedModeScript").SetValue(script, toggle.gameObject.AddComponent<LevelTimedRelaxedModeScript>());
            // The extra wire runs last but still before Root's Fill, so the toggle set above and
            // any fields this action sets are kept.
            wire?.Invoke(go);
        }, manager, level, typeof(AdjustScreen));
}
