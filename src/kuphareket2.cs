/*
 * Runs a turn-based block-removal game in which every block carries this component, and all game
 * state lives in static fields of tekraroyna that every instance reads and writes. Clicking a
 * block on the player's turn greys it and stores it in the static x. When a block hits an object
 * tagged "zemin", the landing is recorded in the dizi/dizi2 lists and the turn flag flips. The
 * scoreboard then rises and sinks while it shows the turn message. Blocks map to numbers by name,
 * "Cube" to 1 and "Cube N" to N+1, and numbers 1 to 51 fall into 17 groups of three. Once sure+1
 * seconds pass after a landing, otomatikoyna may draw a random number not listed in dizi, record
 * it with its two group mates, and tint that block cyan.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One instance sits on each block, but the static members are shared by all of them: x is a single
/// selection for the whole scene, and the last Start to run decides the two turn strings.
/// </summary>
public class kuphareket2 : MonoBehaviour
{
       
    /// <summary>
    /// Turn messages that sirabilgisayarda and sirasizde write into scoretext. Start overwrites
    /// both from tekraroyna.dil, so these initializers only matter before any Start has run.
    /// </summary>
    public static string sirarakiptestring = "Sıra Rakipte";
    public static string sirasizdestring = "Sıra Sizde";
    /// <summary>
    /// The selected block, shared by every instance. OnMouseDown sets it for the player and
    /// rasgeleyukleme for the computer's pick. A click on Cube 51, 52 or 53 sets it to null, and
    /// blokolustur uses it briefly and leaves it null.
    /// </summary>
    public static GameObject x;
    /// <summary>
    /// Prefab that blokolustur spawns.
    /// </summary>
    public GameObject blok;
    /// <summary>
    /// Its rotation orients both the blocks that blokolustur spawns and the effect that bloksil
    /// spawns.
    /// </summary>
    public GameObject blokneredencikacak;
    /// <summary>
    /// Prefab that bloksil spawns where the removed block was.
    /// </summary>
    public GameObject efekt;
    int randomsayi;

    /// <summary>
    /// Holds the last effect spawned by bloksil on this instance.
    /// </summary>
    GameObject y;
    /// <summary>
    /// Number of the block this instance works with. secilenblokbulma sets it from the object's
    /// name (1 to 54), and otomatikoyna sets it from a random draw (1 to 51). It starts at 0 and
    /// keeps its old value when no name matches.
    /// </summary>
    int sayi = 0;

    /// <summary>
    /// Keeps the draw loop in otomatikoyna running until a number not already in dizi is found.
    /// </summary>
    bool durum;
    /// <summary>
    /// Set to 1 once otomatikoyna has picked a block and back to 0 at each landing. Being public
    /// and static, any script can read it.
    /// </summary>
    public static int otooyna = 0;

    Vector3 screenPoint;
    Vector3 offset;

    /// <summary>
    /// Played when a click selects a block.
    /// </summary>
    public AudioSource click;
    /// <summary>
    /// Played on each "zemin" hit, including hits that do not count as a landing; the null check
    /// allows blocks without this source.
    /// </summary>
    public AudioSource tahtadusme;
    /// <summary>
    /// Played once per landing, on the player's turn, as the scoreboard starts to sink.
    /// </summary>
    public AudioSource sira;
    
    /// <summary>
    /// Spawn coordinates for blokolustur. Each case adds its offsets to these fields, which belong
    /// to this instance and are never reset, so a later call starts from where earlier calls left
    /// them.
    /// </summary>
    float konumx = 13.40709f;
    float konumy = 5.543375f;
    float konumz = 4.31f;
    /// <summary>
    /// Height the scoreboard sinks back to: Update keeps lowering it while its world y is above
    /// this value.
    /// </summary>
    float tabelakonumAlt = 4.23f;
    float tabelakonumUst = 4.23f;
    /// <summary>
    /// Cached in Start and used only by the game-over branch of Update; the other branches look the
    /// objects up by name every frame.
    /// </summary>
    GameObject Scoreboard;
    GameObject scoreText;
    /// <summary>
    /// Sets the UI language and caches the scoreboard objects.
    /// </summary>
    void Start()
    {
        // When dil is 1, the labels switch to English text. Each Find must return an active object
        // with a Text component, otherwise the GetComponent call throws.
        if (tekraroyna.dil == 1)
        {
            GameObject.Find("tekrarbaslat").GetComponent<Text>().text = "Play Again";
            GameObject.Find("bloklarihareketettir").GetComponent<Text>().text = "Move the Blocks";
            GameObject.Find("kamerayiyonlendir").GetComponent<Text>().text = "Rotate Camera";
            GameObject.Find("aciklama").GetComponent<Text>().text = "Moving you want\nClick on the blocks and\nMove with the arrow keys.";
            GameObject.Find("anladimbutonuText").GetComponent<Text>().text = "Ready!";

            // These statics are read by the static sirasizde and sirabilgisayarda, so every block
            // uses the same text.
            sirasizdestring = "It's your turn";
            sirarakiptestring = "Computer Plays ";
        }
        else
        {
            // Static fields keep their values when a scene loads again, so without this branch
            // English strings from an earlier run would stay in place.
            sirasizdestring = "Sıra Sizde";
            sirarakiptestring = "Sıra Rakipte";
        }
        Scoreboard = GameObject.Find("scoreboard");
        scoreText = GameObject.Find("scoretext");
    }

    /// <summary>
    /// Runs every frame on every block, so the checks below repeat once per block per frame. The
    /// scoreboard steps, and the calls to sirasizde and sirabilgisayarda, add up across blocks.
    /// </summary>
    void Update()
    {
        // zaman is the current time plus sure, and each landing copies it into zaman2, so zaman -
        // zaman2 is the seconds since that landing while sure is unchanged. Example: a landing at
        // Time.time 10 with sure 2 stores 12. At Time.time 13.5 zaman is 15.5, and the difference
        // is 3.5.
        tekraroyna.zaman = Time.time + tekraroyna.sure;
        
      // The computer's move waits one second longer than the scoreboard; with sure 2 it fires once
      // more than 3 seconds have passed. Each landing sets boolzaman to 1 and otomatikoyna clears
      // it, so this runs at most once per landing, and never after the game is over.
      if (tekraroyna.zaman - tekraroyna.zaman2 > tekraroyna.sure + 1 && tekraroyna.boolzaman == 1 && tekraroyna.oyunbittidurumu == 0)
        {

            otomatikoyna();
        }
        // Once the game is over, the board and its text are moved to fixed local heights, and the
        // turn branches below stay off because both test oyunbittidurumu == 0.
        if (tekraroyna.oyunbittidurumu == 1)
        {

            if (Scoreboard.transform.localPosition.y != 2.2f)
            {

                Scoreboard.transform.localPosition = new Vector3(Scoreboard.transform.localPosition.x,2.3f, Scoreboard.transform.localPosition.z);
                scoreText.transform.localPosition = new Vector3(scoreText.transform.localPosition.x, 156, scoreText.transform.localPosition.z);
            }
          
        }
        // sirakimde is 1 on the turn where OnMouseDown ignores clicks. After sure seconds the
        // board climbs, then sinks while it shows sirarakiptestring.
        if (tekraroyna.sirakimde == 1 && tekraroyna.zaman - tekraroyna.zaman2 > tekraroyna.sure && tekraroyna.oyunbittidurumu == 0)
        {

            // Each landing sets yukari to true. The board and text climb 0.07 units per second
            // along their local up axis until the board's world y passes 5, which ends the climb.
            if (tekraroyna.yukari)
            {
                Vector3 temp = new Vector3(0, 1, 0);

                // Normalizing a unit vector changes nothing. Multiplying by deltaTime makes the
                // step per second rather than per frame; at 60 frames per second the step is about
                // 0.00117.
                temp = temp.normalized * Time.deltaTime * 0.07f;
                GameObject.Find("scoreboard").transform.Translate(temp);
                GameObject.Find("scoretext").transform.Translate(temp);
                if (GameObject.Find("scoreboard").transform.position.y > 5)
                {
                    tekraroyna.yukari = false;
                } 
            }

                // This is a separate if, not an else, so the descent starts on the same frame the
                // climb ends. Resetting ikiblokdusmekontrolu on each descending frame lets the
                // next floor hit count as a new landing.
                if (!tekraroyna.yukari)
                {
                    if (GameObject.Find("scoreboard").transform.position.y > tabelakonumAlt)
                    {
                        sirabilgisayarda();
                        tekraroyna.ikiblokdusmekontrolu = 0;

                    }
                }
            }
        // The player's branch also waits for Anladımbutonu.tamam to be 1. Until then the board
        // neither rises nor shows sirasizdestring.
        if (tekraroyna.sirakimde == 0 && tekraroyna.zaman - tekraroyna.zaman2 > tekraroyna.sure && tekraroyna.oyunbittidurumu == 0 && Anladımbutonu.tamam == 1)
        {

            if (tekraroyna.yukari)
            {
                Vector3 temp = new Vector3(0, 1, 0);

                temp = temp.normalized * Time.deltaTime * 0.07f;
                GameObject.Find("scoreboard").transform.Translate(temp);
                GameObject.Find("scoretext").transform.Translate(temp);
                if (GameObject.Find("scoreboard").transform.position.y > 5)
                {
                    tekraroyna.yukari = false;
                }
            }

            if (!tekraroyna.yukari)
            {
                if (GameObject.Find("scoreboard").transform.position.y > tabelakonumAlt)
                {
                    sirasizde();
                    // playsayi counts descending frames since bloksil reset it to 0, so the turn
                    // sound plays only on the first of them.
                    tekraroyna.playsayi++;
                    if (tekraroyna.playsayi == 1)
                    {
                        sira.Play();
                    }
                    tekraroyna.ikiblokdusmekontrolu = 0;


                }
                }
        }
    }
    

    /// <summary>
    /// A click counts only on the player's turn (sirakimde 0) and after sure seconds since the last
    /// landing. Clicks on Cube 51, 52 or 53 clear x instead of selecting.
    /// </summary>
    void OnMouseDown()
    {
        if(tekraroyna.sirakimde == 0 && tekraroyna.zaman - tekraroyna.zaman2 > tekraroyna.sure)
        {
            x = this.gameObject;
            // Each comparison runs a scene-wide Find by name, and a block matches only if it is
            // the object Find returns for that name.
            if (x == GameObject.Find("Cube 51") || x == GameObject.Find("Cube 52") || x == GameObject.Find("Cube 53"))
            {
                x = null;
            }
            else
            {
                x.GetComponent<Renderer>().material.color = Color.grey;
                click.Play();
            }
            
        }
        
        
    }

    /// <summary>
    /// Turns the selected block white again, but x stays set after release, so the selection
    /// outlasts the click.
    /// </summary>
    void OnMouseUp()
    {


        if (x != null)
        {
            x.GetComponent<Renderer>().material.color = Color.white;
        }
        

    }
    void OnMouseDrag()
    {
       


    }

    /// <summary>
    /// Only a hit on an object tagged "zemin" counts as a landing; the "masa" branch does nothing.
    /// </summary>
    void OnCollisionEnter(Collision col)
    {


        if (col.gameObject.tag == "masa" && tahtadusme != null)
        {


        }
        if (col.gameObject.tag == "zemin")
        {

            if (tahtadusme != null)
            {
                tahtadusme.Play();
            }
            // ikiblokdusmekontrolu is shared by all blocks. Only the hit that takes it from 0 to 1
            // runs the landing steps; later hits before Update resets it only play the sound.
            tekraroyna.ikiblokdusmekontrolu++;
            if (tekraroyna.ikiblokdusmekontrolu == 1)
            {
                // Destroy takes effect after the current frame's update, so the statements after
                // bloksil still run on this component.
                bloksil();
                // bloksayisi counts landings; its parity decides whether otomatikoyna makes a
                // pick.
                tekraroyna.bloksayisi++;
                otooyna = 0;
                // bloksil leaves karsilastirma on the second group mate that akillioyna wrote, and
                // this step moves it to the next free slot. Example: from 10, bloksil writes sayi
                // to dizi[10] and the two mates to dizi[11] and dizi[12], and this line makes it
                // 13.
                tekraroyna.karsilastirma++;
                // Restarts the elapsed-time clock that Update and OnMouseDown compare with sure.
                tekraroyna.zaman2 = tekraroyna.zaman;
                // Starts the scoreboard climb in Update.
                tekraroyna.yukari = true;
                // Flips the turn, which switches Update between the two scoreboard branches and
                // lets OnMouseDown accept clicks only when the result is 0.
                if (tekraroyna.sirakimde == 0)
                {
                    tekraroyna.sirakimde = 1;
                }
                else
                {
                    tekraroyna.sirakimde = 0;

                }

                // Arms the computer's move, which Update runs once sure+1 seconds have passed.
                tekraroyna.boolzaman = 1;
            }
            
        }
    }

    /// <summary>
    /// Records this block's number and removes the block. The order matters: sayi must come from
    /// the name before it is written, and akillioyna must follow the write, because it fills the
    /// next slots of dizi.
    /// </summary>
    void bloksil()
    {
        secilenblokbulma();
        // dizi is the exclusion list that otomatikoyna scans. dizi2 keeps only the numbers
        // actually removed, without group mates, so akillioynamabittiyse can rebuild dizi from it.
        tekraroyna.dizi[tekraroyna.karsilastirma] = sayi;
        tekraroyna.karsilastirma++;
        tekraroyna.dizi2[tekraroyna.dizi2sayi] = sayi;
        tekraroyna.dizi2sayi++;
        akillioyna();
        // The effect appears where the block was, with blokneredencikacak's rotation, then moves
        // one unit along its own forward axis.
        y = Instantiate(efekt, this.gameObject.transform.position,blokneredencikacak.transform.rotation) as GameObject;
        y.transform.Translate(Vector3.forward);
        // Resetting playsayi lets Update play the turn sound again after this landing.
        tekraroyna.playsayi = 0;
        DestroyObject(this.gameObject);
      

    }
    /// <summary>
    /// Computer move, called from Update at most once per landing.
    /// </summary>
    void otomatikoyna()
    {
        // Runs before the draw, so that when all 17 groups are marked the exclusion list is
        // rebuilt first.
        akillioynamabittiyse();
        // A pick is made only when bloksayisi is odd; boolzaman is cleared either way, so even
        // counts skip the move for this landing.
        if (tekraroyna.bloksayisi%2 == 1)
        {
            durum = true;

            while (durum)
            {
                // Random.Range with int arguments excludes the upper bound, so this yields 1 to
                // 51. Numbers 52 to 54 (Cube 51 to Cube 53) are never drawn.
                sayi = Random.Range(0, 51) + 1;
                Debug.Log(sayi);
                // Only slots 0 up to karsilastirma are checked. A match there breaks and redraws;
                // reaching karsilastirma without a match ends the outer loop. Example: with dizi
                // starting 5, 4, 6, 0 and karsilastirma 3, drawing 6 matches at slot 2 and
                // redraws. Drawing 20 passes slots 0 to 3 and is kept.
                for (int i = 0; i < tekraroyna.dizi.Length; i++)
                {
                    if (tekraroyna.dizi[i] == sayi )
                    {
                        break;
                    }
                    if (i == tekraroyna.karsilastirma)
                        {
                            durum = false;
                        }
                    
                }
            }
            // Same recording order as bloksil: dizi2 gets the bare pick, and dizi gets the pick
            // followed by its group mates.
            tekraroyna.dizi2[tekraroyna.dizi2sayi] = sayi;
            tekraroyna.dizi2sayi++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = sayi;
            tekraroyna.karsilastirma++;
            akillioyna();
            // akillioyna leaves karsilastirma on the second group mate, and this step moves it to
            // the next free slot.
            tekraroyna.karsilastirma++;
            // Wraps the write index to the front of dizi once it reaches its length.
            if (tekraroyna.karsilastirma == tekraroyna.dizi.Length)
            {
                tekraroyna.karsilastirma = 0;
            }
            // Turns the drawn number into its block, tints it cyan and leaves it in x.
            rasgeleyukleme();
            otooyna = 1;

        }
        // Cleared whether or not a pick was made, so Update does not call this again until the
        // next landing sets boolzaman.
        tekraroyna.boolzaman = 0;
    }

    /// <summary>
    /// Spawns one block per call, named Cube 54 to Cube 80 after the value bloksayisi reaches after
    /// this increment. Values above 27 match no case and spawn nothing.
    /// </summary>
    void blokolustur()
    {
        tekraroyna.bloksayisi++;
        switch (tekraroyna.bloksayisi)
        {
            // Cases come in threes. Within a three, the x or z offsets of 0.59 spread the blocks
            // sideways; the rotation per three cycles through the prefab's own, a 90° yaw and 0°;
            // and the height offset grows by 0.3 from one three to the next.
            case 1:
                Vector3 konum = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum, blokneredencikacak.transform.rotation) as GameObject;
                // Moves one unit along the new object's forward axis, which comes from
                // blokneredencikacak's rotation. In cases that set the rotation afterwards, the
                // move still uses that first rotation.
                x.transform.Translate(Vector3.forward);
                // secilenblokbulma has no entry for Cube 54 and above, so removing one of these
                // blocks leaves sayi unchanged.
                x.name = "Cube 54";
                x = null;
                break;
            case 2:
                konumz += 0.59f;
                Vector3 konum2 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum2, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.name = "Cube 55";
                x = null;
                break;
            case 3:
                konumz -= 0.59f;
                Vector3 konum3 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum3, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.name = "Cube 56";
                x = null;
                break;
            case 4:
                // Offsets add to values left by earlier calls. If cases 1 to 4 run in order on one
                // instance, konumy ends at 5.543375 + 0.3, and case 5 adds another 0.3 on top of
                // that.
                konumy += 0.3f;
                Vector3 konum4 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum4, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);

                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 57";
                x = null;
                break;
            case 5:
                konumy += 0.3f;
                konumx += 0.59f;
                Vector3 konum5 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum5, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);

                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 58";
                x = null;
                break;
            case 6:
                konumy += 0.3f;
                konumx -= 0.59f;
                Vector3 konum6 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum6, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);

                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 59";
                x = null;
                break;
            case 7:
                konumy += 0.6f;
                Vector3 konum7 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum7, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);

                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 60";
                x = null;
                break;
            case 8:
                konumy += 0.6f;
                konumz -= 0.59f;
                Vector3 konum8 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum8, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);

                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 61";
                x = null;
                break;
            case 9:
                konumy += 0.6f;
                konumz += 0.59f;
                Vector3 konum9 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum9, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);

                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 62";
                x = null;
                break;
            case 10:
                konumy += 0.9f;
                Vector3 konum10 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum10, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);

                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 63";
                x = null;
                break;
            case 11:
                konumy += 0.9f;
                konumx -= 0.59f;
                Vector3 konum11 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum11, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);

                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 64";
                x = null;
                break;
            case 12:
                konumy += 0.9f;
                konumx += 0.59f;
                Vector3 konum12 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum12, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);

                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 65";
                x = null;
                break;
            case 13:
                konumy += 1.2f;
                Vector3 konum13 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum13, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);

                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 66";
                x = null;
                break;
            case 14:
                konumy += 1.2f;
                konumz -= 0.59f;
                Vector3 konum14 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum14, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 67";
                x = null;
                break;
            case 15:
                konumy += 1.2f;
                konumz += 0.59f;
                Vector3 konum15 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum15, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 68";
                x = null;
                break;
            case 16:
                konumy += 1.5f;
                Vector3 konum16 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum16, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 69";
                x = null;
                break;
            case 17:
                konumy += 1.5f;
                konumx -= 0.59f;
                Vector3 konum17 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum17, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 70";
                x = null;
                break;
            case 18:
                konumy += 1.5f;
                konumx += 0.59f;
                Vector3 konum18 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum18, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 71";
                x = null;
                break;
            case 19:
                konumy += 1.8f;
                Vector3 konum19 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum19, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 72";
                x = null;
                break;
            case 20:
                konumy += 1.8f;
                konumz -= 0.59f;
                Vector3 konum20 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum20, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 73";
                x = null;
                break;
            case 21:
                konumy += 1.8f;
                konumz += 0.59f;
                Vector3 konum21 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum21, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 74";
                x = null;
                break;
            case 22:
                konumy += 2.1f;
                Vector3 konum22 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum22, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 75";
                x = null;
                break;
            case 23:
                konumy += 2.1f;
                konumx -= 0.59f;
                Vector3 konum23 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum23, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 76";
                x = null;
                break;
            case 24:
                konumy += 2.1f;
                konumx += 0.59f;
                Vector3 konum24 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum24, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 90, 0);
                x.name = "Cube 77";
                x = null;
                break;
            case 25:
                konumy += 2.4f;
                Vector3 konum25 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum25, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 78";
                x = null;
                break;
            case 26:
                konumy += 2.4f;
                konumz -= 0.59f;
                Vector3 konum26 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum26, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 79";
                x = null;
                break;
            case 27:
                konumy += 2.4f;
                konumz += 0.59f;
                Vector3 konum27 = new Vector3(konumx, konumy, konumz);
                x = Instantiate(blok, konum27, blokneredencikacak.transform.rotation) as GameObject;
                x.transform.Translate(Vector3.forward);
                x.transform.rotation = Quaternion.Euler(0, 0, 0);
                x.name = "Cube 80";
                x = null;
                break;
        }

    }

    /// <summary>
    /// Maps a drawn number to a block name, the reverse of secilenblokbulma for 1 to 51: 1 gives
    /// "Cube" and N gives "Cube N-1". Example: 20 finds "Cube 19".
    /// </summary>
    void rasgeleyukleme()
    {
        
        switch (sayi)
        {
            case 1:
                x = GameObject.Find("Cube");
                break;
            case 2:
                x = GameObject.Find("Cube 1");
                break;
            case 3:
                x = GameObject.Find("Cube 2");
                break;
            case 4:
                x = GameObject.Find("Cube 3");
                break;
            case 5:
                x = GameObject.Find("Cube 4");
                break;
            case 6:
                x = GameObject.Find("Cube 5");
                break;
            case 7:
                x = GameObject.Find("Cube 6");
                break;
            case 8:
                x = GameObject.Find("Cube 7");
                break;
            case 9:
                x = GameObject.Find("Cube 8");
                break;
            case 10:
                x = GameObject.Find("Cube 9");
                break;
            case 11:
                x = GameObject.Find("Cube 10");
                break;
            case 12:
                x = GameObject.Find("Cube 11");
                break;
            case 13:
                x = GameObject.Find("Cube 12");
                break;
            case 14:
                x = GameObject.Find("Cube 13");
                break;
            case 15:
                x = GameObject.Find("Cube 14");
                break;
            case 16:
                x = GameObject.Find("Cube 15");
                break;
            case 17:
                x = GameObject.Find("Cube 16");
                break;
            case 18:
                x = GameObject.Find("Cube 17");
                break;
            case 19:
                x = GameObject.Find("Cube 18");
                break;
            case 20:
                x = GameObject.Find("Cube 19");
                break;
            case 21:
                x = GameObject.Find("Cube 20");
                break;
            case 22:
                x = GameObject.Find("Cube 21");
                break;
            case 23:
                x = GameObject.Find("Cube 22");
                break;
            case 24:
                x = GameObject.Find("Cube 23");
                break;
            case 25:
                x = GameObject.Find("Cube 24");
                break;
            case 26:
                x = GameObject.Find("Cube 25");
                break;
            case 27:
                x = GameObject.Find("Cube 26");
                break;
            case 28:
                x = GameObject.Find("Cube 27");
                break;
            case 29:
                x = GameObject.Find("Cube 28");
                break;
            case 30:
                x = GameObject.Find("Cube 29");
                break;
            case 31:
                x = GameObject.Find("Cube 30");
                break;
            case 32:
                x = GameObject.Find("Cube 31");
                break;
            case 33:
                x = GameObject.Find("Cube 32");
                break;
            case 34:
                x = GameObject.Find("Cube 33");
                break;
            case 35:
                x = GameObject.Find("Cube 34");
                break;
            case 36:
                x = GameObject.Find("Cube 35");
                break;
            case 37:
                x = GameObject.Find("Cube 36");
                break;
            case 38:
                x = GameObject.Find("Cube 37");
                break;
            case 39:
                x = GameObject.Find("Cube 38");
                break;
            case 40:
                x = GameObject.Find("Cube 39");
                break;
            case 41:
                x = GameObject.Find("Cube 40");
                break;
            case 42:
                x = GameObject.Find("Cube 41");
                break;
            case 43:
                x = GameObject.Find("Cube 42");
                break;
            case 44:
                x = GameObject.Find("Cube 43");
                break;
            case 45:
                x = GameObject.Find("Cube 44");
                break;
            case 46:
                x = GameObject.Find("Cube 45");
                break;
            case 47:
                x = GameObject.Find("Cube 46");
                break;
            case 48:
                x = GameObject.Find("Cube 47");
                break;
            case 49:
                x = GameObject.Find("Cube 48");
                break;
            case 50:
                x = GameObject.Find("Cube 49");
                break;
            case 51:
                x = GameObject.Find("Cube 50");
                break;          
        }
        // If no active object has that name, Find returns null and this line throws. A number
        // outside 1 to 51 matches no case, so x keeps its previous value.
        x.GetComponent<Renderer>().material.color = Color.cyan;
    }
    /// <summary>
    /// Checks every name in turn and keeps the last match, so one call runs 54 scene searches. If
    /// no name matches, sayi is left as it was.
    /// </summary>
    void secilenblokbulma()
    {
        if (this.gameObject == GameObject.Find("Cube"))
        {
            sayi = 1;
        }
        if (this.gameObject == GameObject.Find("Cube 1"))
        {
            sayi = 2;
        }
        if (this.gameObject == GameObject.Find("Cube 2"))
        {
            sayi = 3;
        }
        if (this.gameObject == GameObject.Find("Cube 3"))
        {
            sayi = 4;
        }
        if (this.gameObject == GameObject.Find("Cube 4"))
        {
            sayi = 5;
        }
        if (this.gameObject == GameObject.Find("Cube 5"))
        {
            sayi = 6;
        }
        if (this.gameObject == GameObject.Find("Cube 6"))
        {
            sayi = 7;
        }
        if (this.gameObject == GameObject.Find("Cube 7"))
        {
            sayi = 8;
        }
        if (this.gameObject == GameObject.Find("Cube 8"))
        {
            sayi = 9;
        }
        if (this.gameObject == GameObject.Find("Cube 9"))
        {
            sayi = 10;
        }
        if (this.gameObject == GameObject.Find("Cube 10"))
        {
            sayi = 11;
        }
        if (this.gameObject == GameObject.Find("Cube 11"))
        {
            sayi = 12;
        }
        if (this.gameObject == GameObject.Find("Cube 12"))
        {
            sayi = 13;
        }
        if (this.gameObject == GameObject.Find("Cube 13"))
        {
            sayi = 14;
        }
        if (this.gameObject == GameObject.Find("Cube 14"))
        {
            sayi = 15;
        }
        if (this.gameObject == GameObject.Find("Cube 15"))
        {
            sayi = 16;
        }
        if (this.gameObject == GameObject.Find("Cube 16"))
        {
            sayi = 17;
        }
        if (this.gameObject == GameObject.Find("Cube 17"))
        {
            sayi = 18;
        }
        if (this.gameObject == GameObject.Find("Cube 18"))
        {
            sayi = 19;
        }
        if (this.gameObject == GameObject.Find("Cube 19"))
        {
            sayi = 20;
        }
        if (this.gameObject == GameObject.Find("Cube 20"))
        {
            sayi = 21;
        }
        if (this.gameObject == GameObject.Find("Cube 21"))
        {
            sayi = 22;
        }
        if (this.gameObject == GameObject.Find("Cube 22"))
        {
            sayi = 23;
        }
        if (this.gameObject == GameObject.Find("Cube 23"))
        {
            sayi = 24;
        }
        if (this.gameObject == GameObject.Find("Cube 24"))
        {
            sayi = 25;
        }
        if (this.gameObject == GameObject.Find("Cube 25"))
        {
            sayi = 26;
        }
        if (this.gameObject == GameObject.Find("Cube 26"))
        {
            sayi = 27;
        }
        if (this.gameObject == GameObject.Find("Cube 27"))
        {
            sayi = 28;
        }
        if (this.gameObject == GameObject.Find("Cube 28"))
        {
            sayi = 29;
        }
        if (this.gameObject == GameObject.Find("Cube 29"))
        {
            sayi = 30;
        }
        if (this.gameObject == GameObject.Find("Cube 30"))
        {
            sayi = 31;
        }
        if (this.gameObject == GameObject.Find("Cube 31"))
        {
            sayi = 32;
        }
        if (this.gameObject == GameObject.Find("Cube 32"))
        {
            sayi = 33;
        }
        if (this.gameObject == GameObject.Find("Cube 33"))
        {
            sayi = 34;
        }
        if (this.gameObject == GameObject.Find("Cube 34"))
        {
            sayi = 35;
        }
        if (this.gameObject == GameObject.Find("Cube 35"))
        {
            sayi = 36;
        }
        if (this.gameObject == GameObject.Find("Cube 36"))
        {
            sayi = 37;
        }
        if (this.gameObject == GameObject.Find("Cube 37"))
        {
            sayi = 38;
        }
        if (this.gameObject == GameObject.Find("Cube 38"))
        {
            sayi = 39;
        }
        if (this.gameObject == GameObject.Find("Cube 39"))
        {
            sayi = 40;
        }
        if (this.gameObject == GameObject.Find("Cube 40"))
        {
            sayi = 41;
        }
        if (this.gameObject == GameObject.Find("Cube 41"))
        {
            sayi = 42;
        }
        if (this.gameObject == GameObject.Find("Cube 42"))
        {
            sayi = 43;
        }
        if (this.gameObject == GameObject.Find("Cube 43"))
        {
            sayi = 44;
        }
        if (this.gameObject == GameObject.Find("Cube 44"))
        {
            sayi = 45;
        }
        if (this.gameObject == GameObject.Find("Cube 45"))
        {
            sayi = 46;
        }
        if (this.gameObject == GameObject.Find("Cube 46"))
        {
            sayi = 47;
        }
        if (this.gameObject == GameObject.Find("Cube 47"))
        {
            sayi = 48;
        }
        if (this.gameObject == GameObject.Find("Cube 48"))
        {
            sayi = 49;
        }
        if (this.gameObject == GameObject.Find("Cube 49"))
        {
            sayi = 50;
        }
        if (this.gameObject == GameObject.Find("Cube 50"))
        {
            sayi = 51;
        }
        if (this.gameObject == GameObject.Find("Cube 51"))
        {
            sayi = 52;
        }
        if (this.gameObject == GameObject.Find("Cube 52"))
        {
            sayi = 53;
        }
        if (this.gameObject == GameObject.Find("Cube 53"))
        {
            sayi = 54;
        }
    }
      /// <summary>
      /// Static, so it looks the objects up by name on every call. It moves the board and text down
      /// 0.02 units per second, slower than the 0.07 climb, and rewrites the text each frame.
      /// </summary>
      public static void sirabilgisayarda()
    {

        Vector3 temp = new Vector3(0, -1, 0);

        temp = temp.normalized * Time.deltaTime * 0.02f;
        GameObject.Find("scoreboard").transform.Translate(temp);
        GameObject.Find("scoretext").transform.Translate(temp);
        GameObject.Find("scoretext").GetComponent<Text>().text = sirarakiptestring;
    }
    /// <summary>
    /// Same descent as sirabilgisayarda, but writes the player's turn message.
    /// </summary>
    public static void sirasizde()
    {

        Vector3 temp = new Vector3(0, -1, 0);

        temp = temp.normalized * Time.deltaTime * 0.02f;
        GameObject.Find("scoreboard").transform.Translate(temp);
        GameObject.Find("scoretext").transform.Translate(temp);
        GameObject.Find("scoretext").GetComponent<Text>().text = sirasizdestring;
    }
    /// <summary>
    /// Numbers 1 to 51 form 17 groups of three consecutive numbers, and group g covers 3g+1 to
    /// 3g+3. For sayi in a group, this writes the other two members into dizi at karsilastirma and
    /// the next slot, leaving karsilastirma on the second. It also sets kat[g] to 1. Numbers
    /// outside 1 to 51 change nothing.
    /// </summary>
    void akillioyna()
    {
        
        if(sayi == 1)
        {

            // Example: for sayi 1 with karsilastirma 4, dizi[4] becomes 2, karsilastirma becomes
            // 5, and dizi[5] becomes 3. Writing the mates into dizi makes otomatikoyna skip them.
            tekraroyna.dizi[tekraroyna.karsilastirma] = 2;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 3;
            // kat[g] marks that group g has had a pick; akillioynamabittiyse checks all 17 flags.
            tekraroyna.kat[0] = 1;
        }
        if(sayi == 2)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 1;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 3;
            tekraroyna.kat[0] = 1;
        }
        if (sayi == 3)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 1;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 2;
            tekraroyna.kat[0] = 1;
        }
        if(sayi == 4)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 5;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 6;
            // For 4, 5 and 6 the group index is 1, since (sayi - 1) / 3 in integer division gives
            // 1 for each.
            tekraroyna.kat[1] = 1;
        }
        if(sayi == 5)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 4;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 6;
            tekraroyna.kat[1] = 1;
        }
        if (sayi == 6)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 4;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 5;
            tekraroyna.kat[1] = 1;
        }
        if(sayi == 7)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 8;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 9;
            tekraroyna.kat[2] = 1;
        }
        if(sayi == 8)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 7;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 9;
            tekraroyna.kat[2] = 1;
        }
        if (sayi == 9)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 7;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 8;
            tekraroyna.kat[2] = 1;
        }
        if (sayi == 10)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 11;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 12;
            tekraroyna.kat[3] = 1;
        }
        if (sayi == 11)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 10;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 12;
            tekraroyna.kat[3] = 1;
        }
        if (sayi == 12)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 10;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 11;
            tekraroyna.kat[3] = 1;
        }
        if (sayi == 13)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 14;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 15;
            tekraroyna.kat[4] = 1;
        }
        if (sayi == 14)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 13;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 15;
            tekraroyna.kat[4] = 1;
        }
        if (sayi == 15)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 13;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 14;
            tekraroyna.kat[4] = 1;
        }
        if (sayi == 16)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 17;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 18;
            tekraroyna.kat[5] = 1;
        }
        if (sayi == 17)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 16;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 18;
            tekraroyna.kat[5] = 1;
        }
        if (sayi == 18)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 16;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 17;
            tekraroyna.kat[5] = 1;
        }
        if (sayi == 19)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 20;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 21;
            tekraroyna.kat[6] = 1;
        }
        if (sayi == 20)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 19;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 21;
            tekraroyna.kat[6] = 1;
        }
        if (sayi == 21)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 19;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 20;
            tekraroyna.kat[6] = 1;
        }
        if (sayi == 22)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 23;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 24;
            tekraroyna.kat[7] = 1;
        }
        if (sayi == 23)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 22;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 24;
            tekraroyna.kat[7] = 1;
        }
        if (sayi == 24)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 22;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 23;
            tekraroyna.kat[7] = 1;
        }
        if (sayi == 25)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 26;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 27;
            tekraroyna.kat[8] = 1;
        }
        if (sayi == 26)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 25;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 27;
            tekraroyna.kat[8] = 1;
        }
        if (sayi == 27)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 25;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 26;
            tekraroyna.kat[8] = 1;
        }
        if (sayi == 28)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 29;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 30;
            tekraroyna.kat[9] = 1;
        }
        if (sayi == 29)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 28;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 30;
            tekraroyna.kat[9] = 1;
        }
        if (sayi == 30)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 28;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 29;
            tekraroyna.kat[9] = 1;
        }
        if (sayi == 31)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 32;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 33;
            tekraroyna.kat[10] = 1;
        }
        if (sayi == 32)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 31;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 33;
            tekraroyna.kat[10] = 1;
        }
        if (sayi == 33)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 31;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 32;
            tekraroyna.kat[10] = 1;
        }
        if (sayi == 34)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 35;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 36;
            tekraroyna.kat[11] = 1;
        }
        if (sayi == 35)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 34;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 36;
            tekraroyna.kat[11] = 1;
        }
        if (sayi == 36)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 34;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 35;
            tekraroyna.kat[11] = 1;
        }
        if (sayi == 37)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 38;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 39;
            tekraroyna.kat[12] = 1;
        }
        if (sayi == 38)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 37;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 39;
            tekraroyna.kat[12] = 1;
        }
        if (sayi == 39)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 37;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 38;
            tekraroyna.kat[12] = 1;
        }
        if (sayi == 40)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 41;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 42;
            tekraroyna.kat[13] = 1;
        }
        if (sayi == 41)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 40;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 42;
            tekraroyna.kat[13] = 1;
        }
        if (sayi == 42)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 40;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 41;
            tekraroyna.kat[13] = 1;
        }
        if (sayi == 43)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 44;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 45;
            tekraroyna.kat[14] = 1;
        }
        if (sayi == 44)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 43;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 45;
            tekraroyna.kat[14] = 1;
        }
        if (sayi == 45)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 43;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 44;
            tekraroyna.kat[14] = 1;
        }
        if (sayi == 46)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 47;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 48;
            tekraroyna.kat[15] = 1;
        }
        if (sayi == 47)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 46;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 48;
            tekraroyna.kat[15] = 1;
        }
        if (sayi == 48)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 46;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 47;
            tekraroyna.kat[15] = 1;
        }
        if (sayi == 49)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 50;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 51;
            tekraroyna.kat[16] = 1;
        }
        if (sayi == 50)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 49;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 51;
            tekraroyna.kat[16] = 1;
        }
        if (sayi == 51)
        {
            tekraroyna.dizi[tekraroyna.karsilastirma] = 49;
            tekraroyna.karsilastirma++;
            tekraroyna.dizi[tekraroyna.karsilastirma] = 50;
            tekraroyna.kat[16] = 1;
        }
    }
    /// <summary>
    /// Once every group has had a pick, rebuilds the exclusion list from dizi2, which holds only
    /// the numbers actually removed, so group mates that were never removed can be drawn again.
    /// </summary>
    void akillioynamabittiyse()
    {
        // All 17 flags must be 1; any single 0 leaves dizi, dizi2 and kat untouched.
        if(tekraroyna.kat[0] == 1 && tekraroyna.kat[1] == 1 && tekraroyna.kat[2] == 1 && tekraroyna.kat[3] == 1 && tekraroyna.kat[4] == 1 && tekraroyna.kat[5] == 1 && tekraroyna.kat[6] == 1 && tekraroyna.kat[7] == 1 && tekraroyna.kat[8] == 1 && tekraroyna.kat[9] == 1 && tekraroyna.kat[10] == 1 && tekraroyna.kat[11] == 1 && tekraroyna.kat[12] == 1 && tekraroyna.kat[13] == 1 && tekraroyna.kat[14] == 1 && tekraroyna.kat[15] == 1 && tekraroyna.kat[16] == 1)
        {
            // The next write goes just after the copied picks. Example: with 17 picks in dizi2,
            // dizi[0..16] receive them and karsilastirma becomes 17. dizi2sayi 0 makes new picks
            // overwrite dizi2 from its start, while the copies stay in dizi.
            tekraroyna.karsilastirma = tekraroyna.dizi2sayi;
            tekraroyna.dizi2sayi = 0;
            // Clears dizi first, so mates written by akillioyna do not survive past the copied
            // range.
            for (int i = 0; i < tekraroyna.dizi.Length; i++ )
            {
                tekraroyna.dizi[i] = 0;
            }
            // Copies all of dizi2 by index, including slots beyond dizi2sayi, so any stale values
            // there also enter dizi. Zeros never match a draw, since draws start at 1.
            for(int i = 0; i < tekraroyna.dizi2.Length; i++)
            {
                tekraroyna.dizi[i] = tekraroyna.dizi2[i];
            }
            // Clearing kat starts a new round; the next 17 group picks are needed before the list
            // is rebuilt again.
            for(int i = 0; i < tekraroyna.kat.Length; i++)
            {
                tekraroyna.kat[i] = 0;
            }
        }
    }
}
