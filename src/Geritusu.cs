/*
 * Every frame, saves rekkont as 1 in PlayerPrefs, keeps the screen from dimming, and quits the
 * application when the Escape key, the Android back button, is pressed.
 */
using UnityEngine;
using System;
using Boo.Lang;

[Serializable]
public class Geritusu : UnityEngine.MonoBehaviour
{
	public Geritusu()
	{
	}
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		
		UnityEngine.PlayerPrefs.SetInt("rekkont", 1);
		// Keeps the screen on while this object exists.
		UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;
		if (Input.GetKeyDown(KeyCode.Escape))
		{
		    UnityEngine.Application.Quit();
		}
	}
	
	public virtual void Main()
	{
	}
}
