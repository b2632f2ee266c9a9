/*
 * Plays the game end to end through Play: each test starts at the menu with no saved prefs and
 * drives it with the host's tap, click, hold, wait and key commands. It then checks scene indices,
 * texts, component states, PlayerPrefs and printed lines. Printed returns and clears the output
 * since its last call, so a call made only to discard output resets the count. Round state sits in
 * statics of tekraroyna and kuphareket2, which tests read and sometimes preset. Host.Start
 * restarts within a test while PlayerPrefs.txt stays, since only the Play constructor deletes it.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test a job of the game, through the scenes as the start command lays them out.
/// </summary>
public class Jobs : Play
{
    /// <summary>
    /// Tapping en changes the texts and the logo sprite and dims tr to alpha 0.5. After a restart
    /// the choice still holds, so it was saved. Tapping tr stores dilsayisi as 0.
    /// </summary>
    [Fact]
    public void MenuLanguage_IsAppliedSwitchedAndKeptAfterARestart()
    {
        Assert.Equal("Siz VS PC", TextOf("BilgisayaraKarsiText"));
        Do("tap en");
        Assert.Contains("play click", Printed());
        Assert.Equal("You VS PC", TextOf("BilgisayaraKarsiText"));
        Assert.Equal("Free Mode", TextOf("SerbestOyunText"));
        Assert.Equal("logoyazi_en", Find("logoyazi1").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(0.5f, Find("tr").GetComponent<Image>().color.a);

        Host.Start();
        Assert.Equal("You VS PC", TextOf("BilgisayaraKarsiText"));
        Assert.Equal(1f, Find("en").GetComponent<Image>().color.a);
        Assert.Equal(0.5f, Find("tr").GetComponent<Image>().color.a);

        Do("tap tr");
        Assert.Equal("Serbest Oyna", TextOf("SerbestOyunText"));
        Assert.Equal(0, PlayerPrefs.GetInt("dilsayisi"));
        Assert.Equal(0.5f, Find("en").GetComponent<Image>().color.a);
    }

    /// <summary>
    /// sirakimde is preset to 1 so that the assertion after the tap proves the tap resets it to 0.
    /// </summary>
    [Fact]
    public void AgainstComputer_ResetsTheRoundAndTheHandLoadsItsSceneOnce()
    {
        tekraroyna.sirakimde = 1;
        Do("tap bilgisayarakarsi");
        Assert.Contains("play click", Printed());
        Assert.Equal(0, tekraroyna.sirakimde);
        float start = Find("el").transform.localPosition.y;
        Do("wait 1");
        Assert.True(Find("el").transform.localPosition.y < start);
        // After 11 s in all, the regex count proves scene 1 was loaded exactly once, not on every
        // frame.
        Do("wait 10");
        Assert.Single(Regex.Matches(Printed(), "scene 1 2kisioyunekrani"));
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void FreePlay_MenuShowsTheBannerAndTheHandLoadsFreePlayBelowMinus19()
    {
        Assert.Contains("banner ca-app-pub-0000000000000000/0000000000 shown at Bottom", Printed());
        // 25 s is too soon for scene 2 and 27 s is enough; FreePlay relies on that 27.
        Do("tap serbestoyna", "wait 25");
        Assert.Equal(0, Application.loadedLevel);
        Do("wait 2");
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void Music_PlaysOnLoadAndTheButtonPausesAndPlaysIt()
    {
        Assert.Contains("play muzik", Printed());
        Do("tap sesackapat");
        Assert.Contains("pause muzik", Printed());
        Assert.Equal("volumeoff", Find("sesackapat").GetComponent<Image>().overrideSprite.name);
        Do("tap sesackapat");
        Assert.Contains("play muzik", Printed());
        Assert.Equal("volumeon", Find("sesackapat").GetComponent<Image>().overrideSprite.name);
    }

    /// <summary>
    /// The menu prints its load count, 1 on the first start. With Reklam set to 8, the next start
    /// is the ninth and shows no panel, and the one after is the tenth and does; the stored count
    /// then reads 1.
    /// </summary>
    [Fact]
    public void AdPanel_ShowsAtTheFirstAndTenthLoadOpensTheStoreAndCloses()
    {
        Assert.Contains("\n1\n", Printed());
        Do("tap reklamtiklama");
        Assert.Contains("open https://play.google.com/store/apps/details?id=com.talneren.com", Printed());
        Do("tap ReklamExit");
        // Inactive is needed here because GameObject.Find skips hidden objects, and the panel is
        // expected to be hidden.
        Assert.False(Inactive("Reklam").activeInHierarchy);

        PlayerPrefs.SetInt("Reklam", 8);
        Host.Start();
        Assert.False(Inactive("Reklam").activeInHierarchy);
        Host.Start();
        Assert.True(Find("Reklam").activeInHierarchy);
        Assert.Equal(1, PlayerPrefs.GetInt("Reklam"));
    }

    [Fact]
    public void EscapeOnTheMenu_Quits()
    {
        Do("key escape");
        Assert.Contains("quit", Printed());
        Assert.True(Player.Quitting);
    }

    [Fact]
    public void Tutorial_ButtonHidesItInBothScenesAndLetsTheSignStart()
    {
        // While the tutorial shows, the turn sign stays at y 4.23. It rises only once
        // AnladimButonu has been tapped.
        Do("tap bilgisayarakarsi", "wait 5", "wait 1");
        Assert.Equal(4.23f, Find("scoreboard").transform.position.y);
        Do("tap AnladimButonu", "wait 0.1");
        Assert.True(Find("scoreboard").transform.position.y > 4.23f);
        foreach (var tag in new[] { "AnladimText", "AnladimText2", "AnladimText3", "AnladimText4", "ButonText" })
            Assert.False(GameObject.FindWithTag(tag).GetComponent<Text>().enabled);
        Assert.False(Find("AnladimImage").GetComponent<Image>().enabled);
        Assert.False(Find("AnladimButonu").GetComponent<Image>().enabled);
        Assert.False(Find("ok3").GetComponent<SpriteRenderer>().enabled);

        // Escape returns to the menu, and the tutorial in the free-play scene is dismissed by the
        // same button.
        Do("key escape", "tap serbestoyna", "wait 27", "tap AnladimButonu");
        Assert.False(Find("aciklama").GetComponent<Text>().enabled);
        Assert.False(Find("ok1").GetComponent<SpriteRenderer>().enabled);
    }

    [Fact]
    public void EnglishLabels_InBothGameScenes()
    {
        PlayerPrefs.SetInt("dilsayisi", 1);
        Host.Start();
        AgainstComputer();
        Assert.Equal("Play Again", TextOf("tekrarbaslat"));
        Assert.Equal("Move the Blocks", TextOf("bloklarihareketettir"));
        Assert.Equal("Rotate Camera", TextOf("kamerayiyonlendir"));
        Assert.Equal("Ready!", TextOf("anladimbutonuText"));
        Do("wait 1.5");
        Assert.Equal("It's your turn", TextOf("scoretext"));

        Do("key escape");
        FreePlay();
        Assert.Equal("Moving you want\nClick on the blocks and\nMove with the arrow keys.", TextOf("aciklama"));
        Assert.Equal("Play Again", TextOf("tekrarbaslat"));
    }

    /// <summary>
    /// Mouse down turns the block grey and mouse up turns it white again. Holding ilerihareket for
    /// 1 s pushes Cube 10 off. It is then destroyed, leaves an effect clone and a spawned block.
    /// </summary>
    [Fact]
    public void FreePlay_APushedBlockFallsIsRemovedAndANewOneIsSpawnedOnTop()
    {
        FreePlay();
        var cube = Find("Cube 10");
        Player.Send(cube, "OnMouseDown");
        Assert.Equal(Color.grey, cube.GetComponent<Renderer>().material.color);
        Player.Send(cube, "OnMouseUp");
        Assert.Equal(Color.white, cube.GetComponent<Renderer>().material.color);
        Assert.Contains("play click", Printed());

        Do("hold ilerihareket 1");
        Assert.Contains("play tahtadusme", Printed());
        Assert.Null(Find("Cube 10"));
        Assert.NotNull(Find("efekt(Clone)"));
        var spawned = Find("blok(Clone)").transform.position;
        Assert.Equal((13.40709f, 5.543375f, 5.31f), (spawned.x, spawned.y, spawned.z));

        var back = Find("Cube 13");
        // Cube 13's x must match 12.40709 to two decimals after a quarter second on gerihareket.
        Do("click Cube 13", "hold gerihareket 0.25");
        Assert.Equal(13.40709f - 1, back.transform.position.x, 2);
    }

    /// <summary>
    /// Turning right for 1 s and then left for 1 s brings the camera back to within 0.1. zoomarti
    /// lowers the field of view, to 85 after 0.5 s, and stops at 72. zoomeksi raises it and stops
    /// at 130.
    /// </summary>
    [Fact]
    public void Camera_TurnsAroundTheTowerAndZoomStopsAt72And130()
    {
        FreePlay();
        var camera = Find("Main Camera").transform;
        var start = camera.position;
        Do("hold butonsag 1");
        Assert.True((camera.position - start).magnitude > 1);
        Assert.NotEqual(Quaternion.identity, camera.rotation);
        Do("hold butonsol 1");
        Assert.True((camera.position - start).magnitude < 0.1f);

        Do("hold zoomarti 0.5");
        Assert.Equal(85, Camera.main.fieldOfView);
        Do("hold zoomarti 1");
        Assert.Equal(72, Camera.main.fieldOfView);
        Do("hold zoomeksi 2");
        Assert.Equal(130, Camera.main.fieldOfView);
    }

    [Fact]
    public void PlayersMove_IsRecordedAndPassesTheTurn()
    {
        AgainstComputer();
        Do("click Cube 4");
        Assert.Contains("play click", Printed());
        Do("hold ilerihareket2 1");
        Assert.Contains("play tahtadusme", Printed());
        Assert.Null(Find("Cube 4"));
        // Block numbers are Cube numbers plus one. So pulling Cube 4 records block 5 and then its
        // layer mates 4 and 6 as excluded, takes 5 as the first pick, and flags layer 1.
        Assert.Equal(new[] { 5, 4, 6, 0 }, tekraroyna.dizi.Take(4));
        Assert.Equal(5, tekraroyna.dizi2[0]);
        Assert.Equal(new[] { 0, 1, 0 }, tekraroyna.kat.Take(3));
        Assert.Equal(1, tekraroyna.sirakimde);
    }

    /// <summary>
    /// Each round plays sira exactly once. The second count only sees output from the restarted
    /// round, because Printed cleared the first.
    /// </summary>
    [Fact]
    public void TurnSign_RisesThenSinksWithTheTurnTextAndSiraPlaysOnce()
    {
        AgainstComputer();
        Do("wait 0.1");
        Assert.True(Find("scoreboard").transform.position.y > 4.23f);
        Do("wait 1.5");
        Assert.True(Find("scoreboard").transform.position.y <= 4.23f);
        Assert.Equal("Sıra Sizde", TextOf("scoretext"));
        Assert.Single(Regex.Matches(Printed(), "play sira"));

        Do("key escape", "tap bilgisayarakarsi", "wait 5", "wait 1.5");
        Assert.Single(Regex.Matches(Printed(), "play sira"));
    }

    [Fact]
    public void ComputersMove_PicksAnotherLayerColoursItPushesItOffAndHandsTheTurnBack()
    {
        AgainstComputer();
        PullCube4();
        Do("wait 3");
        Assert.Equal("Sıra Rakipte", TextOf("scoretext"));
        Assert.Equal(1, tekraroyna.dizi2sayi);
        // Frames are stepped one at a time until the computer records its pick, so the check sees
        // the block while it is still coloured.
        while (tekraroyna.dizi2sayi == 1)
            Player.Frame();
        int pick = tekraroyna.dizi2[1];
        // Blocks 4, 5 and 6 are excluded because the player's pull touched layer 1.
        Assert.DoesNotContain(pick, new[] { 4, 5, 6 });
        Assert.Contains($"\n{pick}\n", Printed());
        var block = kuphareket2.x;
        Assert.Equal(Color.cyan, block.GetComponent<Renderer>().material.color);

        Do("wait 1");
        // The chosen block counts as null once destroyed, and the pick is then recorded again in
        // dizi2[2].
        Assert.True(block == null);
        Assert.Equal(0, tekraroyna.sirakimde);
        Assert.Equal(pick, tekraroyna.dizi2[2]);
    }

    /// <summary>
    /// Once the computer's turn is over, pulling Cube 3 back tips the tower on the player's own
    /// move, which is a loss. Starting from ReklamAd 4, this is the fifth ending, so the
    /// interstitial shows and the count is stored as 0.
    /// </summary>
    [Fact]
    public void TippingTheTower_EndsTheRoundAgainstTheTurnAndEveryFifthShowsTheInterstitial()
    {
        AgainstComputer();
        PullCube4();
        Do("wait 8");
        PlayerPrefs.SetInt("ReklamAd", 4);
        Printed();
        Do("click Cube 3", "hold gerihareket2 1");
        string printed = Printed();
        Assert.Single(Regex.Matches(printed, "play kaybettiniz"));
        Assert.DoesNotContain("play kazandiniz", printed);
        Assert.Equal("Kaybettiniz !", TextOf("scoretext"));
        Assert.True(Find("SonucDialog").activeInHierarchy);
        Assert.Equal("Untagged", Find("zemin").tag);
        Assert.Contains("interstitial YOUR_AD_UNIT_ID shown", printed);
        Assert.Equal(0, PlayerPrefs.GetInt("ReklamAd"));
        // A second trigger on denge after the end leaves ReklamAd at 0, so one round is not
        // counted twice.
        Player.Send(Find("denge"), "OnTriggerEnter", Find("denge").GetComponent<Collider>());
        Assert.Equal(0, PlayerPrefs.GetInt("ReklamAd"));
        Assert.Equal(2.3f, Find("scoreboard").transform.position.y);
    }

    /// <summary>
    /// A second block falling in the same turn ends the round on the next frame. Cube 10 is left in
    /// place rather than removed.
    /// </summary>
    [Fact]
    public void TwoBlocksFallingInOneTurn_EndTheRound()
    {
        AgainstComputer();
        PullCube4();
        KnockOut("Cube 10");
        Player.Frame();
        Assert.Equal("Kaybettiniz !", TextOf("scoretext"));
        Assert.Equal(1, tekraroyna.oyunbittidurumu);
        Assert.Equal("Untagged", Find("zemin").tag);
        Assert.NotNull(Find("Cube 10"));
    }

    /// <summary>
    /// tekraroyna reloads scene 1 with the turn and exclusions reset and Cube 4 back. tiklama, and
    /// escape from either game scene, return to level 0 without quitting.
    /// </summary>
    [Fact]
    public void PlayAgainMenuAndEscape_LeaveTheRound()
    {
        AgainstComputer();
        PullCube4();
        Printed();
        Do("tap tekraroyna");
        Assert.Contains("scene 1 2kisioyunekrani", Printed());
        Assert.Equal(0, tekraroyna.sirakimde);
        Assert.Equal(0, tekraroyna.dizi[0]);
        Assert.NotNull(Find("Cube 4"));

        Do("tap tiklama");
        Assert.Equal(0, Application.loadedLevel);
        AgainstComputer();
        Do("key escape");
        Assert.Equal(0, Application.loadedLevel);
        FreePlay();
        Do("key escape");
        Assert.Equal(0, Application.loadedLevel);
    }
}
