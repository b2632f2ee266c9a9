/*
 * Handles one stackable block. Clicking it makes it the shared selection x, turns it grey and
 * plays a click, and releasing recolours the selection white. When the block lands on an object
 * tagged "zemin", it plays a drop sound and raises the shared counter
 * tekraroyna.ikiblokdusmekontrolu. Only the first such landing after a click swaps the block for
 * an effect object and spawns the next block, placed by the shared count tekraroyna.bloksayisi.
 * Start swaps in English UI texts when tekraroyna.dil is 1.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity sends OnMouseDown and OnMouseUp only to objects with a collider, so this attribute makes
/// Unity add a MeshCollider if one is missing.
/// </summary>
[RequireComponent(typeof(MeshCollider))]
public class kuphareket : MonoBehaviour {

	/// <summary>
	/// Static, so every block shares one selection; blokolustur also uses it as a scratch slot for
	/// each new block and leaves it null afterwards.
	/// </summary>
	public static GameObject x;
	public GameObject blok;
	/// <summary>
	/// Only its rotation is read: each new block and each effect starts with that rotation.
	/// </summary>
	public GameObject blokneredencikacak;
	private  Vector3 screenPoint;
	private  Vector3 offset;
	public AudioSource click;
    public AudioSource tahtadusme;
    public GameObject efekt;
    /// <summary>
    /// Holds the last effect object made by bloksil; nothing else in this class reads it.
    /// </summary>
    private GameObject y;


    /// <summary>
    /// These are the base spawn coordinates, and blokolustur adds its case's offsets to these
    /// fields once per call. From these start values, case 2 puts z at 4.92 and case 3 puts it at
    /// 3.70.
    /// </summary>
    private float konumx= 13.40709f;
	private float konumy= 5.543375f;
	private float konumz= 4.31f;
		

	void Start(){

		// With dil 1 the named UI Text objects get English strings. If one of those objects is
		// missing or has no Text component, the lookup yields null and the assignment throws.
		if (tekraroyna.dil == 1) { 
			
			GameObject.Find ("tekrarbaslat").GetComponent<UnityEngine.UI.Text> ().text = "Play Again";
			GameObject.Find ("bloklarihareketettir").GetComponent<UnityEngine.UI.Text> ().text = "Move the Blocks";
			GameObject.Find ("kamerayiyonlendir").GetComponent<UnityEngine.UI.Text > ().text = "Rotate Camera";
			GameObject.Find("aciklama").GetComponent<UnityEngine.UI.Text>().text= "Moving you want\nClick on the blocks and\nMove with the arrow keys.";
			GameObject.Find ("anladimbutonuText").GetComponent<UnityEngine.UI.Text> ().text = "Ready!";


		}
	}

	void OnMouseDown(){

		x = this.gameObject;
		x.GetComponent<Renderer> ().material.color = Color.grey;
		click.Play ();
        // Resetting the counter re-arms OnCollisionEnter, so the next ground landing after this
        // click spawns one new block.
        tekraroyna.ikiblokdusmekontrolu = 0;
    }
	void OnMouseUp(){
		// A spawn since the click leaves x null, so there is nothing to recolour.
		if (x != null) {
			x.GetComponent<Renderer> ().material.color =Color.white;
		}
    }
	void OnMouseDrag(){
	}
    void OnCollisionEnter(Collision col)
    {

        if (col.gameObject.tag == "masa") {

            if (tahtadusme != null)
            {
            }
        }

        if (col.gameObject.tag == "zemin")
        {

            if (tahtadusme != null)
            {
                tahtadusme.Play();
            }

            // Every ground contact counts, but only the one that lifts the counter to 1 spawns.
            // For example, if two blocks land after one click, the first makes it 1 and spawns,
            // and the second makes it 2 and does nothing until a click resets it.
            tekraroyna.ikiblokdusmekontrolu++;
            if (tekraroyna.ikiblokdusmekontrolu == 1)
            {
                // The effect and the destroy come first, then the spawn runs in the same call.
                bloksil();
                blokolustur();
            }
        }
    }

	/// <summary>
	/// Counts this spawn, then picks one of 27 fixed slots; past 27 no case matches and nothing
	/// spawns, though the count keeps growing. Slots come in threes: triple k (from 0) raises y by
	/// 0.3 × k, puts its first block at the base spot and the other two 0.61 to either side. Odd k
	/// turns blocks 90° about y and spreads them along x, even k above 0 sets rotation to zero and
	/// spreads along z, and k 0 spreads along z with the spawn rotation. For example, case 17 has k
	/// = 5, so y = 5.543375 + 1.5 and x = 13.40709 − 0.61.
	/// </summary>
	void blokolustur() { 
		

			tekraroyna.bloksayisi ++;
			switch (tekraroyna.bloksayisi) {
			case 1:

			Vector3 a = new Vector3 (konumx, konumy, konumz);
			x =Instantiate(blok,a,blokneredencikacak.transform.rotation) as GameObject;
			// Translate works in local space, so this one-unit shift runs along the new block's
			// forward, which here is still the spawn point's forward.
			x.transform.Translate (Vector3.forward);
				// Clearing x after the spawn leaves no block selected until the player clicks one.
				x = null;


			break;


			case 2:
			konumz += 0.61f; 

			Vector3 b = new Vector3 (konumx, konumy, konumz);
			x =Instantiate(blok,b,blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x = null;

			
			
			break;

			case 3:

			konumz -= 0.61f; 
			Vector3 c = new Vector3 (konumx, konumy, konumz);
			x =Instantiate(blok,c,blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x = null;


			
			
			break;


		


			case 4:

			konumy += 0.3f; 


			Vector3 d = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, d, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			// Rotation is set after the shift, so it turns the block in place without changing
			// where the shift moved it.
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;
			break;

			case 5:

			konumy += 0.3f; 
			konumx += 0.61f;
			Vector3 e = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, e, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;


			
			
			break;


			case 6:

			konumy += 0.3f; 
			konumx -= 0.61f;
			Vector3 f = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, f, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;
			

			
			
			break;


			case 7:

			konumy += 0.6f; 
			Vector3 g = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, g, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;
			


			
			
			break;


			case 8:

			konumy += 0.6f; 
			konumz -= 0.61f;
			Vector3 h = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, h, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;


			
			
			break;


			case 9:

			konumy += 0.6f; 
			konumz += 0.61f;
			Vector3 i = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, i, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;


			break;


			case 10:

			konumy += 0.9f; 


			Vector3 j = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, j, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;


			
			
			break;

			case 11:

			konumy += 0.9f; 
			konumx -= 0.61f;
			Vector3 k = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, k, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;


			
			
			break;


			case 12:

			konumy += 0.9f; 
			konumx += 0.61f;
			Vector3 l = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, l, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;

			
			
			break;


			case 13:

			konumy += 1.2f; 
			Vector3 n = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, n, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;


			
			
			break;


			case 14:

			konumy += 1.2f; 
			konumz -= 0.61f;
			Vector3 m = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, m, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;


			
			
			break;


			case 15:

			konumy += 1.2f; 
			konumz += 0.61f;
			Vector3 o = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, o, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;


			
			
			break;


			case 16:

			konumy += 1.5f; 


			Vector3 p = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, p, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;


			
			
			break;

			case 17:

			konumy += 1.5f; 
			konumx -= 0.61f;
			Vector3 q = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, q, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;


			
			
			break;


			case 18:

			konumy += 1.5f; 
			konumx += 0.61f;
			Vector3 r = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, r, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;


			
			
			break;


			case 19:

			konumy += 1.8f; 
			Vector3 s = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, s, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;


			
			
			break;


			case 20:

			konumy += 1.8f; 
			konumz -= 0.61f;
			Vector3 t = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, t, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;


			
			
			break;


			case 21:

			konumy += 1.8f; 
			konumz += 0.61f;
			Vector3 u = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, u, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;


			
			
			break;



			case 22:

			konumy += 2.1f; 


			Vector3 v = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, v, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;


			
			
			break;

			case 23:

			konumy += 2.1f; 
			konumx -= 0.61f;
			Vector3 w = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, w, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;


			
			
			break;


			case 24:

			konumy += 2.1f; 
			konumx += 0.61f;
			Vector3 z = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, z, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
			x = null;


			
			
			break;


			case 25:

			konumy += 2.4f; 
			Vector3 aa = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, aa, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;


			
			
			break;


			case 26:

			konumy += 2.4f; 
			konumz -= 0.61f;
			Vector3 ab = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, ab, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;


			
			
			break;


			case 27:

			konumy += 2.4f; 
			konumz += 0.61f;
			Vector3 ac = new Vector3 (konumx, konumy, konumz);
			x = Instantiate (blok, ac, blokneredencikacak.transform.rotation) as GameObject;
			x.transform.Translate (Vector3.forward);
			x.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
			x = null;
			

			break;
			}
		}

    	void bloksil()
        {
        // The effect appears where this block is, turned like the spawn point and then moved one
        // unit along that local forward.
        y = Instantiate(efekt, this.gameObject.transform.position, blokneredencikacak.transform.rotation) as GameObject;
        y.transform.Translate(Vector3.forward);
        // Removes the landed block's whole GameObject while the effect object stays in the scene.
        DestroyObject(gameObject);
    	}
}
