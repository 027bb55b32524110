/*
 * Resets shared progress when its object starts: Start calls empty_static4_, which zeroes counters
 * and clears strings held in static fields of other classes, among them select_for, select_tablo,
 * like_figur_angosht, number_five_ and number_for_. Static fields outlive scene reloads, so
 * without this a replayed scene would begin with the previous run's values.
 */
using UnityEngine;

public class empty_static4 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        empty_static4_();
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void empty_static4_()
    {
        select_for.count = 0;
        select_for.count_1 = 0;

        select_tablo.count = 0;
        select_tablo.count_1 = 0;


        select_asal_.count = 0;
        select_asal_.count_1 = 0;

        select_nay.count = 0;
        select_nay.count = 0;
        select_nay.count_1 = 0;


        colision_gol.coli = 0;
        colision_gol.count_blotl = 0;
        colision_gol.count_blotr = 0;

        sabad_gol.sl = 0;
        sabad_gol.sr = 0;

        select_tablo_r.count = 0;
        select_tablo_r.count_1 = 0;


        select_bloot_.count = 0;
        select_bloot_.count_1 = 0;

        number_colision1.coli = 0;
        number_colision1.count_ = 0;

        number_colision_2.coli = 0;
        number_colision_2.count_ = 0;

        select_badonak.count = 0;
        select_badonak.count_1 = 0;

        // like_figur_angosht.mytxt_2 has to be emptied for its five-match check against "11111" to
        // succeed again on a new run.
        like_figur_angosht.mytxt = "";
        like_figur_angosht.mytxt_2 = "";
        number_five_.mytxt = "";
        number_five_.mytxt_2 = "";

        number_for_.mytxt = "";
        number_for_.mytxt_2 = "";

        number_five_.mytxt = "";
        number_five_.mytxt_2 = "";

        colision_shots.count_coli = 0;
        des_shoot.count_shoot = 0;
        paresh_.count_coli = 0;


        soot_b.tir = 0;
        paresh_.zende = true;
    }
}
