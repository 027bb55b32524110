/*
 * Puts the static counters and flags of many question scripts back to zero or empty when the scene
 * starts, since static fields keep their values across scene loads. emptystatic_l6 is public, so
 * it can also be called again later.
 */
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Object = UnityEngine.Object;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class empty_static_6 : MonoBehaviour {
	void Start () {
		emptystatic_l6 ();
	}
	void Update () {}
	public void emptystatic_l6 () {
		number_colision2.coli = 0;		
		number_colision2.count_ = 0;
		amalgar_colision.coli = 0;		
		amalgar_colision.count_ = 0;
		amalgar_colision1.count_ = 0;
		amalgar_colision1.coli = 0;
		like_figur_6.mytxt = "";
		like_figur_6.mytxt_2 = "";
		like_figur_6_1.err = 0;
		like_figur_6_1.mytxt = "";
		like_figur_6_1.mytxt_2 = "";	
		select_morgh_.count = 0;		
		select_morgh_.count_1 = 0;
		num_plus_colision.coli = 0;
		num_plus_colision.count_= 0;
		num_plus_colision1.coli = 0;
		num_plus_colision1.count_= 0;
		num_plus_6.coli = 0;
		num_plus_6.count_= 0;
		num_plus1_6.coli = 0;
		num_plus1_6.count_= 0;
		select_toote_.coli = 0;
		select_toote_.count = 0 ;
		select_toote_.count_1 = 0 ;
		gam_bloot.coli = 0;
		gam_bloot.count_=0;
		gam_bloot1.coli = 0;
		gam_bloot1.count_=0;
		gam_number_9.coli = 0;
		gam_number_9.count_=0;
		gam_number_9_1.coli = 0;
		gam_number_9_1.count_=0;
		colision_shots.count_coli = 0;
		des_shoot.count_shoot = 0;
		paresh_.count_coli = 0;
		soot_b.tir = 0;
		// This is the one field set to true rather than to zero or empty.
		paresh_.zende = true;
	} 

}
