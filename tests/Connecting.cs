/*
 * Drives press, move-over and release gestures through the like_figur_tow scripts. It checks that
 * a match swaps panels, a wrong release raises Score, and a match held in place celebrates once.
 */
using Xunit;

public class Connecting : Scene
{
    [Fact]
    public void Pressing_on_a_figure_and_moving_over_its_match_connects_them()
    {
        player.Add("moraba", "like_figur_tow", "typic=moraba", "typic1=moraba_");
        player.Add("moraba_", "like_figur_tow", "typic=moraba_", "typic1=moraba");
        player.Add("dayere", "like_figur_tow", "typic=dayere", "typic1=dayere_");
        player["soal3_1"].SetActive(true);

        // dayere is not moraba's typic1, so releasing over it counts one mistake and leaves
        // soal3_1 up.
        player.Down("moraba");
        player.Over("dayere");
        player.Up();
        Assert.Equal(1, Score);
        Assert.True(Shown("soal3_1"));

        player.Wait(1f);
        // The match acts on Over, before any Up: soal3_1 hides and soal3_2 shows with no new
        // mistake.
        player.Down("moraba");
        player.Over("moraba_");
        Assert.False(Shown("soal3_1"));
        Assert.True(Shown("soal3_2"));
        Assert.Equal(1, Score);
    }

    [Fact]
    public void Holding_still_over_the_match_celebrates_once()
    {
        player.Add("a", "like_figur_tow_1", "typic=a", "typic1=b");
        player.Add("b", "like_figur_tow_1", "typic=b", "typic1=a");
        player.Down("a");
        player.Over("b");
        // A second Over on the same match must not make a second efect_gol clone.
        player.Over("b");
        player.Up();
        Assert.Equal(1, Made("efect_gol"));
        Assert.Equal(0, Score);
    }

    [Fact]
    public void Two_matches_finish_the_multi_match_and_the_first_hides_empty3()
    {
        player.Add("a", "like_lev9_q3_1", "typic=a", "typic1=x", "tartib=1");
        player.Add("x", "like_lev9_q3_1", "typic=x", "typic1=a", "tartib=2");
        player.Add("b", "like_lev9_q3_1", "typic=b", "typic1=y", "tartib=1");
        player.Add("y", "like_lev9_q3_1", "typic=y", "typic1=b", "tartib=2");
        player["empty3"].SetActive(true);
        player["soal3_2"].SetActive(true);

        // The first pair shows line1 and empty and hides empty3 without finishing. The second pair
        // shows line2 and replaces soal3_2 with soal3_3.
        Connect("a", "x");
        Assert.True(Shown("line1"));
        Assert.True(Shown("empty"));
        Assert.False(Shown("empty3"));
        Assert.False(Shown("soal3_3"));

        Connect("b", "y");
        Assert.True(Shown("line2"));
        Assert.True(Gone("soal3_2"));
        Assert.True(Shown("soal3_3"));
        Assert.Equal(0, Score);
    }
}
