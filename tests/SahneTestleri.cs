/*
 * Builds the scene, runs it for a second and checks the dealt board: at level 0 every box reads 0
 * and the middle 1, at level 7 every box is 0 to 6.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SahneTestleri
{
	[Fact]
	public void SahneKurulupBirSaniyeCalisincaTahtaDagitilir()
	{
		Ortak.Basla(0);
		Sahne.Bekle(1);
		Assert.All(Ortak.Kutular(), k => Assert.Equal(0, k));
		Assert.Equal("1", Sahne.Yazi("Orta"));
		Assert.Equal("0", Sahne.Yazi("Kutu5"));
		Assert.Equal("255,229,198", ((Color32)Camera.main.backgroundColor).ToString());

		Ortak.Basla(7);
		Sahne.Bekle(1);
		int[] kutular = Ortak.Kutular();
		Assert.All(kutular, k => Assert.InRange(k, 0, 6));
		Assert.Equal(kutular[2].ToString(), Sahne.Yazi("Kutu3"));
		Assert.Contains(int.Parse(Sahne.Yazi("Orta")), kutular.Select(k => 7 - k));
		Assert.Equal("7", Sahne.Yazi("Level"));
		Assert.Equal("7", Sahne.Yazi("Kutulevel"));
	}
}
