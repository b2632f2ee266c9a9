// The host's part, what the scene files and the physics engine do: it lays out the three scenes
// with the names, tags and wiring that the scripts look up (art is a blank placeholder), and plays
// physics with a plain rule: a block more than 1 unit from where it was placed falls onto zemin, and
// in scene 1 a layer that has lost two of its three blocks tips the tower.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// The first position Physics saw for each block; a block counts as fallen by its distance from
    /// this.
    /// </summary>
    private static readonly Dictionary<GameObject, Vector3> placed = new Dictionary<GameObject, Vector3>();
    /// <summary>
    /// Blocks already sent their fall, so each gets OnCollisionEnter at most once.
    /// </summary>
    private static readonly HashSet<GameObject> fallen = new HashSet<GameObject>();
    /// <summary>
    /// Set once the tower has tipped, so denge gets OnTriggerEnter at most once per scene.
    /// </summary>
    private static bool tipped;

    public static void Menu()
    {
        Make<Camera>("Main Camera", "MainCamera");
        var click = Make<AudioSource>("click");
        var muzik = Make<AudioSource>("muzik");
        Make<SpriteRenderer>("logoyazi1").sprite = new Sprite("logoyazi_tr");
        Make<Text>("BilgisayaraKarsiText").text = "Siz VS PC";
        Make<Text>("SerbestOyunText").text = "Serbest Oyna";
        // Only the Turkish button also gets the English logo as logo2; the English button gets
        // none.
        var turkce = Button<tr>("tr");
        turkce.logo = new Sprite("logoyazi_tr");
        turkce.logo2 = new Sprite("logoyazi_en");
        turkce.click = click;
        var english = Button<en>("en");
        english.logo = new Sprite("logoyazi_en");
        english.click = click;
        Button<bilgisayarakarsi>("bilgisayarakarsi").click = click;
        Button<serbestoyna>("serbestoyna").click = click;
        // el gets only a position, 6 units below the origin.
        new GameObject("el").transform.localPosition = new Vector3(0, -6, 0);
        var ses = Button<sesackapat>("sesackapat");
        ses.muzik = muzik;
        // One Sprite object is both the button image's starting sprite and volumeon.
        ses.volumeon = ses.gameObject.GetComponent<Image>().sprite = new Sprite("volumeon");
        ses.volumeoff = new Sprite("volumeoff");
        var panel = Make<Image>("Reklam").gameObject;
        // The advert panel starts hidden; because activeness follows the parent, the two children
        // attached below are hidden too and GameObject.Find cannot reach them until it is shown.
        panel.SetActive(false);
        var reklam = Make<ReklamScript>("ReklamScript");
        reklam.Reklam = panel;
        Button<reklamtiklama>("reklamtiklama").transform.parent = panel.transform;
        var exit = Make<Button>("ReklamExit");
        exit.gameObject.AddComponent<Image>();
        exit.onClick = reklam.ReklamExit;
        exit.transform.parent = panel.transform;
    }

    /// <summary>
    /// Scene 1 (against the computer) or scene 2 (free play).
    /// </summary>
    public static void Game(bool computer)
    {
        // These static fields outlive a scene load, so each game scene starts them empty.
        placed.Clear();
        fallen.Clear();
        tipped = false;
        var camera = Make<Camera>("Main Camera", "MainCamera");
        camera.fieldOfView = 100;
        camera.transform.position = new Vector3(13.4f, 4, -4);
        var click = Make<AudioSource>("click");
        var tahtadusme = Make<AudioSource>("tahtadusme");
        new GameObject("zemin") { tag = "zemin" };
        var spawn = new GameObject("blokneredencikacak");
        spawn.transform.position = new Vector3(13.40709f, 5.543375f, 4.31f);
        // Taken out of the scene, efekt serves only as the template that the block scripts
        // receive.
        var efekt = Player.Prefab(new GameObject("efekt"));

        // Each of these texts carries a tag that differs from its name.
        Make<Text>("aciklama", "AnladimText").text = "İstediğiniz bloklara\ntıklayın ve ok tuşlarıyla\nhareket ettirin.";
        Make<Text>("bloklarihareketettir", "AnladimText2").text = "Blokları Hareket Ettir";
        Make<Text>("kamerayiyonlendir", "AnladimText3").text = "Kamerayı Yönlendir";
        Make<Text>("yakinlastir", "AnladimText4").text = "Yakınlaştır";
        Make<Image>("AnladimImage", "AnladimImage");
        Button<Anladımbutonu>("AnladimButonu").gameObject.tag = "AnladimButonu";
        Make<Text>("anladimbutonuText", "ButonText").text = "Anladım!";
        for (int i = 1; i <= 3; i++)
            Make<SpriteRenderer>("ok" + i, "ok" + i).sprite = new Sprite("ok");

        Button<tekraroyna>("tekraroyna");
        Make<Text>("tekrarbaslat").text = "Tekrar Başlat";
        var menu = Button<tiklama>("tiklama");
        // A click on the menu button calls the tiklama script's AnaMenu.
        menu.gameObject.GetComponent<Button>().onClick = menu.AnaMenu;
        Button<butonsag>("butonsag").kamera = camera.gameObject;
        Button<butonsol>("butonsol").kamera = camera.gameObject;
        Button<zoomarti>("zoomarti");
        Button<zoomeksi>("zoomeksi");

        // Stays null in free play; only the scene-1 script kuphareket2 is given it.
        AudioSource sira = null;
        if (computer)
        {
            sira = Make<AudioSource>("sira");
            var kazandiniz = Make<AudioSource>("kazandiniz");
            var kaybettiniz = Make<AudioSource>("kaybettiniz");
            Button<ilerihareket2>("ilerihareket2");
            Button<gerihareket2>("gerihareket2").kazandiniz = kazandiniz;
            var dialog = Make<Image>("SonucDialog").gameObject;
            dialog.SetActive(false);
            var denge = Make<Collider>("denge", "denge").gameObject.AddComponent<dengekontrolu>();
            denge.kazandiniz = kazandiniz;
            denge.kaybettiniz = kaybettiniz;
            denge.SonucDialog = dialog;
            new GameObject("scoreboard").transform.position = new Vector3(13.4f, 4.23f, 3);
            Make<Text>("scoretext").transform.position = new Vector3(0, 120, 0);
        }
        else
        {
            Button<ilerihareket>("ilerihareket");
            Button<gerihareket>("gerihareket");
        }

        // Builds one block with a renderer, a mesh collider and the scene's block script, wired to
        // the spawn point, effect and sounds captured from Game.
        GameObject Block(string name, Vector3 at, Quaternion turn, GameObject blok)
        {
            var block = new GameObject(name);
            block.transform.position = at;
            block.transform.rotation = turn;
            block.AddComponent<Renderer>();
            block.AddComponent<MeshCollider>();
            if (computer)
            {
                // Tower blocks point blok at the prefab; the prefab, built with null, points at
                // itself.
                var script = block.AddComponent<kuphareket2>();
                (script.blok, script.blokneredencikacak, script.efekt, script.click, script.tahtadusme, script.sira) = (blok ?? block, spawn, efekt, click, tahtadusme, sira);
            }
            else
            {
                var script = block.AddComponent<kuphareket>();
                (script.blok, script.blokneredencikacak, script.efekt, script.click, script.tahtadusme) = (blok ?? block, spawn, efekt, click, tahtadusme);
            }
            return block;
        }

        // 18 layers of three, crosswise in turn, under the place where blokolustur starts a new one.
        var prefab = Player.Prefab(Block("blok", new Vector3(), Quaternion.identity, null));
        // 54 blocks named Cube, Cube 1 up to Cube 53, the names Physics uses to find each layer
        // again.
        for (int i = 0; i < 54; i++)
        {
            int layer = i / 3;
            // Layer 0 sits at 5.543375 - 5.4 = 0.143375 and layer 17 at 5.243375, 0.3 under the
            // spawn point; side places the three at -0.61, 0 and +0.61. For i = 4: layer 1, y =
            // 0.443375, side 0.
            float y = 5.543375f - 0.3f * (18 - layer), side = (i % 3 - 1) * 0.61f;
            // Even layers spread along z unturned, odd layers along x turned 90 degrees about y,
            // so i = 4 stands at (13.40709, 0.443375, 5.31).
            Block(i == 0 ? "Cube" : "Cube " + i,
                layer % 2 == 0 ? new Vector3(13.40709f, y, 5.31f + side) : new Vector3(13.40709f + side, y, 5.31f),
                Quaternion.Euler(0, layer % 2 == 0 ? 0 : 90, 0), prefab);
        }
    }

    public static void Physics()
    {
        // Null in the menu, where no block scripts exist either, so no collision is built there.
        var zemin = GameObject.Find("zemin");
        // Every block with either script, inactive ones included; the prefab is left out because
        // it is not in the scene. The list is copied since the messages sent below run game code
        // that may change the scene.
        foreach (var block in Player.Objects.Where(o => o.GetComponent<kuphareket>() != null || o.GetComponent<kuphareket2>() != null).ToList())
        {
            // A block is measured from where it stood the first time Physics saw it, clones made
            // later included; beyond 1 unit it falls, and fallen.Add is false the second time, so
            // the message goes once.
            if (!placed.TryGetValue(block, out var at))
                placed[block] = block.transform.position;
            else if ((block.transform.position - at).magnitude > 1 && fallen.Add(block))
                Player.Send(block, "OnCollisionEnter", new Collision(zemin));
        }
        var denge = GameObject.Find("denge");
        // Only scene 1 has denge, so only there can the tower tip, and only once.
        if (denge == null || tipped)
            return;
        bool Lost(int i)
        {
            // A block that is gone or inactive is not found and counts as lost, as does one that
            // fell.
            var block = GameObject.Find(i == 0 ? "Cube" : "Cube " + i);
            return block == null || fallen.Contains(block);
        }
        // A layer's blocks are Cube layer*3 to layer*3+2: with Cube 6 and Cube 7 lost, layer 2
        // counts 2 and the tower tips.
        if (Enumerable.Range(0, 18).Any(layer => Enumerable.Range(layer * 3, 3).Count(Lost) >= 2))
        {
            tipped = true;
            // The trigger message carries denge's own collider.
            Player.Send(denge, "OnTriggerEnter", denge.GetComponent<Collider>());
        }
    }

    private static T Make<T>(string name, string tag = "Untagged") where T : Component, new()
    {
        // The object joins the loaded scene as it is made.
        return new GameObject(name) { tag = tag }.AddComponent<T>();
    }

    /// <summary>
    /// A UI button: an image, a Button and the script named after it.
    /// </summary>
    private static T Button<T>(string name) where T : Component, new()
    {
        // The Button added here is the one whose onClick runs when the pointer is released on it.
        var script = Make<T>(name);
        script.gameObject.AddComponent<Image>();
        script.gameObject.AddComponent<Button>();
        return script;
    }
}
