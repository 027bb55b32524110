/*
 * Checks the two baskets of a sorting question: each basket takes drops up to its own limit, one
 * more drop into a full basket raises Score and stays in play, and filling both finishes the
 * question.
 */
using Xunit;

public class Baskets : Scene
{
    [Fact]
    public void Four_big_and_three_small_carrots_finish_and_one_more_in_a_full_basket_is_a_mistake()
    {
        player.Add("sabad_big", "colision_sabad_1", "andaze=big", "tag=sabadl");
        player.Add("sabad_small", "colision_sabad_1", "andaze=small", "tag=sabadr");
        player["soal4"].SetActive(true);
        for (int i = 1; i <= 8; i++) player.Add("havij" + i, "Colision_havij", "tag=havij");

        for (int i = 1; i <= 4; i++) Drop("havij" + i, "sabad_big");
        Assert.True(Gone("havij4"));
        Assert.True(Shown("bl4"));
        Assert.Equal(0, Score);

        Drop("havij5", "sabad_big");
        Assert.Equal(1, Score);
        Assert.False(Gone("havij5"));

        for (int i = 6; i <= 8; i++) Drop("havij" + i, "sabad_small");
        Assert.True(Shown("br3"));
        // soal4 is removed only after a second has passed, and colision_sabad_1.sb is back at 0 by
        // then.
        player.Wait(1f);
        Assert.True(Gone("soal4"));
        Assert.Equal(0, colision_sabad_1.sb);
    }
}
