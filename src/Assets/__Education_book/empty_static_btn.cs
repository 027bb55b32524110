/*
 * Resets shared static state of many other exercise classes to empty strings or zero, and sets
 * paresh_.zende back to true. It runs from Start when this component starts, and empty_static_ is
 * public so it can also be called from elsewhere, such as a UI button.
 */
using UnityEngine;

public class empty_static_btn : MonoBehaviour
{
    /// <summary>
    /// Static fields keep their values for the life of the app rather than the scene, so without
    /// this reset, counters left by a finished or abandoned exercise would carry into the next
    /// visit.
    /// </summary>
    public void empty_static_()
    {
        //------------
        like_figur_on.mytxt = "";
        like_figur_on.mytxt_2 = "";  

        like_figur_on_1.mytxt = "";
        like_figur_on_1.mytxt_2 = ""; 
        //-----------
        like_figur_on1.count = 0;
        like_figur_on1.count_1 = 0; 

        //------------
        like_figur_tow.mytxt = "";
        like_figur_tow.mytxt_2 = ""; 

        like_figur_tow_1.mytxt = "";
        like_figur_tow_1.mytxt_2 = ""; 

        badkonak_tow.count = 0;
        badkonak_tow.count_1 = 0; 

        colision_sib.coli = 0;
        colision_sib.count_blotl = 0;
        colision_sib.count_blotr = 0;


        //-------------

        sabad_sib.sl = 0;
        sabad_sib.sr = 0; 

        monky_select.count = 0;
        monky_select.count_1 = 0; 

        Rasoo_select.count = 0;
        Rasoo_select.count_1 = 0; 
        colision_angor.coli = 0;
        colision_angor.count_blotl = 0;
        colision_angor.count_blotr = 0;

        sabad_angoor.sl = 0;
        sabad_angoor.sr = 0; 

        sanjab_select.count = 0;
        sanjab_select.count_1 = 0; 
        select_number.count = 0;
        select_number.count_1 = 0; 
        //---------------------
        number_on_.mytxt = "";
        number_on_.mytxt_2 = ""; 

        number_tow_.mytxt = "";
        number_tow_.mytxt_2 = ""; 

        number_tree_.mytxt = "";
        number_tree_.mytxt_2 = ""; 

        colision_shots.count_coli = 0;

        des_shoot.count_shoot = 0;

        paresh_.count_coli = 0;

        soot_b.tir = 0;


        paresh_.zende = true;

        //------------

    }
    void Start()
    {
        empty_static_();

    }
    void Update()
    {
        
    }
}
