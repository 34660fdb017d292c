/*
 * Turns taps into game actions: a ray from the main camera finds the touched collider, and the
 * result either starts a round or sends the centre number to a box. Start caches every scene
 * object by name or tag and records Kutu1's scale, so it must run before the first tap. Starting a
 * round resets the eight box sizes and raises one-shot flags that Sayilaritut, Renkleriayarla,
 * Saniyeayarla, Zamansayac, Animasyonayarla and the two music components act on in their own
 * Update. A box tap adds orta to that box's counter in Sayilaritut and launches a flying copy of
 * the number through ortagonder. It then asks for a new centre number and sets oyundurum to 2 if
 * the total passes the saved level. Kutucollider turns every box collider off for the flight and
 * back on afterwards.
 */
using UnityEngine;

using System.Collections;
using System;
using Boo.Lang;

[Serializable]
public partial class Dokunma : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Reused by every raycast; only read right after a successful hit.
	/// </summary>
	private UnityEngine.RaycastHit hit;
	
	private UnityEngine.GameObject genelkodlar;
	
	private UnityEngine.GameObject ortaobje;
	
	private UnityEngine.GameObject complete;
	
	private UnityEngine.GameObject kutuobje1;
	
	private UnityEngine.GameObject kutuobje2;
	
	private UnityEngine.GameObject kutuobje3;
	
	private UnityEngine.GameObject kutuobje4;
	
	private UnityEngine.GameObject kutuobje5;
	
	private UnityEngine.GameObject kutuobje6;
	
	private UnityEngine.GameObject kutuobje7;
	
	private UnityEngine.GameObject kutuobje8;
	
	/// <summary>
	/// Prefab cloned for each box tap; it needs a TextMesh and a SmoothFollow component, or
	/// ortagonder fails on the casts.
	/// </summary>
	public UnityEngine.GameObject ortagond;
	
	/// <summary>
	/// Keeps the last number object sent to box 1; the seven fields below do the same for boxes 2
	/// to 8.
	/// </summary>
	private UnityEngine.GameObject ortagonderobjesi1;
	
	private UnityEngine.GameObject ortagonderobjesi2;
	
	private UnityEngine.GameObject ortagonderobjesi3;
	
	private UnityEngine.GameObject ortagonderobjesi4;
	
	private UnityEngine.GameObject ortagonderobjesi5;
	
	private UnityEngine.GameObject ortagonderobjesi6;
	
	private UnityEngine.GameObject ortagonderobjesi7;
	
	private UnityEngine.GameObject ortagonderobjesi8;
	
	private UnityEngine.GameObject play;
	
	private UnityEngine.GameObject kutulevel;
	
	private UnityEngine.GameObject kutular;
	
	private UnityEngine.Vector3 kutularkonum;
	
	private UnityEngine.GameObject levelyazi;
	
	private UnityEngine.GameObject sure;
	
	private UnityEngine.GameObject ses;
	
	private UnityEngine.GameObject sesarka;
	
	/// <summary>
	/// The one size all eight boxes are put back to when a round starts.
	/// </summary>
	private UnityEngine.Vector3 kutuboyut;
	
	private UnityEngine.GameObject butonlar;
	
	public Dokunma()
	{
	}
	
	public virtual void Start()
	{
		ses = UnityEngine.GameObject.FindWithTag("muzik");
		sesarka = UnityEngine.GameObject.FindWithTag("muzikarka");
		genelkodlar = UnityEngine.GameObject.Find("Genelkodlar");
		ortaobje = UnityEngine.GameObject.Find("Orta");
		complete = UnityEngine.GameObject.Find("complete");
		kutuobje1 = UnityEngine.GameObject.Find("Kutu1");
		kutuobje2 = UnityEngine.GameObject.Find("Kutu2");
		kutuobje3 = UnityEngine.GameObject.Find("Kutu3");
		kutuobje4 = UnityEngine.GameObject.Find("Kutu4");
		kutuobje5 = UnityEngine.GameObject.Find("Kutu5");
		kutuobje6 = UnityEngine.GameObject.Find("Kutu6");
		kutuobje7 = UnityEngine.GameObject.Find("Kutu7");
		kutuobje8 = UnityEngine.GameObject.Find("Kutu8");
		play = UnityEngine.GameObject.Find("Play");
		kutulevel = UnityEngine.GameObject.Find("Kutulevel");
		kutular = UnityEngine.GameObject.Find("Kutularoyun");
		levelyazi = UnityEngine.GameObject.Find("Level");
		sure = UnityEngine.GameObject.Find("Sure");
		butonlar = UnityEngine.GameObject.Find("Butonlar");
		// Taken once, before any round can change a box's scale.
		kutuboyut = kutuobje1.transform.localScale;
	}
	
	/// <summary>
	/// A tap on Play starts a round while the clock stands; a tap on a box while the round runs sends it
	/// the centre number. A tap on anything else, or at another time, does nothing.
	/// </summary>
	public virtual void Update()
	{
		if (UnityEngine.Input.GetMouseButtonDown(0))
		{
			// The ray runs from the camera through the tapped screen point; only the nearest
			// collider counts.
			UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
			if (UnityEngine.Physics.Raycast(ray, out hit))
			{
				// The three components are looked up again on each hit, so they always come from
				// the current Genelkodlar object.
				Sayilaritut sayilar = (Sayilaritut)genelkodlar.GetComponent(typeof(Sayilaritut));
				Zamansayac zamansayac = (Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac));
				Oyunkontrol oyunkontrol = (Oyunkontrol)genelkodlar.GetComponent(typeof(Oyunkontrol));
				// Play counts only when the clock is not running, so tapping it mid-round does
				// nothing.
				if (hit.transform.gameObject == play && !Boo.Lang.Runtime.RuntimeServices.EqualityOperator(zamansayac.saniye, true))
				{
					// A lost round enlarged a box and a won one hid the centre's sprite: both come back.
					oyunkontrol.oyundurum = 0;
					kutuobje1.transform.localScale = kutuboyut;
					kutuobje2.transform.localScale = kutuboyut;
					kutuobje3.transform.localScale = kutuboyut;
					kutuobje4.transform.localScale = kutuboyut;
					kutuobje5.transform.localScale = kutuboyut;
					kutuobje6.transform.localScale = kutuboyut;
					kutuobje7.transform.localScale = kutuboyut;
					kutuobje8.transform.localScale = kutuboyut;
					((UnityEngine.SpriteRenderer)ortaobje.GetComponentInChildren(typeof(UnityEngine.SpriteRenderer))).enabled = true;
					// Each of these flags is a single request that the receiving component carries
					// out and clears on its next Update.
					sayilar.yenidenyukle = true;
					((Renkleriayarla)genelkodlar.GetComponent(typeof(Renkleriayarla))).renkyenile = true;
					((Saniyeayarla)genelkodlar.GetComponent(typeof(Saniyeayarla))).saniyeayarla = true;
					zamansayac.tek = 1;
					// Turning the clock on here opens the box branch below and shuts Play out
					// until the round ends.
					zamansayac.saniye = true;
					((Animasyonayarla)genelkodlar.GetComponent(typeof(Animasyonayarla))).anisec = true;
					((Oyunmuzikarka)sesarka.GetComponent(typeof(Oyunmuzikarka))).arkamuzikgamekont = true;
					((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).butonkont = true;
				}
				else
				{
					// Boxes take taps only while the clock runs and no result is set; once
					// oyundurum becomes 2, further taps are ignored even if the clock has not
					// stopped yet.
					if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(zamansayac.saniye, true) && oyunkontrol.oyundurum == 0)
					{
						// Stays -1 unless a box was hit: a box never holds less than 0.
						int kutudeger = -1;
						// Each box branch adds the centre number to its own counter, sends a
						// flying copy and keeps the new total for the checks below.
						if (hit.transform.gameObject == kutuobje1)
						{
							sayilar.kutu1 += sayilar.orta;
							ortagonderobjesi1 = ortagonder(1, sayilar.orta);
							kutudeger = sayilar.kutu1;
						}
						else if (hit.transform.gameObject == kutuobje2)
						{
							sayilar.kutu2 += sayilar.orta;
							ortagonderobjesi2 = ortagonder(2, sayilar.orta);
							kutudeger = sayilar.kutu2;
						}
						else if (hit.transform.gameObject == kutuobje3)
						{
							sayilar.kutu3 += sayilar.orta;
							ortagonderobjesi3 = ortagonder(3, sayilar.orta);
							kutudeger = sayilar.kutu3;
						}
						else if (hit.transform.gameObject == kutuobje4)
						{
							sayilar.kutu4 += sayilar.orta;
							ortagonderobjesi4 = ortagonder(4, sayilar.orta);
							kutudeger = sayilar.kutu4;
						}
						else if (hit.transform.gameObject == kutuobje5)
						{
							sayilar.kutu5 += sayilar.orta;
							ortagonderobjesi5 = ortagonder(5, sayilar.orta);
							kutudeger = sayilar.kutu5;
						}
						else if (hit.transform.gameObject == kutuobje6)
						{
							sayilar.kutu6 += sayilar.orta;
							ortagonderobjesi6 = ortagonder(6, sayilar.orta);
							kutudeger = sayilar.kutu6;
						}
						else if (hit.transform.gameObject == kutuobje7)
						{
							sayilar.kutu7 += sayilar.orta;
							ortagonderobjesi7 = ortagonder(7, sayilar.orta);
							kutudeger = sayilar.kutu7;
						}
						else if (hit.transform.gameObject == kutuobje8)
						{
							sayilar.kutu8 += sayilar.orta;
							ortagonderobjesi8 = ortagonder(8, sayilar.orta);
							kutudeger = sayilar.kutu8;
						}
						if (kutudeger >= 0)
						{
							((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).kututikkont = true;
							// Asks Sayilaritut for a new centre number now that this one has been
							// used.
							sayilar.ortasayidegis = true;
							// A total above the level loses, while reaching it exactly does not:
							// at level 5, a box holding 2 with centre 3 gives 5 and play goes on,
							// but centre 4 would give 6 and set the loss.
							if (kutudeger > UnityEngine.PlayerPrefs.GetInt("level", 1))
							{
								oyunkontrol.oyundurum = 2;
							}
							// The boxes take no tap until the sent number has landed.
							StartCoroutine_Auto(Kutucollider());
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Sends the number from the centre to box objesec; SmoothFollow writes the box's new value when it
	/// lands.
	/// </summary>
	public virtual UnityEngine.GameObject ortagonder(int objesec, int sayi)
	{
		// The copy starts at the centre's position and rotation and moves from there.
		UnityEngine.GameObject gonderilen = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(ortagond, ortaobje.transform.position, ortaobje.transform.rotation);
		((UnityEngine.TextMesh)gonderilen.GetComponent(typeof(UnityEngine.TextMesh))).text = sayi.ToString();
		((SmoothFollow)gonderilen.GetComponent(typeof(SmoothFollow))).objesec = objesec;
		// The caller keeps this object in the per-box field.
		return gonderilen;
	}
	
	public virtual IEnumerator Kutucollider()
	{
		// A fresh enumerator starts in state 0 on every call, so each tap runs a full off-then-on
		// cycle of its own.
		return new Dokunma.KutucolliderUretici().GetEnumerator();
	}
	
	public virtual void Main()
	{
	}
	[Serializable]
	internal sealed partial class KutucolliderUretici : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		
		public KutucolliderUretici()
		{
		}
		
		public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new Dokunma.KutucolliderUretici.KutucolliderSayici();
		}
		[Serializable]
		internal sealed partial class KutucolliderSayici : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Filled on the first step and kept, so the same objects that were switched off are
			/// switched back on.
			/// </summary>
			internal UnityEngine.GameObject[] kutuobjeler;
			
			internal int sira;
			
			public KutucolliderSayici()
			{
			}
			
			/// <summary>
			/// Switches the box colliders off while the sent number flies (0.36 s, the life SmoothFollow
			/// gives it), then on again.
			/// </summary>
			public override bool MoveNext()
			{
				// State 1 is the resumption after the wait: colliders go back on and state 2 ends
				// the sequence.
				if (_state == 1)
				{
					for (sira = 0; sira < kutuobjeler.Length; sira++)
					{
					    kutuobjeler[sira].collider.enabled = true;
					}
					_state = 2;
				}
				// Any state other than 0 at this point means the work is done, so the sequence
				// finishes.
				if (_state != 0)
				{
					return false;
				}
				// First step: every object tagged kutuoyun is collected and its collider switched
				// off.
				kutuobjeler = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
				for (sira = 0; sira < kutuobjeler.Length; sira++)
				{
				    kutuobjeler[sira].collider.enabled = false;
				}
				// Yield stores the wait as the current value and sets state 1, so Unity resumes at
				// the branch above after 0.36 s.
				return Yield(1, new UnityEngine.WaitForSeconds(0.36f));
			}
		}
	}
}
