/*
 * Sets the static counters and drag flags of the level's answer scripts back to zero when its
 * object starts. Static fields keep their values between scene loads, so without this reset,
 * progress from a previous run would carry over.
 */
using UnityEngine;

public class empty_static8 : MonoBehaviour
{
    void Start()
    {
        emptystatic8();
    }
    void Update()
    {
    }
    /// <summary>
    /// Public, so it can also be called on demand. The coli_gam_q5_* classes have only their coli
    /// flag reset here.
    /// </summary>
    public void emptystatic8()
    {

        select_dasteha.count = 0; select_dasteha.count_1 = 0;
        coli_dast_l8_2.coli = 0; coli_dast_l8_2.count_ = 0;


        coli_dastdah_q3.coli = 0; coli_dastdah_q3.count_ = 0;
        coli_dastdah_q3_1.coli = 0; coli_dastdah_q3_1.count_ = 0;
        coli_dastdah_q3_2.coli = 0; coli_dastdah_q3_2.count_ = 0;


        coli_dastdah_q4_1.coli = 0; coli_dastdah_q4_1.count_ = 0;
        coli_dastdah_q4_2.coli = 0; coli_dastdah_q4_2.count_ = 0;
        coli_dastdah_q4_3.coli = 0; coli_dastdah_q4_3.count_ = 0;
        coli_dastdah_q4_4.coli = 0; coli_dastdah_q4_4.count_ = 0;


        coli_gam_q5_1.coli = 0;
        coli_gam_q5_2.coli = 0;
        coli_gam_q5_3.coli = 0;


        coli_numbers_l8.coli = 0; coli_numbers_l8.count_ = 0;
        coli_numtim_l8.coli = 0; coli_numtim_l8.count_ = 0;


        coli_gam_q8_1.coli = 0; coli_gam_q8_1.count_ = 0;
        coli_gam_q8_2.coli = 0; coli_gam_q8_2.count_ = 0;


    }
}
