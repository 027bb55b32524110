using Xunit;

public class DragAndDrop : Scene
{
    [Fact]
    public void Two_right_drops_finish_the_question_and_a_wrong_one_is_a_mistake()
    {
        player.Add("piece1", "coli_ashkal_10_1", "name_=javab");
        player.Add("piece2", "coli_ashkal_10_1", "name_=javab");
        player["soal10_1"].SetActive(true);

        Drop("piece1", "ghalat");
        Assert.Equal(1, Score);
        Assert.False(Gone("piece1"));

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
