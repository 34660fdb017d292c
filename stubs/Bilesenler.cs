// Stand-in of the engine's components and services (transform, camera, physics ray, texts, sprites,
// sound, input, time, saved settings): only the members that the scripts, the host and the tests call.
// No sound is made and nothing is drawn: what plays is printed with its name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public sealed class Transform : Component
	{
		public Vector3 localPosition;

		public Quaternion localRotation = Quaternion.identity;

		public Vector3 localScale = Vector3.one;

		Transform ebeveyn;

		internal List<Transform> cocuklar = new List<Transform>();

		public Transform parent
		{
			get { return ebeveyn; }
			set
			{
				ebeveyn?.cocuklar.Remove(this);
				ebeveyn = value;
				ebeveyn?.cocuklar.Add(this);
			}
		}

		// The world position goes through the parent's position and rotation, so children turn with it.
		public Vector3 position
		{
			get { return ebeveyn == null ? localPosition : ebeveyn.position + ebeveyn.rotation * localPosition; }
			set { localPosition = ebeveyn == null ? value : Quaternion.Inverse(ebeveyn.rotation) * (value - ebeveyn.position); }
		}

		public Quaternion rotation
		{
			get { return ebeveyn == null ? localRotation : ebeveyn.rotation * localRotation; }
			set { localRotation = ebeveyn == null ? value : Quaternion.Inverse(ebeveyn.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
		}

		public void Rotate(Vector3 eulerAngles)
		{
			localRotation = localRotation * Quaternion.Euler(eulerAngles);
		}

		public void LookAt(Transform target)
		{
			rotation = Quaternion.LookRotation(target.position - position);
		}
	}

	public sealed class Camera : Behaviour
	{
		public Color backgroundColor;

		public static Camera main
		{
			get
			{
				GameObject g = GameObject.FindWithTag("MainCamera");
				return g ? g.camera : null;
			}
		}

		// A screen point stands for the same x and y in the world; the ray looks along z.
		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, position.y, transform.position.z), Vector3.forward);
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;

		public Transform transform { get { return collider ? collider.transform : null; } }
	}

	public static class Physics
	{
		// The nearest enabled collider whose box, its position plus or minus half its scale, the ray crosses.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			float enyakin = float.MaxValue;
			// The box ignores the object's rotation, unlike Unity's colliders, which turn with
			// their object.
			foreach (GameObject g in Motor.nesneler.Where(g => g.activeInHierarchy))
			{
				Collider c = g.collider;
				if (!c || !c.enabled) continue;
				Vector3 merkez = g.transform.position, yarim = g.transform.localScale / 2;
				float giris = float.MinValue, cikis = float.MaxValue;
				bool tutar = true;
				for (int i = 0; i < 3 && tutar; i++)
				{
					float o = Eksen(ray.origin, i), d = Eksen(ray.direction, i);
					float alt = Eksen(merkez, i) - Math.Abs(Eksen(yarim, i)), ust = Eksen(merkez, i) + Math.Abs(Eksen(yarim, i));
					if (Math.Abs(d) < 1e-6f)
					{
						tutar = o >= alt && o <= ust;
						continue;
					}
					float t1 = (alt - o) / d, t2 = (ust - o) / d;
					giris = Math.Max(giris, Math.Min(t1, t2));
					cikis = Math.Min(cikis, Math.Max(t1, t2));
				}
				if (tutar && giris <= cikis && cikis >= 0 && giris < enyakin)
				{
					enyakin = giris;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider;
		}

		static float Eksen(Vector3 v, int i)
		{
			return i == 0 ? v.x : (i == 1 ? v.y : v.z);
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public sealed class Rigidbody : Component
	{
		public bool freezeRotation;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public sealed class SpriteRenderer : Renderer
	{
		public Color color = Color.white;
	}

	public sealed class TextMesh : Component
	{
		public string text = "";

		public int fontSize;
	}

	public sealed class Animation : Behaviour
	{
		/// <summary>
		/// This always reports success, unlike Unity, which gives false when the animation cannot
		/// be played.
		/// </summary>
		public bool Play(string animation)
		{
			Console.WriteLine("[animasyon] " + animation);
			return true;
		}
	}

	public sealed class AudioClip : Object
	{
		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;

		public bool isPlaying;

		public void Play()
		{
			// isPlaying stays true until Stop, unlike Unity, where it turns false once a
			// non-looping clip ends.
			isPlaying = true;
			Console.WriteLine("[müzik] " + (clip ? clip.name : "yok") + " çalıyor");
		}

		public void Stop()
		{
			if (isPlaying) Console.WriteLine("[müzik] durdu");
			isPlaying = false;
		}

		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("[ses] " + (clip ? clip.name : "yok"));
		}
	}

	public enum KeyCode
	{
		None = 0,
		Escape = 27
	}

	// The host sets a tap or a key; it holds for one frame.
	public static class Input
	{
		static bool dokunuldu;

		static KeyCode tus;

		public static Vector3 mousePosition { get; private set; }

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && dokunuldu;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return key != KeyCode.None && key == tus;
		}

		public static void Dokun(Vector3 konum)
		{
			dokunuldu = true;
			mousePosition = konum;
		}

		public static void Bas(KeyCode key)
		{
			tus = key;
		}

		internal static void Birak()
		{
			dokunuldu = false;
			tus = KeyCode.None;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static float time { get { return (float)Motor.zaman; } }
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Application
	{
		// Set by Quit: the host's loop ends on it.
		public static bool kapandi;

		public static void Quit()
		{
			kapandi = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine("[log] " + message);
		}
	}

	// Kept in a plain key=value file in the working folder, as the device keeps them.
	public static class PlayerPrefs
	{
		public const string Dosya = "PlayerPrefs.txt";

		static Dictionary<string, int> degerler;

		static Dictionary<string, int> Degerler()
		{
			if (degerler == null)
			{
				degerler = new Dictionary<string, int>();
				if (File.Exists(Dosya))
				{
					foreach (string satir in File.ReadAllLines(Dosya))
					{
						string[] parca = satir.Split('=', 2);
						if (parca.Length == 2 && int.TryParse(parca[1], out int deger)) degerler[parca[0].Trim()] = deger;
					}
				}
			}
			return degerler;
		}

		public static bool HasKey(string key)
		{
			return Degerler().ContainsKey(key);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return Degerler().TryGetValue(key, out int deger) ? deger : defaultValue;
		}

		/// <summary>
		/// Each change is written to the file at once, unlike Unity, which keeps changes in memory
		/// until PlayerPrefs.Save or quit.
		/// </summary>
		public static void SetInt(string key, int value)
		{
			if (Degerler().TryGetValue(key, out int eski) && eski == value) return;
			degerler[key] = value;
			Yaz();
		}

		public static void DeleteAll()
		{
			Degerler().Clear();
			Yaz();
		}

		static void Yaz()
		{
			File.WriteAllLines(Dosya, degerler.Select(d => d.Key + "=" + d.Value));
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
