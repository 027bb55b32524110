/*
 * Taps on the colouring and counting scripts, then checks material colours, Score and which panels
 * remain. Each test starts from Scene's empty scene and fresh statics.
 */
using UnityEngine;
using Xunit;

public class Colouring : Scene
{
    /// <summary>
    /// Each toggle is seen through the material colour of the named object's Renderer.
    /// </summary>
    Color Colour(string name) { return player[name].GetComponent<Renderer>().material.color; }

    [Fact]
    public void Toggling_the_right_count_of_each_animal_finishes_and_one_too_many_is_a_mistake()
    {
        player.Add("boz1", "color_g", "type_=boz");
        player.Add("boz2", "color_g", "type_=boz");
        player.Add("cow1", "color_g", "type_=cow");
        player.Add("gos1", "color_g", "type_=gos");
        player.Add("gos2", "color_g", "type_=gos");
        player["soal2"].SetActive(true);

        // One boz tap is all the count takes here. The first turns boz1 green, a second is one too
        // many: it raises Score and leaves boz2 white. Tapping boz1 again clears it and brings
        // color_g.boz back to 0.
        Tap("boz1");
        Assert.Equal(Color.green, Colour("boz1"));
        Tap("boz2");
        Assert.Equal(1, Score);
        Assert.Equal(Color.white, Colour("boz2"));
        Tap("boz1");
        Assert.Equal(Color.white, Colour("boz1"));
        Assert.Equal(0, color_g.boz);

        Tap("boz2");
        Tap("cow1");
        Tap("gos1");
        Assert.False(Gone("soal2"));
        // Only the last kind's final tap, gos2, finishes soal2 and shows soal2_2.
        Tap("gos2");
        Assert.True(Gone("soal2"));
        Assert.True(Shown("soal2_2"));
    }

    [Fact]
    public void A_puzzle_left_half_done_starts_afresh_when_played_again()
    {
        player.Add("on1", "color_g3", "type_=on");
        Tap("on1");
        // Leaving through exite_ partway must drop the tap on1 left behind, so on2 then turns red
        // with no mistake counted.
        player.Add("home", "exit_button");
        player.Call("home", "exite_");

        player.Add("on2", "color_g3", "type_=on");
        Tap("on2");
        Assert.Equal(Color.red, Colour("on2"));
        Assert.Equal(0, Score);
    }

    [Fact]
    public void A_tap_after_the_count_is_done_changes_nothing()
    {
        foreach (var kind in new[] { "six", "seven", "tow" })
            for (int i = 0; i <= 7; i++) player.Add(kind + i, "count_n", "type_=" + kind);
        // Six six taps, seven seven taps and two tow taps complete the count with a single
        // efect_gol clone. The later taps, even on an extra six object, make no second clone and
        // no mistake.
        for (int i = 0; i < 6; i++) Tap("six" + i);
        for (int i = 0; i < 7; i++) Tap("seven" + i);
        Tap("tow0");
        Tap("tow1");
        Assert.Equal(1, Made("efect_gol"));

        Tap("tow1");
        Tap("six7");
        Assert.Equal(1, Made("efect_gol"));
        Assert.Equal(0, Score);
    }

    [Fact]
    public void Picking_a_colour_paints_its_frames_and_a_frame_of_another_colour_is_a_mistake()
    {
        player.Add("rang_red", "colors_object_2", "type_1=colors", "type_2=red");
        player.Add("rang_blue", "colors_object_2", "type_1=colors", "type_2=blue");
        player.Add("kadr1", "colors_object_2", "type_1=kadr", "type_2=red", "counts_kadr=2");
        player.Add("kadr2", "colors_object_2", "type_1=kadr", "type_2=blue", "counts_kadr=2");
        player["soal4"].SetActive(true);

        // With red picked, the blue frame kadr2 counts one mistake and stays white, while kadr1
        // turns red.
        Tap("rang_red");
        Tap("kadr2");
        Assert.Equal(1, Score);
        Assert.Equal(Color.white, Colour("kadr2"));
        Tap("kadr1");
        Assert.Equal(Color.red, Colour("kadr1"));

        Tap("rang_blue");
        Tap("kadr2");
        // Blue frames are painted in RGB 63, 151, 225. Once both frames are done, Color_ is null
        // and soal4 goes a second later.
        Assert.Equal(new Color(63 / 255f, 151 / 255f, 225 / 255f), Colour("kadr2"));
        Assert.Null(colors_object_2.Color_);
        player.Wait(1f);
        Assert.True(Gone("soal4"));
    }
}
