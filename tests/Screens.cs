/*
 * Covers the screens outside the puzzles: the splash, the menu and exit buttons, loading bars,
 * outside links, menu animations, the result board, the meteor game and the end reactions. Each
 * test adds script objects to an empty scene. It reads the outcome through Engine's recorded scene
 * loads, quit flag and opened links, and through PlayerPrefs and ObscuredPrefs.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Splash : Scene
{
    /// <summary>
    /// The splash fades the alpha of splashimag's canvas renderer, which this reads.
    /// </summary>
    float Alpha { get { return player["splashimag"].GetComponent<Image>().canvasRenderer.GetAlpha(); } }

    [Fact]
    public void Fades_in_and_out_then_loads_the_login_the_first_time_and_the_menu_once_logged_in()
    {
        player.Add("splash", "splash", "levlog=login", "main_=menu");
        Assert.True(player["mahve"].GetComponent<AudioSource>().isPlaying);
        // The splash is fully in at 1.5 s and fading by 3 s, and it loads nothing until about 4 s.
        player.Wait(1.5f);
        Assert.Equal(1f, Alpha, 2);
        player.Wait(1.5f);
        Assert.True(Alpha < 1f);
        Assert.Null(Engine.loadedScene);
        player.Wait(1f);
        Assert.Equal("login", Engine.loadedScene);

        // With a chekret object present, the same splash loads its main_ scene, menu, instead of
        // levlog's login.
        player.Add("menu", "chekret");
        player.Add("splash", "splash", "levlog=login", "main_=menu");
        player.Wait(4f);
        Assert.Equal("menu", Engine.loadedScene);
    }
}

public class MenuButtons : Scene
{
    [Fact]
    public void The_exit_dialog_hides_and_brings_back_the_home_panels_and_yes_quits()
    {
        player.Add("exit", "btn_exit");
        player.Add("no", "btn_no");
        player.Add("ok", "btn_ok");
        player["panel_home"].SetActive(true);
        player["panel_home1"].SetActive(true);

        // exit_game shows panelexit and hides the home panels, and no_ reverses both. Only yes_
        // sets Engine.quit.
        player.Call("exit", "exit_game");
        Assert.True(Shown("panelexit"));
        Assert.False(Shown("panel_home"));
        player.Call("no", "no_");
        Assert.False(Shown("panelexit"));
        Assert.True(Shown("panel_home") && Shown("panel_home1"));
        Assert.False(Engine.quit);
        player.Call("ok", "yes_");
        Assert.True(Engine.quit);
    }

    [Fact]
    public void Start_and_exit_load_their_scene_with_time_running_again_and_the_level_end_goes_home_after_15_s()
    {
        player.Add("start", "start_button", "lev=level2");
        // timeScale is set to 0 before each call, to show that start_lev and exite_ set it back to
        // 1 as they load.
        Time.timeScale = 0;
        player.Call("start", "start_lev");
        Assert.Equal("level2", Engine.loadedScene);
        Assert.Equal(1f, Time.timeScale);

        player.Add("home", "exit_button");
        Time.timeScale = 0;
        player.Call("home", "exite_");
        Assert.Equal("main_", Engine.loadedScene);
        Assert.Equal(1f, Time.timeScale);

        player.Add("bobo", "return_bobo");
        player.Add("play", "start_games", "level=level3");
        player.Wait(14.5f);
        Assert.Equal("main_", Engine.loadedScene);
        // startgame loads its level. A return_bobo added after that has loaded main_ 15 s later.
        player.Call("play", "startgame");
        Assert.Equal("level3", Engine.loadedScene);
        player.Add("bobo", "return_bobo");
        player.Wait(15f);
        Assert.Equal("main_", Engine.loadedScene);
    }

    [Fact]
    public void Panel_buttons_show_and_hide_their_panels_and_a_level_tap_marks_it_on()
    {
        player.Add("menu", "home_buttons,continu_button");
        player.Call("menu", "panel_menu");
        Assert.True(Shown("panel_"));
        player.Call("menu", "panel_menu_false");
        Assert.False(Shown("panel_"));

        player.Add("open", "open_levelsp");
        player.Add("close", "btn_exit_lev");
        // These two buttons act on the press alone, with no release.
        player.Down("open");
        Assert.True(Shown("panel_lev"));
        player.Down("close");
        Assert.False(Shown("panel_lev"));

        player.Add("forward", "hidbtn_,dahan_ogdaha");
        player.Call("forward", "showbtnforwar");
        player.Call("forward", "opendahan");
        Assert.True(Shown("btnf") && Shown("btnb") && Shown("dahan_ogh"));
        player.Call("forward", "hidbtnforwar");
        player.Call("forward", "closedahan");
        Assert.False(Shown("btnf") || Shown("btnb") || Shown("dahan_ogh"));

        player.Add("level4", "vazchal", "level=lev4");
        // vazchal writes "on" under its level key into ObscuredPrefs, not into plain PlayerPrefs.
        Assert.Equal("", ObscuredPrefs.GetString("lev4"));
        player.Down("level4");
        Assert.Equal("on", ObscuredPrefs.GetString("lev4"));
        Assert.NotEqual("on", PlayerPrefs.GetString("lev4"));
    }
}

public class LoadingBars : Scene
{
    float Fill(string name) { return player[name].GetComponent<Image>().fillAmount; }

    [Fact]
    public void The_bar_empties_over_its_time_then_loads_the_level_that_vadinesh_chose()
    {
        // With timeamt 2, the bar is near half at 1 s and loads its level only after 2 s.
        player.Add("bar1", "load_1", "timeamt=2", "level=level1");
        player.Wait(1f);
        Assert.Equal(0.5f, Fill("bar1"), 1);
        Assert.Null(Engine.loadedScene);
        player.Wait(1.1f);
        Assert.Equal("level1", Engine.loadedScene);

        // load_2 is given no level of its own and loads the vadin that vadinesh holds.
        player.Add("dar", "vadinesh", "vadin=level7");
        player.Add("bar2", "load_2", "timeamt=2");
        player.Wait(2.1f);
        Assert.Equal("level7", Engine.loadedScene);
    }
}

public class Links : Scene
{
    [Fact]
    public void Instagram_telegram_and_the_bazaar_page_open()
    {
        player.Add("links", "insta_tel,nazarat", "insta=https://instagram.com/derak", "tel=https://t.me/derak");
        player.Call("links", "loadinsta");
        player.Call("links", "loadtel");
        player.Call("links", "Rate");
        // openedUrls keeps the calls in order. Rate opens the bazaar details page for the game's
        // package.
        Assert.Equal(new[] { "https://instagram.com/derak", "https://t.me/derak", "bazaar://details?id=com.priratix.boobeenabghevaryazee" }, Engine.openedUrls);
    }
}

public class MenuAnimations : Scene
{
    [Fact]
    public void The_fill_steps_up_the_finger_walks_and_loops_and_the_hint_hides_after_3_s()
    {
        // With tim_anim 0.5 and fil_imag 0.25, the fill is 0.5 at 1 s and 1 by 3 s. Disabling the
        // bar zeroes it, and after re-enabling it is 0.25 after 0.6 s.
        player.Add("bar", "animation_menu", "tim_anim=0.5", "fil_imag=0.25");
        var fill = player["bar"].GetComponent<Image>();
        fill.fillAmount = 0;
        player.Wait(1f);
        Assert.Equal(0.5f, fill.fillAmount, 2);
        player.Wait(2f);
        Assert.Equal(1f, fill.fillAmount, 2);
        player["bar"].SetActive(false);
        player.Wait(0.1f);
        Assert.Equal(0f, fill.fillAmount);
        player["bar"].SetActive(true);
        player.Wait(0.6f);
        Assert.Equal(0.25f, fill.fillAmount, 2);

        player.Add("maghsad", "del_angosht");
        player["maghsad"].transform.position = new Vector3(4, 0, 0);
        // The finger heads toward maghsad at x 4 over time_s 1. At 0.5 s it lies between the two,
        // and after 1.02 s its x is smaller again.
        player.Add("angosht", "move_angosht", "time_s=1");
        player.Wait(0.5f);
        var x = player["angosht"].transform.position.x;
        Assert.InRange(x, 0.5f, 3.5f);
        player.Wait(0.52f);
        Assert.True(player["angosht"].transform.position.x < x);

        // maghsad is hidden 3 s after it was added.
        player.Wait(2f);
        Assert.False(Shown("maghsad"));
    }
}

public class ResultBoard : Scene
{
    /// <summary>
    /// At 20 mistakes the board gives tala and 30 shots with only next_. At 25 it gives silver, 20
    /// shots and both buttons. At 26 it gives empty, no shots and only try_. No button shows before
    /// 10 s.
    /// </summary>
    [Theory]
    [InlineData(20, "tala", 30, true, false)]
    [InlineData(25, "silver", 20, true, true)]
    [InlineData(26, "empty", 0, false, true)]
    public void Mistakes_give_the_star_and_shots_and_after_10_s_next_or_try_again(int mistakes, string star, int shots, bool next, bool again)
    {
        PlayerPrefs.SetInt("score", mistakes);
        player.Add("board", "colisin_check", "levestar=lev1");
        player.Hit("board", "Player");
        Assert.Equal(star, PlayerPrefs.GetString("lev1"));
        Assert.Equal(shots, PlayerPrefs.GetInt("shoot", 0));
        Assert.False(Shown("next_") || Shown("try_"));
        player.Wait(10f);
        Assert.Equal(next, Shown("next_"));
        Assert.Equal(again, Shown("try_"));
    }

    [Fact]
    public void The_star_flies_home_and_hides_and_a_tap_closes_the_popup()
    {
        player.Add("maghsad", "des_emtyaz");
        player["maghsad"].transform.position = new Vector3(0, 3, 0);
        // The star flies to maghsad and hides about a second later, leaving an efect_true clone.
        player.Add("star", "colision_scor");
        player.Wait(0.5f);
        Assert.True(Shown("star"));
        player.Wait(0.52f);
        Assert.False(Shown("star"));
        Assert.NotNull(player["efect_true(Clone)"]);

        // A press on maghsad removes emtyaz and both effects.
        player.Down("maghsad");
        Assert.True(Gone("emtyaz") && Gone("efect1") && Gone("efect2"));
    }
}

public class MeteorGame : Scene
{
    [Fact]
    public void Each_meteor_lowers_the_health_by_a_tenth_and_the_tenth_destroys_the_player()
    {
        player.Add("Player", "coision_ogdahsh", "tag=Player");
        // Each meteor hit takes 0.1 from fillimg: 0.9 after one, 0.1 after nine. The tenth
        // destroys Player and brings count_coli back to 0.
        for (int i = 1; i <= 10; i++) player.Add("shahab" + i, "colision_shahab", "tag=shoot_sh");
        player.Hit("shahab1", "Player");
        Assert.True(Gone("shahab1"));
        Assert.Equal(0.9f, player["fillimg"].GetComponent<Image>().fillAmount, 3);
        for (int i = 2; i <= 9; i++) player.Hit("shahab" + i, "Player");
        Assert.Equal(0.1f, player["fillimg"].GetComponent<Image>().fillAmount, 3);
        Assert.False(Gone("Player"));
        player.Hit("shahab10", "Player");
        Assert.True(Gone("Player"));
        Assert.Equal(0f, player["fillimg"].GetComponent<Image>().fillAmount, 3);
        Assert.Equal(0, colision_shahab.count_coli);
    }
}

public class Reactions : Scene
{
    [Fact]
    public void The_end_loads_the_return_scene_the_face_turns_happy_and_the_splash_fades_in_five_steps()
    {
        player.Add("viki", "vikiyhapy", "name_=dust");
        player["gham"].SetActive(true);
        // A hit on dust hides gham and shows happy.
        player.Hit("viki", "dust");
        Assert.False(Shown("gham"));
        Assert.True(Shown("happy"));

        player.Add("darb", "splash_darb", "name_=toop");
        // After the toop hit, the darb material's alpha is 0.8 at 0.2 s and 0 by 1 s.
        player.Hit("darb", "toop");
        var colour = player["darb"].GetComponent<Renderer>().material;
        player.Wait(0.2f);
        Assert.Equal(0.8f, colour.color.a, 3);
        player.Wait(0.8f);
        Assert.Equal(0f, colour.color.a, 3);

        player.Add("end", "the_end");
        // the_end ignores dust and loads leve_return only when it hits Player.
        player.Hit("end", "dust");
        Assert.Null(Engine.loadedScene);
        player.Hit("end", "Player");
        Assert.Equal("leve_return", Engine.loadedScene);
    }
}
