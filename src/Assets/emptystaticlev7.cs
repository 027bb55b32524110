/*
 * Resets shared static counters, text fields and flags on other level scripts to their starting
 * values when this object starts, so a new run of the level does not inherit progress from an
 * earlier one.
 */
using UnityEngine;

public class emptystaticlev7 : MonoBehaviour
{

    void Start()
    {
        // Runs once, when the component first becomes active, before any of those scripts can
        // count a new answer.
        emptylev7();
    }

    void Update()
    {

    }
    /// <summary>
    /// Zeroes every coli and count_ pair, empties both mytxt strings on the two like_figur_aros
    /// objects, and sets paresh_.zende back to true. Because it is public, another script can call
    /// it again to reset the level.
    /// </summary>
    public void emptylev7() {
        select_sadaf.count = 0;
        select_sadaf.count_1 = 0;


        number_coli_mines.coli = 0;
        number_coli_mines.count_ = 0;

        number_coli_mines_3.coli = 0;
        number_coli_mines_3.count_ = 0;

        number_coli_mines_2.coli = 0;
        number_coli_mines_2.count_ = 0;

        number_col_7_3.coli = 0;
        number_col_7_3.count_ = 0;

        number_col_7_3_2.coli = 0;
        number_col_7_3_2.count_ = 0;

        number_col_kasr.coli = 0;
        number_col_kasr.count_ = 0;

        number_col_kasr4_2.coli = 0;
        number_col_kasr4_2.count_ = 0;

        like_figur_aros_d.mytxt = "";
        like_figur_aros_d.mytxt_2 = "";

        like_figur_aros_d1.mytxt = "";
        like_figur_aros_d1.mytxt_2 = "";


        tafrigh_patric.coli = 0;
        tafrigh_patric.count_ = 0;

        tafrigh_patric_1.coli = 0;
        tafrigh_patric_1.count_ = 0;

        gamtafrigh_colision_.coli = 0;
        gamtafrigh_colision_.count_ = 0;
        gamtafrigh_colision_1.coli = 0;
        gamtafrigh_colision_1.count_ = 0;

        colision_shots.count_coli = 0;
        des_shoot.count_shoot = 0;

        paresh_.count_coli = 0;

        soot_b.tir = 0;

        paresh_.zende = true;


    }
   
}
