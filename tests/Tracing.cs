/*
 * Tests number_tow_ tracing of the digit two through the ordered points 1, 2 and 4, with an
 * off-path object.
 */
using Xunit;

public class Tracing : Scene
{
    [Fact]
    public void Tracing_the_two_through_its_points_shows_the_digit_and_leaving_the_path_starts_again()
    {
        player.Add("noghte1", "number_tow_", "typic=1", "typic1=2", "points_=true", "tartib=1");
        player.Add("noghte2", "number_tow_", "typic=2", "typic1=2", "points_=true", "tartib=2");
        player.Add("birun", "number_tow_", "points_=false");
        player.Add("noghte4", "number_tow_", "typic=2", "typic1=4", "points_=true", "tartib=4");
        player["soal1"].SetActive(true);
        player["numberkhalee"].SetActive(true);

        // Going from point 1 through birun to point 4 never completes the digit, and Up resets the
        // trace.
        player.Down("noghte1");
        player.Over("birun");
        player.Over("noghte4");
        Assert.False(Shown("numberasl"));
        player.Up();

        // In the order 1, 2, 4 the full digit shows, the empty one hides, soal3 opens and soal1
        // goes after a second.
        player.Down("noghte1");
        player.Over("noghte2");
        Assert.False(Shown("point3"));
        player.Over("noghte4");
        Assert.True(Shown("numberasl"));
        Assert.False(Shown("numberkhalee"));
        Assert.True(Shown("soal3"));
        player.Wait(1f);
        Assert.True(Gone("soal1"));
    }
}
