/*
 * Plays the dragon fight. Shots stay off until the board and ogdaha both collide with Player, and
 * each shot on the ghool takes a fifth of the health bar. The fifth hit ends the fight and resets
 * its counters. The tank's roll-in across replays and its jump are also checked.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DragonFight : Scene
{
    /// <summary>
    /// Health is the fillAmount of fillimg's Image, and Shots counts the live shot clones.
    /// </summary>
    float Health { get { return player["fillimg"].GetComponent<Image>().fillAmount; } }
    int Shots { get { return Engine.objects.FindAll(o => o.name == "shot(Clone)").Count; } }

    [Fact]
    public void The_boards_shots_hit_the_dragon_five_times_and_end_it()
    {
        player.Add("shot", "colision_shots,des_shoot", "colision_shots.name_=ghool", "des_shoot.name_=divar", "tag=shoot", "at=0,-50");
        player.Add("btn2_1", "soot_b", "shot_=shot");
        player.Add("ghools_", "ghools_akhar", "tag=ghool");
        // Before the fight has started, soot makes no shot.
        player.Call("btn2_1", "soot");
        Assert.Equal(0, Shots);

        player.Add("board", "colisin_check");
        player.Hit("board", "Player");
        player.Add("ogdaha", "ogdaha_colis");
        player.Hit("ogdaha", "Player");
        // Starting the fight writes 30 into tir and shows the fight buttons in place of btn1_1.
        Assert.Equal("30", player["tir"].GetComponent<Text>().text);
        Assert.True(Shown("btn2_1") && Shown("btn2_2") && Shown("tnak1") && Shown("ghools_"));
        Assert.False(Shown("btn1_1"));

        for (int i = 0; i < 6; i++) player.Call("btn2_1", "soot");
        Assert.Equal(6, Shots);
        // Six soot calls leave 24 in txt_tir, one taken from 30 for each shot.
        Assert.Equal("24", player["txt_tir"].GetComponent<Text>().text);
        // A shot hitting divar is counted by des_shoot and not by the dragon.
        player.Hit("shot(Clone)", "divar");
        Assert.Equal(1, des_shoot.count_shoot);

        var bar = new[] { 0.8f, 0.6f, 0.4f, 0.2f };
        // Starting from a full bar, each hit takes 0.2: 0.8, 0.6, 0.4, 0.2. paresh_.zende stays
        // true until the fifth hit.
        foreach (var health in bar)
        {
            player.Hit("shot(Clone)", "ghools_");
            Assert.Equal(health, Health, 3);
        }
        Assert.True(paresh_.zende);
        player.Hit("shot(Clone)", "ghools_");
        Assert.Equal(0f, Health);
        Assert.True(Gone("ghools_"));
        Assert.True(Gone("dahan_"));
        Assert.False(paresh_.zende);
        // After the fifth hit, count_coli is back at 0 and soot makes no more shots.
        Assert.Equal(0, colision_shots.count_coli);

        player.Call("btn2_1", "soot");
        Assert.Equal(0, Shots);
    }

    [Fact]
    public void The_tank_rolls_forward_as_the_fight_begins_each_time_it_is_played()
    {
        // Running twice, with exite_ in between, checks that the second play again brings toop to
        // x 1.5 a second after zeer hits zerdarya.
        for (int play = 0; play < 2; play++)
        {
            player.Add("toop", "panel_alkee", "at=0,0");
            player.Add("zeer", "script_toop_zeer");
            player.Hit("zeer", "zerdarya");
            player.Wait(1f);
            Assert.Equal(new Vector3(1.5f, 0, 0), player["toop"].transform.position);
            Assert.True(Shown("ghools"));
            player.Add("home", "exit_button");
            player.Call("home", "exite_");
        }
    }

    [Fact]
    public void A_jump_lifts_the_tank_and_brings_it_back()
    {
        player.Add("tank", "paresh_", "ertefa=2", "at=1,0");
        // paresh lifts the tank by ertefa at once, and it is back at its start within half a
        // second.
        player.Call("tank", "paresh");
        Assert.Equal(new Vector3(1, 2, 0), player["tank"].transform.position);
        player.Wait(0.5f);
        Assert.Equal(new Vector3(1, 0, 0), player["tank"].transform.position);
    }
}
