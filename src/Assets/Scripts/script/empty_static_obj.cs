/*
 * When this object is clicked, it clears the same shared static counters, strings and colours as
 * empty_static_. The one difference is that it leaves paresh_.zende untouched.
 */
using UnityEngine;

public class empty_static_obj : MonoBehaviour
{

    /// <summary>
    /// OnMouseDown fires only if this object has a collider.
    /// </summary>
    private void OnMouseDown()
    {


        like_figur.mytxt = "";
        like_figur.mytxt_2 = "";
        // This also clears like_figur.score, so any score held in that static is lost on click.
        like_figur.score = 0;

        like_figur1.mytxt = "";
        like_figur1.mytxt_2 = "";

        colors_object_2.c = Color.cyan;
        colors_object_2.Color_ = "";
        colors_object_2.count_1 = 0;

        Olgo_seq.c = Color.cyan;
        Olgo_seq.Color_ = "";
        Olgo_seq.count_2 = 0;

        Olgo_seq1.c = Color.cyan;
        Olgo_seq1.Color_ = "";
        Olgo_seq1.count_2 = 0;

        coli_ashkal_10_1.count_ = 0;
        coli_ashkal_10_2.count_ = 0;

        coli_kolah_1_11.coli = 0;
        coli_kolah_1_11.count_ = 0;

        color_g.boz = 0;
        color_g.cow = 0;
        color_g.gos = 0;

        color_g1.morgh = 0;
        color_g1.ord = 0;
        color_g1.rob = 0;

        Script_soal7.c = Color.cyan;
        Script_soal7.Color_ = "";
        Script_soal7.count_7 = 0;
        Script_soal7.stat_ = "";

        like_figur2.mytxt = "";
        like_figur2.mytxt_2 = "";

        like_figur3.mytxt = "";
        like_figur3.mytxt_2 = "";

        coli_tokhm_morgh.coli = 0;
        coli_tokhm_morgh.count_ = 0;

        colision_shots.count_coli = 0;
        des_shoot.count_shoot = 0;
        paresh_.count_coli = 0;
        colision_shots.count_coli = 0;
        des_shoot.count_shoot = 0;
        paresh_.count_coli = 0;
        soot_b.tir = 0;
    }
}
