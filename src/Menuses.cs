/*
 * Runs the menu's music setting. Three buttons choose a track in turn, a random track, or no
 * music, and the choice is saved under muziksec in PlayerPrefs, where Oyunmuzikarka reads it. On
 * each change, a button sound plays and the background music is stopped and restarted. butonrenk
 * shows the current choice by tinting its button bright and the other two grey. Start restores the
 * saved choice and its tint.
 */
using UnityEngine;
using System;

[Serializable]
public class Menuses : UnityEngine.MonoBehaviour
{
	private int sesdeg;
	
	private int muziksec;
	
	private UnityEngine.GameObject ses;
	
	private UnityEngine.GameObject sesarka;
	
	private UnityEngine.GameObject muziksecobje;
	
	private UnityEngine.GameObject muzikrastgeleobje;
	
	private UnityEngine.GameObject muzikkapaliobje;
	
	private UnityEngine.Color renk1;
	
	private UnityEngine.Color renk2;
	
	private UnityEngine.Color renk3;
	
	public Menuses()
	{
	}
	
	public virtual void Start()
	{
		ses = UnityEngine.GameObject.FindWithTag("muzik");
		sesarka = UnityEngine.GameObject.FindWithTag("muzikarka");
		muziksecobje = UnityEngine.GameObject.Find("Muziksec");
		muzikrastgeleobje = UnityEngine.GameObject.Find("Muzikrastgele");
		muzikkapaliobje = UnityEngine.GameObject.Find("Muzikkapali");
		// renk1 marks the chosen button, renk2 the other two.
		renk1 = new UnityEngine.Color32(255, 255, 255, 255);
		renk2 = new UnityEngine.Color32(150, 150, 150, 255);
		// 1 to 4 one track, 5 a random one, 6 none; with nothing saved, none.
		muziksec = UnityEngine.PlayerPrefs.GetInt("muziksec", 6);
		// Tints the buttons to match the saved choice before any tap.
		butonrenk();
	}
	
	public virtual void Update()
	{
		if (UnityEngine.Input.GetMouseButtonDown(0))
		{
			UnityEngine.RaycastHit hit;
			UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
			if (UnityEngine.Physics.Raycast(ray, out hit))
			{
				UnityEngine.GameObject dokunulan = hit.transform.gameObject;
				if (dokunulan == muziksecobje || dokunulan == muzikrastgeleobje || dokunulan == muzikkapaliobje)
				{
					if (dokunulan == muziksecobje)
					{
						// Steps through the tracks 1 to 4 and round again; from random or off it goes to 1.
						if (muziksec < 4)
						{
							muziksec++;
						}
						else
						{
							muziksec = 1;
						}
					}
					else
					{
						if (dokunulan == muzikrastgeleobje)
						{
							muziksec = 5;
						}
						else
						{
							muziksec = 6;
						}
					}
					// Saved before the music flags are set, because Oyunmuzikarka reads the choice
					// from PlayerPrefs when it acts on them.
					UnityEngine.PlayerPrefs.SetInt("muziksec", muziksec);
					((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).butonkont = true;
					// Both at once: Oyunmuzikarka stops the track, then plays the new choice.
					((Oyunmuzikarka)sesarka.GetComponent(typeof(Oyunmuzikarka))).arkamuzikkapat = true;
					((Oyunmuzikarka)sesarka.GetComponent(typeof(Oyunmuzikarka))).arkamuzikgamekont = true;
					butonrenk();
				}
			}
		}
	}
	
	/// <summary>
	/// The three conditions cover separate ranges (below 5, exactly 5, exactly 6), so for any value
	/// from 1 to 6 exactly one button is bright.
	/// </summary>
	public virtual void butonrenk()
	{
		((UnityEngine.SpriteRenderer)muziksecobje.GetComponent(typeof(UnityEngine.SpriteRenderer))).color = muziksec < 5 ? renk1 : renk2;
		((UnityEngine.SpriteRenderer)muzikrastgeleobje.GetComponent(typeof(UnityEngine.SpriteRenderer))).color = muziksec == 5 ? renk1 : renk2;
		((UnityEngine.SpriteRenderer)muzikkapaliobje.GetComponent(typeof(UnityEngine.SpriteRenderer))).color = muziksec == 6 ? renk1 : renk2;
	}
	
	public virtual void Main()
	{
	}
}
