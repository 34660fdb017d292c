using UnityEngine;

using System.Collections;
using System;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public partial class Dokunma : UnityEngine.MonoBehaviour
{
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
	
	public UnityEngine.GameObject ortagond;
	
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
	
	private UnityEngine.Vector3 kutuboyut;
	
	private UnityEngine.GameObject butonlar;
	
	public Dokunma()
	{
	}
	
	/// <summary>
	/// Every Find looks up scene objects by exact name or tag at start, so inactive or renamed
	/// objects leave these fields null.
	/// </summary>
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
		// Stored from Kutu1 only; this throws if Kutu1 is not found.
		kutuboyut = kutuobje1.transform.localScale;
	}
	
	public virtual IEnumerator Kutucollider()
	{
		// Each call builds a fresh generator, so every coroutine run starts with its own state.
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
			/// Per-run state of the coroutine enumerator.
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
				if (_state == 1)
				{
					for (sira = 0; sira < kutuobjeler.Length; sira++)
					{
					    kutuobjeler[sira].collider.enabled = true;
					}
					_state = 2;
				}
				if (_state != 0)
				{
					return false;
				}
				kutuobjeler = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
				for (sira = 0; sira < kutuobjeler.Length; sira++)
				{
				    kutuobjeler[sira].collider.enabled = false;
				}
				return Yield(1, new UnityEngine.WaitForSeconds(0.36f));
			}
		}
	}
}
