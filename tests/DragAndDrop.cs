/*
 * Drops pieces onto named targets. A target equal to name_ counts, any other raises Score, and
 * enough right drops replace one question panel with the next.
 */
using Xunit;

public class DragAndDrop : Scene
{
    [Fact]
    public void Two_right_drops_finish_the_question_and_a_wrong_one_is_a_mistake()
    {
        player.Add("piece1", "coli_ashkal_10_1", "name_=javab");
        player.Add("piece2", "coli_ashkal_10_1", "name_=javab");
        player["soal10_1"].SetActive(true);

        // A drop on ghalat counts a mistake but leaves piece1 in play, so it can still be dropped
        // right.
        Drop("piece1", "ghalat");
        Assert.Equal(1, Score);
        Assert.False(Gone("piece1"));

        // One right drop removes the piece and shows animlasl, but the question waits for both
        // pieces.
        Drop("piece1", "javab");
        Assert.True(Gone("piece1"));
        Assert.True(Shown("animlasl"));
        Assert.False(Gone("soal10_1"));
        Assert.False(Shown("soal10_2"));

        Drop("piece2", "javab");
        Assert.True(Gone("soal10_1"));
        Assert.True(Shown("soal10_2"));
        Assert.Equal(1, Score);
    }
}

public class DragAndDropRules : Scene
{
    [Fact]
    public void Six_drops_swap_the_panels_and_a_drop_while_held_counts_nothing()
    {
        player.Add("adad", "number_colision1", "name_=box");
        player["soal8_1"].SetActive(true);
        // Five drops bring count_ to 5, one short of the sixth that swaps the panels.
        for (int i = 0; i < 5; i++) Drop("adad", "box");
        Assert.Equal(5, number_colision1.count_);
        Assert.False(Shown("soal8_2"));

        // While the piece is held (Down with no Up), hits on box or ghalat change neither count_
        // nor Score.
        player.Down("adad");
        player.Hit("adad", "box");
        player.Hit("adad", "ghalat");
        Assert.Equal(5, number_colision1.count_);
        Assert.Equal(0, Score);
        player.Up();

        // The sixth hit after release shows soal8_2 at once, but soal8_1 is removed only a second
        // later.
        player.Hit("adad", "box");
        Assert.True(Shown("soal8_2"));
        Assert.False(Gone("soal8_1"));
        player.Wait(1f);
        Assert.True(Gone("soal8_1"));

        // Anim_colision also ignores a wrong hit while its piece is held.
        player.Add("tokhm", "Anim_colision", "name_=box");
        player.Down("tokhm");
        player.Hit("tokhm", "ghalat");
        Assert.Equal(0, Score);
    }

    [Fact]
    public void A_right_drop_after_the_last_one_does_not_finish_the_question_again()
    {
        player.Add("sib", "num_plus_colision1", "name_=sabad");
        // However many drops finish it, four drops make only one efect_gol clone, and soal5 is
        // gone after the wait.
        for (int i = 0; i < 4; i++) Drop("sib", "sabad");
        Assert.Equal(1, Made("efect_gol"));
        player.Wait(1.1f);
        Assert.True(Gone("soal5"));
    }
}
