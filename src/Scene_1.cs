/*
 * Runs a three-stage digging sequence chained by iTween completion callbacks. Play_Start moves
 * "diging-tooll"; each move's onComplete calls the next Digning_Postion method on this object.
 * That method reveals a sprite and, 2 seconds later, starts the next move, ending with "mud (2)".
 */
using UnityEngine;

public class Scene_1 : MonoBehaviour {
	public	ParticleSystem water;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void	Play_Start(){
		Debug.Log ("helloo");
		iTween.MoveTo (GameObject.Find ("diging-tooll"), iTween.Hash ("x", 172f, "y", -187f,"time",1f,"onComplete","Digning_Postion","onCompleteTarget",gameObject));
	}
	public void Digning_Postion(){
		GameObject.Find ("hole1").GetComponent<SpriteRenderer>().enabled=true;
		Invoke ("dig_2", 2f);

	}
	void dig_2(){
		// Only x and a speed are given, so the tool keeps the y reached in the first move.
		iTween.MoveTo (GameObject.Find ("diging-tooll"), iTween.Hash ("x",1.1f,"speed",5f,"onComplete","Digning_Postion_2","onCompleteTarget",gameObject));
	}
	public void Digning_Postion_2(){

		GameObject.Find ("mud (1)").GetComponent<SpriteRenderer>().enabled=true;
		Invoke ("dig_3", 2f);
	}
	void dig_3(){
		iTween.MoveTo (GameObject.Find ("diging-tooll"), iTween.Hash ("x",-4.66f,"speed",5f,"onComplete","Digning_Postion_3","onCompleteTarget",gameObject));
	}
	public void Digning_Postion_3(){

		GameObject.Find ("mud (2)").GetComponent<SpriteRenderer>().enabled=true;
	}
}
