/*
 * Adds one rotation-pattern component to the Kutularoyun object when a round starts and removes
 * them all when it ends, choosing the pattern from the saved level. Start fills the six-name list
 * and caches the object. Update then acts on two one-shot flags: Dokunma sets anisec when Play is
 * tapped, and Oyunkontrol sets anibitir once a round's result is known. Each flag is handled once
 * and reset in the same frame. Start must have run before either flag is set, since both branches
 * use the cached object and the list.
 */
using UnityEngine;

using System;
using Boo.Lang.Runtime;
using Boo.Lang;

[Serializable]
public class Animasyonayarla : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Typed as object and compared through RuntimeServices.EqualityOperator, so setting it to true
	/// from another component is what triggers the add.
	/// </summary>
	public object anisec;
	/// <summary>
	/// Set by Oyunkontrol at the end of a round; same object-typed comparison as anisec.
	/// </summary>
	public object anibitir;
	
	private int level;
	
	private UnityEngine.GameObject kutular;
	
	private string script1;
	
	private string script2;
	
	private string script3;
	
	private string script4;
	
	private string script5;
	
	private string script6;
	
	/// <summary>
	/// Names by index 0 to 5; the same list drives both the add by level and the removal loop, so a
	/// pattern left out of it would never be removed.
	/// </summary>
	private string[] scriptler;
	
	public Animasyonayarla()
	{
	}
	
	public virtual void Start()
	{
		script1 = "Sabit";
		script2 = "Kesikdonme";
		script3 = "Hizlanyavasla";
		script4 = "Tersduz";
		script5 = "Hizlanyavaslauzun";
		script6 = "Tersduzuzun";
		scriptler = new string[6];
		scriptler[0] = script1;
		scriptler[1] = script2;
		scriptler[2] = script3;
		scriptler[3] = script4;
		scriptler[4] = script5;
		scriptler[5] = script6;
		kutular = UnityEngine.GameObject.Find("Kutularoyun");
		anisec = false;
		anibitir = false;
	}
	
	public virtual void Update()
	{
		if (RuntimeServices.EqualityOperator(anisec, true))
		{
			// Read fresh on every request, defaulting to 1 when nothing is saved.
			level = UnityEngine.PlayerPrefs.GetInt("level", 1);
			// Levels 1 to 4 add no pattern, so the boxes stay still; a level of 0 or below reaches
			// the else branch but matches no band there, so it adds nothing either.
			if (level > 0 && level < 5)
			{
				
			}
			else
			{
				    // Each five-level band adds one fixed pattern, e.g. level 17 gets
				    // Hizlanyavasla; levels 25 to 34 get the long-cycle patterns.
				    if (level >= 5 && level < 10)
				    {
				    kutular.AddComponent(script1);
				    }
				    else
				    {
				        if (level >= 10 && level < 15)
				        {
				        kutular.AddComponent(script2);
				        }
				        else
				        {
				            if (level >= 15 && level < 20)
				            {
				            kutular.AddComponent(script3);
				            }
				            else
				            {
				                if (level >= 20 && level < 25)
				                {
				                kutular.AddComponent(script4);
				                }
				                else
				                {
				                    if (level >= 25 && level < 30)
				                    {
				                    kutular.AddComponent(script5);
				                    }
				                    else
				                    {
				                        if (level >= 30 && level < 35)
				                        {
				                        kutular.AddComponent(script6);
				                        }
				                        else
				                        {
				                            if (level >= 35)
				                            {
				                                // From level 35 a random entry is taken; the integer
				                                // upper bound is exclusive, so all six indices 0 to
				                                // 5 can come up, each name equally often.
				                                int sec = UnityEngine.Random.Range(0, scriptler.Length);
				                                kutular.AddComponent(scriptler[sec]);
				                            }
				                        }
				                    }
				                }
				            }
				        }
				    }
				}
			// Cleared so the pattern is added once per round start, not every frame.
			anisec = false;
		}
		if (RuntimeServices.EqualityOperator(anibitir, true))
		{
			// Removes one component per listed name; a missing component just yields null.
			for (int x = 0; x < scriptler.Length; x++)
			{
			    UnityEngine.Object.Destroy(kutular.GetComponent(scriptler[x]));
			}
			// Cleared so the removal runs only once per round end.
			anibitir = false;
		}
	}
	
	public virtual void Main()
	{
	}
}
