/*
 * Checks the bookkeeping the jobs rest on by presetting tekraroyna's statics and stepping
 * Player.Frame. dizi lists excluded block numbers and karsilastirma is set to how many of its
 * entries are filled. dizi2 lists the blocks taken and dizi2sayi counts them. kat holds a 0 or 1
 * flag for each of 17 layers. Block numbers are Cube numbers plus one.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that the jobs rest on.
/// </summary>
public class Rules : Play
{
    /// <summary>
    /// ikiblokdusmekontrolu is cleared between falls so that the two-falls rule does not end the
    /// round. Cube adds 1, 2, 3, Cube 50 adds 51, 49, 50, and Cube 52 adds only 53. dizi2 gets only
    /// the fallen blocks.
    /// </summary>
    [Fact]
    public void AFallRecordsTheBlockItsLayerMatesAndTheLayer()
    {
        AgainstComputer();
        KnockOut("Cube");
        tekraroyna.ikiblokdusmekontrolu = 0;
        KnockOut("Cube 50");
        tekraroyna.ikiblokdusmekontrolu = 0;
        KnockOut("Cube 52");
        Assert.Equal(new[] { 1, 2, 3, 51, 49, 50, 53, 0, 0 }, tekraroyna.dizi.Take(9));
        Assert.Equal(new[] { 1, 51, 53 }, tekraroyna.dizi2.Take(3));
        Assert.Equal(new[] { 0, 16 }, Enumerable.Range(0, 17).Where(layer => tekraroyna.kat[layer] == 1));
    }

    /// <summary>
    /// The pick is random, so ten rounds are run. Both setups leave only blocks 49 to 51 free. In
    /// the second, kat must sum to 1 afterwards, so all flags but the picked layer's must have been
    /// cleared.
    /// </summary>
    [Fact]
    public void ComputersPick_NeverTakesAnExcludedBlockBeforeOrAfterEveryLayerIsTouched()
    {
        AgainstComputer();
        for (int round = 0; round < 10; round++)
        {
            // Layers 0 to 15 touched: only the blocks of layer 16 are free.
            for (int i = 0; i < 100; i++)
                tekraroyna.dizi[i] = i < 48 ? i + 1 : 0;
            tekraroyna.karsilastirma = 48;
            for (int layer = 0; layer < 17; layer++)
                tekraroyna.kat[layer] = layer < 16 ? 1 : 0;
            Assert.Contains(ComputersPick(), new[] { 49, 50, 51 });

            // Every layer touched, blocks 1 to 48 removed: only those stay excluded.
            for (int i = 0; i < 100; i++)
                (tekraroyna.dizi[i], tekraroyna.dizi2[i]) = (i < 51 ? i + 1 : 0, i < 48 ? i + 1 : 0);
            tekraroyna.karsilastirma = 51;
            tekraroyna.dizi2sayi = 48;
            for (int layer = 0; layer < 17; layer++)
                tekraroyna.kat[layer] = 1;
            Assert.Contains(ComputersPick(), new[] { 49, 50, 51 });
            Assert.Equal(1, tekraroyna.kat.Sum());
        }
    }

    /// <summary>
    /// Hands the turn to the computer with its timer flags set and runs one frame. boolzaman back
    /// at 0 shows the pick happened within it, and the last entry of dizi2 is returned. otooyna is
    /// reset as the Play constructor does.
    /// </summary>
    private static int ComputersPick()
    {
        (tekraroyna.sirakimde, tekraroyna.bloksayisi, tekraroyna.boolzaman, tekraroyna.zaman2) = (1, 1, 1, 0);
        Player.Frame();
        kuphareket2.otooyna = 0;
        Assert.Equal(0, tekraroyna.boolzaman);
        return tekraroyna.dizi2[tekraroyna.dizi2sayi - 1];
    }

    /// <summary>
    /// With bloksayisi 4, the new block lands 0.61 further in x and at y 5.843375, which is 0.3
    /// above the spawn in the Jobs free-play test, turned 90 degrees about y. At 27 the count still
    /// becomes 28, but no second clone appears.
    /// </summary>
    [Fact]
    public void Spawn_TakesThePlaceOfItsCountAndStopsAfter27()
    {
        FreePlay();
        tekraroyna.bloksayisi = 4;
        Do("click Cube 10", "hold ilerihareket 1");
        var spawned = Find("blok(Clone)").transform;
        Assert.Equal((13.40709f + 0.61f, 5.843375f, 5.31f), (spawned.position.x, spawned.position.y, spawned.position.z));
        Assert.Equal(Quaternion.Euler(0, 90, 0), spawned.rotation);

        tekraroyna.bloksayisi = 27;
        Do("click Cube 13", "hold ilerihareket 1");
        Assert.Equal(28, tekraroyna.bloksayisi);
        Assert.Single(Player.Objects, o => o.name == "blok(Clone)");
    }

    /// <summary>
    /// Cube 51, on top, cannot be selected. On the computer's turn, Cube 10 neither plays a click
    /// nor moves.
    /// </summary>
    [Fact]
    public void TopBlocksAndBlocksOnTheComputersTurnCannotBeSelected()
    {
        AgainstComputer();
        Printed();
        Do("click Cube 51");
        Assert.DoesNotContain("play click", Printed());
        Assert.True(kuphareket2.x == null);
        Assert.Equal(Color.white, Find("Cube 51").GetComponent<Renderer>().material.color);

        PullCube4();
        Printed();
        var block = Find("Cube 10").transform;
        var start = block.position;
        Do("click Cube 10", "hold ilerihareket2 0.5");
        Assert.DoesNotContain("play click", Printed());
        Assert.Equal(start, block.position);
    }

    [Fact]
    public void TippingOnTheComputersPull_IsThePlayersWinInTheChosenLanguageWithoutAnInterstitial()
    {
        PlayerPrefs.SetInt("dilsayisi", 1);
        Host.Start();
        AgainstComputer();
        PullCube4();
        // Every block is excluded but block 4 (Cube 3), the mate of the pulled one.
        for (int i = 0; i < 100; i++)
            tekraroyna.dizi[i] = i < 50 ? (i < 3 ? i + 1 : i + 2) : 0;
        tekraroyna.karsilastirma = 50;
        Printed();
        Do("wait 5");
        string printed = Printed();
        // The computer's pull tips the tower, so the player wins. No interstitial shows and
        // ReklamAd goes from 0 to 1.
        Assert.Equal("You Win!", TextOf("scoretext"));
        Assert.Contains("play kazandiniz", printed);
        Assert.DoesNotContain("interstitial", printed);
        Assert.Equal(1, PlayerPrefs.GetInt("ReklamAd"));
    }
}
