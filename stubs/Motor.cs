// Stand-in of the engine's objects and of its frame loop: not the engine, only what the game's scripts,
// the host (sahne/) and the tests call. The host builds the scene and calls Motor.Kare once a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string ad;

		internal bool yokedildi;

		public virtual string name
		{
			get { return ad; }
			set { ad = value; }
		}

		// False when null or destroyed, as the engine's objects test.
		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null) && !o.yokedildi;
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			if (obj) Motor.silinecekler.Add((obj, Motor.zaman + t));
		}

		/// <summary>
		/// A component passed in throws here on the cast, unlike Unity, which clones its object and
		/// returns the matching component.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject kopya = Motor.Kopyala((GameObject)original, null);
			kopya.name = original.name + "(Clone)";
			kopya.transform.position = position;
			kopya.transform.rotation = rotation;
			return kopya;
		}

		internal Object Klon()
		{
			return (Object)MemberwiseClone();
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";

		internal List<Component> bilesenler = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			Motor.nesneler.Add(this);
		}

		public Transform transform { get { return (Transform)bilesenler[0]; } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public bool activeInHierarchy
		{
			get { return Motor.nesneler.Contains(this) && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Component AddComponent(Type componentType)
		{
			Component c = (Component)Activator.CreateInstance(componentType);
			c.go = this;
			bilesenler.Add(c);
			return c;
		}

		public Component AddComponent(string className)
		{
			return AddComponent(Motor.Tur(className));
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return bilesenler.FirstOrDefault(c => type.IsInstanceOfType(c));
		}

		public Component GetComponent(string type)
		{
			return bilesenler.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponentInChildren(Type type)
		{
			if (!activeInHierarchy) return null;
			Component c = GetComponent(type);
			foreach (Transform cocuk in transform.cocuklar)
			{
				if (c) break;
				c = cocuk.gameObject.GetComponentInChildren(type);
			}
			return c;
		}

		public static GameObject Find(string name)
		{
			return Motor.nesneler.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		public static GameObject FindWithTag(string tag)
		{
			return Motor.nesneler.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Motor.nesneler.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject go;

		public override string name
		{
			get { return go.name; }
			set { go.name = value; }
		}

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public AudioSource audio { get { return go.audio; } }
		public Animation animation { get { return go.animation; } }
		public Collider collider { get { return go.collider; } }

		public T GetComponent<T>() where T : Component
		{
			return go.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool basladi;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine { sahip = this, adimlar = routine };
			Motor.eszamanlilar.Add(c);
			Motor.Adim(c);
			return c;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return StartCoroutine(routine);
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour sahip;
		internal IEnumerator adimlar;
		internal double uyanis;
		internal long kare;
		internal bool bitti;
	}

	public sealed class WaitForSeconds
	{
		internal float saniye;

		public WaitForSeconds(float seconds)
		{
			saniye = seconds;
		}
	}

	// The frame loop, in the engine's order: Start for what has not started, FixedUpdate in fixed steps,
	// Update, the coroutines, LateUpdate, then the destroys that are due.
	public static class Motor
	{
		public const float SabitAdim = 0.02f;

		internal static List<GameObject> nesneler = new List<GameObject>();
		internal static List<Coroutine> eszamanlilar = new List<Coroutine>();
		internal static List<(Object, double)> silinecekler = new List<(Object, double)>();
		internal static double zaman;
		static double birikim;
		static long kareno;
		static Dictionary<(Type, string), MethodInfo> yontemler = new Dictionary<(Type, string), MethodInfo>();

		// An empty scene at time zero.
		public static void Temizle()
		{
			nesneler.Clear();
			eszamanlilar.Clear();
			silinecekler.Clear();
			zaman = birikim = 0;
			Time.deltaTime = 0;
			Input.Birak();
			Application.kapandi = false;
		}

		// Keeps an object out of the scene, as a prefab is: only its clones play.
		public static void Kalip(GameObject kalip)
		{
			nesneler.Remove(kalip);
			foreach (Transform cocuk in kalip.transform.cocuklar) Kalip(cocuk.gameObject);
		}

		public static void Kare(float dt)
		{
			kareno++;
			zaman += dt;
			foreach (MonoBehaviour b in Calisanlar().Where(b => !b.basladi))
			{
				b.basladi = true;
				Cagir(b, "Start");
			}
			for (birikim += dt; birikim >= SabitAdim - 1e-6; birikim -= SabitAdim)
			{
				Time.deltaTime = SabitAdim;
				Hepsi("FixedUpdate");
			}
			Time.deltaTime = dt;
			Hepsi("Update");
			foreach (Coroutine c in eszamanlilar.ToList())
			{
				if (!c.bitti && c.kare < kareno && c.uyanis <= zaman + 1e-6) Adim(c);
			}
			eszamanlilar.RemoveAll(c => c.bitti);
			Hepsi("LateUpdate");
			foreach (var s in silinecekler.Where(s => s.Item2 <= zaman + 1e-6).ToList())
			{
				silinecekler.Remove(s);
				Sil(s.Item1);
			}
			Input.Birak();
		}

		static IEnumerable<MonoBehaviour> Calisanlar()
		{
			return nesneler.Where(g => g.activeInHierarchy).SelectMany(g => g.bilesenler).OfType<MonoBehaviour>().Where(b => b.enabled && !b.yokedildi).ToList();
		}

		static void Hepsi(string ad)
		{
			foreach (MonoBehaviour b in Calisanlar().Where(b => b.basladi)) Cagir(b, ad);
		}

		// The engine finds these methods by name; an exception is logged and the frame goes on.
		static void Cagir(MonoBehaviour b, string ad)
		{
			var anahtar = (b.GetType(), ad);
			if (!yontemler.TryGetValue(anahtar, out MethodInfo m))
			{
				m = b.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				yontemler[anahtar] = m;
			}
			if (m == null) return;
			try
			{
				// Any called method that returns an enumerator becomes a coroutine, unlike Unity,
				// which allows this for Start but refuses it for Update, FixedUpdate and
				// LateUpdate.
				if (m.Invoke(b, null) is IEnumerator adimlar) b.StartCoroutine(adimlar);
			}
			catch (TargetInvocationException e)
			{
				Debug.Log("Hata " + b.GetType().Name + "." + ad + ": " + e.InnerException);
			}
		}

		internal static void Adim(Coroutine c)
		{
			if (!c.sahip || !c.sahip.gameObject.activeInHierarchy)
			{
				c.bitti = true;
				return;
			}
			try
			{
				c.bitti = !c.adimlar.MoveNext();
			}
			catch (Exception e)
			{
				Debug.Log("Hata " + c.sahip.GetType().Name + " coroutine: " + e);
				c.bitti = true;
			}
			c.kare = kareno;
			// Only WaitForSeconds delays; any other yielded value, a Coroutine included, resumes
			// on the next frame, unlike Unity, where yielding a Coroutine waits for it to finish.
			c.uyanis = zaman + (c.adimlar.Current is WaitForSeconds w ? w.saniye : 0);
		}

		static void Sil(Object o)
		{
			if (!o) return;
			o.yokedildi = true;
			if (o is Component c)
			{
				c.go.bilesenler.Remove(c);
				return;
			}
			GameObject g = (GameObject)o;
			nesneler.Remove(g);
			g.transform.parent?.cocuklar.Remove(g.transform);
			foreach (Component b in g.bilesenler) b.yokedildi = true;
			foreach (Transform cocuk in g.transform.cocuklar.ToList()) Sil(cocuk.gameObject);
		}

		internal static GameObject Kopyala(GameObject asil, Transform ebeveyn)
		{
			GameObject kopya = new GameObject(asil.name) { tag = asil.tag };
			kopya.transform.parent = ebeveyn;
			kopya.transform.localPosition = asil.transform.localPosition;
			kopya.transform.localRotation = asil.transform.localRotation;
			kopya.transform.localScale = asil.transform.localScale;
			foreach (Component b in asil.bilesenler.Skip(1))
			{
				// Klon is a shallow copy, so a script's reference fields point to the same objects
				// as in the template, unlike Unity, which copies serialized fields and redirects
				// references to objects inside the prefab to their clones.
				Component k = (Component)b.Klon();
				k.go = kopya;
				if (k is MonoBehaviour m) m.basladi = false;
				kopya.bilesenler.Add(k);
			}
			foreach (Transform cocuk in asil.transform.cocuklar) Kopyala(cocuk.gameObject, kopya.transform);
			return kopya;
		}

		internal static Type Tur(string ad)
		{
			return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(ad)).First(t => t != null);
		}
	}
}
