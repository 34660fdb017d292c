/*
 * Checks the scene's smaller scripts: start-up settings and the back key, font sizes by level
 * digits, colour bands, round time by level, the five-second tick, and the look-at component.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class IslerTestleri
{
	[Fact]
	public void GeriTusuCikarEkranAcikKalirRekkontBir()
	{
		Ortak.Basla(0);
		// Set to 0 first so the -1 read later proves the scene changed it.
		Screen.sleepTimeout = 0;
		Sahne.Bekle(0.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("rekkont", 0));
		Assert.Equal(-1, Screen.sleepTimeout);
		Assert.False(Application.kapandi);
		Sahne.Geri();
		Assert.True(Application.kapandi);
	}

	static int Boyut(string ad)
	{
		return GameObject.Find(ad).GetComponent<TextMesh>().fontSize;
	}

	[Fact]
	public void YaziBoyutuSeviyeninBasamakSayisiniIzler()
	{
		// Box texts shrink with each digit band, 99 giving 70 and 100 giving 56, while the Level
		// label drops only later.
		var kusaklar = new (int level, int kutu, int levelyazi)[]
		{
			(99, 70, 90), (100, 56, 90), (9999, 42, 80), (10000, 35, 70), (999999, 30, 65), (1000000, 25, 60),
		};
		foreach (var k in kusaklar)
		{
			Ortak.Basla(k.level);
			Sahne.Bekle(0.1f);
			Assert.Equal(k.kutu, Boyut("Kutu4"));
			Assert.Equal(k.kutu, Boyut("Kutulevel"));
			Assert.Equal(k.kutu, Boyut("Orta"));
			Assert.Equal(k.levelyazi, Boyut("Level"));
		}
		Ortak.Basla(999);
		Sahne.Bekle(0.1f);
		// Resizing reads the saved level after a delay: at 1.9 s the boxes keep the three-digit
		// 56, by 2.1 s the four-digit 1000 gives 42.
		PlayerPrefs.SetInt("level", 1000);
		Ortak.Kod<Yaziboyut>().boyutdegis = true;
		Sahne.Bekle(1.9f);
		Assert.Equal(56, Boyut("Kutu1"));
		Sahne.Bekle(0.2f);
		Assert.Equal(42, Boyut("Kutu1"));
		Assert.Equal(80, Boyut("Level"));
	}

	static string Renk(int kutu)
	{
		return ((Color32)((SpriteRenderer)GameObject.Find("Kutu" + kutu).GetComponentInChildren(typeof(SpriteRenderer))).color).ToString();
	}

	[Fact]
	public void KutuRenkleriSeviyeyeGoreBantlaraAyrilir()
	{
		Ortak.Basla(10);
		Sahne.Bekle(0.2f);
		Sayilaritut s = Ortak.Kod<Sayilaritut>();
		// Values go straight into the holder and renkyenile forces a recolour; at level 10 a 0
		// shares the colour of 1, 10 takes the full colour, and 11 is not black.
		s.kutu1 = 1; s.kutu2 = 3; s.kutu3 = 5; s.kutu4 = 7; s.kutu5 = 9; s.kutu6 = 10; s.kutu7 = 0; s.kutu8 = 11;
		Ortak.Kod<Renkleriayarla>().renkyenile = true;
		Sahne.Bekle(0.2f);
		string[] bantlar = { "255,0,112", "204,162,0", "232,51,0", "122,180,0", "0,128,105", "4,0,51", "255,0,112" };
		for (int i = 0; i < bantlar.Length; i++) Assert.Equal(bantlar[i], Renk(i + 1));
		Assert.NotEqual("0,0,0", Renk(8));
		Assert.Equal("255,229,198", ((Color32)Camera.main.backgroundColor).ToString());

		// Marking box 8 through kuturenk turns it black, shrinks it to 0.14 and reddens the
		// background within 0.05 s.
		Ortak.Kod<Renkleriayarla>().kuturenk = 8;
		Sahne.Bekle(0.05f);
		Assert.Equal("0,0,0", Renk(8));
		Assert.Equal(0.14f, GameObject.Find("Kutu8").transform.localScale.x);
		Assert.Equal("253,75,75", ((Color32)Camera.main.backgroundColor).ToString());
	}

	[Fact]
	public void SureSinirlariSeviyeKusaklariniIzler()
	{
		Ortak.Basla(0);
		Sahne.Bekle(0.1f);
		Zamansayac z = Ortak.Kod<Zamansayac>();
		// Band edges: level 9 gets 11 s and 10 gets 13 s; a saved 0 gets the same 40 s as a
		// million.
		var kusaklar = new (int level, float sn)[]
		{
			(9, 11), (10, 13), (24, 13), (25, 15), (50, 17), (100, 20), (200, 22), (300, 24), (500, 26),
			(1000, 28), (2000, 29), (5000, 30), (10000, 32), (100000, 36), (999999, 36), (1000000, 40), (0, 40),
		};
		foreach (var k in kusaklar)
		{
			PlayerPrefs.SetInt("level", k.level);
			Ortak.Kod<Saniyeayarla>().saniyeayarla = true;
			Sahne.Bekle(Sahne.KareSuresi);
			Assert.Equal(k.sn, z.sn);
		}
	}

	static int Tik(float saniye)
	{
		return Regex.Matches(Ortak.Cikti(() => Sahne.Bekle(saniye)), "saniyetikses").Count;
	}

	[Fact]
	public void SonBesSaniyeIsaretiTurBasinaBirKezCalarVeTurBitinceDurur()
	{
		Ortak.Basla(0);
		for (int tur = 0; tur < 2; tur++)
		{
			Sahne.Dokun("Play");
			Sahne.Bekle(0.1f);
			Zamansayac z = Ortak.Kod<Zamansayac>();
			// Waiting until 5.1 s remain gives no tick; the next 0.1 s crosses five seconds and
			// gives exactly one, with tek set to 2.
			Assert.Equal(0, Tik(z.sn - 5.1f));
			Assert.Equal(1, Tik(0.1f));
			Assert.Equal(2, z.tek);
			Assert.InRange(z.sn, 4.95f, 5.05f);
			Ortak.Kod<Oyunkontrol>().oyundurum = 2;
			Assert.Equal(0, Tik(3));
		}
	}

	static float Aci(Transform bakan, Transform hedef)
	{
		// The angle comes from the dot product of the unit forward and target directions, clamped
		// to [-1, 1] so rounding cannot push Acos out of range.
		Vector3 ileri = bakan.rotation * Vector3.forward;
		float kos = Vector3.Dot(ileri.normalized, (hedef.position - bakan.position).normalized);
		return (float)(Math.Acos(Math.Clamp(kos, -1f, 1f)) * 180 / Math.PI);
	}

	[Fact]
	public void SmoothLookAtHedefeYumusakcaYaDaHemenDoner()
	{
		Motor.Temizle();
		Transform hedef = new GameObject("Hedef").transform;
		hedef.position = new Vector3(3, 2, 4);
		GameObject bakan = new GameObject("Bakan");
		bakan.AddComponent<Rigidbody>();
		SmoothLookAt bak = (SmoothLookAt)bakan.AddComponent(typeof(SmoothLookAt));
		bak.target = hedef;
		float ilk = Aci(bakan.transform, hedef);
		Motor.Kare(Sahne.KareSuresi);
		float bir = Aci(bakan.transform, hedef);
		// One frame turns partway: at least a degree is gained and at least a degree is left.
		Assert.InRange(bir, 1, ilk - 1);
		Assert.True(bakan.GetComponent<Rigidbody>().freezeRotation);
		for (int i = 0; i < 120; i++) Motor.Kare(Sahne.KareSuresi);
		Assert.InRange(Aci(bakan.transform, hedef), 0, 0.5f);

		// With smooth off it faces a new target within a single frame.
		bak.smooth = false;
		hedef.position = new Vector3(-2, -1, 1);
		Motor.Kare(Sahne.KareSuresi);
		Assert.InRange(Aci(bakan.transform, hedef), 0, 0.01f);
	}
}
