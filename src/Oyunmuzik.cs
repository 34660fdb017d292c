/*
 * Plays sound effects on request from other components. A component sets one of the kont flags to
 * true, and the next Update plays the matching clip once on this object's AudioSource and clears
 * the flag. Flags raised in the same frame all play, each with its own PlayOneShot, so the sounds
 * overlap.
 */
using UnityEngine;

using System;

[Serializable]
public class Oyunmuzik : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioClip sayidegis;
	
	public UnityEngine.AudioClip kututik;
	
	public UnityEngine.AudioClip kaybettin;
	
	public UnityEngine.AudioClip kazandin;
	
	public UnityEngine.AudioClip sesbuton;
	
	public UnityEngine.AudioClip saniyetikses;
	
	public UnityEngine.AudioClip zamandoldu;
	
	public bool sayidegiskont;
	
	public bool kututikkont;
	
	public bool kaybettinkont;
	
	public bool kazandinkont;
	
	public bool butonkont;
	
	public bool saniyetikseskont;
	
	public bool zamandoldukont;
	
	private int sesial;
	
	public bool muzikkapat;
	
	private int muziksec;
	
	public Oyunmuzik()
	{
	}
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		if (sayidegiskont == true)
		{
			// PlayOneShot plays over whatever else this source is playing and leaves the source's
			// own clip unchanged.
			this.audio.PlayOneShot(sayidegis);
			sayidegiskont = false;
		}
		if (kututikkont == true)
		{
			this.audio.PlayOneShot(kututik);
			kututikkont = false;
		}
		if (kaybettinkont == true)
		{
			this.audio.PlayOneShot(kaybettin);
			kaybettinkont = false;
		}
		if (kazandinkont == true)
		{
			this.audio.PlayOneShot(kazandin);
			kazandinkont = false;
		}
		if (butonkont == true)
		{
			this.audio.PlayOneShot(sesbuton);
			butonkont = false;
		}
		if (saniyetikseskont == true)
		{
			this.audio.PlayOneShot(saniyetikses);
			saniyetikseskont = false;
		}
		if (zamandoldukont == true)
		{
			this.audio.PlayOneShot(zamandoldu);
			zamandoldukont = false;
		}
	}
	
	public virtual void Main()
	{
	}
}
