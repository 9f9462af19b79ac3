/*
 * Runs one machine scene, keyed on GameManager.Instance.counter_Selction (0 to 3). Start shows the
 * chosen item. The on button runs the machine's animations and slides the item in. The off button
 * stops them, slides in the item's cut version, and reveals the next control. Every object is
 * reached by name through GameObject.Find, so renaming a scene object breaks its lookup here. The
 * buttons are gated in a fixed order: off starts disabled, on disables itself, off re-enables only
 * after the on sequence, and next_Button leaves through the loading scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Cuttin_In_Machine : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Requests the DorbeVan banner at the bottom-centre position when the scene starts.
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
        // Logs the selection index that every branch in this class depends on.
        Debug.Log(GameManager.Instance.counter_Selction);
        // Runs before any button can be pressed, so the chosen item's sprite is already visible
        // when On_Button slides it.
        selection();
        // Off starts disabled so the machine can only be stopped after On_Button_Process enables
        // it, 5 seconds after on is pressed.
        GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
	
	}
	
	// Update is called once per frame
	void Update () {

        // Escape, which Unity also reports for the Android back key, loads build index 1 directly
        // and bypasses the loading scene used by next_Button.
        if (Input.GetKeyDown(KeyCode.Escape))
        {

            Application.LoadLevel(1);
        }

	}
    /// <summary>
    /// Handler for the on button. It works once per scene load, because the on button is disabled
    /// here and nothing in this class enables it again.
    /// </summary>
    public void On_Button()
    {


      
        GameObject.Find("on").GetComponent<tk2dButton>().enabled = false;

        // The click sound, the particle burst and the machine sound start together; OOF_Button
        // later stops only the machine sound.
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play(); 
       
        GameObject.Find("jg-032316-sfx-juicer-juicing-vegetables (1)").GetComponent<AudioSource>().Play();
        // The timed part runs as a coroutine so its 5-second wait does not stall the frame.
        StartCoroutine(On_Button_Process());
        
    }

    /// <summary>
    /// All four branches do the same work and differ only in which item moves and where it ends.
    /// For a counter value outside 0 to 3, no branch runs and off stays disabled for good.
    /// </summary>
    IEnumerator On_Button_Process() 
    {
        if (GameManager.Instance.counter_Selction == 0)
        {
            // Switches the indicator and needle sprites to their running versions. The renderers
            // are toggled rather than the objects deactivated, so the objects stay active and
            // GameObject.Find, which skips inactive objects, still finds them in
            // OOf_Button_Process.
            GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ind2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("needle (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("needle").GetComponent<SpriteRenderer>().enabled = false;
            // Enabling these five animators starts the machine's motion; OOf_Button_Process
            // disables the same five.
            GameObject.Find("black").GetComponent<Animator>().enabled = true;
            GameObject.Find("black1").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel2").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel3").GetComponent<Animator>().enabled = true;
            // Quail moves linearly to (-0.68, -1.02) over 2 s. The 5 s wait that follows leaves 3
            // s after arrival before off can be pressed.
            iTween.MoveTo(GameObject.Find("quail"), iTween.Hash("position", new Vector3(-0.68f, -1.02f, 0), "time", 2f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(5f);
            GameObject.Find("off").GetComponent<tk2dButton>().enabled = true;
           
            

        }

        if (GameManager.Instance.counter_Selction == 1)
        {
            GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ind2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("needle (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("needle").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("black").GetComponent<Animator>().enabled = true;
            GameObject.Find("black1").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel2").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel3").GetComponent<Animator>().enabled = true;

            // Same timing as the quail branch, but Dear_Stick ends higher, at y -0.09.
            iTween.MoveTo(GameObject.Find("Dear_Stick"), iTween.Hash("position", new Vector3(-0.68f, -0.09f, 0), "time", 2f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(5f);
            GameObject.Find("off").GetComponent<tk2dButton>().enabled = true;

        }


        if (GameManager.Instance.counter_Selction == 2)
        {
            GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ind2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("needle (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("needle").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("black").GetComponent<Animator>().enabled = true;
            GameObject.Find("black1").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel2").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel3").GetComponent<Animator>().enabled = true;
            // Camel_ ends at (-0.68, -0.89) after the same 2 s move.
            iTween.MoveTo(GameObject.Find("Camel_"),  iTween.Hash("position", new Vector3(-0.68f, -0.89f, 0), "time", 2f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(5f);
            GameObject.Find("off").GetComponent<tk2dButton>().enabled = true;

        }

        if (GameManager.Instance.counter_Selction == 3)
        {
            GameObject.Find("ind").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("ind2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("needle (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("needle").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("black").GetComponent<Animator>().enabled = true;
            GameObject.Find("black1").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel2").GetComponent<Animator>().enabled = true;
            GameObject.Find("wheel3").GetComponent<Animator>().enabled = true;
            // Seagulls_ is the only item whose x differs, ending at (-0.49, -0.71).
            iTween.MoveTo(GameObject.Find("Seagulls_"), iTween.Hash("position", new Vector3(-0.49f, -0.71f, 0), "time", 2f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(5f);
            GameObject.Find("off").GetComponent<tk2dButton>().enabled = true;

        }
    }
    /// <summary>
    /// Mirror of On_Button. Off disables itself so a second press cannot start another coroutine,
    /// and stops the machine sound that On_Button started.
    /// </summary>
    public void OOF_Button()
    {
        GameObject.Find("off").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play(); 
        GameObject.Find("jg-032316-sfx-juicer-juicing-vegetables (1)").GetComponent<AudioSource>().Stop();
        StartCoroutine(OOf_Button_Process());
    }
    /// <summary>
    /// Timeline of every branch: animators stop and sprites revert at once, then a 2 s pause. The
    /// cut sprite appears and moves for 2 s, followed by a 3 s wait, which is 1 s past arrival.
    /// Then the sound and particles play, next moves for 1 s, and indi shows after another 1 s, 6 s
    /// in all.
    /// </summary>
    IEnumerator OOf_Button_Process()
    {
        if (GameManager.Instance.counter_Selction == 0)
        {
            // Only ind2 and the needles revert here; ind, hidden by On_Button_Process, is not
            // shown again.
            GameObject.Find("ind2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("needle (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("needle").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("black").GetComponent<Animator>().enabled = false;
            GameObject.Find("black1").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel2").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel3").GetComponent<Animator>().enabled = false;
            yield return new WaitForSeconds(2f);
         
            // The cut sprite is revealed before its move begins, so the slide from its scene
            // position to (3.67, -1.3216) is visible throughout.
            GameObject.Find("quail_Cutting").GetComponent<SpriteRenderer>().enabled = true;
            iTween.MoveTo(GameObject.Find("quail_Cutting"), iTween.Hash("position", new Vector3(3.67f, -1.3216f, 0), "time", 2f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(3f);
            GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
            // Every branch sends next to the same point, (4.29, 1.18), over 1 s, matching the 1 s
            // wait below.
            iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(4.29f, 1.18f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1f);
            // indi appears once next has arrived; next_Button hides it again.
            GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = true;

        }
        else if (GameManager.Instance.counter_Selction == 1)
        {
            GameObject.Find("ind2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("needle (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("needle").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("black").GetComponent<Animator>().enabled = false;
            GameObject.Find("black1").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel2").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel3").GetComponent<Animator>().enabled = false;
            yield return new WaitForSeconds(2f);

            GameObject.Find("dear_Cutting").GetComponent<SpriteRenderer>().enabled = true;
            // Deer target differs from quail only in y, -1.143216 instead of -1.3216.
            iTween.MoveTo(GameObject.Find("dear_Cutting"), iTween.Hash("position", new Vector3(3.67f, -1.143216f, 0), "time", 2f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(3f);
            GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
            iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(4.29f, 1.18f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1f);
            GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = true;

        }

        else if (GameManager.Instance.counter_Selction == 2)
        {
            GameObject.Find("ind2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("needle (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("needle").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("black").GetComponent<Animator>().enabled = false;
            GameObject.Find("black1").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel2").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel3").GetComponent<Animator>().enabled = false;
            yield return new WaitForSeconds(2f);
            
            GameObject.Find("camel_Cutting").GetComponent<SpriteRenderer>().enabled = true;
            // Camel uses x 3.72 and y -1.03, slightly right of the quail and deer targets.
            iTween.MoveTo(GameObject.Find("camel_Cutting"), iTween.Hash("position", new Vector3(3.72f,-1.03f , 0), "time", 2f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(3f);
            GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
            iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(4.29f, 1.18f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1f);
            GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = true;

        }

        else if (GameManager.Instance.counter_Selction == 3)
        {
            GameObject.Find("ind2").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("needle (1)").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("needle").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("black").GetComponent<Animator>().enabled = false;
            GameObject.Find("black1").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel2").GetComponent<Animator>().enabled = false;
            GameObject.Find("wheel3").GetComponent<Animator>().enabled = false;
            yield return new WaitForSeconds(2f);
            
            GameObject.Find("seagulls_cutting").GetComponent<SpriteRenderer>().enabled = true;
            // Seagulls stop further left than the other cut items, at x 3.28.
            iTween.MoveTo(GameObject.Find("seagulls_cutting"), iTween.Hash("position", new Vector3(3.28f, -1.19f, 0), "time", 2f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(3f);
            GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
            iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(4.29f, 1.18f, 0), "time", 1f, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1f);
            GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = true;

        }
    }

    /// <summary>
    /// Enables only the selected item's renderer and leaves the other items as the scene set them.
    /// For values outside 0 to 3 nothing is shown, matching the coroutines, which also do nothing
    /// then.
    /// </summary>
    void selection()
    {
        if (GameManager.Instance.counter_Selction == 0)
        {

            GameObject.Find("quail").GetComponent<SpriteRenderer>().enabled = true;
        }


        else if (GameManager.Instance.counter_Selction == 1)
        {

            GameObject.Find("Dear_Stick").GetComponent<SpriteRenderer>().enabled = true;
        }


        else if (GameManager.Instance.counter_Selction == 2)
        {

            GameObject.Find("Camel_").GetComponent<SpriteRenderer>().enabled = true;
        }


        else if (GameManager.Instance.counter_Selction == 3)
        {

            GameObject.Find("Seagulls_").GetComponent<SpriteRenderer>().enabled = true;
        }
    
    }

    public void next_Button() 
    {
        // Plays the shared click sound and hides indi before the scene changes.
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("indi").GetComponent<SpriteRenderer>().enabled = false;

        // SceneNumber is assigned before LoadScene is called. The loading scene is loaded by name,
        // unlike the Escape path, which uses build index 1.
        LoadingScene.SceneNumber = 5;
        SceneManager.LoadScene("LoadingScene");
    }

}
