/*
 * Controls background music on its own AudioSource through two one-shot flags. arkamuzikkapat
 * stops playback. arkamuzikgamekont plays the track chosen by the saved muziksec: 1 to 4 pick a
 * fixed track, 5 a random one, and 6 or any other value none. The stop is checked first, so when
 * Menuses sets both flags in one frame, the old track stops before the new choice is started. Each
 * flag is cleared after it is handled.
 */
using UnityEngine;
using System;

[Serializable]
public class Oyunmuzikarka : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioClip muzikgame;
	
	public UnityEngine.AudioClip muzikgame2;
	
	public UnityEngine.AudioClip muzikgame3;
	
	public UnityEngine.AudioClip muzikgame4;
	
	public bool arkamuzikgamekont;
	
	public bool arkamuzikkapat;
	
	private int muziksec;
	
	public Oyunmuzikarka()
	{
	}
	
	public virtual void Start()
	{
		// Cleared at start so that flags left set in the Inspector cause no stop or play.
		arkamuzikkapat = false;
		arkamuzikgamekont = false;
	}
	
	public virtual void Update()
	{
		if (arkamuzikkapat == true)
		{
		    this.audio.Stop();
		    arkamuzikkapat = false;
		}
		if (arkamuzikgamekont == true)
		{
		    // Read on every request, so a menu change takes effect the next time music is asked
		    // for; with nothing saved, 6 means silence.
		    muziksec = UnityEngine.PlayerPrefs.GetInt("muziksec", 6);
		    if (muziksec == 1)
		    {
		        this.audio.clip = muzikgame;
		        if (!this.audio.isPlaying)  this.audio.Play();
		    }
		    else
		    {
		        if (muziksec == 2)
		        {
		            this.audio.clip = muzikgame2;
		            if (!this.audio.isPlaying)  this.audio.Play();
		        }
		        else
		        {
		            if (muziksec == 3)
		            {
		                this.audio.clip = muzikgame3;
		                if (!this.audio.isPlaying)  this.audio.Play();
		            }
		            else
		            {
		                if (muziksec == 4)
		                {
		                    this.audio.clip = muzikgame4;
		                    if (!this.audio.isPlaying)  this.audio.Play();
		                }
		                else
		                {
		                    // Values other than 1 to 5 match no branch, so nothing is started;
		                    // after a stop, that leaves the game silent.
		                    if (muziksec == 5)
		                    {
		                        // Integer Range excludes 5, so each of the four tracks is equally
		                        // likely, with a new draw on every request.
		                        int sec = UnityEngine.Random.Range(1, 5);
		                        if (sec == 1)
		                        {
		                            this.audio.clip = muzikgame;
		                            if (!this.audio.isPlaying)  this.audio.Play();
		                        }
		                        else
		                        {
		                            if (sec == 2)
		                            {
		                                this.audio.clip = muzikgame2;
		                                if (!this.audio.isPlaying)  this.audio.Play();
		                            }
		                            else
		                            {
		                                if (sec == 3)
		                                {
		                                    this.audio.clip = muzikgame3;
		                                    if (!this.audio.isPlaying)  this.audio.Play();
		                                }
		                                else
		                                {
		                                    if (sec == 4)
		                                    {
		                                        this.audio.clip = muzikgame4;
		                                        if (!this.audio.isPlaying)  this.audio.Play();
		                                    }
		                                }
		                            }
		                        }
		                    }
		                }
		            }
		        }
		    }
		    // Cleared whatever the choice, so one request never plays twice.
		    arkamuzikgamekont = false;
		}
	}
	
	public virtual void Main()
	{
	}
}
