/*
 * Puts the shared static state of the level 9 question scripts back to its starting values as soon
 * as this object starts. Counters and coli flags become 0, the like_lev9 text fields become empty,
 * and the two Script_color scripts get white and empty strings. Static fields live as long as the
 * application rather than the scene, so without this reset the progress from an earlier visit
 * would carry over.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class emptystatic9 : MonoBehaviour
{
    
    // Start is called before the first frame update
    void Start()
    {
        // Runs once, before the first frame, so the reset comes before any player input in the
        // scene.
        emptystatic_9();
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// It is public, so it can also be called directly from elsewhere to reset the same fields.
    /// </summary>
    public void emptystatic_9(){
        select_abarat_m.count=0;
        select_abarat_tafrigh.count=0;
        like_lev9_q3.mytxt="";
        like_lev9_q3.mytxt_2 = "";
        like_lev9_q3_1.mytxt="";
        like_lev9_q3_1.mytxt_2 = "";
        like_lev9_q3_2.mytxt="";
        like_lev9_q3_2.mytxt_2 = "";
        coli_dah_l9_q4_1.coli =0;
        coli_dah_l9_q4_1.count_ = 0;
        coli_dah_l9_q4_1.coli =0;
        coli_dah_l9_q4_2.count_ = 0;
        coli_dah_l9_q4_2.coli =0;
        coli_numbers_l9.coli =0;
        coli_numbers_l9.count_ = 0;
        coli_numbers_l9_6.coli =0;
        coli_numbers_l9_6.count_ = 0;
        coli_numbers_l9_6_1.coli =0;
        coli_numbers_l9_6_1.count_ = 0;
        // Both Script_color classes are reset field by field in the same pattern.
        Script_color_9_7.c = Color.white;
        Script_color_9_7.Color_ ="";
        Script_color_9_7.count_ = 0;
        Script_color_9_7.noe ="";
        Script_color_9_7.stat_ ="";
        Script_color_9_8.c = Color.white;
        Script_color_9_8.Color_ ="";
        Script_color_9_8.count_ = 0;
        Script_color_9_8.noe ="";
        Script_color_9_8.stat_ ="";
        coli_numbers_l9_9_1.coli =0;
        coli_numbers_l9_9_1.count_ = 0;
        coli_numbers_l9_9_2.coli =0;
        coli_numbers_l9_9_2.count_ = 0;
        // Also clears the counters used by the shooting scripts.
        colision_shots.count_coli =0;
        des_shoot.count_shoot =0;
        paresh_.count_coli =0;
        soot_b.tir = 0;
        // paresh_.zende starts true again, along with its counter reset above.
        paresh_.zende = true;        

    }
}
