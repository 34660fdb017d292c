/*
 * Colours eight box sprites by comparing a count for each box, read from the Sayilaritut component
 * on the Genelkodlar object, with the level number stored in PlayerPrefs. Start caches the scene
 * objects and colours, then launches Renkesle, which waits briefly and recolours all eight boxes
 * in one pass. Other code drives later updates through two public fields. Setting kuturenk to a
 * box index from 1 to 8 makes the next FixedUpdate recolour only that box and clear the field, and
 * setting renkyenile to true makes FixedUpdate rerun the full pass. Only the single-box path
 * handles a count above the level: it blackens and resizes the box and changes the camera
 * background.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Renkleriayarla : MonoBehaviour {
	/// <summary>
	/// Request slot for a single-box recolour: 1 to 8 picks Kutu1 to Kutu8, and FixedUpdate resets
	/// it to 0 once served. Any other value matches no branch and is left as it is, so nothing
	/// happens.
	/// </summary>
	public int kuturenk;

	/// <summary>
	/// Holder of the Sayilaritut component whose kutu1 to kutu8 fields are the counts compared
	/// against the level.
	/// </summary>
	private GameObject genelkodlar;
	/// <summary>
	/// Box objects found by name in Start; each needs a SpriteRenderer on itself or a child,
	/// because every recolour looks it up with GetComponentInChildren.
	/// </summary>
	private GameObject kutuobje1;
	private GameObject kutuobje2;
	private GameObject kutuobje3;
	private GameObject kutuobje4;
	private GameObject kutuobje5;
	private GameObject kutuobje6;
	private GameObject kutuobje7;
	private GameObject kutuobje8;

	/// <summary>
	/// Band colours in order of rising count: renk1 for the lowest fifth of the level up to renk5
	/// for the top fifth, and renk6 for a count exactly equal to the level.
	/// </summary>
	private Color renk1;
	private Color renk2;
	private Color renk3;
	private Color renk4;
	private Color renk5;
	private Color renk6;
	/// <summary>
	/// Used only when a count exceeds the level: renkyanma goes on the box sprite and
	/// renkyanmakamera becomes the main camera's background colour.
	/// </summary>
	private Color renkyanma;
	private Color renkyanmakamera;
	/// <summary>
	/// Level number from PlayerPrefs key "level", defaulting to 1. Start and Renkesle reload it,
	/// but FixedUpdate only uses the last loaded value.
	/// </summary>
	private int levelsayi;

	/// <summary>
	/// Last count read for each box, kept between calls but always re-read from Sayilaritut before
	/// it is used.
	/// </summary>
	private int s1;
	private int s2;
	private int s3;
	private int s4;
	private int s5;
	private int s6;
	private int s7;
	private int s8;

	/// <summary>
	/// Typed as object and compared with a boxed true, so another script can request a full
	/// recolour by assigning true; FixedUpdate sets it back to false after starting the pass.
	/// </summary>
	public object renkyenile;

	/// <summary>
	/// Absolute localScale given to a box whose count passed the level; it replaces the box's scale
	/// rather than multiplying it.
	/// </summary>
	private Vector3 kutubuyut;

	/// <summary>
	/// Lookups must finish before Renkesle runs, since the coroutine and FixedUpdate dereference
	/// these fields without null checks.
	/// </summary>
	public void Start () {
		kutubuyut = new Vector3(0.14f, 0.14f, 0.14f);
		renkyenile = false;
		// Read here so the single-box path in FixedUpdate has a level even before the first
		// Renkesle pass finishes its 0.1 second wait.
		levelsayi = PlayerPrefs.GetInt("level", 1);
		// GameObject.Find returns null if no active object has this exact name, and a later
		// GetComponent call on that null reference would then throw.
		genelkodlar = GameObject.Find("Genelkodlar");
		kutuobje1 = GameObject.Find("Kutu1");
		kutuobje2 = GameObject.Find("Kutu2");
		kutuobje3 = GameObject.Find("Kutu3");
		kutuobje4 = GameObject.Find("Kutu4");
		kutuobje5 = GameObject.Find("Kutu5");
		kutuobje6 = GameObject.Find("Kutu6");
		kutuobje7 = GameObject.Find("Kutu7");
		kutuobje8 = GameObject.Find("Kutu8");
		// Color32 channels run from 0 to 255 and are converted to Color's 0 to 1 range on
		// assignment.
		renk1 = new Color32(255, 0, 112, 255);
		renk2 = new Color32(204, 162, 0, 255);
		renk3 = new Color32(232, 51, 0, 255);
		renk4 = new Color32(122, 180, 0, 255);
		renk5 = new Color32(0, 128, 105, 255);
		renk6 = new Color32(4, 0, 51, 255);
		renkyanma = new Color32(0, 0, 0, 255);
		renkyanmakamera = new Color32(253, 75, 75, 255);
		// First full colouring; it happens 0.1 seconds after Start because Renkesle waits before
		// reading any counts.
		StartCoroutine(Renkesle());
	}

	/// <summary>
	/// Serves at most one box per physics step, because each branch clears kuturenk before the next
	/// branch is tested.
	/// </summary>
	public void FixedUpdate () {
		// The Boo runtime's equality operator compares the boxed value with true. Clearing the
		// flag right after starting the coroutine keeps one request from starting a pass on every
		// step.
		if( Boo.Lang.Runtime.RuntimeServices.EqualityOperator( renkyenile, true ) ) {
			StartCoroutine(Renkesle());
			renkyenile = false;
		}
		// Same test sequence for box 1 as in the seven branches below, each using its own kutuN
		// field and KutuN object.
		if(kuturenk == 1) {
			s1 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu1;
			// Bands use integer division, so their edges can coincide. With level 3 the edges are
			// 0, 0, 1, 1, 2, giving renk1 and renk3 empty ranges: count 0 gets renk2, 1 gets
			// renk4, 2 gets renk5 and 3 gets renk6.
			if(0 <= s1 && s1 < levelsayi / 5) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
			if((levelsayi * (1) / 5) <= s1 && s1 < (levelsayi * (2) / 5)) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
			if((levelsayi * (2) / 5) <= s1 && s1 < (levelsayi * (3) / 5)) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
			if((levelsayi * (3) / 5) <= s1 && s1 < (levelsayi * (4) / 5)) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
			// The tests are independent ifs, not else-if, but the ranges do not overlap, so at
			// most one colour is applied. A negative count matches none of them and leaves the
			// sprite colour unchanged.
			if((levelsayi * (4) / 5) <= s1 && s1 < levelsayi) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
			// An exact match with the level gets its own colour, separate from the top band, which
			// stops just below the level.
			if(s1 == levelsayi) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
			// Over-level state: with level 10, a count of 11 or more lands here, while 0 to 9 fall
			// in the five bands two counts wide each and 10 matches renk6.
			if(s1 > levelsayi) {
				(kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renkyanma;
				// Scale and camera colour are set here and nowhere else, so a later normal
				// recolour changes the box colour but leaves this scale and background in place.
				kutuobje1.transform.localScale = kutubuyut;
				Camera.main.backgroundColor = renkyanmakamera;
			}
			// Clearing the slot means the box is recoloured once per request, not on every physics
			// step.
			kuturenk = 0;
		}
		// Box 2 branch, same rules as box 1.
		if(kuturenk == 2) {
			s2 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu2;
			if(0 <= s2 && s2 < levelsayi / 5) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
			if((levelsayi * (1) / 5) <= s2 && s2 < (levelsayi * (2) / 5)) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
			if((levelsayi * (2) / 5) <= s2 && s2 < (levelsayi * (3) / 5)) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
			if((levelsayi * (3) / 5) <= s2 && s2 < (levelsayi * (4) / 5)) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
			if((levelsayi * (4) / 5) <= s2 && s2 < levelsayi) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
			if(s2 == levelsayi) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
			if(s2 > levelsayi) {
				(kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renkyanma;
				kutuobje2.transform.localScale = kutubuyut;
				Camera.main.backgroundColor = renkyanmakamera;
			}
			kuturenk = 0;
		}
		// Box 3 branch, same rules as box 1.
		if(kuturenk == 3) {
			s3 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu3;
			if(0 <= s3 && s3 < levelsayi / 5) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
			if((levelsayi * (1) / 5) <= s3 && s3 < (levelsayi * (2) / 5)) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
			if((levelsayi * (2) / 5) <= s3 && s3 < (levelsayi * (3) / 5)) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
			if((levelsayi * (3) / 5) <= s3 && s3 < (levelsayi * (4) / 5)) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
			if((levelsayi * (4) / 5) <= s3 && s3 < levelsayi) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
			if(s3 == levelsayi) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
			if(s3 > levelsayi) {
				(kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renkyanma;
				kutuobje3.transform.localScale = kutubuyut;
				Camera.main.backgroundColor = renkyanmakamera;
			}
			kuturenk = 0;
		}
		// Box 4 branch, same rules as box 1.
		if(kuturenk == 4) {
			s4 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu4;
			if(0 <= s4 && s4 < levelsayi / 5) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
			if((levelsayi * (1) / 5) <= s4 && s4 < (levelsayi * (2) / 5)) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
			if((levelsayi * (2) / 5) <= s4 && s4 < (levelsayi * (3) / 5)) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
			if((levelsayi * (3) / 5) <= s4 && s4 < (levelsayi * (4) / 5)) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
			if((levelsayi * (4) / 5) <= s4 && s4 < levelsayi) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
			if(s4 == levelsayi) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
			if(s4 > levelsayi) {
				(kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renkyanma;
				kutuobje4.transform.localScale = kutubuyut;
				Camera.main.backgroundColor = renkyanmakamera;
			}
			kuturenk = 0;
		}
		// Box 5 branch, same rules as box 1.
		if(kuturenk == 5) {
			s5 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu5;
			if(0 <= s5 && s5 < levelsayi / 5) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
			if((levelsayi * (1) / 5) <= s5 && s5 < (levelsayi * (2) / 5)) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
			if((levelsayi * (2) / 5) <= s5 && s5 < (levelsayi * (3) / 5)) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
			if((levelsayi * (3) / 5) <= s5 && s5 < (levelsayi * (4) / 5)) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
			if((levelsayi * (4) / 5) <= s5 && s5 < levelsayi) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
			if(s5 == levelsayi) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
			if(s5 > levelsayi) {
				(kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renkyanma;
				kutuobje5.transform.localScale = kutubuyut;
				Camera.main.backgroundColor = renkyanmakamera;
			}
			kuturenk = 0;
		}
		// Box 6 branch, same rules as box 1.
		if(kuturenk == 6) {
			s6 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu6;
			if(0 <= s6 && s6 < levelsayi / 5) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
			if((levelsayi * (1) / 5) <= s6 && s6 < (levelsayi * (2) / 5)) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
			if((levelsayi * (2) / 5) <= s6 && s6 < (levelsayi * (3) / 5)) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
			if((levelsayi * (3) / 5) <= s6 && s6 < (levelsayi * (4) / 5)) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
			if((levelsayi * (4) / 5) <= s6 && s6 < levelsayi) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
			if(s6 == levelsayi) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
			if(s6 > levelsayi) {
				(kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renkyanma;
				kutuobje6.transform.localScale = kutubuyut;
				Camera.main.backgroundColor = renkyanmakamera;
			}
			kuturenk = 0;
		}
		// Box 7 branch, same rules as box 1.
		if(kuturenk == 7) {
			s7 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu7;
			if(0 <= s7 && s7 < levelsayi / 5) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
			if((levelsayi * (1) / 5) <= s7 && s7 < (levelsayi * (2) / 5)) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
			if((levelsayi * (2) / 5) <= s7 && s7 < (levelsayi * (3) / 5)) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
			if((levelsayi * (3) / 5) <= s7 && s7 < (levelsayi * (4) / 5)) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
			if((levelsayi * (4) / 5) <= s7 && s7 < levelsayi) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
			if(s7 == levelsayi) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
			if(s7 > levelsayi) {
				(kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renkyanma;
				kutuobje7.transform.localScale = kutubuyut;
				Camera.main.backgroundColor = renkyanmakamera;
			}
			kuturenk = 0;
		}
		// Box 8 branch, the last request index handled; values above 8 match nothing.
		if(kuturenk == 8) {
			s8 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu8;
			if(0 <= s8 && s8 < levelsayi / 5) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
			if((levelsayi * (1) / 5) <= s8 && s8 < (levelsayi * (2) / 5)) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
			if((levelsayi * (2) / 5) <= s8 && s8 < (levelsayi * (3) / 5)) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
			if((levelsayi * (3) / 5) <= s8 && s8 < (levelsayi * (4) / 5)) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
			if((levelsayi * (4) / 5) <= s8 && s8 < levelsayi) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
			if(s8 == levelsayi) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
			if(s8 > levelsayi) {
				(kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renkyanma;
				kutuobje8.transform.localScale = kutubuyut;
				Camera.main.backgroundColor = renkyanmakamera;
			}
			// As in the other branches, the reset comes after the colour, scale and camera
			// changes, so a request is served in full within one step.
			kuturenk = 0;
		}
	}

	/// <summary>
	/// Full recolour of all eight boxes in index order, started from Start and whenever renkyenile
	/// is set.
	/// </summary>
	public IEnumerator Renkesle () {
		// Counts and level are read after this wait, so they reflect what Sayilaritut and
		// PlayerPrefs hold at that moment, not when the pass was requested.
		yield return new WaitForSeconds(0.1f);
		// Reloading the level here also refreshes the value that later single-box requests in
		// FixedUpdate compare against.
		levelsayi = PlayerPrefs.GetInt("level", 1);
		// The Sayilaritut component is fetched again for every box; each count is read just before
		// its box is coloured.
		s1 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu1;
		// Same five bands and exact-match colour as FixedUpdate. With level 20, counts 0 to 3 get
		// renk1, 4 to 7 renk2, 8 to 11 renk3, 12 to 15 renk4, 16 to 19 renk5 and 20 gets renk6.
		if(0 <= s1 && s1 < levelsayi / 5) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
		if((levelsayi * (1) / 5) <= s1 && s1 < (levelsayi * (2) / 5)) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
		if((levelsayi * (2) / 5) <= s1 && s1 < (levelsayi * (3) / 5)) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
		if((levelsayi * (3) / 5) <= s1 && s1 < (levelsayi * (4) / 5)) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
		if((levelsayi * (4) / 5) <= s1 && s1 < levelsayi) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
		// This pass has no over-level branch, so a box whose count is above the level keeps
		// whatever colour and scale it already had.
		if(s1 == levelsayi) (kutuobje1.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
		// Boxes 2 to 8 repeat the box 1 steps with their own count field and object.
		s2 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu2;
		if(0 <= s2 && s2 < levelsayi / 5) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
		if((levelsayi * (1) / 5) <= s2 && s2 < (levelsayi * (2) / 5)) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
		if((levelsayi * (2) / 5) <= s2 && s2 < (levelsayi * (3) / 5)) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
		if((levelsayi * (3) / 5) <= s2 && s2 < (levelsayi * (4) / 5)) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
		if((levelsayi * (4) / 5) <= s2 && s2 < levelsayi) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
		if(s2 == levelsayi) (kutuobje2.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
		s3 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu3;
		if(0 <= s3 && s3 < levelsayi / 5) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
		if((levelsayi * (1) / 5) <= s3 && s3 < (levelsayi * (2) / 5)) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
		if((levelsayi * (2) / 5) <= s3 && s3 < (levelsayi * (3) / 5)) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
		if((levelsayi * (3) / 5) <= s3 && s3 < (levelsayi * (4) / 5)) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
		if((levelsayi * (4) / 5) <= s3 && s3 < levelsayi) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
		if(s3 == levelsayi) (kutuobje3.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
		s4 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu4;
		if(0 <= s4 && s4 < levelsayi / 5) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
		if((levelsayi * (1) / 5) <= s4 && s4 < (levelsayi * (2) / 5)) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
		if((levelsayi * (2) / 5) <= s4 && s4 < (levelsayi * (3) / 5)) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
		if((levelsayi * (3) / 5) <= s4 && s4 < (levelsayi * (4) / 5)) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
		if((levelsayi * (4) / 5) <= s4 && s4 < levelsayi) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
		if(s4 == levelsayi) (kutuobje4.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
		s5 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu5;
		if(0 <= s5 && s5 < levelsayi / 5) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
		if((levelsayi * (1) / 5) <= s5 && s5 < (levelsayi * (2) / 5)) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
		if((levelsayi * (2) / 5) <= s5 && s5 < (levelsayi * (3) / 5)) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
		if((levelsayi * (3) / 5) <= s5 && s5 < (levelsayi * (4) / 5)) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
		if((levelsayi * (4) / 5) <= s5 && s5 < levelsayi) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
		if(s5 == levelsayi) (kutuobje5.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
		s6 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu6;
		if(0 <= s6 && s6 < levelsayi / 5) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
		if((levelsayi * (1) / 5) <= s6 && s6 < (levelsayi * (2) / 5)) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
		if((levelsayi * (2) / 5) <= s6 && s6 < (levelsayi * (3) / 5)) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
		if((levelsayi * (3) / 5) <= s6 && s6 < (levelsayi * (4) / 5)) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
		if((levelsayi * (4) / 5) <= s6 && s6 < levelsayi) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
		if(s6 == levelsayi) (kutuobje6.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
		s7 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu7;
		if(0 <= s7 && s7 < levelsayi / 5) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
		if((levelsayi * (1) / 5) <= s7 && s7 < (levelsayi * (2) / 5)) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
		if((levelsayi * (2) / 5) <= s7 && s7 < (levelsayi * (3) / 5)) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
		if((levelsayi * (3) / 5) <= s7 && s7 < (levelsayi * (4) / 5)) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
		if((levelsayi * (4) / 5) <= s7 && s7 < levelsayi) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
		if(s7 == levelsayi) (kutuobje7.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
		// Last box in the pass; the coroutine ends after colouring it, with no further wait or
		// repeat.
		s8 = ((Sayilaritut) genelkodlar.GetComponent(typeof(Sayilaritut))).kutu8;
		if(0 <= s8 && s8 < levelsayi / 5) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk1;
		if((levelsayi * (1) / 5) <= s8 && s8 < (levelsayi * (2) / 5)) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk2;
		if((levelsayi * (2) / 5) <= s8 && s8 < (levelsayi * (3) / 5)) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk3;
		if((levelsayi * (3) / 5) <= s8 && s8 < (levelsayi * (4) / 5)) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk4;
		if((levelsayi * (4) / 5) <= s8 && s8 < levelsayi) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk5;
		// An exact match with the level is the highest case this pass colours; any count above it
		// falls through every test here.
		if(s8 == levelsayi) (kutuobje8.GetComponentInChildren(typeof(SpriteRenderer)) as SpriteRenderer).color = renk6;
	}
}
