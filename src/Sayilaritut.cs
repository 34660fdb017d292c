/*
 * Runs one round of a number game on the level stored in PlayerPrefs. Eight box values, kutu1 to
 * kutu8, are each drawn in [0, level) and shown on the TextMesh objects Kutu1 to Kutu8. The level
 * itself is shown on "Level" and on every object tagged "kutular". Each time ortasayidegis is set,
 * Update measures each box's gap to the level. If every box equals the level, it marks game state
 * 1 on Oyunkontrol, saves level+1 and hides the middle display. Otherwise it picks one positive
 * gap at random as the new middle number orta. Setting yenidenyukle reruns the round setup.
 */
using UnityEngine;

[System.Serializable]
public class Sayilaritut : MonoBehaviour {
	/// <summary>
	/// The middle number shown on "Orta". It is chosen in Update from the positive gaps, so it
	/// never exceeds the largest remaining gap.
	/// </summary>
	public int orta;
	/// <summary>
	/// Public so other components can read them. SmoothFollow copies kutuN into the matching box's
	/// text.
	/// </summary>
	public int kutu1;
	public int kutu2;
	public int kutu3;
	public int kutu4;
	public int kutu5;
	public int kutu6;
	public int kutu7;
	public int kutu8;
	/// <summary>
	/// Per-box gap, level minus kutuN, recomputed on every ortasayidegis pass.
	/// </summary>
	private int kututut1;
	private int kututut2;
	private int kututut3;
	private int kututut4;
	private int kututut5;
	private int kututut6;
	private int kututut7;
	private int kututut8;
	private GameObject ortaobje;
	private GameObject kutuobje1;
	private GameObject kutuobje2;
	private GameObject kutuobje3;
	private GameObject kutuobje4;
	private GameObject kutuobje5;
	private GameObject kutuobje6;
	private GameObject kutuobje7;
	private GameObject kutuobje8;
	/// <summary>
	/// Both flags are boxed bools compared with object.Equals(…, true).
	/// </summary>
	public object ortasayidegis;
	public object yenidenyukle;
	private GameObject levelobje;
	private int level;
	private GameObject complete;
	private GameObject genelkodlar;
	public Sayilaritut () {
	}
	public virtual void Start () {
		yenidenyukle = false;
		genelkodlar = GameObject.Find("Genelkodlar");
		levelobje = GameObject.Find("Level");
		complete = GameObject.Find("complete");
		// Read once here. The level field keeps this value until a yenidenyukle reload reads
		// PlayerPrefs again.
		level = PlayerPrefs.GetInt("level",1);
		GameObject[]kutuyazilari = GameObject.FindGameObjectsWithTag("kutular");
		for (int x = 0; x < kutuyazilari.Length; x++) {			
			((TextMesh)kutuyazilari[x].GetComponent(typeof(TextMesh))).text = level.ToString();
		}
		((TextMesh)levelobje.GetComponent(typeof(TextMesh))).text = level.ToString();
		ortasayidegis = true;
		ortaobje = GameObject.Find("Orta");
		kutuobje1 = GameObject.Find("Kutu1");
		kutuobje2 = GameObject.Find("Kutu2");
		kutuobje3 = GameObject.Find("Kutu3");
		kutuobje4 = GameObject.Find("Kutu4");
		kutuobje5 = GameObject.Find("Kutu5");
		kutuobje6 = GameObject.Find("Kutu6");
		kutuobje7 = GameObject.Find("Kutu7");
		kutuobje8 = GameObject.Find("Kutu8");
		// The int Random.Range excludes its upper bound. At level 1 every box is therefore 0 and
		// every gap is 1.
		kutu1 = Random.Range(0,level);
		kutu2 = Random.Range(0,level);
		kutu3 = Random.Range(0,level);
		kutu4 = Random.Range(0,level);
		kutu5 = Random.Range(0,level);
		kutu6 = Random.Range(0,level);
		kutu7 = Random.Range(0,level);
		kutu8 = Random.Range(0,level);
		((TextMesh)ortaobje.GetComponent(typeof(TextMesh))).text = orta.ToString();
		((TextMesh)kutuobje1.GetComponent(typeof(TextMesh))).text = kutu1.ToString();
		((TextMesh)kutuobje2.GetComponent(typeof(TextMesh))).text = kutu2.ToString();
		((TextMesh)kutuobje3.GetComponent(typeof(TextMesh))).text = kutu3.ToString();
		((TextMesh)kutuobje4.GetComponent(typeof(TextMesh))).text = kutu4.ToString();
		((TextMesh)kutuobje5.GetComponent(typeof(TextMesh))).text = kutu5.ToString();
		((TextMesh)kutuobje6.GetComponent(typeof(TextMesh))).text = kutu6.ToString();
		((TextMesh)kutuobje7.GetComponent(typeof(TextMesh))).text = kutu7.ToString();
		((TextMesh)kutuobje8.GetComponent(typeof(TextMesh))).text = kutu8.ToString();
	}
	public virtual void Update () {
		if (object.Equals(yenidenyukle, true)) {
			level = PlayerPrefs.GetInt("level",1);
			GameObject[]kutuyazilari = GameObject.FindGameObjectsWithTag("kutular");
			for (int x = 0; x < kutuyazilari.Length; x++) {			
				((TextMesh)kutuyazilari[x].GetComponent(typeof(TextMesh))).text = level.ToString();
			}
			((TextMesh)levelobje.GetComponent(typeof(TextMesh))).text = level.ToString();
			// Makes the second block in this same Update pick a fresh orta for the new boxes.
			ortasayidegis = true;
			ortaobje = GameObject.Find("Orta");
			kutuobje1 = GameObject.Find("Kutu1");
			kutuobje2 = GameObject.Find("Kutu2");
			kutuobje3 = GameObject.Find("Kutu3");
			kutuobje4 = GameObject.Find("Kutu4");
			kutuobje5 = GameObject.Find("Kutu5");
			kutuobje6 = GameObject.Find("Kutu6");
			kutuobje7 = GameObject.Find("Kutu7");
			kutuobje8 = GameObject.Find("Kutu8");
			kutu1 = Random.Range(0,level);
			kutu2 = Random.Range(0,level);
			kutu3 = Random.Range(0,level);
			kutu4 = Random.Range(0,level);
			kutu5 = Random.Range(0,level);
			kutu6 = Random.Range(0,level);
			kutu7 = Random.Range(0,level);
			kutu8 = Random.Range(0,level);
			((TextMesh)ortaobje.GetComponent(typeof(TextMesh))).text = orta.ToString();
			((TextMesh)kutuobje1.GetComponent(typeof(TextMesh))).text = kutu1.ToString();
			((TextMesh)kutuobje2.GetComponent(typeof(TextMesh))).text = kutu2.ToString();
			((TextMesh)kutuobje3.GetComponent(typeof(TextMesh))).text = kutu3.ToString();
			((TextMesh)kutuobje4.GetComponent(typeof(TextMesh))).text = kutu4.ToString();
			((TextMesh)kutuobje5.GetComponent(typeof(TextMesh))).text = kutu5.ToString();
			((TextMesh)kutuobje6.GetComponent(typeof(TextMesh))).text = kutu6.ToString();
			((TextMesh)kutuobje7.GetComponent(typeof(TextMesh))).text = kutu7.ToString();
			((TextMesh)kutuobje8.GetComponent(typeof(TextMesh))).text = kutu8.ToString();
			yenidenyukle = false;
		}
		if (object.Equals(ortasayidegis, true)) {
			kututut1 = level-kutu1;
			kututut2 = level-kutu2;
			kututut3 = level-kutu3;
			kututut4 = level-kutu4;
			kututut5 = level-kutu5;
			kututut6 = level-kutu6;
			kututut7 = level-kutu7;
			kututut8 = level-kutu8;
			// If the sum is zero and no box exceeds level, every gap is non-negative and sums to
			// zero, so every box equals level. For example, level 5 with all boxes at 5 wins.
			// Mixed gaps such as 6 and 4 also sum to zero, but they are caught by the next check.
			if (kututut1+kututut2+kututut3+kututut4+kututut5+kututut6+kututut7+kututut8 == 0) {
				// If any box is above level, nothing happens here. orta keeps its value, and the
				// flag is still cleared below.
				if (kutu1 > level || kutu2 > level || kutu3 > level || kutu4 > level || kutu5 > level || kutu6 > level || kutu7 > level || kutu8 > level) {
				}
				else {
					((Oyunkontrol)genelkodlar.GetComponent(typeof(Oyunkontrol))).oyundurum = 1;
					// Only the stored level advances. The displays and the level field change when
					// yenidenyukle next reloads.
					PlayerPrefs.SetInt("level",level+1);
					((TextMesh)ortaobje.GetComponent(typeof(TextMesh))).text = string.Empty;
((SpriteRenderer)ortaobje.GetComponentInChildren(typeof(SpriteRenderer))).enabled = false;
				}
			}
			else {
				// Uses two passes: the first counts the positive gaps, and the second fills an
				// array of exactly that size in box order.
				var count = 0;
				int[] sayiaralik = null;
				if (kututut1>0) {
					count++;
				}
				if (kututut2>0) {
					count++;
				}
				if (kututut3>0) {
					count++;
				}
				if (kututut4>0) {
					count++;
				}
				if (kututut5>0) {
					count++;
				}
				if (kututut6>0) {
					count++;
				}
				if (kututut7>0) {
					count++;
				}
				if (kututut8>0) {
					count++;
				}
				sayiaralik = new int[count];
				count = 0;
				if (kututut1>0) {
					sayiaralik[count] = kututut1;
					count++;
				}
				if (kututut2>0) {
					sayiaralik[count] = kututut2;
					count++;
				}
				if (kututut3>0) {
					sayiaralik[count] = kututut3;
					count++;
				}
				if (kututut4>0) {
					sayiaralik[count] = kututut4;
					count++;
				}
				if (kututut5>0) {
					sayiaralik[count] = kututut5;
					count++;
				}
				if (kututut6>0) {
					sayiaralik[count] = kututut6;
					count++;
				}
				if (kututut7>0) {
					sayiaralik[count] = kututut7;
					count++;
				}
				if (kututut8>0) {
					sayiaralik[count] = kututut8;
					count++;
				}
				// Takes a uniform index in [0, count). For gaps 3, 0, 2, 0, 0, 0, 0, 0, the array
				// is {3, 2}, so orta becomes 3 or 2.
				var sec = Random.Range(0,count);
				orta = sayiaralik[sec];
				((TextMesh)ortaobje.GetComponent(typeof(TextMesh))).text = orta.ToString();
			}
			// Cleared so the choice happens once per request rather than every frame.
			ortasayidegis = false;
		}
	}
}
