/*
 * Carries out the end of a round from oyundurum, which Dokunma sets to 0 on Play and to 2 on a
 * loss, and which is also set to 1 for a win and 3 for time up. On each result, it colours the
 * camera, stops the clock where needed and raises sound flags in Oyunmuzik and Oyunmuzikarka. It
 * also asks Animasyonayarla to remove the rotation patterns and, after 1.24 s, rewrites the level
 * texts from PlayerPrefs. Every result also runs reklamayarla, which counts finished rounds under
 * reklamsayi and sets interrekkont once the count reaches a random threshold of 4 to 8. Moving
 * oyundurum to 4 ensures each result is handled only once.
 */
using UnityEngine;

using System.Collections;
using System;

[Serializable]
public class Oyunkontrol : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// 0 while a round is playing; Dokunma counts box taps only in that state.
	/// </summary>
	public int oyundurum;
	
	private UnityEngine.GameObject kutulevel;
	
	private UnityEngine.GameObject kutular;
	
	private UnityEngine.GameObject levelyazi;
	
	private UnityEngine.GameObject sure;
	
	private UnityEngine.GameObject play;
	
	private UnityEngine.GameObject genelkodlar;
	
	public int level;
	
	private UnityEngine.GameObject ses;
	
	private UnityEngine.GameObject sesarka;
	
	private UnityEngine.Color renkyanmakamera;
	
	private UnityEngine.Color renkkazanmakamera;
	
	private UnityEngine.Color anakamerarenk;
	
	private UnityEngine.GameObject complete;
	
	private UnityEngine.GameObject butonlar;
	
	private int reklamenaz;
	
	private int reklamencok;
	
	private int reklamsayi;
	
	public Oyunkontrol()
	{
		// Bounds for how many rounds pass between ads; with 4 and 8 the integer Range below uses
		// reklamencok + 1 so 8 itself can be drawn.
		reklamenaz = 4;
		reklamencok = 8;
	}
	
	public virtual void Start()
	{
		// The threshold is drawn once here and drawn again each time an ad flag is set.
		reklamsayi = UnityEngine.Random.Range(reklamenaz, reklamencok + 1);
		// Red marks a loss or time up, green a win, and the third colour is the normal background
		// restored afterwards.
		renkyanmakamera = new UnityEngine.Color32(253, 75, 75, 255);
		renkkazanmakamera = new UnityEngine.Color32(73, 253, 119, 255);
		anakamerarenk = new UnityEngine.Color32(255, 229, 198, 255);
		UnityEngine.Camera.main.backgroundColor = anakamerarenk;
		ses = UnityEngine.GameObject.FindWithTag("muzik");
		sesarka = UnityEngine.GameObject.FindWithTag("muzikarka");
		genelkodlar = UnityEngine.GameObject.Find("Genelkodlar");
		complete = UnityEngine.GameObject.Find("complete");
		play = UnityEngine.GameObject.Find("Play");
		kutulevel = UnityEngine.GameObject.Find("Kutulevel");
		kutular = UnityEngine.GameObject.Find("Kutularoyun");
		levelyazi = UnityEngine.GameObject.Find("Level");
		sure = UnityEngine.GameObject.Find("Sure");
		butonlar = UnityEngine.GameObject.Find("Butonlar");
	}
	
	/// <summary>
	/// Answers the end of a round once: 1 won, 2 lost, 3 time up; then 4, the round is over and handled.
	/// </summary>
	public virtual void Update()
	{
		if (oyundurum == 1)
		{
			((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).saniye = false;
			UnityEngine.Camera.main.backgroundColor = renkkazanmakamera;
			// The win sounds wait for a short coroutine delay, while the camera colour changes at
			// once.
			StartCoroutine_Auto(kazandinses());
			((Yaziboyut)genelkodlar.GetComponent(typeof(Yaziboyut))).boyutdegis = true;
		}
		else
		{
			if (oyundurum == 2)
			{
				((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).saniye = false;
				UnityEngine.Camera.main.backgroundColor = renkyanmakamera;
				kaybettinses();
			}
			else
			{
				// Zamansayac has stopped the clock itself.
				if (oyundurum == 3)
				{
					UnityEngine.Camera.main.backgroundColor = renkyanmakamera;
					zamandolduses();
				}
			}
		}
		if (oyundurum == 1 || oyundurum == 2 || oyundurum == 3)
		{
			((Animasyonayarla)genelkodlar.GetComponent(typeof(Animasyonayarla))).anibitir = true;
			StartCoroutine_Auto(levelyaziyenile());
			// Without this step, the same result would start its coroutines again on every frame;
			// Play in Dokunma sets it back to 0.
			oyundurum = 4;
		}
	}
	
	public virtual IEnumerator levelyaziyenile()
	{
		// The result colour stays for 1.24 s, and the level is read only after the wait, so any
		// level saved in the meantime is the one shown.
		yield return new UnityEngine.WaitForSeconds(1.24f);
		level = UnityEngine.PlayerPrefs.GetInt("level", 1);
		// Every object tagged kutular shows the level number as its text.
		UnityEngine.GameObject[] kutuyazilari = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
		for (int i = 0; i < kutuyazilari.Length; i++)
		{
		    kutuyazilari[i].GetComponent<UnityEngine.TextMesh>().text = level.ToString();
		}
		levelyazi.GetComponent<UnityEngine.TextMesh>().text = level.ToString();
		UnityEngine.Camera.main.backgroundColor = anakamerarenk;
	}
	
	public virtual IEnumerator kazandinses()
	{
		// The complete animation starts at once; the music stop and the win sound follow 0.1 s
		// later.
		complete.animation.Play("complete");
		yield return new UnityEngine.WaitForSeconds(0.1f);
		((Oyunmuzikarka)sesarka.GetComponent(typeof(Oyunmuzikarka))).arkamuzikkapat = true;
		((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).kazandinkont = true;
		StartCoroutine_Auto(reklamayarla());
	}
	
	public virtual void kaybettinses()
	{
		((Oyunmuzikarka)sesarka.GetComponent(typeof(Oyunmuzikarka))).arkamuzikkapat = true;
		((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).kaybettinkont = true;
		StartCoroutine_Auto(reklamayarla());
	}
	
	public virtual void zamandolduses()
	{
		((Oyunmuzikarka)sesarka.GetComponent(typeof(Oyunmuzikarka))).arkamuzikkapat = true;
		((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).zamandoldukont = true;
		StartCoroutine_Auto(reklamayarla());
	}
	
	public virtual IEnumerator reklamayarla()
	{
		yield return new UnityEngine.WaitForSeconds(2f);
		// With a threshold of 5, the stored count rises 0 to 5 over five rounds; on the sixth
		// round the count is 5, so the flag is set and the count goes back to 0.
		if (UnityEngine.PlayerPrefs.GetInt("reklamsayi", 0) >= reklamsayi)
		{
		    UnityEngine.PlayerPrefs.SetInt("interrekkont", 1);
		    reklamsayi = UnityEngine.Random.Range(reklamenaz, reklamencok + 1);
		    UnityEngine.PlayerPrefs.SetInt("reklamsayi", 0);
		    UnityEngine.Debug.Log("reklam göster");
		}
		else
		{
		    int tut = UnityEngine.PlayerPrefs.GetInt("reklamsayi", 0);
		    UnityEngine.PlayerPrefs.SetInt("reklamsayi", tut + 1);
		}
	}
	
	public virtual void Main()
	{
	}
}
