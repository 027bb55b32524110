using UnityEngine;

/// <summary>
/// Tapping puts every static puzzle counter back to its start value. Static fields outlive a scene,
/// so a replayed puzzle would otherwise start with old counts. empty_static1.empty_static_ sets the
/// same list and also sets paresh_.zende; keep the two in step.
/// </summary>
public class empty_obj1 : MonoBehaviour {

	void OnMouseDown(){
		//صفر کردن شماره جهت چپ یا راست مورچه
		select_jahat.count_m = "";
		select_jahat.count_m = "";
		//صفر کردن شماره درشت یا ریز مورچه
		select_sanjab.count_s = "";
		select_bloot.count_s = "";
		//صفر کردن شماره کشیده شدن مکعب
		Colision_blo.coli = 0;
		Colision_blo.count_blotl = 0;
		Colision_blo.count_blotr = 0;
		//صفر کردن شماره جای قرار گیری مکعب درشت
		colision_sanjab_.sl = 0;
		colision_sanjab_.sr = 0;
		//صفر کردن شماره مسیر حرکت پرنده ها
		Script_birdcolor_.count_l = 0;
		Script_birdcolor_.count_r = 0;
		//صفر کردن تغییر شماره های رنگ پرنده ها
		color_g3_lev2.ahoo = 0;
		color_g3_lev2.gorg = 0;
		color_g3_lev2.pazan = 0;
		//صفر کردن تغییر شماره های رنگ خوشه های میوه
		color1_g2_lev2.joghd = 0;
		color1_g2_lev2.rasoo = 0;
		color1_g2_lev2.sanjab = 0;
		//صفر کردن کشیده شدن مکعب های سبد
		Colision_havij.coli = 0;
		Colision_havij.count_blotl = 0;
		Colision_havij.count_blotr = 0;
		//صفر کردن جای قرار گیری مکعبهای سبد
		colision_sabad_1.sb = 0;
		colision_sabad_1.ss = 0;
		//بازگرداندن شماره های مربوط به ابجکت ها و انیمیشن 
		Anim_colision.coli = 0;
		Anim_colision.count_ = 0;
		//بازگرداندن شماره ابجکت تخم مرغ
		delanim_coli.animcount_ = 0;
		delanim_coli.coli = 0;
		//بازگرداندن مربع کشیده شده
		count_goshe.mos = 0;
		count_goshe.lozee = 0;
		count_goshe.moraba = 0;
		//بازگرداندن مربع کشیده شده دم قورباغه
		count_goshe2.chandzl = 0;
		count_goshe2.mos = 0;
		count_goshe2.lozee = 0;
		//بازگرداندن تیر پرتاب شده و عدم تخریب
		colision_shots.count_coli = 0;
		des_shoot.count_shoot = 0;
		paresh_.count_coli = 0;
		soot_b.tir = 0;


	}
}
