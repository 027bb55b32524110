/*
 * Puts shared game state back to its starting values when this object starts, by writing zero into
 * the static counters and flags of many other script classes.
 */
using UnityEngine;

public class emptystatic_5 : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        emptystaticl5();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Being public, it can run again besides the Start call. Every field written here is static,
    /// so one call resets every instance of those classes at once.
    /// </summary>
    public void emptystaticl5()
    {
        select_karkas_.count = 0;
        select_karkas_.count_1 = 0;
        arabe_gosht.sl = 0;
        arabe_gosht.sr = 0;
        colision_gosht.coli = 0;
        colision_gosht.count_blotl = 0;
        colision_gosht.count_blotr = 0;
        count_n.seven = 0;
        count_n.six = 0;
        count_n.tow = 0;
        count_number.five = 0;
        count_number.on = 0;
        count_number.tree = 0;
        dast_colision.coli = 0;
        dast_colision.count_ = 0;
        box_colision.coli = 0;
        box_colision.count_ = 0;
        select_tokhm.count = 0;
        select_tokhm.count_1 = 0;
        select_kaktoos_.count = 0;
        select_kaktoos_.count_1 = 0;
        select_gosht.count = 0;
        select_gosht.count_1 = 0;

        select_tablo9.count = 0;
        select_tablo9.count_1 = 0;

        colision_shots.count_coli = 0;
        des_shoot.count_shoot = 0;
        paresh_.count_coli = 0;
        soot_b.tir = 0;
        // This is the one value that is not a counter: paresh_.zende goes back to true rather than
        // zero.
        paresh_.zende = true;

    }
}
