using UnityEngine;
using System;
using UnityScript.Lang;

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
	
	public virtual void Main()
	{
	}
}
