using System;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DonmeTestleri
{
	// Each pattern: its cycle, the length of its first phase, and the second phase's speed as a share
	// of the first (0 still, 1/3 slow, -1 reversed).
	[Fact]
	public void HerDesenHalkayiKendiKuraliylaDondurur()
	{
		var desenler = new (Type tur, float donem, float ilk, float kat)[]
		{
			(typeof(Sabit), 1, 1, 1),
			(typeof(Kesikdonme), 1, 0.7f, 0),
			(typeof(Hizlanyavasla), 4, 2, 1f / 3),
			(typeof(Hizlanyavaslauzun), 6, 4, 1f / 3),
			(typeof(Tersduz), 6, 4, -1),
			(typeof(Tersduzuzun), 10, 6, -1),
		};
		foreach (var d in desenler)
		{
			Motor.Temizle();
			GameObject halka = new GameObject("Kutularoyun");
			halka.AddComponent(d.tur);
			float yon = 0, onceki = 0;
			for (int adim = 1; adim * 0.02f <= 2 * d.donem; adim++)
			{
				Motor.Kare(0.02f);
				float z = halka.transform.eulerAngles.z;
				float fark = (z - onceki + 540) % 360 - 180;
				onceki = z;
				if (yon == 0) yon = Math.Sign(fark);
				float konum = adim * 0.02f % d.donem;
				if (Math.Abs(konum - d.ilk) < 0.06f || konum < 0.06f || d.donem - konum < 0.06f) continue;
				float beklenen = yon * 40 * 0.02f * (konum < d.ilk ? 1 : d.kat);
				Assert.True(Math.Abs(fark - beklenen) < 0.01f, d.tur.Name + " at " + adim * 0.02f + " s turned " + fark + ", not " + beklenen);
			}
			Assert.NotEqual(0, yon);
		}
	}
}
