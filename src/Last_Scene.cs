/*
 * Runs the closing eating scene. On start it shows a banner and reveals three copies of one food
 * sprite, chosen by GameManager.Instance.counter_Selction (0 to 3). The Eat button plays effects
 * and starts a coroutine that moves each copy along the iTween path path_1, hides it, and finally
 * slides the object named next into place. Every object is looked up by its scene name through
 * GameObject.Find on each use, so renaming an object in the scene makes the matching line throw a
 * null reference. The selection value must stay the same between Start and the Eat press, because
 * both read it to pick the same food group.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Last_Scene : MonoBehaviour 
{
    // Use this for initialization
    void Start () 
    {
        // Asks DorbeVan to show its banner at the TopCenter position, once per start of this
        // scene.
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TopCenter);
        // Runs in Start so that the chosen food's three sprites are already visible before the Eat
        // button can be pressed.
        selection();
    }

    /// <summary>
    /// Switches on the SpriteRenderer of three objects named as the base name, the base name plus "
    /// (1)", and the base name plus " (2)". For example, a value of 2 enables roasted-leg,
    /// roasted-leg (1) and roasted-leg (2). A value outside 0 to 3 matches no branch, so nothing is
    /// switched on here.
    /// </summary>
    void selection()
    {
        if (GameManager.Instance.counter_Selction == 0)
        {
            GameObject.Find("tika").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("tika (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("tika (2)").GetComponent<SpriteRenderer>().enabled = true;
            
        }
        else if (GameManager.Instance.counter_Selction == 1)
        {
            GameObject.Find("fry-sticks").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fry-sticks (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("fry-sticks (2)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.counter_Selction == 2)
        {
            GameObject.Find("roasted-leg").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("roasted-leg (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("roasted-leg (2)").GetComponent<SpriteRenderer>().enabled = true;
        }
        else if (GameManager.Instance.counter_Selction == 3)
        {
            GameObject.Find("gulls-grill").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gulls-grill (1)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("gulls-grill (2)").GetComponent<SpriteRenderer>().enabled = true;
        }
    }
	
	// Update is called once per frame
	void Update () 
    {
        // Escape is polled every frame, and pressing it loads the scene at build index 1 at once.
        // Any eating coroutine still running on this object ends with the unloaded scene.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(1);
        }
	}

    /// <summary>
    /// Stores 0 in the static LoadingScene.SceneNumber before switching to the scene named
    /// LoadingScene. A static field keeps its value across a scene load, so the number is still set
    /// after the current scene is replaced.
    /// </summary>
    public void Next_Button()
    {
        LoadingScene.SceneNumber = 0;
        SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
    }



    /// <summary>
    /// Plays the start sounds and particles, disables the Eat_Button component, hides
    /// indication-hand, and only then starts the coroutine. With the Button component disabled,
    /// further clicks are ignored, so the coroutine is not started a second time while it runs.
    /// </summary>
    public void Eat_Button()
    {
        GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
        GameObject.Find("button (1)").GetComponent<AudioSource>().Play();
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Eat_Button").GetComponent<Button>().enabled = false;
        GameObject.Find("indication-hand").GetComponent<SpriteRenderer>().enabled = false;

        StartCoroutine(Eat_Button_p());
    }

    /// <summary>
    /// Plays three one-second rounds for the chosen food. Each round swings arm_hand (1) toward z
    /// 115 with a ping-pong loop, moves one copy along path_1 in local space, and pulses opn toward
    /// scale (3, 3, 1); a second later that copy is hidden. After the third copy the hand is turned
    /// back to z 0, the sparkle effects replay, and one second later next slides to its position.
    /// For values outside 0 to 3 no branch runs and the coroutine ends at once.
    /// </summary>
    IEnumerator Eat_Button_p()
    {
        if (GameManager.Instance.counter_Selction == 0)
        {
            
            // Timeline for this branch: at 1 s the first tika starts moving; at 2 s it is hidden
            // and the voice clip plays; at 3 s and 5 s the next copies move; at 4 s and 6 s they
            // are hidden; at 7 s next starts its slide.
            yield return new WaitForSeconds(1);
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            // The move lasts 1 second, the same as the wait after it, so the sprite is hidden just
            // as it reaches the end of path_1.
            iTween.MoveTo(GameObject.Find("tika"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            // The voice clip plays only once per sequence, after the first copy and not after the
            // second or third.
            GameObject.Find("Wow! It’s really very yummy (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("tika").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1);
            iTween.MoveTo(GameObject.Find("tika (1)"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("tika (1)").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1);
            iTween.MoveTo(GameObject.Find("tika (2)"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("tika (2)").GetComponent<SpriteRenderer>().enabled = false;
            // No time is passed here, so iTween's default duration applies, and the hand returns
            // to z 0 without a loop type.
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 0, "easetype", iTween.EaseType.linear));
            // These are the same two effects that Eat_Button plays at the start, replayed to mark
            // the last copy being eaten.
            GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(1);
            // islocal is true, so (3.9, 1.15, 0) is a position relative to the parent of next,
            // reached one second after the move starts.
            iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(3.9f, 1.15f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
           
        }
        else if (GameManager.Instance.counter_Selction == 1)
        {
           
            // Same steps and timing as branch 0, but with the fry-sticks objects: copies move at
            // 1, 3 and 5 seconds, are hidden at 2, 4 and 6 seconds, and next starts moving at 7
            // seconds.
            yield return new WaitForSeconds(1);
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("fry-sticks"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("Wow! It’s really very yummy (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("fry-sticks").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1);
            iTween.MoveTo(GameObject.Find("fry-sticks (1)"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("fry-sticks (1)").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1);
            iTween.MoveTo(GameObject.Find("fry-sticks (2)"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("fry-sticks (2)").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 0, "easetype", iTween.EaseType.linear));
            GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(1);
            // As in branch 0, next ends at the same local position, so the destination is the same
            // whichever food was chosen.
            iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(3.9f, 1.15f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.counter_Selction == 2)
        {
          
            // Same steps and timing as branch 0, but with the roasted-leg objects and the same
            // path_1, so all three foods follow one shared path.
            yield return new WaitForSeconds(1);
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("roasted-leg"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("Wow! It’s really very yummy (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("roasted-leg").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1);
            iTween.MoveTo(GameObject.Find("roasted-leg (1)"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("roasted-leg (1)").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1);
            iTween.MoveTo(GameObject.Find("roasted-leg (2)"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("roasted-leg (2)").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 0, "easetype", iTween.EaseType.linear));
            GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(1);
            // The coroutine ends once the slide of next has been started; it does not wait for
            // that tween to finish.
            iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(3.9f, 1.15f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        }
        else if (GameManager.Instance.counter_Selction == 3)
        {

            // This branch waits two seconds before the first round, so every later step comes one
            // second later than in the other branches. The gulls-grill copies move at 2, 4 and 6
            // seconds, and next starts moving at 8 seconds.
            yield return new WaitForSeconds(1);
            yield return new WaitForSeconds(1);
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(GameObject.Find("gulls-grill"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("Wow! It’s really very yummy (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("gulls-grill").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1);
            iTween.MoveTo(GameObject.Find("gulls-grill (1)"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("gulls-grill (1)").GetComponent<SpriteRenderer>().enabled = false;
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 115, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));

            yield return new WaitForSeconds(1);
            iTween.MoveTo(GameObject.Find("gulls-grill (2)"), iTween.Hash("path", iTweenPath.GetPath("path_1"), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.ScaleTo(GameObject.Find("opn"), iTween.Hash("x", 3, "y", 3, "z", 1, "time", 1f, "looptype", iTween.LoopType.pingPong, "easetype", iTween.EaseType.linear));
            yield return new WaitForSeconds(1);
            GameObject.Find("gulls-grill (2)").GetComponent<SpriteRenderer>().enabled = false;
            // As in the other branches, the hand is returned to z 0 with iTween's default duration
            // once the last copy is hidden.
            iTween.RotateTo(GameObject.Find("arm_hand (1)"), iTween.Hash("z", 0, "easetype", iTween.EaseType.linear));
            GameObject.Find("particle1 (1)").GetComponent<AudioSource>().Play();
            GameObject.Find("Spiral_02.1.2 Fairydust").GetComponent<ParticleSystem>().Play();
            yield return new WaitForSeconds(1);
            // This last move finishes the sequence; the Eat button stays disabled for the rest of
            // this scene.
            iTween.MoveTo(GameObject.Find("next"), iTween.Hash("position", new Vector3(3.9f, 1.15f, 0), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        }
    }
}
