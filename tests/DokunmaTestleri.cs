/*
 * Drives the scene by touches and waits, checking the clock and ring pattern after Play, the fill,
 * flying number, recolour and new middle after a box touch, and which touches are ignored.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DokunmaTestleri
{
	[Fact]
	public void PlayaDokununcaSaatIslerVeSeviyeninDonmesiEklenir()
	{
		Ortak.Basla(5);
		string cikti = Ortak.Cikti(() => { Sahne.Dokun("Play"); Sahne.Bekle(1); });
		Assert.Contains("[ses] sesbuton", cikti);
		Assert.Equal(true, Ortak.Kod<Zamansayac>().saniye);
		Assert.InRange(Ortak.Kod<Zamansayac>().sn, 9.9f, 10.1f);
		Assert.Equal(Ortak.Kod<Zamansayac>().sn.ToString("00.00"), Sahne.Yazi("Sure"));
		Assert.True(GameObject.Find("Kutularoyun").GetComponent<Sabit>());
	}

	[Fact]
	public void KutuyaDokununcaOrtaSayiUcarEklenirRenklenirVeYeniOrtaSecilir()
	{
		Ortak.Basla(7);
		Sahne.Dokun("Play");
		Sahne.Bekle(0.1f);
		int orta = Ortak.Kod<Sayilaritut>().orta;
		// The box to touch is the one the current middle number fills up to the level: with level
		// 7 and middle 3, that is the box holding 4.
		int sira = Array.FindIndex(Ortak.Kutular(), k => 7 - k == orta);
		string cikti = Ortak.Cikti(() => Sahne.Dokun("Kutu" + (sira + 1)));
		Assert.Contains("[ses] kututik", cikti);
		Assert.Equal(7, Ortak.Kutular()[sira]);
		GameObject gonderilen = GameObject.Find("Ortagonder(Clone)");
		Assert.Equal(orta.ToString(), gonderilen.GetComponent<TextMesh>().text);
		Assert.Equal(sira + 1, gonderilen.GetComponent<SmoothFollow>().objesec);

		// After 0.4 s the flying copy is destroyed, the box shows 7 and takes the full colour.
		cikti = Ortak.Cikti(() => Sahne.Bekle(0.4f));
		Assert.Contains("[ses] sayidegis", cikti);
		Assert.False(gonderilen);
		Assert.Equal("7", Sahne.Yazi("Kutu" + (sira + 1)));
		SpriteRenderer kare = (SpriteRenderer)GameObject.Find("Kutu" + (sira + 1)).GetComponentInChildren(typeof(SpriteRenderer));
		Assert.Equal("4,0,51", ((Color32)kare.color).ToString());
		// The new middle must be a positive gap 7 - k of some box, so full boxes are never chosen.
		Assert.Contains(int.Parse(Sahne.Yazi("Orta")), Ortak.Kutular().Select(k => 7 - k).Where(a => a > 0));
	}

	[Fact]
	public void PlaydenOnceVeSayiUcarkenDokunmalarYokSayilir()
	{
		Ortak.Basla(0);
		Sahne.Bekle(0.5f);
		Sahne.Dokun("Kutu2");
		Sahne.Bekle(0.5f);
		Assert.Equal(0, Ortak.Kutular()[1]);
		Assert.Equal(false, Ortak.Kod<Zamansayac>().saniye);

		// The first box touch counts; the touch 0.2 s later, while its number still flies, and the
		// second Play are ignored, so box 2 holds 1.
		Sahne.Dokun("Play");
		Sahne.Dokun("Kutu2");
		Sahne.Bekle(0.2f);
		Sahne.Dokun("Kutu2");
		Sahne.Dokun("Play");
		Sahne.Bekle(0.3f);
		Assert.Equal(1, Ortak.Kutular()[1]);
		Assert.Equal(0, Ortak.Kod<Oyunkontrol>().oyundurum);

		// A touch at rest counts at once: box 2 rises to 2 and the state reads 2 straight away.
		Sahne.Dokun("Kutu2");
		Assert.Equal(2, Ortak.Kutular()[1]);
		Assert.Equal(2, Ortak.Kod<Oyunkontrol>().oyundurum);
	}
}
