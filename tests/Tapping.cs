/*
 * Tests select_tablo taps on four right panels and one wrong one under question soal1.
 */
using Xunit;

public class Tapping : Scene
{
    [Fact]
    public void Two_right_taps_on_each_panel_finish_and_a_wrong_tap_counts_once_while_the_warning_plays()
    {
        for (int i = 1; i <= 4; i++) player.Add("tablo" + i, "select_tablo", "name_=true");
        player.Add("ghalat", "select_tablo", "name_=false");
        player["soal1"].SetActive(true);
        player["soal1_1"].SetActive(true);

        // A second wrong tap while the warning plays adds nothing, and after one second the next
        // wrong tap counts.
        Tap("ghalat");
        Tap("ghalat");
        Assert.Equal(1, Score);
        player.Wait(1f);
        Tap("ghalat");
        Assert.Equal(2, Score);

        Tap("tablo1");
        Assert.True(Gone("tablo1"));
        Assert.True(Shown("soal1_1"));
        Tap("tablo2");
        Assert.False(Shown("soal1_1"));
        Assert.True(Shown("soal1_2"));

        // After the last right tap, soal1 stays until a one-second wait hides it.
        Tap("tablo3");
        Tap("tablo4");
        Assert.False(Gone("soal1"));
        player.Wait(1f);
        Assert.True(Gone("soal1"));
    }
}
