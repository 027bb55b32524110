/*
 * Checks that adding empty_static zeroes what a half-played level left in the statics:
 * like_figur3's text, the shot counters, tir and zende.
 */
using Xunit;

public class LevelReset : Scene
{
    [Fact]
    public void A_level_start_zeroes_what_a_half_played_level_left()
    {
        for (int i = 1; i <= 3; i++)
        {
            player.Add("shekl" + i, "like_figur3", "typic=s" + i, "typic1=h" + i);
            player.Add("hamta" + i, "like_figur3", "typic=h" + i, "typic1=s" + i);
        }
        player["soal1"].SetActive(true);
        Connect("shekl1", "hamta1");
        Connect("shekl2", "hamta2");
        // The two matches have written "11" into mytxt_2.
        Assert.Equal("11", like_figur3.mytxt_2);
        coli_ashkal_10_1.count_ = 1;
        colision_shots.count_coli = 3;
        soot_b.tir = 4;
        paresh_.zende = false;

        player.Add("shoroo", "empty_static");
        Assert.Equal("", like_figur3.mytxt_2);
        Assert.Equal(0, coli_ashkal_10_1.count_);
        Assert.Equal(0, colision_shots.count_coli);
        Assert.Equal(0, soot_b.tir);
        Assert.True(paresh_.zende);

        player.Wait(1f);
        Connect("shekl3", "hamta3");
        // After the reset, a third match alone leaves soal1 in place, since the earlier two no
        // longer count.
        Assert.False(Gone("soal1"));
    }
}
