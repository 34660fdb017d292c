// The host: it does the engine's part and no more. It builds the scene objects that the scripts look up,
// runs frames at 60 a second of game time on the engine stand-in in ../stubs, and reads commands:
//   dokun NAME     taps the object of that name where it stands now
//   bekle SECONDS  runs that much game time
//   geri           presses the back key
// After each command it prints the screen as text.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Sahne
{
	/// <summary>
	/// Game time of one frame; Bekle divides seconds by it, so 0.5 seconds runs 30 frames.
	/// </summary>
	public const float KareSuresi = 1f / 60f;

	/// <summary>
	/// Ring components that Ekran tries in this order, reporting the first one found;
	/// GetComponent(string) matches the type's short name.
	/// </summary>
	static readonly string[] donmeler = { "Sabit", "Kesikdonme", "Hizlanyavasla", "Tersduz", "Hizlanyavaslauzun", "Tersduzuzun" };

	/// <summary>
	/// Components follow the Transform in the given order, which is also the order in which Motor
	/// runs their Start and Update on this object; a null tag keeps the default.
	/// </summary>
	static GameObject Nesne(string ad, string etiket, Vector3 konum, float boyut, params Type[] bilesenler)
	{
		GameObject g = new GameObject(ad);
		if (etiket != null) g.tag = etiket;
		g.transform.position = konum;
		g.transform.localScale = Vector3.one * boyut;
		foreach (Type t in bilesenler) g.AddComponent(t);
		return g;
	}

	/// <summary>
	/// Ekran reads the colour through GetComponentInChildren, since the sprite sits on this Kare
	/// child at local zero, not on the parent.
	/// </summary>
	static void Sprite(GameObject ebeveyn)
	{
		GameObject kare = Nesne(ebeveyn.name + "Kare", null, Vector3.zero, 1, typeof(SpriteRenderer));
		kare.transform.parent = ebeveyn.transform;
	}

	// The scene, as the engine loads it: an empty world, then the objects with their scripts.
	public static void Kur()
	{
		// This also resets time, input and the quit flag, so Kur can rebuild from any state.
		Motor.Temizle();
		Nesne("Main Camera", "MainCamera", new Vector3(0, 0, -10), 1, typeof(Camera));
		GameObject genel = Nesne("Genelkodlar", null, Vector3.zero, 1, typeof(Oyunkontrol), typeof(Sayilaritut), typeof(Renkleriayarla),
			typeof(Saniyeayarla), typeof(Zamansayac), typeof(Sonsaniyeler), typeof(Yaziboyut), typeof(Animasyonayarla), typeof(Dokunma),
			typeof(Menuses), typeof(Geritusu));
		GameObject halka = Nesne("Kutularoyun", null, Vector3.zero, 1);
		for (int i = 1; i <= 8; i++)
		{
			// Box 1 sits at the top of a circle of radius 0.3, and each next box 45 degrees
			// clockwise: for i = 3 the angle is 0, giving (0.3, 0).
			double aci = Math.PI / 2 - (i - 1) * Math.PI / 4;
			GameObject kutu = Nesne("Kutu" + i, "kutuoyun", Vector3.zero, 0.1f, typeof(TextMesh), typeof(Collider));
			kutu.transform.parent = halka.transform;
			kutu.transform.position = new Vector3((float)Math.Cos(aci) * 0.3f, (float)Math.Sin(aci) * 0.3f, 0);
			Sprite(kutu);
		}
		Sprite(Nesne("Orta", null, Vector3.zero, 0.1f, typeof(TextMesh)));
		Nesne("Level", null, new Vector3(0, 0.8f, 0), 1, typeof(TextMesh)).GetComponent<TextMesh>().fontSize = 90;
		Nesne("Kutulevel", "kutular", new Vector3(0.6f, 0.8f, 0), 1, typeof(TextMesh));
		Nesne("Sure", null, new Vector3(-0.6f, 0.8f, 0), 1, typeof(TextMesh));
		Nesne("complete", null, Vector3.zero, 1, typeof(Animation));
		Nesne("Play", null, new Vector3(0, -1, 0), 0.3f, typeof(Collider));
		Nesne("Butonlar", null, Vector3.zero, 1);
		Oyunmuzik muzik = Nesne("Muzik", "muzik", Vector3.zero, 1, typeof(AudioSource), typeof(Oyunmuzik)).GetComponent<Oyunmuzik>();
		muzik.sayidegis = new AudioClip("sayidegis");
		muzik.kututik = new AudioClip("kututik");
		muzik.kaybettin = new AudioClip("kaybettin");
		muzik.kazandin = new AudioClip("kazandin");
		muzik.sesbuton = new AudioClip("sesbuton");
		muzik.saniyetikses = new AudioClip("saniyetikses");
		muzik.zamandoldu = new AudioClip("zamandoldu");
		Oyunmuzikarka arka = Nesne("Muzikarka", "muzikarka", Vector3.zero, 1, typeof(AudioSource), typeof(Oyunmuzikarka)).GetComponent<Oyunmuzikarka>();
		arka.muzikgame = new AudioClip("muzikgame");
		arka.muzikgame2 = new AudioClip("muzikgame2");
		arka.muzikgame3 = new AudioClip("muzikgame3");
		arka.muzikgame4 = new AudioClip("muzikgame4");
		Nesne("Muziksec", null, new Vector3(-0.5f, 1.5f, 0), 0.3f, typeof(Collider), typeof(SpriteRenderer));
		Nesne("Muzikrastgele", null, new Vector3(0, 1.5f, 0), 0.3f, typeof(Collider), typeof(SpriteRenderer));
		Nesne("Muzikkapali", null, new Vector3(0.5f, 1.5f, 0), 0.3f, typeof(Collider), typeof(SpriteRenderer));
		GameObject gonder = Nesne("Ortagonder", null, Vector3.zero, 0.1f, typeof(TextMesh), typeof(SmoothFollow));
		// Out of the scene, the template gets no frames and GameObject.Find never returns it; it
		// is handed to Dokunma through ortagond.
		Motor.Kalip(gonder);
		genel.GetComponent<Dokunma>().ortagond = gonder;
	}

	public static void Bekle(float saniye)
	{
		// Whole frames only: 1.25 seconds gives 75 frames, under half a frame gives none, and the
		// loop stops once a script calls Application.Quit.
		for (int i = (int)Math.Round(saniye / KareSuresi); i > 0 && !Application.kapandi; i--) Motor.Kare(KareSuresi);
	}

	// A tap lasts one frame, at the object's place at that moment.
	public static void Dokun(string ad)
	{
		// A missing or inactive name is reported and the frame still runs, only without a tap;
		// world x and y work as screen x and y because Camera.ScreenPointToRay maps them straight
		// back.
		GameObject g = GameObject.Find(ad);
		if (g) Input.Dokun(g.transform.position);
		else Console.WriteLine("yok: " + ad);
		Motor.Kare(KareSuresi);
	}

	public static void Geri()
	{
		Input.Bas(KeyCode.Escape);
		Motor.Kare(KareSuresi);
	}

	public static string Yazi(string ad)
	{
		// The object must be active and carry a TextMesh, or this throws on null.
		return GameObject.Find(ad).GetComponent<TextMesh>().text;
	}

	static string Ayar(string anahtar)
	{
		// A missing key prints as a dash, which tells it apart from a stored zero: level=- against
		// level=0.
		return anahtar + "=" + (PlayerPrefs.HasKey(anahtar) ? PlayerPrefs.GetInt(anahtar, 0).ToString() : "-");
	}

	public static string Ekran()
	{
		var satirlar = new System.Collections.Generic.List<string>();
		satirlar.Add(string.Format("t {0:0.00} s | Level {1} | Sure {2} | Orta {3}", Time.time, Yazi("Level"), Yazi("Sure"), Yazi("Orta")));
		for (int i = 1; i <= 8; i++)
		{
			GameObject kutu = GameObject.Find("Kutu" + i);
			// Color32 turns the Kare child's colour into bytes, printed as r,g,b, so white shows
			// as 255,255,255.
			Color32 renk = ((SpriteRenderer)kutu.GetComponentInChildren(typeof(SpriteRenderer))).color;
			satirlar.Add(string.Format("Kutu{0} {1,-4} renk {2,-11} boyut {3:0.00}", i, kutu.GetComponent<TextMesh>().text, renk, kutu.transform.localScale.x));
		}
		GameObject halka = GameObject.Find("Kutularoyun");
		// A found component tests true through the implicit bool conversion; with none, the line
		// reads yok.
		string donme = donmeler.FirstOrDefault(d => halka.GetComponent(d)) ?? "yok";
		AudioSource arka = GameObject.Find("Muzikarka").audio;
		satirlar.Add(string.Format("Halka z {0:0.0} dönme {1} | Kamera {2} | Arka müzik {3}", halka.transform.eulerAngles.z, donme,
			(Color32)Camera.main.backgroundColor, arka.isPlaying ? arka.clip.name : "yok"));
		satirlar.Add("PlayerPrefs " + string.Join(" ", new[] { "level", "reklamsayi", "interrekkont", "muziksec" }.Select(Ayar)));
		return string.Join(Environment.NewLine, satirlar);
	}

	public static void Main()
	{
		// So float.TryParse takes 1.5 with a dot and numbers print with dots.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Kur();
		string satir;
		while (!Application.kapandi && (satir = Console.ReadLine()) != null)
		{
			// At most two parts, so names with spaces survive: dokun Main Camera targets Main
			// Camera.
			string[] parca = satir.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
			if (parca.Length == 0) continue;
			Console.WriteLine("> " + satir.Trim());
			// A malformed command, such as bekle with a non-number, runs no frame but still prints
			// help and the screen.
			if (parca[0] == "dokun" && parca.Length == 2) Dokun(parca[1]);
			else if (parca[0] == "bekle" && parca.Length == 2 && float.TryParse(parca[1], out float saniye)) Bekle(saniye);
			else if (parca[0] == "geri") Geri();
			else Console.WriteLine("komutlar: dokun NAME, bekle SECONDS, geri");
			Console.WriteLine(Ekran());
		}
	}
}
