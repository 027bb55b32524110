/*
 * Puts the static counters, flags and text fields of the puzzle classes back to their starting
 * values once, when this component's Start runs. Static fields keep their values across scene
 * loads, so without this reset they would carry over.
 */
using UnityEngine;

public class emptystatic10 : MonoBehaviour
{
    void Start()
    {
        empty_static10();
    }
    void Update()
    {
        
    }
    
    public void empty_static10()
    {
        // like_number_10_1 and like_number_10_2 append "1" to mytxt_2 for each match and finish on
        // a fixed run of ones, so mytxt_2 is cleared here to start a fresh count.
        like_number_10_1.mytxt = "";
        like_number_10_1.mytxt_2 = "";
        like_number_10_2.mytxt = "";
        like_number_10_2.mytxt_2 = "";
        
        colision_time1.coli = 0;
        colision_time1.count_ = 0;
        colision_time2.coli = 0;
        colision_time2.count_ = 0;
        
        colision_olgo_number.coli = 0;
        colision_olgo_number.count_ = 0;
        colision_olgo_number1.coli = 0;
        colision_olgo_number1.count_ = 0;
        
        colision_gam_q4.coli = 0;
        colision_gam_q4.count_ = 0;
        colision_gam_q4_1.coli = 0;
        colision_gam_q4_1.count_ = 0;
        
        colision_gam_q5_1.coli = 0;
        colision_n_L10_q9.coli = 0;
        colision_n_L10_q9.count_ = 0;
        
        colision_shots.count_coli = 0;
        des_shoot.count_shoot = 0;
        
        paresh_.count_coli = 0;
        soot_b.tir = 0;
        paresh_.zende = true;
        
        colision_shahab.count_coli = 0;
    }
}
