/*
 * Setting sonsaniye to 1 starts sonbes, which sets the tick-sound flag on Oyunmuzik and moves the
 * main camera background to the next of five colours. It then waits one second and sets sonsaniye
 * back to 1, unless Zamansayac.sn is at most 0.5 or Oyunkontrol.oyundurum is 4. The loop therefore
 * repeats about once a second until one of those conditions ends it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Sonsaniyeler : MonoBehaviour {
	public int sonsaniye;
	private GameObject ses;
	private GameObject genelkodlar;
	/// <summary>
	/// Cycles 1, 2, 3, 4, 5, then back to 1. It is kept between runs, so each run shows the next
	/// colour.
	/// </summary>
	public int camrenkartir;
	private Color kamerarenk1;
	private Color kamerarenk2;
	private Color kamerarenk3;
	private Color kamerarenk4;
	private Color kamerarenk5;
	public Sonsaniyeler () {
	}
	public virtual void Start () {
		camrenkartir = 1;
		kamerarenk1 = new Color32(255, 210, 198, 255);
		kamerarenk2 = new Color32(255, 175, 175, 255);
		kamerarenk3 = new Color32(255, 150, 150, 255);
		kamerarenk4 = new Color32(253, 125, 125, 255);
		kamerarenk5 = new Color32(253, 105, 105, 255);
		genelkodlar = GameObject.Find("Genelkodlar");
		ses = GameObject.FindWithTag("muzik");
		sonsaniye = 0;
	}
	public virtual void Update () {
		if (sonsaniye == 1) {
			StartCoroutine_Auto(sonbes());
			// Cleared in the same frame, so each request starts only one coroutine.
			sonsaniye = 0;
		}
		else {
			// A value of 2 only clears the request and starts nothing.
			if (sonsaniye == 2) {
				sonsaniye = 0;
			}
		}
	}
	public virtual IEnumerator sonbes () {
		((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).saniyetikseskont = true;
		if (camrenkartir == 1) {
			Camera.main.backgroundColor = kamerarenk1;
			camrenkartir++;
		}
		else {
			if (camrenkartir == 2) {
				Camera.main.backgroundColor = kamerarenk2;
				camrenkartir++;
			}
			else {
				if (camrenkartir == 3) {
					Camera.main.backgroundColor = kamerarenk3;
					camrenkartir++;
				}
				else {
					if (camrenkartir == 4) {
						Camera.main.backgroundColor = kamerarenk4;
						camrenkartir++;
					}
					else {
						if (camrenkartir == 5) {
							Camera.main.backgroundColor = kamerarenk5;
							camrenkartir = 1;
						}
					}
				}
			}
		}
		// Rearming happens only after this wait, which spaces the runs about a second apart.
		yield return new WaitForSeconds(1f);
		if (((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn <= 0.5f || ((Oyunkontrol)genelkodlar.GetComponent(typeof(Oyunkontrol))).oyundurum == 4) {
		}
		else {
			sonsaniye = 1;
		}
	}
}
